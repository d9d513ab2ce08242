/*
 * Implements the column and row edits of a form that works on a loaded DataTable: changing a
 * column's type, renaming or removing columns, deleting selected rows, adding computed and
 * conditional columns, and listing numeric columns for statistics. Each toolbar handler switches
 * processtabControl to its tab and fills that tab's lists with column names in ordinal order. The
 * matching button handler reads those controls, changes dataTable, rebinds dataviewdataGridView
 * and rebuilds a name/type structure table. That table is shown in structuredataGridView and kept
 * in GLClass.dt2, where later edits read type labels back by row position. Each successful edit is
 * logged through creatingLog.
 */
using System;
using System.Data;
using Range = Microsoft.Office.Interop.Excel.Range;
using System.Windows.Forms;

namespace MiteTro
{
    public partial class ExcelForm : Form
    {
        /// <summary>
        /// Finds the type of a worksheet column from its third cell only, skipping the first two
        /// rows. Cells are walked in order with a counter, and only the cell where the counter is 2
        /// is tested. If that cell holds a value, the type of its Value2 is returned; a number
        /// there gives System.Double. An empty third cell, or a column with fewer than three cells,
        /// lets the walk run to the end and returns null, so callers must allow for null.
        /// </summary>
        private Type GetColumnDataType(Range range, int col)
        {
            int count = 0;
            //for removing 1st two rows 
            foreach (Range cell in range.Columns[col].Cells)
            {
                if (count == 2)
                {
                    if (cell.Value2 != null)
                    {
                        return cell.Value2.GetType();
                    }
                }
                count++;
            }
            return null;
        }

        /// <summary>
        /// Does the same third-row probe over a DataTable. count and row advance together, so count
        /// equals 2 only at row index 2, and later rows are never tested. In a typed column the
        /// stored value's type matches the column's DataType. In a column of type Object holding
        /// "x", "y", 3.5, the answer is System.Double.
        /// </summary>
        private Type GetColumnDataTypeTB(DataTable table, string col)
        {
            int count =0,row=0;          
            //for removing 1st two rows 
            for (count = 0,row=0; count < table.Rows.Count;row++)
            {
                if (count == 2)
                {
                    // DataTable marks an empty cell with DBNull, so an empty third row falls
                    // through to the column's declared type.
                    if (table.Rows[row][col] != DBNull.Value)
                    {
                        return table.Rows[row][col].GetType();
                    }
                }
                count++;
            }
            return table.Columns[col].DataType; // fewer than three rows, or an empty third cell: the column's own type
        }

