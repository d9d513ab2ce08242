/*
 * Runs the data menu of MainForm end to end. Each test starts a session, imports the sales
 * workbook and opens an ExcelForm through a menu item's name. It then sets that form's controls
 * and clicks a handler by name. The checks read the shared GLClass.dt1 table and GLClass.dt2
 * structure, the structure grid's DataSource, the grids, Session.LogSheet and the texts Ui.Run
 * returns. The table is shared, so several tests open a second ExcelForm to show that a window
 * opened later sees the changed columns.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;

namespace MiteTro.Tests
{
    public class DataMenuTests
    {
        /// <summary>
        /// Column names in table order, so an assertion also checks that a change kept every column
        /// in its place.
        /// </summary>
        private static string[] Columns(DataTable table)
        {
            return table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
        }

        /// <summary>
        /// Raw cell objects of one column, row by row, so an empty result shows up as DBNull.Value
        /// rather than null.
        /// </summary>
        private static object[] Column(DataTable table, string name)
        {
            return table.AsEnumerable().Select(r => r[name]).ToArray();
        }

        /// <summary>
        /// Reads the structure grid's DataSource as a DataTable and joins its first two cells per
        /// row, such as "Units:Double"; the cast throws if the grid is bound to anything else.
        /// </summary>
        private static string[] Structure(ExcelForm form)
        {
            var structure = (DataTable)Ui.Get<DataGridView>(form, "structuredataGridView").DataSource;
            return structure.AsEnumerable().Select(r => r[0] + ":" + r[1]).ToArray();
        }

        [Fact]
        public void ChangeDataTypeConvertsTheColumnInItsPlace()
        {
            // The list Ui.Run returns is checked after the run: one success text per change and
            // one failure text per attempt on Region.
            var messages = Ui.Run(() =>
            {
                MainForm main = Session.Start();
                Session.ImportSales(main);
                ExcelForm form = Session.Open<ExcelForm>(main, "changeDataTypeToolStripMenuItem");
                Ui.Get<ComboBox>(form, "columnnamecomboBox").SelectedItem = "Units";
                // Units arrives from the import as text, so the conversion below has real work to
                // do.
                Assert.Equal("System.String", Ui.Get<TextBox>(form, "currentdataypetextBox").Text);
                Ui.Get<ComboBox>(form, "newdatatypecomboBox").SelectedItem = "Decimal";
                Ui.Click(form, "changecolumndatatypebutton_Click");

                // Choosing Decimal in the combo box is expected to give a column of type double,
                // and the text "12" becomes 12.0.
                Assert.Equal(typeof(double), GLClass.dt1.Columns["Units"].DataType);
                Assert.Equal(12.0, GLClass.dt1.Rows[0]["Units"]);
                // Units keeps its third place in the structure, so the column is converted where
                // it stands rather than dropped and added at the end.
                Assert.Equal(new[] { "Region:String", "Product:String", "Units:Double", "Price:Double", "Discount:Double", "Bought:Double" }, Structure(form));
                Assert.Contains("Data Type Change for Units to System.Double", Session.LogSheet);

                // Text that is no number: nothing changes, and the same change can be asked again.
                for (int attempt = 0; attempt < 2; attempt++)
                {
                    // Each attempt makes one failure text, messages[1] and messages[2], and the
                    // column order checked below is unchanged.
                    Ui.Get<ComboBox>(form, "columnnamecomboBox").SelectedItem = "Region";
                    Ui.Click(form, "changecolumndatatypebutton_Click");
                }
                Assert.Equal(new[] { "Region", "Product", "Units", "Price", "Discount", "Bought" }, Columns(GLClass.dt1));

                // A table of two rows: the column is converted too, and stays.
                Session.Import(main, Session.Workbook("two-rows.xlsx", ("Sheet1", new[] { new object[] { "Name", "Units" }, new object[] { "a", 1 }, new object[] { "b", 2 } })), "Sheet1");
                ExcelForm small = Session.Open<ExcelForm>(main, "changeDataTypeToolStripMenuItem");
                // Called directly rather than through the button, yet it still yields the success
                // text counted as messages[3].
                small.ChangeColumnDataType("Units", typeof(double));
                Assert.Equal(new object[] { 1.0, 2.0 }, Column(GLClass.dt1, "Units"));
                Assert.Equal(new[] { "Name:String", "Units:Double" }, Structure(small));
            });
            // Index 0 is the click on Units and index 3 the direct call on the two-row table; 1
            // and 2 are the failures in between.
            Assert.Equal(new[] { "Data Type Changed!", "Data Type Changed!" }, new[] { messages[0], messages[3] });
            Assert.Equal(4, messages.Count);
            // Only the start is compared: the fixed prefix followed by the FormatException message
            // that parsing "North" or similar text gives.
            Assert.All(messages.Skip(1).Take(2), message => Assert.StartsWith("Problem in changing Data Type.Input string was not in a correct format.", message));
        }

        [Fact]
        public void RenameColumnRenamesTheChosenColumnOnly()
        {
            // Only the two clicks with a column chosen produce a text; the first click adds none.
            var messages = Ui.Run(() =>
            {
                MainForm main = Session.Start();
                Session.ImportSales(main);
                ExcelForm form = Session.Open<ExcelForm>(main, "renameColumnToolStripMenuItem");
                Ui.Get<TextBox>(form, "newcolumnnametextBox").Text = "Quantity";
                // No column is chosen in namecolumnnamescomboBox yet, so this click must leave
                // every name as it was.
                Ui.Click(form, "changecolumnnamebutton_Click");
                Assert.Contains("Units", Columns(GLClass.dt1));

                Ui.Get<ComboBox>(form, "namecolumnnamescomboBox").SelectedItem = "Units";
                Ui.Click(form, "changecolumnnamebutton_Click");
                Assert.Equal(new[] { "Region", "Product", "Quantity", "Price", "Discount", "Bought" }, Columns(GLClass.dt1));
                // The structure follows the rename, keeping the column's type.
                Assert.Contains("Quantity:Double", Structure(form));

                // The numeric columns are still offered for statistics, here and in a window opened after.
                Ui.Click(form, "descriptivestatisticstoolStripButton_Click");
                // Region and Product are left out as text columns; the renamed column is offered
                // under its new name.
                string[] numeric = { "Quantity", "Price", "Discount", "Bought" };
                Assert.Equal(numeric, Ui.Get<ListBox>(form, "descriptivestatlistBox").Items.Cast<object>());
                // A window opened after the rename reads the same shared table and must list the
                // new name too.
                ExcelForm next = Session.Open<ExcelForm>(main, "descriptiveStatisticsToolStripMenuItem");
                Assert.Equal(numeric, Ui.Get<ListBox>(next, "descriptivestatlistBox").Items.Cast<object>());

                // A name with braces is logged as it is.
                Ui.Get<ComboBox>(form, "namecolumnnamescomboBox").SelectedItem = "Price";
                Ui.Get<TextBox>(form, "newcolumnnametextBox").Text = "Price {USD}";
                Ui.Click(form, "changecolumnnamebutton_Click");
                Assert.Contains("Column Name Changed for Price to Price {USD}", Session.LogSheet);
            });
            Assert.Equal(new[] { "Column Name Changed!", "Column Name Changed!" }, messages);
        }

        [Fact]
        public void RemoveColumnTakesItOutOfTableAndStructure()
        {
            Ui.Run(() =>
            {
                MainForm main = Session.Start();
                // The import window is kept so its grid can be checked alongside the new one after
                // the removal.
                ExcelForm import = Session.ImportSales(main);
                ExcelForm form = Session.Open<ExcelForm>(main, "removeColumnToolStripMenuItem");
                Ui.Get<ComboBox>(form, "removecolumnnamescomboBox").SelectedItem = "Discount";
                Ui.Click(form, "removecolumnbutton_Click");

                Assert.Equal(new[] { "Region", "Product", "Units", "Price", "Bought" }, Columns(GLClass.dt1));
                // Both windows on the table show its columns as they now are.
                Application.DoEvents();
                Assert.Equal(5, Ui.Get<DataGridView>(form, "dataviewdataGridView").Columns.Count);
                Assert.Equal(5, Ui.Get<DataGridView>(import, "dataviewdataGridView").Columns.Count);
                Assert.Equal(new[] { "Region:String", "Product:String", "Units:Double", "Price:Double", "Bought:Double" }, Structure(form));

                // A computed column added after the removal goes at the end, and the structure
                // grows from five rows to six.
                Ui.Click(form, "addcomputedcolumntoolStripButton_Click");
                Ui.Get<ComboBox>(form, "computedcolumnnamescomboBox").SelectedItem = "Units";
                Ui.Get<ComboBox>(form, "operatorcomboBox").SelectedItem = "+| Addition";
                Ui.Get<ComboBox>(form, "computedcolumn2namescomboBox").SelectedItem = "Bought";
                Ui.Get<TextBox>(form, "newcomputedcolumntextBox").Text = "Total";
                Ui.Click(form, "validatecomputedcolumnbutton_Click");
                Assert.Equal(new[] { "Region:String", "Product:String", "Units:Double", "Price:Double", "Bought:Double", "Total:Double" }, Structure(form));
            });
        }

        [Fact]
        public void RemoveSelectedRowsDeletesThemFromTheTable()
        {
            var messages = Ui.Run(() =>
            {
                MainForm main = Session.Start();
                Session.ImportSales(main);
                ExcelForm form = Session.Open<ExcelForm>(main, "removeSelectedRowsToolStripMenuItem");
                DataGridView grid = Ui.Get<DataGridView>(form, "dataviewdataGridView");
                // Rows 1 and 4 by zero-based index are selected, the second and fifth rows, and
                // the label counts 2.
                grid.ClearSelection();
                grid.Rows[1].Selected = true;
                grid.Rows[4].Selected = true;
                Assert.Equal("Total row(s) 2 selected for deletion!", Ui.Get<Label>(form, "rowscountlabel").Text);
                Ui.Click(form, "removerowsbutton_Click");

                // Ten of the twelve rows remain, in order; Units still holds text here, so the
                // values are strings.
                Assert.Equal(new object[] { "12", "9", "11", "18", "14", "13", "8", "10", "22", "17" }, Column(GLClass.dt1, "Units"));
                Application.DoEvents();
                Assert.Equal(10, grid.Rows.Count);
                ExcelForm next = Session.Open<ExcelForm>(main, "descriptiveStatisticsToolStripMenuItem");
                Assert.Equal(10, Ui.Get<DataGridView>(next, "dataviewdataGridView").Rows.Count);
                Assert.Contains("Row Removal |  2 Rows Removed", Session.LogSheet);
                // The removal is logged once for both rows, not once per row.
                Assert.Single(Session.LogSheet.Split('\n'), line => line.Contains("Row Removal"));
            });
            Assert.Equal(new[] { "Rows Removed from Table !" }, messages);
        }

        [Fact]
        public void AddComputedColumnFromTwoColumnsOrATypedNumber()
        {
            var messages = Ui.Run(() =>
            {
                MainForm main = Session.Start();
                Session.ImportSales(main);
                // Units × Price for the first four rows: 12 × 2.5 = 30, 15 × 3 = 45, 9 × 2 = 18,
                // 11 × 2.5 = 27.5.
                ExcelForm form = Session.Open<ExcelForm>(main, "addComputedColumnToolStripMenuItem");
                Ui.Get<ComboBox>(form, "computedcolumnnamescomboBox").SelectedItem = "Units";
                Ui.Get<ComboBox>(form, "operatorcomboBox").SelectedItem = "* | Multilication";
                Ui.Get<ComboBox>(form, "computedcolumn2namescomboBox").SelectedItem = "Price";
                Ui.Get<TextBox>(form, "newcomputedcolumntextBox").Text = "Revenue";
                Ui.Click(form, "validatecomputedcolumnbutton_Click");
                Assert.Equal(new object[] { 30.0, 45.0, 18.0, 27.5 }, Column(GLClass.dt1, "Revenue").Take(4));

                // A number typed in the second box; the same name again replaces the column.
                ComboBox second = Ui.Get<ComboBox>(form, "computedcolumn2namescomboBox");
                // With no item selected the box's typed text is used as a number, and Units stays
                // in the first box.
                second.SelectedIndex = -1;
                second.Text = "4";
                Ui.Get<ComboBox>(form, "operatorcomboBox").SelectedItem = "/ | Division";
                Ui.Click(form, "validatecomputedcolumnbutton_Click");
                // Each result is now Units / 4: 12 / 4 = 3, 15 / 4 = 3.75, 9 / 4 = 2.25, 11 / 4 =
                // 2.75.
                Assert.Equal(new object[] { 3.0, 3.75, 2.25, 2.75 }, Column(GLClass.dt1, "Revenue").Take(4));
                // Six sales columns plus one Revenue: reusing the name replaced the column instead
                // of adding a second one.
                Assert.Equal(7, GLClass.dt1.Columns.Count);
                // The structure table likewise keeps a single Revenue row, the seventh.
                Assert.Equal("Revenue", GLClass.dt2.Rows[6][0]);
                Assert.Equal(7, GLClass.dt2.Rows.Count);

                // An empty cell leaves its row's result empty; the other rows are computed.
                Session.Import(main, Session.Workbook("empty-cell.xlsx", ("Sheet1", new[]
                {
                    new object[] { "Units", "Price" }, new object[] { 2, 2.5 }, new object[] { null, 3.0 }, new object[] { 4, 1.5 },
                })), "Sheet1");
                ExcelForm next = Session.Open<ExcelForm>(main, "addComputedColumnToolStripMenuItem");
                Ui.Get<ComboBox>(next, "computedcolumnnamescomboBox").SelectedItem = "Units";
                Ui.Get<ComboBox>(next, "operatorcomboBox").SelectedItem = "* | Multilication";
                Ui.Get<ComboBox>(next, "computedcolumn2namescomboBox").SelectedItem = "Price";
                Ui.Get<TextBox>(next, "newcomputedcolumntextBox").Text = "Revenue";
                Ui.Click(next, "validatecomputedcolumnbutton_Click");
                // 2 × 2.5 = 5, the empty Units cell gives DBNull.Value, and 4 × 1.5 = 6.
                Assert.Equal(new object[] { 5.0, DBNull.Value, 6.0 }, Column(GLClass.dt1, "Revenue"));
            });
            // One text per computation: the two on the sales table and the one on the table with
            // an empty cell.
            Assert.Equal(new[] { "Data Column Computed!", "Data Column Computed!", "Data Column Computed!" }, messages);
        }

        [Fact]
        public void AddConditionalColumnWithTypedOrColumnValues()
        {
            var messages = Ui.Run(() =>
            {
                MainForm main = Session.Start();
                Session.ImportSales(main);
                ExcelForm form = Session.Open<ExcelForm>(main, "addConditionalColumnToolStripMenuItem");
                Ui.Get<ComboBox>(form, "conditionalcolumnnamecomboBox").SelectedItem = "Region";
                Ui.Get<ComboBox>(form, "conditionaloperatorcomboBox").SelectedItem = "=   | Equal To";
                // The comparing value and both answers are typed, not chosen, so they are used as
                // literal text.
                Ui.Get<ComboBox>(form, "comparingvaluecomboBox").Text = "North";
                Ui.Get<ComboBox>(form, "ConditionTrueColumnNamecomboBox").Text = "yes";
                Ui.Get<ComboBox>(form, "ConditionFalseColumnNamecomboBox").Text = "no";
                Ui.Get<TextBox>(form, "columnnameconditionaltextBox").Text = "IsNorth";
                Ui.Click(form, "executeConditionbutton_Click");
                // Only the first two rows have Region "North".
                Assert.Equal(new object[] { "yes", "yes", "no", "no", "no" }, Column(GLClass.dt1, "IsNorth").Take(5));

                // IF(Units >= 13, Region, Product): the answers taken from columns.
                Ui.Get<ComboBox>(form, "conditionalcolumnnamecomboBox").SelectedItem = "Units";
                Ui.Get<ComboBox>(form, "conditionaloperatorcomboBox").SelectedItem = ">=| Greater Than Equal To";
                Ui.Get<ComboBox>(form, "comparingvaluecomboBox").Text = "13";
                Ui.Get<ComboBox>(form, "ConditionTrueColumnNamecomboBox").SelectedItem = "Region";
                Ui.Get<ComboBox>(form, "ConditionFalseColumnNamecomboBox").SelectedItem = "Product";
                Ui.Get<TextBox>(form, "columnnameconditionaltextBox").Text = "Label";
                Ui.Click(form, "executeConditionbutton_Click");
                // Row by row: Units 12 < 13 gives Product "A", 15 gives Region "North", 9 gives
                // "A", 11 gives "B", and the fifth row reaches 13 and gives "East".
                Assert.Equal(new object[] { "A", "North", "A", "B", "East" }, Column(GLClass.dt1, "Label").Take(5));
                // Both conditional columns are added to the structure as String, in the order they
                // were made.
                Assert.Equal(new[] { "Region:String", "Product:String", "Units:Double", "Price:Double", "Discount:Double", "Bought:Double", "IsNorth:String", "Label:String" }, Structure(form));
            });
            Assert.Equal(new[] { "Conditional Column Created!", "Conditional Column Created!" }, messages);
        }

        [Fact]
        public void ExcelExportWritesEveryRowUnderTheHeader()
        {
            string folder = Path.Combine(Session.Folder, "export");
            Directory.CreateDirectory(folder);
            // Any earlier output is removed, so reading the file below proves this run wrote it.
            File.Delete(Path.Combine(folder, "output.xlsx"));
            Ui.Run(() =>
            {
                MainForm main = Session.Start();
                Session.ImportSales(main);
                // The folder dialog's path is set beforehand; the export writes output.xlsx into
                // it.
                Ui.Get<FolderBrowserDialog>(main, "folderBrowserDialog1").SelectedPath = folder;
                Ui.Get<ToolStripMenuItem>(main, "excelExportToolStripMenuItem").PerformClick();
            });

            using (var stream = File.OpenRead(Path.Combine(folder, "output.xlsx")))
            using (var book = new XLWorkbook(stream))
            {
                IXLWorksheet sheet = book.Worksheet(1);
                Assert.Equal("Exported from CLSAT", sheet.Name);
                // The header is the first of Session.Sales, so the last used row equals the number
                // of its rows.
                Assert.Equal(Session.Sales.Length, sheet.LastRowUsed().RowNumber());
                for (int r = 0; r < Session.Sales.Length; r++)
                {
                    for (int c = 0; c < Session.Sales[r].Length; c++)
                    {
                        // Compared as strings so that numbers written as cells and text in the
                        // source match alike.
                        Assert.Equal(Session.Sales[r][c].ToString(), sheet.Cell(r + 1, c + 1).Value.ToString());
                    }
                }
            }

            // A cancelled folder dialog saves nothing, not even to the root folder.
            File.Delete("/output.xlsx");
            Ui.Run(() =>
            {
                MainForm main = Session.Start();
                Session.ImportSales(main);
                // The folder dialog now returns Cancel, and the export must write nothing, not
                // even at the root path.
                Ui.CancelDialogs = true;
                Ui.Get<ToolStripMenuItem>(main, "excelExportToolStripMenuItem").PerformClick();
            });
            Assert.False(File.Exists("/output.xlsx"));
        }

        [Fact]
        public void ExitApplicationClosesTheProgram()
        {
            Ui.Run(() =>
            {
                MainForm main = Session.Start();
                Ui.Get<ToolStripMenuItem>(main, "exitApplicationToolStripMenuItem").PerformClick();
                // The menu item must close and dispose the main window.
                Assert.True(main.IsDisposed);
            });
        }
    }
}
