/*
 * Gives the tests one way to start the program and reach its windows. Start resets the static
 * tables and shows a fresh main window. Open clicks a main-menu item and returns the newest MDI
 * child, and Import drives the Excel import page with it. Workbook writes the test tables to real
 * .xlsx files, and ImportSales feeds the Sales and Counts workbook through Import.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;

namespace MiteTro.Tests
{
    /// <summary>The program as a user starts it: the main window, its menus, and a workbook made for the tests.</summary>
    static class Session
    {
        /// <summary>
        /// All workbooks and the join export go to this one folder, and a workbook written again
        /// under the same name replaces the earlier file.
        /// </summary>
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "smart-tests");

        public static string LogSheet => File.ReadAllText(Application.StartupPath + "/Documentation/LogSheet.txt");

        public static MainForm Start()
        {
            // dt1 and dt2 are static and outlive each test. Resetting them here keeps one test's
            // import from being seen by the next.
            GLClass.dt1 = new DataTable();
            GLClass.dt2 = null;
            var main = new MainForm();
            main.Show();
            return main;
        }

        /// <summary>Clicks a menu item of the main window and hands back the window it opened.</summary>
        public static T Open<T>(MainForm main, string menuItem) where T : Form
        {
            Ui.Get<ToolStripMenuItem>(main, menuItem).PerformClick();
            // The window the click opened is taken to be the last MDI child. The cast throws if
            // that child is another form type.
            return (T)main.MdiChildren.Last();
        }

        /// <summary>Data > Excel Import, then the Load page: the workbook, "Load Sheet Name(s)", the sheet, "Load Structure & Data".</summary>
        public static ExcelForm Import(MainForm main, string path, string sheet = "Sales")
        {
            ExcelForm form = Open<ExcelForm>(main, "importToolStripMenuItem");
            // The path is set straight on the label in place of a file dialog, and the sheet names
            // are then loaded from it.
            Ui.Get<Label>(form, "filepathlabel").Text = path;
            Ui.Click(form, "loadbutton_Click");
            // The sheet is chosen only after loadbutton_Click, because the combo must already hold
            // the sheet names.
            Ui.Get<ComboBox>(form, "sheetcomboBox").SelectedItem = sheet;
            Ui.Click(form, "loadstructurebutton_Click");
            return form;
        }

        public static ExcelForm ImportSales(MainForm main, string sheet = "Sales")
        {
            return Import(main, Workbook("sales.xlsx", SalesSheets), sheet);
        }

        /// <summary>
        /// Twelve data rows, four per region with two products each. Bought holds only 0 and 1.
        /// </summary>
        public static readonly object[][] Sales =
        {
            new object[] { "Region", "Product", "Units", "Price", "Discount", "Bought" },
            new object[] { "North", "A", 12, 2.5, 1, 1 },
            new object[] { "North", "B", 15, 3.0, 2, 1 },
            new object[] { "South", "A", 9, 2.0, 1, 0 },
            new object[] { "South", "B", 11, 2.5, 3, 0 },
            new object[] { "East", "A", 20, 4.0, 2, 1 },
            new object[] { "East", "B", 18, 3.5, 1, 1 },
            new object[] { "North", "A", 14, 2.75, 2, 1 },
            new object[] { "North", "B", 13, 3.25, 1, 0 },
            new object[] { "South", "A", 8, 1.5, 2, 0 },
            new object[] { "South", "B", 10, 2.25, 1, 0 },
            new object[] { "East", "A", 22, 4.5, 3, 1 },
            new object[] { "East", "B", 17, 3.75, 2, 0 },
        };

        /// <summary>
        /// Four rows, one per Gender and Choice pair. Count feeds the independence test, and
        /// Observed and Expected feed the goodness-of-fit test.
        /// </summary>
        public static readonly object[][] Counts =
        {
            new object[] { "Gender", "Choice", "Count", "Observed", "Expected" },
            new object[] { "M", "Tea", 20, 18, 20 },
            new object[] { "M", "Coffee", 30, 25, 20 },
            new object[] { "F", "Tea", 35, 17, 20 },
            new object[] { "F", "Coffee", 15, 20, 20 },
        };

        private static readonly (string, object[][])[] SalesSheets = { ("Sales", Sales), ("Counts", Counts) };

        /// <summary>Writes a workbook with one sheet for each table given, header row first.</summary>
        public static string Workbook(string name, params (string Name, object[][] Rows)[] sheets)
        {
            Directory.CreateDirectory(Folder);
            string path = Path.Combine(Folder, name);
            using (var book = new XLWorkbook())
            {
                foreach (var sheet in sheets)
                {
                    IXLWorksheet worksheet = book.Worksheets.Add(sheet.Name);
                    for (int r = 0; r < sheet.Rows.Length; r++)
                    {
                        for (int c = 0; c < sheet.Rows[r].Length; c++)
                        {
                            // ClosedXML numbers rows and columns from 1, so entry [r][c] goes to
                            // cell (r + 1, c + 1) and the first table row becomes the header row.
                            worksheet.Cell(r + 1, c + 1).Value = XLCellValue.FromObject(sheet.Rows[r][c]);
                        }
                    }
                }
                book.SaveAs(path);
            }
            return path;
        }
    }
}
