/*
 * Acts as the application's MDI shell: each menu handler creates a new child form, maximizes it
 * inside this window and writes a hint to the status label. Most Data, Statistics, Tests and
 * Modeling handlers first write a number from 1 to 13 into the shared static GLClass.stattab and
 * then open a fresh ExcelForm. The number is set before the form is built and shown, so it is
 * already current when that form starts. Excel Export reads the shared GLClass.dt1 table and
 * writes it out through Excel interop.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Excel = Microsoft.Office.Interop.Excel;


namespace MiteTro
{
    public partial class MainForm : Form
    {
      
        /// <summary>
        /// InitializeComponent builds the menus and status strip and wires every Click and Load
        /// handler below, so no handler can run before it finishes.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
        }

        private void joiningToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Unlike the other ExcelForm handlers, this one leaves GLClass.stattab untouched, so the
        /// form opens with whatever value an earlier click left there.
        /// </summary>
        private void importToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExcelForm excelImport = new ExcelForm();
            excelImport.MdiParent = this;
            excelImport.WindowState = FormWindowState.Maximized;
            excelImport.Show();
            statustoolStripStatusLabel.Text = "Browse file to import excel data.";
        }

        /// <summary>
        /// Runs once when the form first loads and fills the two empty status labels created by the
        /// designer. The date uses the pattern dd-MMM-yyyy: a two-digit day, an abbreviated month
        /// name and a four-digit year, taken from today's local date.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            statustoolStripStatusLabel.Text = "Import Excel Data to Proceed.";
            datetimetoolStripStatusLabel.Text = DateTime.Today.ToString("dd-MMM-yyyy");
            creatingLog.logentrystart();
        }

        private void changeDataTypeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The value is written before the ExcelForm is constructed. Apart from the status
            // text, this number is the only thing that sets this handler apart from the other
            // ExcelForm handlers.
            GLClass.stattab = 1;
            ExcelForm excelForm=new ExcelForm();
            excelForm.MdiParent = this;
            excelForm.WindowState = FormWindowState.Maximized;
            excelForm.Show();
            statustoolStripStatusLabel.Text = "Select Column Name to change data type.";
        }

        private void renameColumnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GLClass.stattab = 2;
            ExcelForm excelForm = new ExcelForm();
            excelForm.MdiParent = this;
            excelForm.WindowState = FormWindowState.Maximized;
            excelForm.Show();
            statustoolStripStatusLabel.Text = "Select Column Name to rename.";
        }

        private void removeColumnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GLClass.stattab = 3;
            ExcelForm excelForm = new ExcelForm();
            excelForm.MdiParent = this;
            excelForm.WindowState = FormWindowState.Maximized;
            excelForm.Show();
            statustoolStripStatusLabel.Text = "Select Column Name to remove.";
        }

        private void removeSelectedRowsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GLClass.stattab = 4;
            ExcelForm excelForm = new ExcelForm();
            excelForm.MdiParent = this;
            excelForm.WindowState = FormWindowState.Maximized;
            excelForm.Show();
            statustoolStripStatusLabel.Text = "Select row(s) to remove.";
        }

        private void addComputedColumnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GLClass.stattab = 5;
            ExcelForm excelForm = new ExcelForm();
            excelForm.MdiParent = this;
            excelForm.WindowState = FormWindowState.Maximized;
            excelForm.Show();
            statustoolStripStatusLabel.Text = "Select options to create computed column.";
        }

        private void addConditionalColumnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GLClass.stattab = 6;
            ExcelForm excelForm = new ExcelForm();
            excelForm.MdiParent = this;
            excelForm.WindowState = FormWindowState.Maximized;
            excelForm.Show();
            statustoolStripStatusLabel.Text = "Select options to create conditional column.";
        }

        /// <summary>
        /// The statistics, modeling and test handlers from here down follow the same steps with
        /// values 7 to 13. None of them checks for an ExcelForm that is already open, so repeated
        /// clicks stack more maximized children.
        /// </summary>
        private void descriptiveStatisticsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GLClass.stattab = 7;
            ExcelForm excelForm = new ExcelForm();
            excelForm.MdiParent = this;
            excelForm.WindowState = FormWindowState.Maximized;
            excelForm.Show();
            statustoolStripStatusLabel.Text = "Select Column Name(s) to calculate descriptive statistic summary.";
        }

        private void correlationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GLClass.stattab = 8;
            ExcelForm excelForm = new ExcelForm();
            excelForm.MdiParent = this;
            excelForm.WindowState = FormWindowState.Maximized;
            excelForm.Show();
            statustoolStripStatusLabel.Text = "Select Two Columns  Names to calculate correlation.";
        }

        private void linearRegresionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GLClass.stattab = 9;
            ExcelForm excelForm = new ExcelForm();
            excelForm.MdiParent = this;
            excelForm.WindowState = FormWindowState.Maximized;
            excelForm.Show();
            statustoolStripStatusLabel.Text = "Select Target and Input Column to create linear model of  regression.";
        }

        private void logisticRegressionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GLClass.stattab = 10;
            ExcelForm excelForm = new ExcelForm();
            excelForm.MdiParent = this;
            excelForm.WindowState = FormWindowState.Maximized;
            excelForm.Show();
            statustoolStripStatusLabel.Text = "Select Target and Input Column to create logistic model of classification.";
        }

        private void aNNOVAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GLClass.stattab = 11;
            ExcelForm excelForm = new ExcelForm();
            excelForm.MdiParent = this;
            excelForm.WindowState = FormWindowState.Maximized;
            excelForm.Show();
            statustoolStripStatusLabel.Text = "Select Categorical and Numeric Column(s) to perform ANNOVA Testing.";
        }

        private void tTestsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GLClass.stattab = 12;
            ExcelForm excelForm = new ExcelForm();
            excelForm.MdiParent = this;
            excelForm.WindowState = FormWindowState.Maximized;
            excelForm.Show();
            statustoolStripStatusLabel.Text = "Select Two Column Names to perform T-Tests Testing.";
        }

        private void chiSquareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GLClass.stattab = 13;
            ExcelForm excelForm = new ExcelForm();
            excelForm.MdiParent = this;
            excelForm.WindowState = FormWindowState.Maximized;
            excelForm.Show();
            statustoolStripStatusLabel.Text = "Select Column Names to perform Chi Square Tests.";
        }

        /// <summary>
        /// Opens a JoinForm instead of an ExcelForm and does not change GLClass.stattab.
        /// </summary>
        private void mergingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JoinForm joinForm = new JoinForm();
            joinForm.MdiParent = this;
            joinForm.WindowState = FormWindowState.Maximized;
            joinForm.Show();
            statustoolStripStatusLabel.Text = "Upload Excel Files to Merge or Append Activities.";
        }

        /// <summary>
        /// Closing the MDI parent also closes every child window it contains, and with it the
        /// application's main window.
        /// </summary>
        private void exitApplicationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A new SummaryReports instance is created on each click, so opening it twice gives two
        /// independent windows.
        /// </summary>
        private void reportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SummaryReports summaryReports = new SummaryReports();
            summaryReports.MdiParent = this;
            summaryReports.WindowState = FormWindowState.Maximized;
            summaryReports.Show();
            statustoolStripStatusLabel.Text = "Create Charts and Summary Reports.";
        }

        /// <summary>
        /// Like the report handler, this creates a new HelpForm each time rather than reusing an
        /// open one.
        /// </summary>
        private void documentationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HelpForm helpForm = new HelpForm();
            helpForm.MdiParent = this;
            helpForm.WindowState = FormWindowState.Maximized;
            helpForm.Show();
            statustoolStripStatusLabel.Text = "Help documentation.";
        }

        /// <summary>
        /// Starts an Excel instance, adds a workbook and makes it visible before anything is
        /// written. Column names then go into row 1 and the data into the rows below it. For
        /// example, 3 columns and 10 rows fill headers A1:C1 and data A2:C11.
        /// </summary>
        private void excelExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var xlApp = new Excel.Application();
            try
            {
                Excel.Workbook xlWorkBook = xlApp.Workbooks.Add(Type.Missing);
                Excel.Worksheet xlWorkSheet;
                xlApp.Visible = true;
                xlWorkSheet = xlWorkBook.Sheets["Sheet1"];
                // The sheet that is renamed and filled is the new workbook's active sheet.
                xlWorkSheet = xlWorkBook.ActiveSheet;
                xlWorkSheet.Name = "Exported from CLSAT";
                // GLClass.dt1 is the table shared across the application. If it is null, the first
                // Columns access throws, and the finally block still quits Excel.
                DataTable data = GLClass.dt1;
                for (int i = 1; i < data.Columns.Count + 1; i++)
                {
                    // Excel cells are 1-based while DataTable columns are 0-based, hence the i - 1
                    // offset.
                    xlWorkSheet.Cells[1, i] = data.Columns[i - 1].ColumnName;
                }
                for (int j = 0; j < data.Rows.Count; j++)
                {
                    for (int k = 0; k < data.Columns.Count; k++)
                    {
                        // Each cell gets the value's ToString result, so numbers and dates arrive
                        // in the sheet as text. Each assignment is a separate interop call, so
                        // large tables take time in proportion to rows times columns.
                        xlWorkSheet.Cells[j + 2, k + 1] = data.Rows[j][k].ToString();
                    }
                }

                var path = "";
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    path = folderBrowserDialog1.SelectedPath;
                }
                if (path != "") // a cancelled folder dialog saves nothing
                {
                    // The file name is always output.xlsx inside the chosen folder, joined with a
                    // forward slash, so every export to the same folder targets the same file.
                    xlWorkBook.SaveAs(path + @"/output.xlsx", Type.Missing, Type.Missing, Type.Missing,
                        Type.Missing, Type.Missing, Excel.XlSaveAsAccessMode.xlExclusive, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                }
            }
            finally
            {
                xlApp.Quit(); // however the export ended, so that no Excel stays running
            }
        }
    }
}