        /// <summary>
        /// Opens the change-type tab (index 1) and lists column names in ordinal order.
        /// columnnamecomboBox_SelectedIndexChanged relies on each item's index equalling that
        /// column's ordinal.
        /// </summary>
        private void changetypetoolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                processtabControl.SelectedIndex = 1;
                if (dataTable.Columns.Count > 0)
                {
                    // Clearing first keeps names from an earlier visit from appearing twice.
                    columnnamecomboBox.Items.Clear();
                    for (int colcount = 0; colcount < dataTable.Columns.Count; colcount++)
                    {
                        columnnamecomboBox.Items.Add(dataTable.Columns[colcount].ColumnName);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problem in populating data column to change data type." + ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Rebuilds a column with a new type while keeping its position. It adds a column named
        /// columnName + "_Temp" of newType and copies each non-empty value through
        /// Convert.ChangeType. It then moves the copy to the original ordinal, drops the original
        /// and gives the copy its name. Example: column "Qty" holding the string "12", converted to
        /// Int32, ends up holding 12. A value "abc" throws FormatException instead; the catch
        /// removes the temporary column and the table is left as before.
        /// </summary>
        public void ChangeColumnDataType(string columnName, Type newType)
        {
            DataColumn newColumn = null;
            try
            {
                if (!dataTable.Columns.Contains(columnName))
                {
                    // An unknown column name is reported by the catch's message box and does not
                    // reach the caller.
                    throw new ArgumentException(String.Format("Column '{0}' does not exist in the DataTable.", columnName));
                }

                // Create a placeholder name for the new column using columnName + "_Temp"
                // Done so we can copy data from original column to the new column
                // then back to the original column and eventually delete the temporary column
                string tempColumnName = columnName + "_Temp";

                // Use the tempColumnName to create a new column with the propper name and type
                newColumn = new DataColumn(tempColumnName, newType);
                // If a column with the _Temp name already exists, Add throws
                // DuplicateNameException. newColumn then has no table, so the catch leaves the
                // existing column alone.
                dataTable.Columns.Add(newColumn);

                // Iterate each row and copy the value of the original column
                // to the appropriate row in the new column. Convert it using ChangeType and the newType
                foreach (DataRow row in dataTable.Rows)
                {
                    // Skipping DBNull keeps empty cells empty instead of passing them to
                    // Convert.ChangeType.
                    if (row[columnName] != DBNull.Value)
                    {
                        // Convert.ChangeType uses the current culture, so whether text such as
                        // "1,5" becomes a Double depends on the machine's settings.
                        row[newColumn.ColumnName] = Convert.ChangeType(row[columnName], newType);
                    }
                }

                // Remove the original column
                newColumn.SetOrdinal(dataTable.Columns[columnName].Ordinal); // the new column takes its place
                // The name still resolves to the original column, because the copy is still called
                // by its _Temp name at this point.
                dataTable.Columns.Remove(columnName);

                // Change the name of the new column to the corrected name from the parameter
                newColumn.ColumnName = columnName;
                // Reassigning DataSource makes the data grid show the replaced column.
                dataviewdataGridView.DataSource = dataTable;

                // The structure table has one row per column, holding the name and then a type
                // label, in column order. It is rebuilt from scratch rather than edited.
                DataTable structureTable = new DataTable();
                structureTable.Columns.Add("Column Name");
                structureTable.Columns.Add("Column Data Type");

                for (int index = 0; index < dataTable.Columns.Count; index++)
                {
                    DataRow datarow= structureTable.NewRow();

                    string columntype="", typecheck = "";
                    datarow[0]=dataTable.Columns[index].ColumnName;
                    // Other columns keep the label already shown at the same row of
                    // structuredataGridView. This lines up because the converted column kept its
                    // ordinal, so no row shifts.
                    if (columnName != dataTable.Columns[index].ColumnName)
                    {
                        datarow[1]=structuredataGridView.Rows[index].Cells[1].Value;
                    }
                    else//setup the column type to new column
                    {
                        // The changed column's label comes from its third row's value type, or
                        // from the declared type. Example: a conversion to Int32 yields
                        // "System.Int32", which maps to the label "Double", the label that
                        // descriptive statistics filters on. A type other than these four leaves
                        // the label empty.
                        typecheck = GetColumnDataTypeTB(dataTable, dataTable.Columns[index].ColumnName).ToString();
                        
                        if (typecheck == "System.String")
                            columntype = "Text";
                        else if (typecheck == "System.Int32")
                            columntype = "Double";
                        else if (typecheck == "System.Double")
                            columntype = "Double";
                        else if (typecheck == "System.DateTime")
                            columntype = "DateTime";
                        datarow[1]=columntype;
                    }

                    structureTable.Rows.Add(datarow);
                }
                structuredataGridView.DataSource = structureTable;
                // GLClass.dt2 holds the current structure for the other edits, which read labels
                // from it by row position.
                GLClass.dt2 = structureTable;

                MessageBox.Show("Data Type Changed!");
                // Log entries carry a day-month-year timestamp to the minute and the user "Guest".
                // newType prints as its full name, for example System.Int32.
                creatingLog.logentry("Change Data Type", DateTime.Now.ToString("dd-MM-yyyy HH:mm"), "Guest", String.Format("Data Type Change for {0} to {1}",columnName,newType));
                // The whole log page is re-rendered after each entry.
                ProcessLogwebBrowser.DocumentText = creatingLog.getLogPage().ToString();
            }
            catch (Exception dtc)
            {
                if (newColumn != null && newColumn.Table == dataTable) dataTable.Columns.Remove(newColumn); // a value that could not be converted leaves the table as it was
                MessageBox.Show("Problem in changing Data Type." + dtc.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Maps the UI type labels to CLR type names: "Number" becomes Int32 and "Decimal" becomes
        /// Double. Type.GetType resolves these core System types from their names alone.
        /// ChangeColumnDataType then finds the column by the name in the list's text, not by its
        /// index.
        /// </summary>
        private void changecolumndatatypebutton_Click(object sender, EventArgs e)
        {
            try
            {
                string usertype="";
                //convert UI data type to CLR data type

                if(newdatatypecomboBox.Text=="Text") usertype = "System.String";
                else if (newdatatypecomboBox.Text == "Number") usertype = "System.Int32";
                else if (newdatatypecomboBox.Text == "Decimal") usertype = "System.Double";
                else if (newdatatypecomboBox.Text == "DateTime") usertype = "System.DateTime";

                Type ctype = Type.GetType(usertype);
                
               ChangeColumnDataType(columnnamecomboBox.Text , ctype);
               processtabControl.SelectedIndex = 1;
            }
            catch (Exception dte)
            {
                MessageBox.Show("Problem in changing data type of column." + dte.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Shows the selected column's declared CLR type in full, such as System.String. The item
        /// index is used as the column ordinal, which holds because the list was filled in ordinal
        /// order.
        /// </summary>
        private void columnnamecomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (columnnamecomboBox.SelectedIndex > -1)
                {
                    currentdataypetextBox.Text = dataTable.Columns[columnnamecomboBox.SelectedIndex].DataType.ToString();
                }
            }
            catch (Exception cnm)
            {
                MessageBox.Show("Problem in processing datatype change." + cnm.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opens the rename tab (index 2) with names in ordinal order; changecolumnnamebutton_Click
        /// renames by the selected index.
        /// </summary>
        private void renamecolumntoolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                processtabControl.SelectedIndex = 2;// Rename Column Tab
                if (dataTable.Columns.Count > 0)
                {
                    namecolumnnamescomboBox.Items.Clear();
                    for (int colcount = 0; colcount < dataTable.Columns.Count; colcount++)
                    {
                        namecolumnnamescomboBox.Items.Add(dataTable.Columns[colcount].ColumnName);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problem in renaming the column header." + ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void changecolumnnamebutton_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens unless a name was picked from the list; typed text alone leaves
                // SelectedIndex at -1.
                if (namecolumnnamescomboBox.SelectedIndex > -1)
                {
                    // Setting ColumnName to a name another column already uses throws
                    // DuplicateNameException. That lands in the catch before the structure table
                    // is touched.
                    dataTable.Columns[namecolumnnamescomboBox.SelectedIndex].ColumnName = newcolumnnametextBox.Text;
                    dataviewdataGridView.DataSource = dataTable;

                    DataTable changeTable = new DataTable();
                    changeTable.Columns.Add("Column Name");
                    changeTable.Columns.Add("Column Data Type");

                    // Names come from dataTable and labels from GLClass.dt2 by position. A rename
                    // moves no column, so the positions still match.
                    for (int index = 0; index < dataTable.Columns.Count; index++)
                    {
                        DataRow datarow = changeTable.NewRow();
                        
                        //this is specific to this table - assumption structure is like following
                        //column 1 name 
                        //column 1 type

                        datarow[0] = dataTable.Columns[index].ColumnName;
                        // A column with no matching dt2 row falls back to its CLR short name, such
                        // as "String". Example: if dt2 has 3 rows and the table has 4 columns, the
                        // fourth column gets its DataType.Name.
                        datarow[1] = index < GLClass.dt2.Rows.Count ? GLClass.dt2.Rows[index][1] : dataTable.Columns[index].DataType.Name;


                        changeTable.Rows.Add(datarow);
                    }
                    structuredataGridView.DataSource = changeTable;
                    GLClass.dt2 = changeTable;

                    MessageBox.Show("Column Name Changed!");
                    // SelectedItem still holds the old name because the list is not refilled, so
                    // the log reads from the old name to the new one.
                    creatingLog.logentry("Change Column Name", DateTime.Now.ToString("dd-MM-yyyy HH:mm"), "Guest", String.Format("Column Name Changed for {0} to {1}",namecolumnnamescomboBox.SelectedItem, newcolumnnametextBox.Text));
                    ProcessLogwebBrowser.DocumentText = creatingLog.getLogPage().ToString();
                }
            }
            catch (Exception cnnbe)
            {
                MessageBox.Show("Problem in processing name change." + cnnbe.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opens the remove-column tab (index 3) with names in ordinal order;
        /// removecolumnbutton_Click removes by the selected index.
        /// </summary>
        private void removecolumntoolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                processtabControl.SelectedIndex = 3;// remove column
                if (dataTable.Columns.Count > 0)
                {
                    removecolumnnamescomboBox.Items.Clear();
                    for (int colcount = 0; colcount < dataTable.Columns.Count; colcount++)
                    {
                        removecolumnnamescomboBox.Items.Add(dataTable.Columns[colcount].ColumnName);
                    }
                }
            }
            catch (Exception rce)
            {
                MessageBox.Show("Problem in removing column." + rce.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void removecolumnbutton_Click(object sender, EventArgs e)
        {
            try
            {
                if (removecolumnnamescomboBox.SelectedIndex > -1)
                {
                    // The column is found by ordinal through the selected index. Every later
                    // column moves one place to the left.
                    dataTable.Columns.Remove(dataTable.Columns[removecolumnnamescomboBox.SelectedIndex].ColumnName);
                    dataviewdataGridView.DataSource = dataTable;

                    DataTable removeTable = new DataTable();
                    removeTable.Columns.Add("Column Name");
                    removeTable.Columns.Add("Column Data Type");

                    for (int index = 0; index < dataTable.Columns.Count; index++)
                    {
                        DataRow datarow = removeTable.NewRow();

                        //this is specific to this table - assumption structure is like following
                        //column 1 name 
                        //column 1 type

                        datarow[0] = dataTable.Columns[index].ColumnName;
                        int kept = index < removecolumnnamescomboBox.SelectedIndex ? index : index + 1; // its row in the structure before the removal
                        // Example: with columns A, B, C and B removed (index 1), new index 0 reads
                        // dt2 row 0 and new index 1 (C) reads dt2 row 2.
                        datarow[1] = kept < GLClass.dt2.Rows.Count ? GLClass.dt2.Rows[kept][1] : dataTable.Columns[index].DataType.Name;
                        removeTable.Rows.Add(datarow);
                    }
                    structuredataGridView.DataSource = removeTable;
                    GLClass.dt2 = removeTable;
                    MessageBox.Show("Selected Column Removed!");
                    // The list's text still shows the removed column's name, which is what gets
                    // logged.
                    creatingLog.logentry("Column Removal", DateTime.Now.ToString("dd-MM-yyyy HH:mm"), "Guest", String.Format("Data Column Removed with the name of {0}", removecolumnnamescomboBox.Text));
                    ProcessLogwebBrowser.DocumentText = creatingLog.getLogPage().ToString();
                }
            }
            catch (Exception rcb)
            {
                MessageBox.Show("Problem in processing remove column." + rcb.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opens the computed-column tab (index 5) and gives both operand lists every column name.
        /// Text typed into the second list instead of a picked item is used as a numeric constant.
        /// </summary>
        private void addcomputedcolumntoolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                processtabControl.SelectedIndex = 5;// Computed Column
                if (dataTable.Columns.Count > 0)
                {
                    computedcolumnnamescomboBox.Items.Clear();
                    computedcolumn2namescomboBox.Items.Clear();
                    for (int colcount = 0; colcount < dataTable.Columns.Count; colcount++)
                    {
                        computedcolumnnamescomboBox.Items.Add(dataTable.Columns[colcount].ColumnName);
                        computedcolumn2namescomboBox.Items.Add(dataTable.Columns[colcount].ColumnName);
                    }
                }
            }
            catch (Exception rce)
            {
                MessageBox.Show("Problem in computed columns." + rce.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Builds a double column from two operands in two passes. The first pass evaluates every
        /// row into ComputedArrary without touching the table, so a parse error stops the operation
        /// before any change. The second pass replaces any column with the target name, adds the
        /// new double column at the end and fills it in row order. The structure table is then
        /// updated to match.
        /// </summary>
        private void validatecomputedcolumnbutton_Click(object sender, EventArgs e)
        {
            try
            {
                System.Collections.ArrayList ComputedArrary = new System.Collections.ArrayList();
                string colName;

                for (int row = 0; row < dataTable.Rows.Count; row++)
                {
                     // A row whose first operand is empty, or whose second operand is an empty
                     // cell of a picked column, gets DBNull as its result.
                     if (dataTable.Rows[row][computedcolumnnamescomboBox.Text] == DBNull.Value
                         || (computedcolumn2namescomboBox.SelectedIndex != -1 && dataTable.Rows[row][computedcolumn2namescomboBox.Text] == DBNull.Value))
                     {
                         ComputedArrary.Add(DBNull.Value); // an empty cell leaves its result empty
                         continue;
                     }
                     // Values are parsed from their text with the current culture. Non-numeric
                     // text throws FormatException, which ends the operation before any column is
                     // added.
                     double col1val = double.Parse(dataTable.Rows[row][computedcolumnnamescomboBox.Text].ToString());
                     double col2val = 0;

                     // SelectedIndex -1 means the second entry was typed, so the same constant is
                     // parsed for every row. With first value 10, typed "4" and "/", the result is
                     // 2.5.
                     if (computedcolumn2namescomboBox.SelectedIndex == -1)
                         col2val = double.Parse(computedcolumn2namescomboBox.Text);
                     else
                     col2val = double.Parse(dataTable.Rows[row][computedcolumn2namescomboBox.Text].ToString());
                     // Only the first character of the operator text counts, so text starting with
                     // "+" means addition. Empty operator text throws ArgumentOutOfRangeException.
                     // Any other first character leaves the result at 0.
                     string opr = operatorcomboBox.Text.Substring(0, 1);

                     double result = 0;
                     // Double division by zero does not throw: 5 / 0 gives positive infinity and 0
                     // / 0 gives NaN, and these are stored as is.
                     if (opr == "+")
                         result = col1val + col2val;
                     else if (opr == "-")
                         result = col1val - col2val;
                     else if (opr == "/")
                         result = col1val / col2val;
                     else if (opr == "*")
                         result = col1val * col2val;



                    ComputedArrary.Add(result);
                }
                
                // Create a placeholder name for the new column using columnName + "_Temp"
               
                colName = newcomputedcolumntextBox.Text;
                // An existing column with this name is replaced. Its values were already read in
                // the first pass, so a column can be recomputed from itself; Total = Total * 2
                // doubles it.
                if(dataTable.Columns.Contains(colName))
                {
                    dataTable.Columns.Remove(colName);
                }
                string tempColumnName = colName + "_Temp";

                // Use the tempColumnName to create a new column with the propper name and type
                DataColumn newColumn = new DataColumn(tempColumnName, typeof(double));
                // The new column always goes at the end, even if the replaced column stood
                // elsewhere.
                dataTable.Columns.Add(newColumn);

                // Iterate each row and copy the computed value
                // to the appropriate row in the new column. 
                int i = 0;
                // foreach visits rows in the same order as the index loop above, so
                // ComputedArrary[i] belongs to row i. DBNull entries become empty cells.
                foreach (DataRow row in dataTable.Rows)
                {
                    row[newColumn.ColumnName] = ComputedArrary[i];
                    i++;
                }
                newColumn.ColumnName = colName;
                dataviewdataGridView.DataSource = dataTable;

                DataTable newdtstructure = new DataTable();
                newdtstructure.Columns.Add("Column Name");
                newdtstructure.Columns.Add("Column Data Type");
                // The structure table copies every dt2 row except any row for the new name, then
                // appends the new column. The new column is last in dataTable, so its row is last
                // here too.
                for (int index = 0; index < GLClass.dt2.Rows.Count; index++)
                {
                    if (GLClass.dt2.Rows[index][0].ToString() != colName)
                    {
                        DataRow datarow1 = newdtstructure.NewRow();
                        datarow1[0] = GLClass.dt2.Rows[index][0];
                        datarow1[1] = GLClass.dt2.Rows[index][1];
                        newdtstructure.Rows.Add(datarow1);
                    }
                }
                for (int index = 0; index < dataTable.Columns.Count; index++)
                {
                    if (dataTable.Columns[index].ColumnName == colName)
                    {
                        DataRow datarow = newdtstructure.NewRow();
                        datarow[0] =dataTable.Columns[index].ColumnName;
                        // DataType.Name of double is "Double", so computed columns appear in the
                        // descriptive statistics list.
                        datarow[1]= dataTable.Columns[index].DataType.Name;
                        newdtstructure.Rows.Add(datarow);
                    }
                }
                structuredataGridView.DataSource = newdtstructure;
                    GLClass.dt2= newdtstructure;
                    MessageBox.Show("Data Column Computed!");
                    creatingLog.logentry("Computed Column", DateTime.Now.ToString("dd-MM-yyyy HH:mm"), "Guest", String.Format("Computed Column Created with the name {0} = {1} {2} {3}", newcomputedcolumntextBox.Text, computedcolumnnamescomboBox.Text, operatorcomboBox.Text, computedcolumn2namescomboBox.Text));
                    ProcessLogwebBrowser.DocumentText = creatingLog.getLogPage().ToString();
            }
            catch (Exception rcb)
            {
                // This message shows the full exception text, including the stack trace, where the
                // other handlers show only the message.
                MessageBox.Show("Problem in creating computed column." + rcb.ToString(), "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void dataviewdataGridView_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Recounted on each selection change, so the label always matches the current
                // selection.
                int currRowCount = dataviewdataGridView.SelectedRows.Count;
                rowscountlabel.Text = "Total row(s) " + currRowCount.ToString() + " selected for deletion!";
            }
            catch (Exception xrs)
            {
                MessageBox.Show("Problem in selecting row" + xrs.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opens the remove-row tab (index 4); the rows to remove are selected directly in the data
        /// grid.
        /// </summary>
        private void removerowstoolStripButton_Click(object sender, EventArgs e)
        {
            processtabControl.SelectedIndex = 4;// Remove Row
        }

        private void removerowsbutton_Click(object sender, EventArgs e)
        {
            try
            {
                // The count is read once, before removal, so the log reports how many rows were
                // selected.
                int removed = dataviewdataGridView.SelectedRows.Count;
                foreach (DataGridViewRow row in dataviewdataGridView.SelectedRows)
                {
                    // Each selected grid row must be bound to a DataRowView. Rows.Remove takes its
                    // DataRow out of dataTable at once, rather than marking it deleted, and the
                    // grid drops the row through binding.
                    dataTable.Rows.Remove(((DataRowView)row.DataBoundItem).Row);
                }
                creatingLog.logentry("Row Removal", DateTime.Now.ToString("dd-MM-yyyy HH:mm"), "Guest", String.Format(" {0} Rows Removed", removed)); // once, with the count selected
                ProcessLogwebBrowser.DocumentText = creatingLog.getLogPage().ToString();
                MessageBox.Show("Rows Removed from Table !");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problem in removing rows." + ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opens the conditional-column tab (index 6) and fills all four lists with column names.
        /// The true-value, false-value and comparison lists may instead hold typed literals.
        /// </summary>
        private void conditionalcolumntoolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                processtabControl.SelectedIndex = 6;//Condition Column
                if (dataTable.Columns.Count > 0)
                {
                   conditionalcolumnnamecomboBox.Items.Clear();
                    ConditionTrueColumnNamecomboBox.Items.Clear();
                    ConditionFalseColumnNamecomboBox.Items.Clear();
                    comparingvaluecomboBox.Items.Clear();

                    for (int colcount = 0; colcount < dataTable.Columns.Count; colcount++)
                    {
                        conditionalcolumnnamecomboBox.Items.Add(dataTable.Columns[colcount].ColumnName);
                        ConditionTrueColumnNamecomboBox.Items.Add(dataTable.Columns[colcount].ColumnName);
                        ConditionFalseColumnNamecomboBox.Items.Add(dataTable.Columns[colcount].ColumnName);
                        comparingvaluecomboBox.Items.Add(dataTable.Columns[colcount].ColumnName);
                    }

                }
            }
            catch (Exception rce)
            {
                MessageBox.Show("Problem in populating column name for conditional case." + rce.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Builds a text column from an IF rule applied row by row. The chosen column's cell is
        /// compared with a comparison value, and the row gets the true value or the false value.
        /// All results are collected before the table changes. A name that already exists is
        /// refused, the new string column is appended, and the structure table is rebuilt.
        /// </summary>
        private void executeConditionbutton_Click(object sender, EventArgs e)
        {
            try
            {
                // The operator is the first two characters, trimmed: ">=" stays ">=" and text
                // starting with "> " becomes ">". Text shorter than two characters throws
                // ArgumentOutOfRangeException, which the catch reports.
                string optr = conditionaloperatorcomboBox.Text.Substring(0,2).Trim();
                System.Collections.ArrayList ConditionArrary = new System.Collections.ArrayList();
                
                string colName;

                for (int row = 0; row < dataTable.Rows.Count; row++)
                {
                    string truevalue="";
                    // The true, false and comparison values are each taken from the row's cell
                    // when a column was picked (SelectedIndex above -1). Otherwise the typed text
                    // is used as a literal for every row.
                    if(ConditionTrueColumnNamecomboBox.SelectedIndex > -1)
                        truevalue =dataTable.Rows[row][ConditionTrueColumnNamecomboBox.Text].ToString();
                    else
                        truevalue =ConditionTrueColumnNamecomboBox.Text;

                    string falsevalue="";
                    if(ConditionFalseColumnNamecomboBox.SelectedIndex > -1)
                        falsevalue =dataTable.Rows[row][ConditionFalseColumnNamecomboBox.Text].ToString();
                    else
                        falsevalue =ConditionFalseColumnNamecomboBox.Text;

                    string comparevalue="";
                    if(comparingvaluecomboBox.SelectedIndex > -1)
                        comparevalue =dataTable.Rows[row][comparingvaluecomboBox.Text].ToString();
                    else
                        comparevalue =comparingvaluecomboBox.Text;
                    

                    // An operator outside the handled ones leaves "NA" in every row.
                    string resulttext="NA";
                    if (optr == "=")
                    {                       
                        // "=" compares text exactly with ordinal, case-sensitive equality, so "5"
                        // and "5.0" differ here.
                        if (dataTable.Rows[row][conditionalcolumnnamecomboBox.Text].ToString()==comparevalue)
                            resulttext = truevalue;
                        else
                            resulttext = falsevalue;
                    }
                    else if (optr == "%")
                    {
                        // "%" is a substring test: the condition is true when the comparison value
                        // occurs anywhere in the cell's text.
                        if (dataTable.Rows[row][conditionalcolumnnamecomboBox.Text].ToString().Contains(comparevalue))
                            resulttext = truevalue;
                        else
                            resulttext = falsevalue;
                    }
                    else if (optr == ">")
                    {
                        // The remaining operators compare as doubles. Example: cell "7",
                        // comparison "5", operator ">=" gives the true value. Text on either side
                        // that is not numeric throws FormatException, and no column is added.
                        if (double.Parse(dataTable.Rows[row][conditionalcolumnnamecomboBox.Text].ToString()) > double.Parse(comparevalue))
                            resulttext = truevalue;
                        else
                            resulttext = falsevalue;
                    }
                    else if (optr == ">=")
                    {
                        if (double.Parse(dataTable.Rows[row][conditionalcolumnnamecomboBox.Text].ToString()) >= double.Parse(comparevalue))
                            resulttext = truevalue;
                        else
                            resulttext = falsevalue;
                    }
                    else if (optr == "<")
                    {
                        if (double.Parse(dataTable.Rows[row][conditionalcolumnnamecomboBox.Text].ToString()) < double.Parse(comparevalue))
                            resulttext = truevalue;
                        else
                            resulttext = falsevalue;
                    }
                    else if (optr == "<=")
                    {
                        if (double.Parse(dataTable.Rows[row][conditionalcolumnnamecomboBox.Text].ToString()) <= double.Parse(comparevalue))
                            resulttext = truevalue;
                        else
                            resulttext = falsevalue;
                    }
                    else if (optr == "!=")
                    {
                        // "!=" compares numerically, so "5" and "5.0" count as equal here, unlike
                        // with "=".
                        if (!(double.Parse(dataTable.Rows[row][conditionalcolumnnamecomboBox.Text].ToString()) == double.Parse(comparevalue)))
                            resulttext = truevalue;
                        else
                            resulttext = falsevalue;
                    }
                    ConditionArrary.Add(resulttext);
                }

                // Create a placeholder name for the new column using columnName + "_Temp"

                colName = columnnameconditionaltextBox.Text;
                // Unlike the computed column, an existing name is refused. Every row was already
                // evaluated, so the table is unchanged when this throws.
                if (dataTable.Columns.Contains(colName))
                {
                    throw new ArgumentException(String.Format("Column '{0}'  exist in the DataTable.",colName));
                }
                string tempColumnName = colName + "_Temp";

                // Use the tempColumnName to create a new column with the propper name and type
                DataColumn newColumn = new DataColumn(tempColumnName, typeof(string));
                dataTable.Columns.Add(newColumn);

                // Iterate each row and copy the condition result
                // to the appropriate row in the new column. 
                int i = 0;
                // ConditionArrary follows row order, so ConditionArrary[i] is row i's result.
                foreach (DataRow row in dataTable.Rows)
                {
                    row[newColumn.ColumnName] = ConditionArrary[i];
                    i++;
                }
                newColumn.ColumnName = colName;
                dataviewdataGridView.DataSource = dataTable;

                DataTable newdtstructure = new DataTable();
                newdtstructure.Columns.Add("Column Name");
                newdtstructure.Columns.Add("Column Data Type");

                // The new column is last. Earlier columns take their labels from dt2 by position,
                // and the new one has no dt2 row, so it gets "String".
                for (int index = 0; index < dataTable.Columns.Count; index++)
                {
                    DataRow datarow = newdtstructure.NewRow();
                    datarow[0] = dataTable.Columns[index].ColumnName;
                    datarow[1] = index < GLClass.dt2.Rows.Count ? GLClass.dt2.Rows[index][1] : dataTable.Columns[index].DataType.Name;
                    newdtstructure.Rows.Add(datarow);
                }

                structuredataGridView.DataSource = newdtstructure;
                GLClass.dt2 = newdtstructure;
              
                MessageBox.Show("Conditional Column Created!");

                creatingLog.logentry("Conditional Column", DateTime.Now.ToString("dd-MM-yyyy HH:mm"), "Guest", String.Format("Conditional Column Created with the name  {0} = IF({1} {2} {3}, {4}, {5}) ", columnnameconditionaltextBox.Text, conditionalcolumnnamecomboBox.Text, conditionaloperatorcomboBox.Text, comparingvaluecomboBox.Text, ConditionTrueColumnNamecomboBox.Text, ConditionFalseColumnNamecomboBox.Text));
                ProcessLogwebBrowser.DocumentText = creatingLog.getLogPage().ToString();
            }
            catch (Exception rcb)
            {
                MessageBox.Show("Problem in creating Conditional column." + rcb.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void descriptivestatisticstoolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the statistics tab (index 7) and lists only columns whose type label in
                // structuredataGridView is "Double". That label is carried by computed columns and
                // by columns converted to Number or Decimal.
                processtabControl.SelectedIndex = 7;//Descriptive staistics tab
                if (dataTable.Columns.Count > 0)
                {
                    descriptivestatlistBox.Items.Clear();
                    // The loop stops one short of Rows.Count, so the grid's last row is never
                    // read.
                    for (int colcount = 0; colcount < structuredataGridView.Rows.Count-1; colcount++)
                    {
                        if (structuredataGridView.Rows[colcount].Cells[1].Value.ToString() == "Double")
                        {
                            // The name is taken from the structure row's first cell, so the list
                            // box holds column names.
                            descriptivestatlistBox.Items.Add(structuredataGridView.Rows[colcount].Cells[0].Value);
                        }                      
                    }
                }
            }
            catch (Exception rds)
            {
                MessageBox.Show("Problem in populating columns for descriptive statistics." + rds.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

    }
}
