/*
 * Checks each statistics page of the Excel form on the Sales or Counts sheet in two ways: through
 * the buttons a user clicks, and by calling the page's computing methods directly on the same
 * data. OpenOnSales starts a fresh main window, imports the sheet and opens the page behind a menu
 * item, so every test begins from a clean import. Results turns the ArrayList a computing method
 * returns into strings for Assert.Contains. Predicted reads the Predicated_Y column that the
 * regression buttons write into GLClass.dt1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MiteTro.Tests
{
    /// <summary>
    /// The Statistics, Tests and Modeling pages on the workbook made for the tests. Expected figures come from
    /// SciPy and NumPy (scipy.stats.f_oneway, ttest_1samp, ttest_rel, ttest_ind, chi2_contingency, chisquare,
    /// pearsonr, numpy.polyfit and lstsq) on the same data. The result panes draw nothing under Mono, so the
    /// figures are read from the form's own computing methods and from what the buttons change.
    /// </summary>
    public class StatisticsTests
    {
        /// <summary>
        /// The Units and Price columns of the Sales sheet in row order, for the computing methods
        /// that take arrays.
        /// </summary>
        private static readonly double[] Units = { 12, 15, 9, 11, 20, 18, 14, 13, 8, 10, 22, 17 };
        private static readonly double[] Price = { 2.5, 3.0, 2.0, 2.5, 4.0, 3.5, 2.75, 3.25, 1.5, 2.25, 4.5, 3.75 };

        private static ExcelForm OpenOnSales(string menuItem, string sheet = "Sales")
        {
            MainForm main = Session.Start();
            Session.ImportSales(main, sheet);
            return Session.Open<ExcelForm>(main, menuItem);
        }

        private static string[] Results(object list)
        {
            return ((ArrayList)list).Cast<object>().Select(o => o.ToString()).ToArray();
        }

        private static double[] Predicted()
        {
            // The column name is spelled as the form writes it. The cast throws if a cell is
            // DBNull or not a boxed double.
            return GLClass.dt1.AsEnumerable().Select(r => (double)r["Predicated_Y"]).ToArray();
        }

        [Fact]
        public void DescriptiveStatisticsOfTheSelectedNumericColumns()
        {
            Ui.Run(() =>
            {
                ExcelForm form = OpenOnSales("descriptiveStatisticsToolStripMenuItem");
                ListBox columns = Ui.Get<ListBox>(form, "descriptivestatlistBox");
                // Only the four numeric columns are offered; Region and Product are left out.
                Assert.Equal(new[] { "Units", "Price", "Discount", "Bought" }, columns.Items.Cast<object>().Select(o => o.ToString()));
                Ui.Select(columns, "Units", "Price");
                Ui.Click(form, "descriptiveStatsbutton_Click");
                Assert.Contains("Descriptive Statistics Calculated for  Units,Price,", Session.LogSheet);

                // Reload lists the columns by the types the structure grid gives them.
                Ui.Click(form, "reloadbutton_Click");
                Assert.Equal(new[] { "Units", "Price", "Discount", "Bought" }, columns.Items.Cast<object>().Select(o => o.ToString()));

                // Sorted, the units run 8, 9, 10, 11, 12, 13, 14, 15, 17, 18, 20, 22. With twelve
                // values the median is the mean of the sixth and seventh: (13 + 14) / 2 = 13.5.
                Assert.Equal(13.5, form.CalculateMedian(Units));
                // No unit count repeats, so the result is empty rather than every value.
                Assert.Empty(form.CalculateMode(Units));
                // Here 1 and 2 each occur five times and 3 only twice, so both tied values come
                // back, in the order 1, 2.
                Assert.Equal(new[] { 1.0, 2.0 }, form.CalculateMode(new double[] { 1, 2, 1, 3, 2, 1, 2, 1, 2, 1, 3, 2 }));
                // The expected triple fits quartiles 10.75 and 17.25 of the sorted units. Their
                // range is 6.5, and the fences are 10.75 - 1.5 * 6.5 = 1 and 17.25 + 1.5 * 6.5 =
                // 27.
                Assert.Equal(new object[] { 1.0, 27.0, 6.5 }, ((ArrayList)Ui.Call(form, "CalculateOutlierRange", Units)).Cast<object>());
            });
        }

        [Fact]
        public void CorrelationGivesPearsonRAndSavesTheScatterChart()
        {
            string chart = Application.StartupPath + "/chart1.png";
            File.Delete(chart);
            var messages = Ui.Run(() =>
            {
                ExcelForm form = OpenOnSales("correlationToolStripMenuItem");
                Ui.Select(Ui.Get<ListBox>(form, "correlationcolumnnamelistBox"), "Units", "Price");
                Ui.Click(form, "correlationbutton_Click");
                // Precision 6 rounds both values to six decimal places before comparing them.
                Assert.Equal(0.968637, (double)Ui.Call(form, "CalculateCorrelation", Units, Price), 6);
                Assert.Contains("Correlation Calculated with  Units and Price.", Session.LogSheet);
            });
            Assert.Equal(new[] { "Correlation Calculation Completed!, result published in result tab!" }, messages);
            using (var image = new Bitmap(chart))
            {
                int blue = 0;
                for (int x = 0; x < image.Width; x++)
                {
                    for (int y = 0; y < image.Height; y++)
                    {
                        blue += image.GetPixel(x, y).ToArgb() == Color.Blue.ToArgb() ? 1 : 0;
                    }
                }
                // Each of the twelve points is taken to cover more than 40 blue pixels, hence the
                // threshold of 480.
                Assert.True(blue > 12 * 40, "the twelve points are drawn");
                // Above the plot, in the middle, stands the chart's title.
                bool title = false;
                for (int x = image.Width / 2 - 40; x < image.Width / 2 + 40; x++)
                {
                    for (int y = 0; y < 18; y++)
                    {
                        // A pixel with red under 128 counts as dark, so a single dark pixel in
                        // this top-centre strip is enough.
                        title |= image.GetPixel(x, y).R < 128;
                    }
                }
                Assert.True(title, "the title is drawn");
            }
        }

        [Fact]
        public void LinearRegressionAddsThePredictionsOfEitherModel()
        {
            var messages = Ui.Run(() =>
            {
                ExcelForm form = OpenOnSales("linearRegresionToolStripMenuItem");
                ListBox target = Ui.Get<ListBox>(form, "linearregcolumnnamelistBox");
                ListBox inputs = Ui.Get<ListBox>(form, "linearregcolumnname2listBox");
                Ui.Select(target, "Price");
                Ui.Select(inputs, "Units");
                Ui.Click(form, "bivariantbutton_Click");
                double[] simple = Predicted();
                // Indexes 0 and 11 are the first and last sales rows, with units 12 and 17.
                Assert.Equal(2.559355, simple[0], 6);
                Assert.Equal(3.516904, simple[11], 6);

                // Each later run replaces the predictions of the one before.
                Ui.Select(inputs, "Units", "Discount");
                Ui.Click(form, "multivariantbutton_Click");
                double[] multiple = Predicted();
                Assert.Equal(2.577955, multiple[0], 6);
                Assert.Equal(3.514758, multiple[11], 6);
                Assert.Contains("Multi Variant Linear Regression Calculated with Target Column Price and Input Columns Units, Discount", Session.LogSheet);
                Ui.Click(form, "multivariantbutton_Click");
                // Running the same model again must give identical values, which holds only if the
                // column is overwritten.
                Assert.Equal(multiple, Predicted());

                Ui.Select(inputs, "Units");
                Ui.Click(form, "bivariantbutton_Click");
                Assert.Equal(simple, Predicted());
                // There are six sheet columns plus one Predicated_Y column, so four runs of two
                // models still leave seven columns.
                Assert.Equal(7, GLClass.dt1.Columns.Count);
            });
            Assert.Empty(messages);
        }

        [Fact]
        public void LogisticRegressionAddsTheProbabilities()
        {
            Ui.Run(() =>
            {
                ExcelForm form = OpenOnSales("logisticRegressionToolStripMenuItem");
                Ui.Select(Ui.Get<ListBox>(form, "logisticTargetlistBox"), "Bought");
                Ui.Select(Ui.Get<ListBox>(form, "logisticInputslistBox"), "Units", "Price");
                Ui.Click(form, "bivariantLogisticRegressionbutton_Click");

                // Gradient descent as the page does it (rate 0.01, 1000 steps, sums in the same order), computed in Python.
                double[] expected = { 0.5701, 0.9515, 0.0823, 0.1776, 0.9986, 0.9966, 0.9267, 0.116, 0.1863, 0.1222, 0.9994, 0.9226 };
                double[] probabilities = Predicted();
                for (int i = 0; i < expected.Length; i++)
                {
                    // The tolerance of 0.0001 matches the four decimals given for each expected
                    // probability.
                    Assert.Equal(expected[i], probabilities[i], 0.0001);
                }
                Assert.Contains("Logistic Regression Created for Target Column Bought and Input Columns Units, Price", Session.LogSheet);
            });
        }

        [Fact]
        public void OneWayAnovaOfUnitsByRegion()
        {
            Ui.Run(() =>
            {
                ExcelForm form = OpenOnSales("aNNOVAToolStripMenuItem");
                Assert.Equal(new[] { "Region", "Product" }, Ui.Get<ListBox>(form, "annovacategorylistBox").Items.Cast<object>().Select(o => o.ToString()));
                Ui.Select(Ui.Get<ListBox>(form, "annovacategorylistBox"), "Region");
                Ui.Select(Ui.Get<ListBox>(form, "annovanumericlistBox"), "Units");
                Ui.Click(form, "annovabutton_Click");
                Assert.Contains("One Way Annova Tested between  Region and Units.", Session.LogSheet);

                string[] anova = Results(Ui.Call(form, "PerformOneWayAnova", GLClass.dt1, "Region", "Units"));
                // Region splits Units into North 12, 15, 14, 13 (mean 13.5), South 9, 11, 8, 10
                // (mean 9.5) and East 20, 18, 22, 17 (mean 19.25). Three groups of four give dfB =
                // 3 - 1 = 2 and dfW = 12 - 3 = 9. The critical value is getFstatTableValues05(2,
                // 9) = 4.2565, rounded.
                Assert.Contains("F-Statistic: 34.94", anova);
                Assert.Contains("dfB (Between-group degrees of freedom): 2", anova);
                Assert.Contains("dfW (Within-group degrees of freedom): 9", anova);
                Assert.Contains("Critical Value (α = 0.05): 4.26", anova);
                Assert.Contains("Is the F-Statistic significant? True", anova);
            });
        }

        [Fact]
        public void TwoWayAnovaOfUnitsByRegionAndProduct()
        {
            Ui.Run(() =>
            {
                MainForm main = Session.Start();
                Session.ImportSales(main);
                ExcelForm change = Session.Open<ExcelForm>(main, "changeDataTypeToolStripMenuItem");
                // Units is made double in dt1 through the change-type page before the two-way page
                // opens on the same table.
                change.ChangeColumnDataType("Units", typeof(double));
                ExcelForm form = Session.Open<ExcelForm>(main, "aNNOVAToolStripMenuItem");
                Ui.Select(Ui.Get<ListBox>(form, "annovacategorylistBox"), "Region", "Product");
                Ui.Select(Ui.Get<ListBox>(form, "annovanumericlistBox"), "Units");
                Ui.Click(form, "annova2waysbutton_Click");
                Assert.Contains("Two Way Annova Tested between  Region, Product and Units.", Session.LogSheet);

                string[] anova = Results(Ui.Call(form, "CalculateTwoWayAnova", GLClass.dt1));
                Assert.Contains("SSA: 192.17, SSB: 0.08, SSAB: 17.17, SSE: 7.5, SST: 216.92", anova);
                // Three regions and two products give dfA = 2, dfB = 1 and dfAB = 2 * 1 = 2.
                // Twelve rows fall into six cells of two, so dfE = 12 - 6 = 6 and dfT = 12 - 1 =
                // 11.
                Assert.Contains("dfA: 2, dfB: 1, dfAB: 2, dfE: 6, dfT: 11", anova);
                Assert.Contains("FA: 76.87, FB: 0.07, FAB: 6.87", anova);
                // These are the F-table entries for (2, 6) and (1, 6). The interaction shares
                // factor A's (2, 6).
                Assert.Contains("Critical F for Factor A: 5.1433", anova);
                Assert.Contains("Critical F for Factor B: 5.9874", anova);
                Assert.Contains("Critical F for Interaction: 5.1433", anova);
            });
        }

        [Fact]
        public void FTableGivesTheCriticalValueOfEachRow()
        {
            var table = new ReadingTablesClass();
            // The first argument is the numerator degrees of freedom and the second the
            // denominator: (1, 2) gives 18.5128, where (2, 1) would be far larger.
            Assert.Equal(161.4476, table.getFstatTableValues05(1, 1));
            Assert.Equal(19.0, table.getFstatTableValues05(2, 2));
            Assert.Equal(18.5128, table.getFstatTableValues05(1, 2));
            Assert.Equal(4.2565, table.getFstatTableValues05(2, 9));
            Assert.Equal(2.1646, table.getFstatTableValues05(10, 30));

            // The table is written with decimal points, whatever the culture the program runs under.
            CultureInfo culture = CultureInfo.CurrentCulture;
            try
            {
                // In de-DE the point is a group separator, so a culture-bound parse of 161.4476
                // would not give this value.
                CultureInfo.CurrentCulture = new CultureInfo("de-DE");
                Assert.Equal(161.4476, table.getFstatTableValues05(1, 1));
            }
            finally
            {
                // Restored in finally, so later tests run under the original culture even when the
                // assertion fails.
                CultureInfo.CurrentCulture = culture;
            }

            // Beyond the table's rows and columns, the same 5% points of the F distribution; the file is left closed.
            Assert.Equal(3.2519, table.getFstatTableValues05(2, 37));
            Assert.Equal(2.2776, table.getFstatTableValues05(12, 20));
            // With FileShare.None the open fails while another handle holds the file, so this
            // succeeds only if the lookups above released it.
            using (File.Open(Application.StartupPath + "/Documentation/FSTAT.csv", FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            {
            }
        }

        [Fact]
        public void TTestsOneSamplePairedAndIndependent()
        {
            Ui.Run(() =>
            {
                ExcelForm form = OpenOnSales("tTestsToolStripMenuItem");
                Ui.Select(Ui.Get<ListBox>(form, "ttestnumbercolumnlistBox"), "Units", "Price");
                // The population mean is typed as a user would, and the same 12.0 is passed to
                // OneSampleTTest below.
                Ui.Get<TextBox>(form, "populationmeantextBox").Text = "12";
                Ui.Click(form, "pairedsamplettestbutton_Click");
                Ui.Click(form, "indepdenttestbutton_Click");
                Assert.Contains("Paired Samples T-Test Calculated for Units and Price", Session.LogSheet);
                Assert.Contains("Independent Samples T-Test Calculated for Units and Price", Session.LogSheet);

                string[] one = Results(Ui.Call(form, "OneSampleTTest", GLClass.dt1, "Units", 12.0));
                // Units average 169 / 12 ≈ 14.08 against 12, with 12 - 1 = 11 degrees of freedom.
                // A p-value near 0.13 is above 0.05, so the null hypothesis is kept.
                Assert.Contains("T-Statistic: 1.63", one);
                Assert.Contains("Degrees of Freedom: 11", one);
                Assert.Contains("P-Value: 0.13", one);
                Assert.Contains("Fail to Reject Null Hypothesis: No significant difference in means.", one);

                string[] paired = Results(Ui.Call(form, "getPairedSampleTTest", GLClass.dt1, "Units", "Price"));
                Assert.Contains("T-Statistic: 10.71", paired);
                Assert.Contains("Reject Null Hypothesis: Means are significantly different.", paired);

                string[] independent = Results(Ui.Call(form, "getIndepdentSampleTTest", GLClass.dt1));
                Assert.Contains("T-Statistic: 8.5136", independent);
                // Two columns of twelve give 12 + 12 - 2 = 22 degrees of freedom.
                Assert.Contains("Degrees of Freedom: 22", independent);
            });
        }

        [Fact]
        public void ChiSquareIndependenceAndGoodnessOfFit()
        {
            Ui.Run(() =>
            {
                ExcelForm form = OpenOnSales("chiSquareToolStripMenuItem", "Counts");
                Ui.Get<ComboBox>(form, "chisquarerowcomboBox").SelectedItem = "Gender";
                Ui.Get<ComboBox>(form, "chisquarecolumncomboBox").SelectedItem = "Choice";
                Ui.Get<ComboBox>(form, "chisquarefrequencycomboBox").SelectedItem = "Count";
                Ui.Get<ComboBox>(form, "chisquareobservedcomboBox").SelectedItem = "Observed";
                Ui.Get<ComboBox>(form, "chisquareexpectedcomboBox").SelectedItem = "Expected";
                Ui.Click(form, "chisquareindependancebutton_Click");
                Assert.Contains("Chi Square Test of Independance for Row as Gender, Column as Choice and Frequency Column Count.", Session.LogSheet);

                string independence = string.Concat(Results(Ui.Call(form, "ChiSquareTestIndependance", GLClass.dt1, "Gender", "Choice", "Count")));
                // The Gender totals are 50 and 50 and the Choice totals 55 and 45, of 100. Each
                // expected cell is therefore 27.5 or 22.5, and the four gaps of 7.5 give 2 * 56.25
                // / 27.5 + 2 * 56.25 / 22.5 ≈ 9.09, with (2 - 1) * (2 - 1) = 1 degree of freedom.
                Assert.Contains("Chi-Square Statistic: 9.09 <br/>Degrees of Freedom: 1 <br/>Critical Value : 3.84 <br/>Significant association", independence);

                // Rows of the same pair add up: M and Tea given as 12 and 8 count as 20.
                DataTable split = GLClass.dt1.Copy();
                split.Rows[0]["Count"] = "12";
                split.Rows.Add("M", "Tea", "8", "0", "0");
                string added = string.Concat(Results(Ui.Call(form, "ChiSquareTestIndependance", split, "Gender", "Choice", "Count")));
                Assert.Contains("Chi-Square Statistic: 9.09 <br/>", added);

                string fit = string.Concat(Results(Ui.Call(form, "ChiSquareGoodnessTest", GLClass.dt1)));
                // Observed 18, 25, 17 and 20 against 20 each give (4 + 25 + 9 + 0) / 20 = 1.9,
                // with 4 - 1 = 3 degrees of freedom.
                Assert.Equal("Chi-Square Statistic: 1.9 <br/>Degrees of Freedom: 3 <br/>Critical Value: 7.8147 <br/>Fail to reject the null hypothesis: No significant difference.", fit);
            });
        }

        [Fact]
        public void ButtonsWithoutTheirColumnsSayWhatIsWrongAndChangeNothing()
        {
            // Each page is opened on a fresh copy with none of its columns selected, and then its
            // button is clicked.
            var buttons = new Dictionary<string, string>
            {
                { "correlationToolStripMenuItem", "correlationbutton_Click" },
                { "linearRegresionToolStripMenuItem", "bivariantbutton_Click" },
                { "logisticRegressionToolStripMenuItem", "bivariantLogisticRegressionbutton_Click" },
                { "aNNOVAToolStripMenuItem", "annovabutton_Click" },
                { "tTestsToolStripMenuItem", "onesamplettestbutton_Click" },
            };
            var messages = Ui.Run(() =>
            {
                MainForm main = Session.Start();
                Session.ImportSales(main);
                foreach (var button in buttons)
                {
                    Ui.Click(Session.Open<ExcelForm>(main, button.Key), button.Value);
                }
                // No page added a result column, so dt1 still has only the six sales columns.
                Assert.Equal(6, GLClass.dt1.Columns.Count);
            });
            Assert.Equal(buttons.Count, messages.Count);
            Assert.All(messages, message => Assert.StartsWith("Problem in", message));
        }
    }
}
