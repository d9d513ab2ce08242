/*
 * Runs the summary report page and the help window against the sales workbook. OpenReports imports
 * the Sales sheet, opens the reports page, loads its column lists and selects Region and Product
 * as categories and Units as the measure, so every report test starts from the same selection. The
 * chart test then reads the saved image pixel by pixel, and the help test clicks each
 * documentation item and checks that each page file exists.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MiteTro.Tests
{
    public class ReportsAndHelpTests
    {
        private static SummaryReports OpenReports(MainForm main)
        {
            Session.ImportSales(main);
            SummaryReports form = Session.Open<SummaryReports>(main, "reportsToolStripMenuItem");
            Ui.Click(form, "chartcolumnsbutton_Click");
            Ui.Select(Ui.Get<ListBox>(form, "charttextlistBox"), "Region", "Product");
            Ui.Select(Ui.Get<ListBox>(form, "chartnumberlistBox"), "Units");
            return form;
        }

        [Fact]
        public void LoadColumnsListsEveryColumnByItsType()
        {
            Ui.Run(() =>
            {
                SummaryReports form = OpenReports(Session.Start());
                // Units, Price, Discount and Bought hold numbers in every sales row and go to the
                // number list. Region and Product go to the text list.
                Assert.Equal(new[] { "Units", "Price", "Discount", "Bought" }, Ui.Get<ListBox>(form, "chartnumberlistBox").Items.Cast<string>());
                Assert.Equal(new[] { "Region", "Product" }, Ui.Get<ListBox>(form, "charttextlistBox").Items.Cast<string>());
            });
        }

        [Fact]
        public void CategorySummariesRunOnOneOrTwoCategories()
        {
            var messages = Ui.Run(() =>
            {
                SummaryReports form = OpenReports(Session.Start());
                Ui.Click(form, "showsummarybutton_Click");
                Ui.Click(form, "category2summarybutton_Click");
                // After the two-category summary, the tab control must be on its second page,
                // index 1.
                Assert.Equal(1, Ui.Get<TabControl>(form, "charttabControl").SelectedIndex);

                // A column with decimals sums as it is.
                Ui.Select(Ui.Get<ListBox>(form, "chartnumberlistBox"), "Price");
                Ui.Click(form, "showsummarybutton_Click");
                Ui.Click(form, "category2summarybutton_Click");
            });
            Assert.Empty(messages);
        }

        [Fact]
        public void CreateChartGroupsByCategoryAndSavesTheChart()
        {
            string chart = Application.StartupPath + "/chart1.png";
            // Deleting the old image means the bitmap opened below was written by this run.
            File.Delete(chart);
            var messages = Ui.Run(() =>
            {
                SummaryReports form = OpenReports(Session.Start());
                Ui.Select(Ui.Get<ListBox>(form, "charttextlistBox"), "Region");
                Ui.Get<ComboBox>(form, "chartypecomboBox").SelectedItem = "Column";
                Ui.Get<ComboBox>(form, "chartaggregationtyecomboBox").SelectedItem = "Sum";
                Ui.Click(form, "createtchartbutton_Click");
            });
            Assert.Empty(messages);
            using (var image = new Bitmap(chart))
            {
                // The tallest column, East's 77 units, reaches the top of the plot; North's 54 and South's 38 stand lower.
                int Top(int x) => Enumerable.Range(0, image.Height).First(y => image.GetPixel(x, y).ToArgb() == Color.Blue.ToArgb());
                // The three bars are taken to share the width minus 90 evenly from x = 70. For a
                // 600-pixel-wide image the slot is 170, so the probes fall at x = 155, 325 and
                // 495, the middle of each slot.
                int plotLeft = 70, slot = (image.Width - 90) / 3;
                int north = Top(plotLeft + slot / 2), south = Top(plotLeft + slot * 3 / 2), east = Top(plotLeft + slot * 5 / 2);
                Assert.True(east < north && north < south);
            }
        }

        [Fact]
        public void EveryDocumentationItemHasItsPageBesideTheProgram()
        {
            // Mono's browser keeps no Url to read back: each item runs, and each page it names is there.
            Ui.Run(() =>
            {
                MainForm main = Session.Start();
                HelpForm help = Session.Open<HelpForm>(main, "documentationToolStripMenuItem");
                ToolStripMenuItem documentation = Ui.Get<ToolStripMenuItem>(help, "documentationToolStripMenuItem");
                // The eleven items match the eleven page names checked below.
                Assert.Equal(11, documentation.DropDownItems.Count);
                foreach (ToolStripItem item in documentation.DropDownItems)
                {
                    item.PerformClick();
                }
            });
            string[] pages =
            {
                "DescriptiveStats", "Correlation", "Joining", "Unions", "Independent-Sample-T-Test", "Paired-Sample-T-Test",
                "One-Sample-T-Test", "OneWayAnnova", "TwoWayAnnova", "Chi-Square-Test-of-Independence", "Chi-Square-Test of-Goodness-of-Fit",
            };
            // Each page name is the assertion message, so a failure names the missing file.
            Assert.All(pages, page => Assert.True(File.Exists(Application.StartupPath + "/Documentation/" + page + ".html"), page));
        }
    }
}
