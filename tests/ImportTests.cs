/*
 * Drives the main window and the Excel import page, then checks what the import leaves in the
 * static tables: GLClass.dt1 holds the sheet's rows, and each row of GLClass.dt2 holds a column's
 * name first and its type name second. Each test first calls Session.Start, which clears both
 * tables, so no earlier import can be seen.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MiteTro.Tests
{
    public class ImportTests
    {
        [Fact]
        public void MainWindowStartsAndBeginsTheLog()
        {
            Ui.Run(() =>
            {
                MainForm main = Session.Start();
                Assert.True(main.Visible);
                Assert.True(main.IsMdiContainer);
                // LogSheet reads the log file again on each access, so this sees what starting the
                // main window wrote.
                Assert.StartsWith("Application Started", Session.LogSheet);
            });
        }

        [Fact]
        public void ExcelImportLoadsSheetNamesDataAndStructure()
        {
            var messages = Ui.Run(() =>
            {
                MainForm main = Session.Start();
                ExcelForm form = Session.ImportSales(main, "Counts");

                Assert.Equal(new object[] { "Sales", "Counts" }, Ui.Get<ComboBox>(form, "sheetcomboBox").Items.Cast<object>());
                DataTable data = GLClass.dt1;
                Assert.Equal(new[] { "Gender", "Choice", "Count", "Observed", "Expected" }, data.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                Assert.Equal(4, data.Rows.Count);
                // Row 2 is the third data row, F and Tea. Every cell comes back as text, so the
                // numbers 35, 17 and 20 written to the sheet compare as strings.
                Assert.Equal(new object[] { "F", "Tea", "35", "17", "20" }, data.Rows[2].ItemArray);
                Assert.Same(data, Ui.Get<DataGridView>(form, "dataviewdataGridView").DataSource);
                // Gender and Choice are typed String and the three count columns Double, even
                // though dt1 holds their values as text.
                Assert.Equal(new[] { "String", "String", "Double", "Double", "Double" }, GLClass.dt2.AsEnumerable().Select(r => r[1]));
                Assert.Contains("Loading Data | File", Session.LogSheet);

                // Every later window opens on the same table.
                ExcelForm next = Session.Open<ExcelForm>(main, "changeDataTypeToolStripMenuItem");
                Assert.Same(data, Ui.Get<DataGridView>(next, "dataviewdataGridView").DataSource);
                Assert.Equal(5, Ui.Get<ComboBox>(next, "columnnamecomboBox").Items.Count);

                // A header cell left empty: the sheet loads, and that column is named by its place.
                Session.Import(main, Session.Workbook("blank-header.xlsx", ("Sheet1", new[]
                {
                    new object[] { "Region", null, "Units" }, new object[] { "North", "A", 12 }, new object[] { "South", "B", 9 },
                })), "Sheet1");
                // The empty second header is named Column2, its position counted from one.
                Assert.Equal(new[] { "Region", "Column2", "Units" }, GLClass.dt1.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                Assert.Equal(new object[] { "South", "B", "9" }, GLClass.dt1.Rows[1].ItemArray);
                Assert.Equal(new[] { "Region", "Column2", "Units" }, GLClass.dt2.AsEnumerable().Select(r => r[0]));
            });
            Assert.Empty(messages);
        }
    }
}
