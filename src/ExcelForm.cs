/*
 * Lets a user pick an Excel workbook, list its sheets, and load one sheet into a DataTable that is
 * shown in a grid, along with a second table that pairs each column name with the type name from
 * GetColumnDataType. The browse button writes the chosen path into filepathlabel, which both
 * getExcelSheetName and LoadExcelData read. The sheet names fill sheetcomboBox in workbook order,
 * and LoadExcelData maps the selected index back onto the 1-based Sheets collection. Each Excel
 * read starts its own Excel application and closes the workbook and quits in a finally block. A
 * successful load replaces the contents of the shared dataTable, stores the structure table in
 * GLClass.dt2, switches tabs and writes a creatingLog entry.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using MathNet.Numerics;

using MathNet.Numerics.LinearAlgebra;

using System.Reflection;
using System.Data.SqlClient;
using System.Security.AccessControl;

using ClosedXML.Excel;
using ClosedXML;
using MathNet.Numerics.Statistics;
using MathNet.Numerics.LinearAlgebra.Double;
using System.Windows.Forms.DataVisualization.Charting;

namespace MiteTro
{
    public partial class ExcelForm : Form
    {
        /// <summary>
        /// The controls that the code here uses directly are openFileDialog1, filepathlabel,
        /// sheetcomboBox, dataviewdataGridView, structuredataGridView, ProcessLogwebBrowser and
        /// tabControl1.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button browsebutton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label filepathlabel;
        private System.Windows.Forms.Button loadbutton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox sheetcomboBox;
        private System.Windows.Forms.Button loadstructurebutton;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.DataGridView structuredataGridView;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dataviewdataGridView;
        private System.Windows.Forms.TabControl processtabControl;
        private System.Windows.Forms.TabPage optionstabPage;
        private System.Windows.Forms.ToolStrip descriptivetoolStrip;
        private System.Windows.Forms.ToolStripButton changetypetoolStripButton;
        private System.Windows.Forms.ToolStripButton renamecolumntoolStripButton;
        private System.Windows.Forms.TabPage datatypetabPage;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox columnnamecomboBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox newdatatypecomboBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox currentdataypetextBox;
        private System.Windows.Forms.Button changecolumndatatypebutton;
        private System.Windows.Forms.WebBrowser resultwebBrowser;
        private System.Windows.Forms.WebBrowser ProcessLogwebBrowser;
        private System.Windows.Forms.TabPage renametabPage;
        private System.Windows.Forms.TextBox newcolumnnametextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox namecolumnnamescomboBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button changecolumnnamebutton;
        private System.Windows.Forms.ToolStripButton removecolumntoolStripButton;
        private System.Windows.Forms.TabPage removecolumntabPage;
        private System.Windows.Forms.ComboBox removecolumnnamescomboBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button removecolumnbutton;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton addcomputedcolumntoolStripButton;
        private System.Windows.Forms.TabPage computedcolumntabPage;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox computedcolumnnamescomboBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox newcomputedcolumntextBox;
        private System.Windows.Forms.Button validatecomputedcolumnbutton;
        private System.Windows.Forms.ComboBox computedcolumn2namescomboBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox operatorcomboBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ToolStripButton removerowstoolStripButton;
        private System.Windows.Forms.TabPage RemoveRowstabPage;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label rowscountlabel;
        private System.Windows.Forms.Button removerowsbutton;
        private System.Windows.Forms.ToolStripButton conditionalcolumntoolStripButton;
        private System.Windows.Forms.TabPage conditionalcolumntabPage;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox ConditionTrueColumnNamecomboBox;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox conditionaloperatorcomboBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox columnnameconditionaltextBox;
        private System.Windows.Forms.ComboBox conditionalcolumnnamecomboBox;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox ConditionFalseColumnNamecomboBox;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button executeConditionbutton;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox comparingvaluecomboBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton descriptivestatisticstoolStripButton;
        private System.Windows.Forms.TabPage descriptivetabPage;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button descriptiveStatsbutton;
        private System.Windows.Forms.ListBox descriptivestatlistBox;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ToolStripButton CorrelationtoolStripButton;
        private System.Windows.Forms.TabPage CorrelationtabPage;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ListBox correlationcolumnnamelistBox;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Button correlationbutton;
        private System.Windows.Forms.TabPage LinearRegressiontabPage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton linearregressiontoolStripButton;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ListBox linearregcolumnnamelistBox;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ListBox linearregcolumnname2listBox;
        private System.Windows.Forms.Button bivariantbutton;
        private System.Windows.Forms.Button multivariantbutton;
        private System.Windows.Forms.TabPage logisticregressiontabPage;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ListBox logisticInputslistBox;
        private System.Windows.Forms.Button bivariantLogisticRegressionbutton;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ListBox logisticTargetlistBox;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ToolStripButton logisticregressiontoolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton annovatoolStripButton;
        private System.Windows.Forms.TabPage annovatabPage;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ListBox annovanumericlistBox;
        private System.Windows.Forms.Button annovabutton;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.ListBox annovacategorylistBox;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Button annova2waysbutton;
        private System.Windows.Forms.ToolStripButton ttesttoolStripButton;
        private System.Windows.Forms.TabPage ttesttabPage;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ListBox ttestnumbercolumnlistBox;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Button indepdenttestbutton;
        private System.Windows.Forms.Button pairedsamplettestbutton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox populationmeantextBox;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Button onesamplettestbutton;
        private System.Windows.Forms.ToolStripButton chisquaretoolStripButton;
        private System.Windows.Forms.TabPage chisquaretabPage;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox chisquarecolumncomboBox;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.ComboBox chisquarerowcomboBox;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Button chisquareindependancebutton;
        private System.Windows.Forms.ComboBox chisquarefrequencycomboBox;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button chisquaregoodnessbutton;
        private System.Windows.Forms.ComboBox chisquareexpectedcomboBox;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.ComboBox chisquareobservedcomboBox;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.Button printbutton;
        private System.Windows.Forms.Button logprintbutton;
        private System.Windows.Forms.Button reloadbutton;
        private System.Windows.Forms.Button reload1button;
        private System.Windows.Forms.Button reload2button;
        private System.Windows.Forms.Button reloadlogisticbutton;
        private System.Windows.Forms.Button reload3button;
        private System.Windows.Forms.Button reload4button;
        private System.ComponentModel.IContainer components = null;

        public ExcelForm()
        {
            // Must run before any handler touches a control, because every control field stays
            // null until it has been assigned.
            InitializeComponent();
        }

        /// <summary>
        /// Only an OK result copies the file name into filepathlabel, so cancelling leaves the
        /// previous path in place for the next load.
        /// </summary>
        private void browsebutton_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                filepathlabel.Text = openFileDialog1.FileName;
                            }

        }

        /// <summary>
        /// Opens the workbook at the path in filepathlabel in a fresh Excel instance and fills
        /// sheetcomboBox with every sheet name in collection order. That order lets LoadExcelData
        /// turn a combo index back into a sheet. Errors raised inside the try are reported here and
        /// not rethrown.
        /// </summary>
        public void getExcelSheetName()
        {
            Excel.Application xlApp = null;
            Excel.Workbook xlWorkbook = null;
            try
            {
                string path = filepathlabel.Text;
                xlApp = new Excel.Application();
                xlWorkbook = xlApp.Workbooks.Open(path);
                // Clearing happens only after Open succeeds, so a failed open leaves the names
                // from the previous workbook in the combo.
                sheetcomboBox.Items.Clear();
                foreach (Excel.Worksheet Sheet in xlWorkbook.Sheets)
                {
                    sheetcomboBox.Items.Add(Sheet.Name);                 
                }
                // Selects the first name when there is at least one; for example, a three-sheet
                // workbook gets index 0, which LoadExcelData reads as Sheets[1].
                if (this.sheetcomboBox.Items.Count > 0)
                    this.sheetcomboBox.SelectedIndex = 0; 

            }
            catch (Exception ex)
            {
                MessageBox.Show("Problem in reading excel sheet names  file." + ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                // Closed and quit however the reading ended, so that no Excel stays running
                xlWorkbook?.Close(false, Type.Missing, Type.Missing);
                // Both objects are null-checked because the Application constructor or Open may
                // have thrown before the assignment; passing false to Close discards any changes
                // instead of saving them.
                xlApp?.Quit();
            }
        }

        private void loadbutton_Click(object sender, EventArgs e)
        {
            try
            {
                // getExcelSheetName handles its own errors, so this catch only sees exceptions
                // that escape it, such as one thrown while closing or quitting Excel.
                getExcelSheetName();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problem in reading excel file." + ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void loadstructurebutton_Click(object sender, EventArgs e)
        {
            try
            {
                // LoadExcelData writes its log entry as its last step, so the log page is
                // refreshed only after that entry exists; if the load throws, the log is not
                // refreshed and the message box shows the error.
                LoadExcelData(filepathlabel.Text);
                ProcessLogwebBrowser.DocumentText = creatingLog.getLogPage().ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problem in loading excel file." + ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        /// <summary>
        /// One DataTable is kept for the life of the form and reused by clearing it, so the grid
        /// and anyone else holding this reference see each new load.
        /// </summary>
        DataTable dataTable = new DataTable();

        /// <summary>
        /// Reads the sheet in three passes over the used range: column types, header names, then
        /// data rows. It then closes Excel and builds the structure table from the lists it
        /// collected along the way.
        /// </summary>
        private void LoadExcelData(string filePath)
        {
            // Unlike getExcelSheetName, the application is created outside the try, so a failure
            // here goes straight to the caller's catch, and the finally block never needs a null
            // check for it.
            Excel.Application xlApp = new Excel.Application();
            Excel.Workbook xlWorkbook = null;
            // The two lists are kept index-aligned: entry k of each describes column k+1 of the
            // used range.
            ArrayList coloumnnames = new ArrayList();
            ArrayList coloumndatatypes = new ArrayList();
            try
            {
                xlWorkbook = xlApp.Workbooks.Open(filePath);
                Excel.Worksheet xlWorksheet = null;

                // The combo is 0-based and Sheets is 1-based, so SelectedIndex 2 opens Sheets[3];
                // with nothing selected (-1), for example when sheet names were never loaded, the
                // first sheet is used.
                if (sheetcomboBox.SelectedIndex > -1)
                    xlWorksheet = (Excel.Worksheet)xlWorkbook.Sheets[sheetcomboBox.SelectedIndex + 1];
                else
                    xlWorksheet = (Excel.Worksheet)xlWorkbook.Sheets[1];

                // Cells indices below are relative to this range's top-left cell, so the first
                // used row is treated as the header even when the used range does not start at A1.
                Excel.Range xlRange = xlWorksheet.UsedRange;

                // Types are gathered before the table is cleared; where GetColumnDataType returns
                // null, dataType?.Name stores null, and the structure grid shows an empty cell.
                for (int i = 1; i <= xlRange.Columns.Count; i++)
                {
                    Type dataType = GetColumnDataType(xlRange, i);
                    coloumndatatypes.Add(dataType?.Name);
                }

                // Both columns and rows are cleared so that a sheet with a different layout does
                // not inherit columns from the previous load.
                dataTable.Columns.Clear();
                dataTable.Rows.Clear();

                for (int i = 1; i <= xlRange.Columns.Count; i++)
                {
                    coloumnnames.Add(xlRange.Cells[1, i].Value2?.ToString() ?? "Column" + i); // a header cell left empty is named by its place


                    // Columns.Add with only a name creates a string column, so every cell is
                    // stored as text whatever type was detected. Two headers with the same text
                    // make Add throw a DuplicateNameException, which ends the load through the
                    // finally block.
                    dataTable.Columns.Add((string)coloumnnames[i - 1]);
                }


                // Add data rows
                for (int row = 2; row <= xlRange.Rows.Count; row++)
                {
                    // Rows start at 2 because row 1 of the range supplied the column names; a
                    // sheet with only a header row yields an empty table.
                    DataRow dataRow = dataTable.NewRow();
                    for (int col = 1; col <= xlRange.Columns.Count; col++)
                    {
                        // get_Value, unlike the Value2 used for the headers, returns date cells as
                        // DateTime, so they become culture-formatted date text; each cell costs
                        // one COM call, so a load makes rows × columns calls.
                        dataRow[col - 1] = xlRange.Cells[row, col].get_Value(Missing.Value)?.ToString();
                    }
                    dataTable.Rows.Add(dataRow);
                }
               

                // Binding happens inside the try, so the grid is only rebound when every row was
                // read.
                dataviewdataGridView.DataSource = dataTable;
            }
            finally
            {
                // Closed and quit however the reading ended, so that no Excel stays running
                xlWorkbook?.Close(false, Type.Missing, Type.Missing);
                // No null check is needed because xlApp was assigned before the try began.
                xlApp.Quit();
            }

            // The structure table is built after Excel has quit, using only the two lists, and is
            // skipped entirely if reading threw. It gets one row per used-range column, e.g. a
            // sheet with columns Name and Age gives two rows.
            DataTable dd = new DataTable();

            dd.Columns.Add("Column Name");
            dd.Columns.Add("Column Data Type");

            for (int ii = 0; ii < coloumndatatypes.Count; ii++)
            {
                var row = dd.NewRow();
                row[0] = coloumnnames[ii];
                row[1] = coloumndatatypes[ii];
                dd.Rows.Add(row);
            }

            structuredataGridView.DataSource = dd;
            // The same table object is both bound to the grid and kept in GLClass.dt2.
            GLClass.dt2 = dd;


            // Moves to the second tab, index 1, once the data and the structure table are in
            // place.
            tabControl1.SelectedIndex = 1;
            // The entry names openFileDialog1.FileName, not the filePath argument; the two match
            // only when the path in filepathlabel came from the browse dialog. The time is written
            // as day-month-year with a 24-hour clock.
            creatingLog.logentry("Loading Data", DateTime.Now.ToString("dd-MM-yyyy HH:mm"), "Guest", "File " + openFileDialog1.FileName + " loaded...");

        }

    }

}
