/*
 * Loads two Excel worksheets into the shared tables dataTable and dataTable2. For each one it
 * shows the rows and a sampled type per column. It then combines them with an inner, left, right
 * or full outer join on one chosen key column per table, or with a union that drops repeated rows.
 * Each load button reads the path that a browse button put into its label, reads the first sheet
 * through Excel interop and refills that table's key combo box. The join buttons use the two combo
 * box selections as key columns and show a new table in the join grid, while the union result goes
 * to the union grid. Both export buttons write the table their grid shows to a new workbook
 * through ClosedXML, and the loads must run before joins or union, which otherwise work on empty
 * tables with no columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Excel = Microsoft.Office.Interop.Excel;
using ClosedXML.Excel;
using System.Collections;
namespace MiteTro
{
    /// <summary>
    /// A form with four tabs: Table-1 and Table-2 each pick and load a workbook, Data Join runs the
    /// joins and Union runs the union. Its state is the two loaded tables plus the grids bound to
    /// the latest results.
    /// </summary>
    public class JoinForm : Form
    {
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private SplitContainer splitContainer1;
        private Label table1filepathlabel;
        private Button table1browsebutton;
        private Label label1;
        private Button table1loadstructurebutton;
        private SplitContainer splitContainer2;
        private Button table2loadstructurebutton;
        private Label table2filepathlabel;
        private Button table2browsebutton;
        private Label label3;
        private OpenFileDialog openFileDialog1;
        private TabControl tabControl2;
        private TabPage tabPage4;
        private DataGridView table1dataGridView;
        private TabPage tabPage5;
        private DataGridView table1structuredataGridView;
        private TabControl tabControl3;
        private TabPage tabPage6;
        private DataGridView table2dataGridView;
        private TabPage tabPage7;
        private DataGridView structure2dataGridView;
        private SplitContainer splitContainer3;
        private Label label2;
        private Label label4;
        /// <summary>
        /// Filled by LoadExcelDataTable2 with the column names of Table-2; the join handlers read
        /// its Text as the right-hand key column.
        /// </summary>
        private ComboBox table2comboBox;
        private Label label5;
        /// <summary>
        /// Filled by LoadExcelDataTable1 with the column names of Table-1; the join handlers read
        /// its Text as the left-hand key column.
        /// </summary>
        private ComboBox table1comboBox;
        private Button innerjoinbutton;
        private DataGridView jointabledataGridView;
        private Button leftjoinbutton;
        private Button rightjoinbutton;
        private Button fullouterbutton;
        private Button exportexcelbutton;
        private TabPage tabPage8;
        private SplitContainer splitContainer4;
        private Button unionbutton;
        private DataGridView uniondataGridView;
        private Button exportunionbutton;
        private SaveFileDialog saveFileDialog1;
        /// <summary>
        /// Holds the rows of Table-1 from the last load. It is cleared and refilled on each load,
        /// is the left side of every join and is the first table of the union. Its columns are
        /// added by name only, so they carry the DataTable default type string.
        /// </summary>
        DataTable dataTable = new DataTable();
        /// <summary>
        /// Holds the rows of Table-2 from the last load, in the same way as dataTable; it is the
        /// right side of every join and the second table of the union.
        /// </summary>
        DataTable dataTable2 = new DataTable();
        DataTable dataTable3 = new DataTable();
        private System.ComponentModel.IContainer components = null;

        public JoinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only stores the chosen path in the label. Nothing is read until the load button, which
        /// takes its path from that label text.
        /// </summary>
        private void table1browsebutton_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {

                table1filepathlabel.Text = openFileDialog1.FileName;


            }
        }

        /// <summary>
        /// Reads the first worksheet of the workbook at filePath into dataTable, taking row 1 of
        /// the used range as headers and the rows below as data. It then builds the structure grid
        /// and the Table-1 key list from the collected names and types. An exception anywhere in
        /// reading passes to the click handler after Excel is closed.
        /// </summary>
        private void LoadExcelDataTable1(string filePath)
        {
            // Initialize Excel application and workbook
            Excel.Application excelApplication = new Excel.Application();
            Excel.Workbook workbook = null;
            // These are parallel lists: index i holds the header and the sampled type name of
            // sheet column i+1. The structure grid and combo box are built from them after Excel
            // is closed.
            ArrayList columnNames = new ArrayList();
            ArrayList dataTypes = new ArrayList();
            try
            {
                // If Open throws, workbook stays null, the finally only quits Excel, and the
                // exception reaches table1loadstructurebutton_Click.
                workbook = excelApplication.Workbooks.Open(filePath);

                // Get the first worksheet in the workbook (Assuming data is in the first sheet)
                Excel.Worksheet worksheet = workbook.Sheets[1];

                // Get the range of data in the worksheet
                Excel.Range range = worksheet.UsedRange;

                // Types are sampled before the table is cleared. A null from GetColumnDataType
                // stores a null name, which shows as an empty type cell in the structure grid.
                for (int col = 1; col <= range.Columns.Count; col++)
                {
                    Type columnDataType = GetColumnDataType(range, col);
                    dataTypes.Add(columnDataType?.Name);

                }
                // Clearing both columns and rows makes a second load replace the earlier table
                // instead of adding to it.
                dataTable.Columns.Clear();
                dataTable.Rows.Clear();

                // Define DataTable columns based on the Excel sheet
                for (int col = 1; col <= range.Columns.Count; col++)
                {
                    columnNames.Add(range.Cells[1, col].Value2?.ToString() ?? "Column" + col); // a header cell left empty is named by its place
                    // Columns.Add throws DuplicateNameException when the name is already present.
                    // A sheet with two equal headers therefore stops here, the finally closes
                    // Excel and the handler shows the message.
                    dataTable.Columns.Add((string)columnNames[col - 1]);
                }

                // Populate DataTable with data from Excel
                for (int row = 2; row <= range.Rows.Count; row++)
                {
                    // Row 1 of the used range is the header, so data starts at range row 2. Cells
                    // indices count from the top-left cell of the used range, not from A1.
                    DataRow dataRow = dataTable.NewRow();
                    for (int col = 1; col <= range.Columns.Count; col++)
                    {
                        // This reads Value while the type sample reads Value2, so a date cell
                        // arrives here as a DateTime but is listed as Double in the structure
                        // grid.
                        dataRow[col - 1] = range.Cells[row, col].Value;
                    }
                    dataTable.Rows.Add(dataRow);
                }

                // Display or use dataTable as needed
                table1dataGridView.DataSource = dataTable;
            }
            finally
            {
                // Close Excel workbook and application, however the reading ended
                workbook?.Close(false); // Don't save changes
                // Close(false) discards any change to the workbook, and Quit runs whether or not
                // reading succeeded.
                excelApplication.Quit(); // Quit Excel
            }



            // This point is reached only when reading succeeded, because an exception above leaves
            // the method first. It builds one row per sheet column with the header and the sampled
            // type name.
            DataTable structuredataTable = new DataTable();
            structuredataTable.Columns.Add("Column Name");
            structuredataTable.Columns.Add("Column Data Type");

            // The list is cleared before refilling so the key choices match the last successful
            // load of Table-1.
            table1comboBox.Items.Clear();

            for (int i = 0; i < dataTypes.Count; i++)
            {
                DataRow datarow = structuredataTable.NewRow();
                datarow[0] = columnNames[i];
                datarow[1] = dataTypes[i];
                structuredataTable.Rows.Add(datarow);
                table1comboBox.Items.Add(columnNames[i]);
            }

            // The structure table is new on every load, so the grid never shows columns from an
            // earlier file.
            table1structuredataGridView.DataSource = structuredataTable;

        }

        /// <summary>
        /// Runs the same steps as LoadExcelDataTable1, but fills dataTable2, the Table-2 grids and
        /// table2comboBox. A change to one loader usually needs the same change in the other.
        /// </summary>
        private void LoadExcelDataTable2(string filePath)
        {
            // Initialize Excel application and workbook
            Excel.Application excelApplication = new Excel.Application();
            Excel.Workbook workbook = null;
            ArrayList columnNames = new ArrayList();
            ArrayList dataTypes = new ArrayList();
            try
            {
                workbook = excelApplication.Workbooks.Open(filePath);

                // Get the first worksheet in the workbook (Assuming data is in the first sheet)
                Excel.Worksheet worksheet = workbook.Sheets[1];

                // Get the range of data in the worksheet
                Excel.Range range = worksheet.UsedRange;

                for (int col = 1; col <= range.Columns.Count; col++)
                {
                    Type columnDataType = GetColumnDataType(range, col);
                    dataTypes.Add(columnDataType?.Name);

                }

                // Clearing here makes a reload of Table-2 replace its earlier columns and rows.
                dataTable2.Columns.Clear();
                dataTable2.Rows.Clear();
                // Define DataTable columns based on the Excel sheet
                for (int col = 1; col <= range.Columns.Count; col++)
                {
                    columnNames.Add(range.Cells[1, col].Value2?.ToString() ?? "Column" + col); // a header cell left empty is named by its place
                    dataTable2.Columns.Add((string)columnNames[col - 1]);
                }

                // Populate DataTable with data from Excel
                for (int row = 2; row <= range.Rows.Count; row++)
                {
                    DataRow dataRow = dataTable2.NewRow();
                    for (int col = 1; col <= range.Columns.Count; col++)
                    {
                        dataRow[col - 1] = range.Cells[row, col].Value;
                    }
                    dataTable2.Rows.Add(dataRow);
                }

                // Display or use dataTable as needed
                table2dataGridView.DataSource = dataTable2;
            }
            finally
            {
                // Close Excel workbook and application, however the reading ended
                workbook?.Close(false); // Don't save changes
                excelApplication.Quit(); // Quit Excel
            }



            DataTable structuredataTable = new DataTable();
            structuredataTable.Columns.Add("Column Name");
            structuredataTable.Columns.Add("Column Data Type");

            table2comboBox.Items.Clear();

            for (int i = 0; i < dataTypes.Count; i++)
            {
                DataRow datarow = structuredataTable.NewRow();
                datarow[0] = columnNames[i];
                datarow[1] = dataTypes[i];
                structuredataTable.Rows.Add(datarow);
                // Each header becomes a key choice for the join, in sheet column order.
                table2comboBox.Items.Add(columnNames[i]);
            }

            structure2dataGridView.DataSource = structuredataTable;

        }
        /// <summary>
        /// Returns the runtime type of Value2 in the third cell of the given column of the range,
        /// which is the second data row under the header. It returns null when that cell is empty
        /// or the range has fewer than three rows. For example, header in row 1, 10 in row 2 and
        /// "x" in row 3 gives String, because only row 3 is looked at. Value2 gives Double for
        /// numbers and dates, String for text and Boolean for logical cells.
        /// </summary>
        private static Type GetColumnDataType(Excel.Range range, int col)
        {
            // Check the third cell in the column to determine the data type
            int rowIndex = 0;
            // rowIndex counts cells from 0, so 2 marks the third cell. The loop returns only on a
            // non-empty third cell, so an empty one lets it walk every remaining cell of the
            // column before returning null.
            foreach (Excel.Range cell in range.Columns[col, Type.Missing].Cells)
            {
                if (rowIndex == 2)
                {
                    if (cell.Value2 != null)
                    {
                        return cell.Value2.GetType();
                    }
                }
                rowIndex++;

            }
            return null;
        }

        /// <summary>
        /// Loads from the label's path, so clicking before browsing passes the label's initial
        /// "..." to Excel, and the resulting error lands in the message box. The log entry is
        /// written only after the load returns normally.
        /// </summary>
        private void table1loadstructurebutton_Click(object sender, EventArgs e)
        {
            try
            {
                LoadExcelDataTable1(table1filepathlabel.Text);
                creatingLog.logentry("File Upload", DateTime.Now.ToString("dd-MM-yyyy HH:mm"), "Guest", String.Format("Table1 Uploaded {0}", table1filepathlabel.Text));

            }
            catch (Exception ex)
            {
                // Error Message
                MessageBox.Show("Problem in reading data Table1 from file." + ex.Message, "Application Error",
           MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Does the same as the Table-1 handler for Table-2, with the log entry again written only
        /// after a successful load.
        /// </summary>
        private void table2loadstructurebutton_Click(object sender, EventArgs e)
        {
            try
            {
                LoadExcelDataTable2(table2filepathlabel.Text);
                creatingLog.logentry("File Upload", DateTime.Now.ToString("dd-MM-yyyy HH:mm"), "Guest", String.Format("Table2  Uploaded {0}", table2filepathlabel.Text));
            }
            catch (Exception ex)
            {
                // Error Message
                MessageBox.Show("Problem in reading data Table2 from file." + ex.Message, "Application Error",
           MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Shares openFileDialog1 with the Table-1 browse button; only this label is updated.
        /// </summary>
        private void table2browsebutton_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {

                table2filepathlabel.Text = openFileDialog1.FileName;


            }
        }

        /// <summary>
        /// Key columns come from the combo boxes' Text. With no selection that text is empty, and
        /// the row lookup throws as soon as a row is compared, which the message box reports. Each
        /// click builds a fresh result and rebinds the grid, so export takes the latest join.
        /// </summary>
        private void innerjoinbutton_Click(object sender, EventArgs e)
        {
            try
            {
                // Perform the inner join
                DataTable resultDataTable = InnerJoinTables(dataTable, dataTable2, table1comboBox.Text, table2comboBox.Text);

                // Display or use resultDataTable as needed
                jointabledataGridView.DataSource = resultDataTable;
            }
            catch (Exception ex)
            {
                // Error Message
                MessageBox.Show("Problem in Joining data from files." + ex.Message, "Application Error",
           MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        static DataTable InnerJoinTables(DataTable table1, DataTable table2, string commonColumn)
        {
            DataTable resultDataTable = new DataTable();

            // Copy structure from table1
            foreach (DataColumn column in table1.Columns)
            {
                resultDataTable.Columns.Add(column.ColumnName, column.DataType);
            }

            // Copy structure from table2
            foreach (DataColumn column in table2.Columns)
            {
                string columnName = resultDataTable.Columns.Contains(column.ColumnName) ? column.ColumnName + "_2" : column.ColumnName;
                resultDataTable.Columns.Add(columnName, column.DataType);
            }

            // Perform the inner join on commonColumn
            foreach (DataRow row1 in table1.Rows)
            {
                foreach (DataRow row2 in table2.Rows)
                {
                    if (row1[commonColumn].ToString() == row2[commonColumn].ToString())
                    {
                        DataRow newRow = resultDataTable.NewRow();
                        int columnIndex = 0;
                        foreach (DataColumn column in table1.Columns)
                        {
                            newRow[column.ColumnName] = row1[column];
                            columnIndex++;
                        }

                        foreach (DataColumn column in table2.Columns)
                        {
                            newRow[columnIndex] = row2[column];
                            columnIndex++;
                        }

                        resultDataTable.Rows.Add(newRow);
                    }
                }
            }

            return resultDataTable;
        }

        /// <summary>
        /// Performs a nested-loop inner join that emits one row for every pair whose key values
        /// match as strings; the work grows with rows of table1 times rows of table2. Comparing
        /// through ToString makes a double 5 and a string "5" equal. DBNull turns into an empty
        /// string, so empty keys on both sides match each other.
        /// </summary>
        static DataTable InnerJoinTables(DataTable table1, DataTable table2, string commonColumn1, string commonColumn2)
        {
            DataTable resultDataTable = new DataTable();

            // Copy structure from table1
            foreach (DataColumn column in table1.Columns)
            {
                resultDataTable.Columns.Add(column.ColumnName, column.DataType);
            }

            // Copy structure from table2
            foreach (DataColumn column in table2.Columns)
            {
                // A table2 column whose name is already taken gets _2 appended. For example,
                // table1 with ID, Name and table2 with ID, City give ID, Name, ID_2, City. If the
                // _2 name is also taken, Columns.Add throws DuplicateNameException.
                string columnName = resultDataTable.Columns.Contains(column.ColumnName) ? column.ColumnName + "_2" : column.ColumnName;
                resultDataTable.Columns.Add(columnName, column.DataType);
            }

            // Perform the inner join on commonColumn
            foreach (DataRow row1 in table1.Rows)
            {
                foreach (DataRow row2 in table2.Rows)
                {
                    if (row1[commonColumn1].ToString() == row2[commonColumn2].ToString())
                    {
                        DataRow newRow = resultDataTable.NewRow();
                        // columnIndex runs through table1's columns so that table2 values start
                        // right after them, at 2 and 3 in the ID, Name, ID_2, City example. Table2
                        // columns are set by position because of the _2 renaming, which works only
                        // because the result columns were added table1 first, then table2, in the
                        // same order.
                        int columnIndex = 0;
                        foreach (DataColumn column in table1.Columns)
                        {
                            newRow[column.ColumnName] = row1[column];
                            columnIndex++;
                        }

                        foreach (DataColumn column in table2.Columns)
                        {
                            newRow[columnIndex] = row2[column];
                            columnIndex++;
                        }

                        resultDataTable.Rows.Add(newRow);
                    }
                }
            }

            return resultDataTable;
        }

        /// <summary>
        /// Every left row yields one output row per matching right row, or exactly one row with
        /// DBNull in all right columns when none matches. For example, left keys 1, 2 and right
        /// keys 1, 1 give three rows: two for key 1 and one for key 2 with an empty right side.
        /// Column layout and key comparison are the same as in InnerJoinTables.
        /// </summary>
        static DataTable LeftJoinTables(DataTable leftTable, DataTable rightTable, string commonColumn1, string commonColumn2)
        {
            DataTable resultDataTable = new DataTable();

            // Copy structure from left table
            foreach (DataColumn column in leftTable.Columns)
            {
                resultDataTable.Columns.Add(column.ColumnName, column.DataType);
            }

            // Copy structure from right table
            foreach (DataColumn column in rightTable.Columns)
            {
                string columnName = resultDataTable.Columns.Contains(column.ColumnName) ? column.ColumnName + "_2" : column.ColumnName;
                resultDataTable.Columns.Add(columnName, column.DataType);
            }

            // Perform the left join
            foreach (DataRow leftRow in leftTable.Rows)
            {
                // Reset for each left row. It decides whether the row must still be emitted alone
                // after all right rows were checked.
                bool foundMatch = false;
                foreach (DataRow rightRow in rightTable.Rows)
                {
                    if (leftRow[commonColumn1].ToString() == rightRow[commonColumn2].ToString())
                    {
                        DataRow newRow = resultDataTable.NewRow();
                        int columnIndex = 0;

                        // Copy data from left row
                        foreach (DataColumn column in leftTable.Columns)
                        {
                            newRow[column.ColumnName] = leftRow[column];
                            columnIndex++;
                        }

                        // Copy data from right row
                        foreach (DataColumn column in rightTable.Columns)
                        {
                            newRow[columnIndex] = rightRow[column];
                            columnIndex++;
                        }

                        resultDataTable.Rows.Add(newRow);
                        foundMatch = true;
                    }
                }

                // Here the left row met no right row with an equal key string; without this branch
                // it would vanish as in an inner join.
                if (!foundMatch)
                {
                    // If no match found, add row with nulls for right table columns
                    DataRow newRow = resultDataTable.NewRow();
                    int columnIndex = 0;

                    // Copy data from left row
                    foreach (DataColumn column in leftTable.Columns)
                    {
                        newRow[column.ColumnName] = leftRow[column];
                        columnIndex++;
                    }

                    // Add nulls for right table columns
                    foreach (DataColumn column in rightTable.Columns)
                    {
                        newRow[columnIndex] = DBNull.Value;
                        columnIndex++;
                    }

                    resultDataTable.Rows.Add(newRow);
                }
            }

            return resultDataTable;
        }

        /// <summary>
        /// Uses the same combo box keys as the inner join; the left table is always Table-1.
        /// </summary>
        private void leftjoinbutton_Click(object sender, EventArgs e)
        {
            try
            {
                // Perform the left join
                DataTable leftresultDataTable = LeftJoinTables(dataTable, dataTable2, table1comboBox.Text, table2comboBox.Text);

                // Display or use resultDataTable as needed
                jointabledataGridView.DataSource = leftresultDataTable;
            }
            catch (Exception ex)
            {
                // Error Message
                MessageBox.Show("Problem in implementing Left Join data from files." + ex.Message, "Application Error",
           MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Mirrors LeftJoinTables with the loops swapped. The right table drives, so output order
        /// follows Table-2, while the column layout stays left columns then right columns. Right
        /// rows without a match get DBNull in every left column.
        /// </summary>
        static DataTable RightJoinTables(DataTable leftTable, DataTable rightTable, string commonColumn1, string commonColumn2)
        {
            DataTable resultDataTable = new DataTable();

            // Copy structure from left table
            foreach (DataColumn column in leftTable.Columns)
            {
                resultDataTable.Columns.Add(column.ColumnName, column.DataType);
            }

            // Copy structure from right table
            foreach (DataColumn column in rightTable.Columns)
            {
                string columnName = resultDataTable.Columns.Contains(column.ColumnName) ? column.ColumnName + "_2" : column.ColumnName;
                resultDataTable.Columns.Add(columnName, column.DataType);
            }

            // Perform the right join
            foreach (DataRow rightRow in rightTable.Rows)
            {
                bool foundMatch = false;
                foreach (DataRow leftRow in leftTable.Rows)
                {
                    if (rightRow[commonColumn2].ToString() == leftRow[commonColumn1].ToString())
                    {
                        DataRow newRow = resultDataTable.NewRow();
                        int columnIndex = 0;

                        // Copy data from left row
                        foreach (DataColumn column in leftTable.Columns)
                        {
                            newRow[column.ColumnName] = leftRow[column];
                            columnIndex++;
                        }

                        // Copy data from right row
                        foreach (DataColumn column in rightTable.Columns)
                        {
                            newRow[columnIndex] = rightRow[column];
                            columnIndex++;
                        }

                        resultDataTable.Rows.Add(newRow);
                        foundMatch = true;
                    }
                }

                if (!foundMatch)
                {
                    // If no match found, add row with nulls for left table columns
                    DataRow newRow = resultDataTable.NewRow();
                    int columnIndex = 0;

                    // Add nulls for left table columns
                    foreach (DataColumn column in leftTable.Columns)
                    {
                        // Left columns are set by name but still counted in columnIndex, so the
                        // right values land after them.
                        newRow[column.ColumnName] = DBNull.Value;
                        columnIndex++;
                    }

                    // Copy data from right row
                    foreach (DataColumn column in rightTable.Columns)
                    {
                        newRow[columnIndex] = rightRow[column];
                        columnIndex++;
                    }

                    resultDataTable.Rows.Add(newRow);
                }
            }

            return resultDataTable;
        }

        /// <summary>
        /// Binds the right join result to the same grid as the other joins, replacing whatever join
        /// was shown.
        /// </summary>
        private void rightjoinbutton_Click(object sender, EventArgs e)
        {
            try
            {
                // Perform the right join
                DataTable rightresultDataTable = RightJoinTables(dataTable, dataTable2, table1comboBox.Text, table2comboBox.Text);

                // Display or use resultDataTable as needed
                jointabledataGridView.DataSource = rightresultDataTable;
            }
            catch (Exception ex)
            {
                // Error Message
                MessageBox.Show("Problem in implementing Right Join data from files." + ex.Message, "Application Error",
           MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The first pass works like LeftJoinTables and records the key string of each right row
        /// that matched. The second pass appends, with DBNull in the left columns, every right row
        /// whose key was never recorded. For example, left keys 1, 2 and right keys 1, 3 give 1
        /// matched, 2 with an empty right side, then 3 with an empty left side.
        /// </summary>
        static DataTable FullOuterJoinTables(DataTable leftTable, DataTable rightTable, string commonColumn1, string commonColumn2)
        {
            DataTable resultDataTable = new DataTable();

            // Copy structure from left table
            foreach (DataColumn column in leftTable.Columns)
            {
                resultDataTable.Columns.Add(column.ColumnName, column.DataType);
            }

            // Copy structure from right table
            foreach (DataColumn column in rightTable.Columns)
            {
                string columnName = resultDataTable.Columns.Contains(column.ColumnName) ? column.ColumnName + "_2" : column.ColumnName;
                resultDataTable.Columns.Add(columnName, column.DataType);
            }

            // Keep track of common IDs to avoid duplicates
            HashSet<string> addedIds = new HashSet<string>();

            // Perform the full outer join
            foreach (DataRow leftRow in leftTable.Rows)
            {
                bool foundMatch = false;
                foreach (DataRow rightRow in rightTable.Rows)
                {
                    if (leftRow[commonColumn1].ToString() == rightRow[commonColumn2].ToString())
                    {
                        DataRow newRow = resultDataTable.NewRow();
                        int columnIndex = 0;

                        // Copy data from left row
                        foreach (DataColumn column in leftTable.Columns)
                        {
                            newRow[column.ColumnName] = leftRow[column];
                            columnIndex++;
                        }

                        // Copy data from right row
                        foreach (DataColumn column in rightTable.Columns)
                        {
                            newRow[columnIndex] = rightRow[column];
                            columnIndex++;
                        }

                        resultDataTable.Rows.Add(newRow);
                        // Recording the key rather than the row means all right rows sharing a
                        // matched key are skipped in the second pass. Each of them was already
                        // emitted here, since every right row with that key string matches the
                        // same left row.
                        addedIds.Add(rightRow[commonColumn2].ToString()); // Add common ID to set
                        foundMatch = true;
                    }
                }

                if (!foundMatch)
                {
                    // If no match found, add row with nulls for right table columns
                    DataRow newRow = resultDataTable.NewRow();
                    int columnIndex = 0;

                    // Copy data from left row
                    foreach (DataColumn column in leftTable.Columns)
                    {
                        newRow[column.ColumnName] = leftRow[column];
                        columnIndex++;
                    }

                    // Add nulls for right table columns
                    foreach (DataColumn column in rightTable.Columns)
                    {
                        newRow[columnIndex] = DBNull.Value;
                        columnIndex++;
                    }

                    resultDataTable.Rows.Add(newRow);
                }
            }

            // Add unmatched rows from right table
            foreach (DataRow rightRow in rightTable.Rows)
            {
                // A right row is appended only if its key matched no left row at all. Right rows
                // that share an unmatched key are each appended.
                if (!addedIds.Contains(rightRow[commonColumn2].ToString()))
                {
                    DataRow newRow = resultDataTable.NewRow();
                    int columnIndex = 0;

                    // Add nulls for left table columns
                    foreach (DataColumn column in leftTable.Columns)
                    {
                        newRow[column.ColumnName] = DBNull.Value;
                        columnIndex++;
                    }

                    // Copy data from right row
                    foreach (DataColumn column in rightTable.Columns)
                    {
                        newRow[columnIndex] = rightRow[column];
                        columnIndex++;
                    }

                    resultDataTable.Rows.Add(newRow);
                }
            }

            return resultDataTable;
        }

        private void fullouterbutton_Click(object sender, EventArgs e)
        {
            try
            {
                // Perform the full outer join
                DataTable fullouterresultDataTable = FullOuterJoinTables(dataTable, dataTable2, table1comboBox.Text, table2comboBox.Text);

                // Display or use resultDataTable as needed
                jointabledataGridView.DataSource = fullouterresultDataTable;
            }
            catch (Exception ex)
            {
                // Error Message
                MessageBox.Show("Problem in implementing Full Outer Join data from files." + ex.Message, "Application Error",
           MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Writes the table to a new one-sheet workbook. InsertTable at A1 puts the column names in
        /// row 1 and the rows below as an Excel table, and SaveAs writes to filePath. The using
        /// block disposes the workbook whether or not saving succeeds.
        /// </summary>
        static void ExportToExcel(DataTable dt, string filePath)
        {
            using (var workbook = new XLWorkbook())
            {
                var worksheet = workbook.Worksheets.Add("Sheet1");
                worksheet.Cell(1, 1).InsertTable(dt);
                workbook.SaveAs(filePath);
            }
        }

        /// <summary>
        /// Exports the table bound to the join grid, which is the result of the last join run. The
        /// cast holds because every join handler binds a DataTable there.
        /// </summary>
        private void exportexcelbutton_Click(object sender, EventArgs e)
        {
            try
            {
                var dt = (DataTable)jointabledataGridView.DataSource;

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {

                    ExportToExcel(dt, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                // Error Message
                MessageBox.Show("Problem in exporting data in excel file." + ex.Message, "Application Error",
           MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Recomputes the union from the currently loaded tables on every click; the result
        /// replaces the union grid's source.
        /// </summary>
        private void unionbutton_Click(object sender, EventArgs e)
        {

            try
            {
                uniondataGridView.DataSource = UnionDataTablesManual(dataTable, dataTable2);
            }
            catch (Exception ex)
            {
                // Error Message
                MessageBox.Show("Problem in appending/Union of Table1 and Table2."+ ex.Message, "Application Error",
           MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        /// <summary>
        /// Keeps every dt1 row, repeats within dt1 included, then adds each dt2 row whose values
        /// equal no row already in result. Rows compare position by position with object Equals
        /// over ItemArray. For example, dt1 rows (1,a),(1,a) and dt2 rows (1,a),(2,b),(2,b) give
        /// (1,a),(1,a),(2,b), where the second (2,b) is dropped because the first was already
        /// imported.
        /// </summary>
        static DataTable UnionDataTablesManual(DataTable dt1, DataTable dt2)
        {
            // Clone the structure of dt1 to keep the original structure intact
            DataTable result = dt1.Clone();

            // Add all rows from dt1
            foreach (DataRow row in dt1.Rows)
            {
                result.ImportRow(row);
            }

            // Add rows from dt2 that are not already in result
            foreach (DataRow row in dt2.Rows)
            {
                // Check if row already exists in result to avoid duplicates
                bool exists = result.AsEnumerable().Any(r => r.ItemArray.SequenceEqual(row.ItemArray));
                // Each check scans all rows in result, including dt2 rows imported earlier; that
                // is why repeats inside dt2 are dropped too, and why the work grows with result
                // size for every dt2 row.
                if (!exists)
                {
                    result.ImportRow(row);
                }
            }

            return result;
        }

        /// <summary>
        /// Exports whatever the union grid shows, using the same save dialog and writer as the join
        /// export.
        /// </summary>
        private void exportunionbutton_Click(object sender, EventArgs e)
        {
            try
            {
                var dt = (DataTable)uniondataGridView.DataSource;

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {

                    ExportToExcel(dt, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                // Error Message
                MessageBox.Show("Problem in exporting data in excel file." + ex.Message, "Application Error",
           MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets Form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the four-tab layout. Table-1 and Table-2 each hold browse and load controls above
        /// Data and Structure grids. Data Join holds the key combo boxes and the join and export
        /// buttons beside the result grid, and Union holds its two buttons above its grid. Both
        /// combo boxes use DropDownList, so a key can only be picked from names a load put in them.
        /// Layout is suspended while controls are created and wired to their click handlers, then
        /// resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.table1loadstructurebutton = new System.Windows.Forms.Button();
            this.table1filepathlabel = new System.Windows.Forms.Label();
            this.table1browsebutton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.table1dataGridView = new System.Windows.Forms.DataGridView();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.table1structuredataGridView = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.table2loadstructurebutton = new System.Windows.Forms.Button();
            this.table2filepathlabel = new System.Windows.Forms.Label();
            this.table2browsebutton = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.table2dataGridView = new System.Windows.Forms.DataGridView();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.structure2dataGridView = new System.Windows.Forms.DataGridView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.exportexcelbutton = new System.Windows.Forms.Button();
            this.fullouterbutton = new System.Windows.Forms.Button();
            this.rightjoinbutton = new System.Windows.Forms.Button();
            this.leftjoinbutton = new System.Windows.Forms.Button();
            this.innerjoinbutton = new System.Windows.Forms.Button();
            this.table2comboBox = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.table1comboBox = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.jointabledataGridView = new System.Windows.Forms.DataGridView();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.exportunionbutton = new System.Windows.Forms.Button();
            this.unionbutton = new System.Windows.Forms.Button();
            this.uniondataGridView = new System.Windows.Forms.DataGridView();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.table1dataGridView)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.table1structuredataGridView)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.table2dataGridView)).BeginInit();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.structure2dataGridView)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jointabledataGridView)).BeginInit();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uniondataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(744, 448);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.splitContainer1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(736, 422);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Table-1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.table1loadstructurebutton);
            this.splitContainer1.Panel1.Controls.Add(this.table1filepathlabel);
            this.splitContainer1.Panel1.Controls.Add(this.table1browsebutton);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl2);
            this.splitContainer1.Size = new System.Drawing.Size(730, 416);
            this.splitContainer1.SplitterDistance = 101;
            this.splitContainer1.TabIndex = 0;
            // 
            // table1loadstructurebutton
            // 
            this.table1loadstructurebutton.Location = new System.Drawing.Point(25, 44);
            this.table1loadstructurebutton.Name = "table1loadstructurebutton";
            this.table1loadstructurebutton.Size = new System.Drawing.Size(116, 24);
            this.table1loadstructurebutton.TabIndex = 7;
            this.table1loadstructurebutton.Text = "Load Structure & Data";
            this.table1loadstructurebutton.UseVisualStyleBackColor = true;
            this.table1loadstructurebutton.Click += new System.EventHandler(this.table1loadstructurebutton_Click);
            // 
            // table1filepathlabel
            // 
            this.table1filepathlabel.Location = new System.Drawing.Point(185, 6);
            this.table1filepathlabel.Name = "table1filepathlabel";
            this.table1filepathlabel.Size = new System.Drawing.Size(540, 36);
            this.table1filepathlabel.TabIndex = 5;
            this.table1filepathlabel.Text = "...";
            // 
            // table1browsebutton
            // 
            this.table1browsebutton.Location = new System.Drawing.Point(118, 11);
            this.table1browsebutton.Name = "table1browsebutton";
            this.table1browsebutton.Size = new System.Drawing.Size(40, 22);
            this.table1browsebutton.TabIndex = 4;
            this.table1browsebutton.Text = "...";
            this.table1browsebutton.UseVisualStyleBackColor = true;
            this.table1browsebutton.Click += new System.EventHandler(this.table1browsebutton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Browse Excel File";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(730, 311);
            this.tabControl2.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.table1dataGridView);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(722, 285);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "Data";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // table1dataGridView
            // 
            this.table1dataGridView.AllowUserToAddRows = false;
            this.table1dataGridView.AllowUserToDeleteRows = false;
            this.table1dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.table1dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.table1dataGridView.Location = new System.Drawing.Point(3, 3);
            this.table1dataGridView.Name = "table1dataGridView";
            this.table1dataGridView.Size = new System.Drawing.Size(716, 279);
            this.table1dataGridView.TabIndex = 1;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.table1structuredataGridView);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(722, 285);
            this.tabPage5.TabIndex = 1;
            this.tabPage5.Text = "Structure";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // table1structuredataGridView
            // 
            this.table1structuredataGridView.AllowUserToAddRows = false;
            this.table1structuredataGridView.AllowUserToDeleteRows = false;
            this.table1structuredataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.table1structuredataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.table1structuredataGridView.Location = new System.Drawing.Point(3, 3);
            this.table1structuredataGridView.Name = "table1structuredataGridView";
            this.table1structuredataGridView.Size = new System.Drawing.Size(716, 279);
            this.table1structuredataGridView.TabIndex = 1;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.splitContainer2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(736, 422);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Table-2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(3, 3);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.table2loadstructurebutton);
            this.splitContainer2.Panel1.Controls.Add(this.table2filepathlabel);
            this.splitContainer2.Panel1.Controls.Add(this.table2browsebutton);
            this.splitContainer2.Panel1.Controls.Add(this.label3);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.tabControl3);
            this.splitContainer2.Size = new System.Drawing.Size(730, 416);
            this.splitContainer2.SplitterDistance = 101;
            this.splitContainer2.TabIndex = 1;
            // 
            // table2loadstructurebutton
            // 
            this.table2loadstructurebutton.Location = new System.Drawing.Point(25, 44);
            this.table2loadstructurebutton.Name = "table2loadstructurebutton";
            this.table2loadstructurebutton.Size = new System.Drawing.Size(116, 24);
            this.table2loadstructurebutton.TabIndex = 7;
            this.table2loadstructurebutton.Text = "Load Structure & Data";
            this.table2loadstructurebutton.UseVisualStyleBackColor = true;
            this.table2loadstructurebutton.Click += new System.EventHandler(this.table2loadstructurebutton_Click);
            // 
            // table2filepathlabel
            // 
            this.table2filepathlabel.Location = new System.Drawing.Point(185, 6);
            this.table2filepathlabel.Name = "table2filepathlabel";
            this.table2filepathlabel.Size = new System.Drawing.Size(540, 36);
            this.table2filepathlabel.TabIndex = 5;
            this.table2filepathlabel.Text = "...";
            // 
            // table2browsebutton
            // 
            this.table2browsebutton.Location = new System.Drawing.Point(118, 11);
            this.table2browsebutton.Name = "table2browsebutton";
            this.table2browsebutton.Size = new System.Drawing.Size(40, 22);
            this.table2browsebutton.TabIndex = 4;
            this.table2browsebutton.Text = "...";
            this.table2browsebutton.UseVisualStyleBackColor = true;
            this.table2browsebutton.Click += new System.EventHandler(this.table2browsebutton_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Browse Excel File";
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage6);
            this.tabControl3.Controls.Add(this.tabPage7);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Location = new System.Drawing.Point(0, 0);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(730, 311);
            this.tabControl3.TabIndex = 1;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.table2dataGridView);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(722, 285);
            this.tabPage6.TabIndex = 0;
            this.tabPage6.Text = "Data";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // table2dataGridView
            // 
            this.table2dataGridView.AllowUserToAddRows = false;
            this.table2dataGridView.AllowUserToDeleteRows = false;
            this.table2dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.table2dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.table2dataGridView.Location = new System.Drawing.Point(3, 3);
            this.table2dataGridView.Name = "table2dataGridView";
            this.table2dataGridView.Size = new System.Drawing.Size(716, 279);
            this.table2dataGridView.TabIndex = 1;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.structure2dataGridView);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(722, 285);
            this.tabPage7.TabIndex = 1;
            this.tabPage7.Text = "Structure";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // structure2dataGridView
            // 
            this.structure2dataGridView.AllowUserToAddRows = false;
            this.structure2dataGridView.AllowUserToDeleteRows = false;
            this.structure2dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.structure2dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.structure2dataGridView.Location = new System.Drawing.Point(3, 3);
            this.structure2dataGridView.Name = "structure2dataGridView";
            this.structure2dataGridView.Size = new System.Drawing.Size(716, 279);
            this.structure2dataGridView.TabIndex = 1;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.splitContainer3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(736, 422);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Data Join";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.exportexcelbutton);
            this.splitContainer3.Panel1.Controls.Add(this.fullouterbutton);
            this.splitContainer3.Panel1.Controls.Add(this.rightjoinbutton);
            this.splitContainer3.Panel1.Controls.Add(this.leftjoinbutton);
            this.splitContainer3.Panel1.Controls.Add(this.innerjoinbutton);
            this.splitContainer3.Panel1.Controls.Add(this.table2comboBox);
            this.splitContainer3.Panel1.Controls.Add(this.label5);
            this.splitContainer3.Panel1.Controls.Add(this.table1comboBox);
            this.splitContainer3.Panel1.Controls.Add(this.label4);
            this.splitContainer3.Panel1.Controls.Add(this.label2);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.jointabledataGridView);
            this.splitContainer3.Size = new System.Drawing.Size(736, 422);
            this.splitContainer3.SplitterDistance = 245;
            this.splitContainer3.TabIndex = 0;
            // 
            // exportexcelbutton
            // 
            this.exportexcelbutton.Location = new System.Drawing.Point(23, 336);
            this.exportexcelbutton.Name = "exportexcelbutton";
            this.exportexcelbutton.Size = new System.Drawing.Size(156, 23);
            this.exportexcelbutton.TabIndex = 9;
            this.exportexcelbutton.Text = "Export to Excel";
            this.exportexcelbutton.UseVisualStyleBackColor = true;
            this.exportexcelbutton.Click += new System.EventHandler(this.exportexcelbutton_Click);
            // 
            // fullouterbutton
            // 
            this.fullouterbutton.Location = new System.Drawing.Point(23, 296);
            this.fullouterbutton.Name = "fullouterbutton";
            this.fullouterbutton.Size = new System.Drawing.Size(156, 23);
            this.fullouterbutton.TabIndex = 8;
            this.fullouterbutton.Text = "Run Full Outer Join";
            this.fullouterbutton.UseVisualStyleBackColor = true;
            this.fullouterbutton.Click += new System.EventHandler(this.fullouterbutton_Click);
            // 
            // rightjoinbutton
            // 
            this.rightjoinbutton.Location = new System.Drawing.Point(23, 255);
            this.rightjoinbutton.Name = "rightjoinbutton";
            this.rightjoinbutton.Size = new System.Drawing.Size(156, 23);
            this.rightjoinbutton.TabIndex = 7;
            this.rightjoinbutton.Text = "Run RIGHT Join";
            this.rightjoinbutton.UseVisualStyleBackColor = true;
            this.rightjoinbutton.Click += new System.EventHandler(this.rightjoinbutton_Click);
            // 
            // leftjoinbutton
            // 
            this.leftjoinbutton.Location = new System.Drawing.Point(23, 215);
            this.leftjoinbutton.Name = "leftjoinbutton";
            this.leftjoinbutton.Size = new System.Drawing.Size(156, 23);
            this.leftjoinbutton.TabIndex = 6;
            this.leftjoinbutton.Text = "Run LEFT Join";
            this.leftjoinbutton.UseVisualStyleBackColor = true;
            this.leftjoinbutton.Click += new System.EventHandler(this.leftjoinbutton_Click);
            // 
            // innerjoinbutton
            // 
            this.innerjoinbutton.Location = new System.Drawing.Point(23, 176);
            this.innerjoinbutton.Name = "innerjoinbutton";
            this.innerjoinbutton.Size = new System.Drawing.Size(156, 23);
            this.innerjoinbutton.TabIndex = 5;
            this.innerjoinbutton.Text = "Run Inner Join";
            this.innerjoinbutton.UseVisualStyleBackColor = true;
            this.innerjoinbutton.Click += new System.EventHandler(this.innerjoinbutton_Click);
            // 
            // table2comboBox
            // 
            this.table2comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.table2comboBox.FormattingEnabled = true;
            this.table2comboBox.Location = new System.Drawing.Point(19, 127);
            this.table2comboBox.Name = "table2comboBox";
            this.table2comboBox.Size = new System.Drawing.Size(159, 21);
            this.table2comboBox.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 111);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(117, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Second Table Columns";
            // 
            // table1comboBox
            // 
            this.table1comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.table1comboBox.FormattingEnabled = true;
            this.table1comboBox.Location = new System.Drawing.Point(19, 61);
            this.table1comboBox.Name = "table1comboBox";
            this.table1comboBox.Size = new System.Drawing.Size(159, 21);
            this.table1comboBox.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "First Table Columns";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Joning Tables";
            // 
            // jointabledataGridView
            // 
            this.jointabledataGridView.AllowUserToAddRows = false;
            this.jointabledataGridView.AllowUserToDeleteRows = false;
            this.jointabledataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.jointabledataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jointabledataGridView.Location = new System.Drawing.Point(0, 0);
            this.jointabledataGridView.Name = "jointabledataGridView";
            this.jointabledataGridView.Size = new System.Drawing.Size(487, 422);
            this.jointabledataGridView.TabIndex = 0;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.splitContainer4);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(736, 422);
            this.tabPage8.TabIndex = 3;
            this.tabPage8.Text = "Union";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(3, 3);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.exportunionbutton);
            this.splitContainer4.Panel1.Controls.Add(this.unionbutton);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.uniondataGridView);
            this.splitContainer4.Size = new System.Drawing.Size(730, 416);
            this.splitContainer4.SplitterDistance = 47;
            this.splitContainer4.TabIndex = 0;
            // 
            // exportunionbutton
            // 
            this.exportunionbutton.Location = new System.Drawing.Point(117, 12);
            this.exportunionbutton.Name = "exportunionbutton";
            this.exportunionbutton.Size = new System.Drawing.Size(100, 23);
            this.exportunionbutton.TabIndex = 1;
            this.exportunionbutton.Text = "Export to Excel";
            this.exportunionbutton.UseVisualStyleBackColor = true;
            this.exportunionbutton.Click += new System.EventHandler(this.exportunionbutton_Click);
            // 
            // unionbutton
            // 
            this.unionbutton.Location = new System.Drawing.Point(21, 12);
            this.unionbutton.Name = "unionbutton";
            this.unionbutton.Size = new System.Drawing.Size(75, 23);
            this.unionbutton.TabIndex = 0;
            this.unionbutton.Text = "Run Union ";
            this.unionbutton.UseVisualStyleBackColor = true;
            this.unionbutton.Click += new System.EventHandler(this.unionbutton_Click);
            // 
            // uniondataGridView
            // 
            this.uniondataGridView.AllowUserToAddRows = false;
            this.uniondataGridView.AllowUserToDeleteRows = false;
            this.uniondataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.uniondataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uniondataGridView.Location = new System.Drawing.Point(0, 0);
            this.uniondataGridView.Name = "uniondataGridView";
            this.uniondataGridView.Size = new System.Drawing.Size(730, 365);
            this.uniondataGridView.TabIndex = 1;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // JoinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 448);
            this.Controls.Add(this.tabControl1);
            this.Name = "JoinForm";
            this.Text = "Join Form";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.table1dataGridView)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.table1structuredataGridView)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.table2dataGridView)).EndInit();
            this.tabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.structure2dataGridView)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.jointabledataGridView)).EndInit();
            this.tabPage8.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uniondataGridView)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
