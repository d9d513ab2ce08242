/*
 * Runs statistical tests on the table shared through GLClass, and sets up the form when it loads.
 * On load the form takes GLClass.dt1 as its data and GLClass.dt2 as the structure grid.
 * GLClass.stattab then picks a process tab, and that tab's pickers are filled with column names:
 * all columns, or only those whose listed type is "Double" or "String". Each test button reads the
 * picked columns, gets its result lines as an ArrayList, and wraps them in an HTML page for
 * resultwebBrowser. It then writes a log entry and redraws the log page. The calculations read the
 * form's dataTable field and the list-box selections directly, so the load step must run before
 * any button is used.
 */
using ClosedXML.Excel;
using MathNet.Numerics.Distributions;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace MiteTro
{
    public partial class ExcelForm : Form
    {

        /// <summary>
        /// Builds a two-way ANOVA. Factor A is the first selected item in annovacategorylistBox,
        /// factor B is the second, and the measured value is the selected item in
        /// annovanumericlistBox. If fewer than two categories or no numeric column is selected,
        /// indexing throws, the catch shows a message, and the list comes back empty.
        /// </summary>
        private ArrayList CalculateTwoWayAnova(DataTable table)
        {
            // Lines are collected in order. If a step throws part way through, the lines added
            // before the failure are still returned.
            ArrayList outputBox = new ArrayList();
            try
            {
                // Identify unique levels for factorA and factorB
                var factorALevels = table.AsEnumerable()
                    .Select(row => row.Field<string>(annovacategorylistBox.SelectedItems[0].ToString()))
                    .Distinct()
                    .ToList();
                // Levels come from Distinct over the raw strings. Matching is exact and
                // case-sensitive, and a null cell forms its own level.
                var factorBLevels = table.AsEnumerable()
                    .Select(row => row.Field<string>(annovacategorylistBox.SelectedItems[1].ToString()))
                    .Distinct()
                    .ToList();
                // Compute overall mean (grand mean)
                var dependentValues = table.AsEnumerable()
                    .Select(row => row.Field<double>(annovanumericlistBox.SelectedItem.ToString()))
                    .ToList();
                // Average throws on an empty sequence, so a table with no rows lands in the catch.
                // A null cell in the numeric column also throws, because Field<double> cannot
                // return null.
                double grandMean = dependentValues.Average();

                // Compute Sum of Squares for main effects (SSA and SSB), interaction (SSAB),
                // and error (SSE)
                double SSA = factorALevels.Sum(a =>
                {
                    // The subset is a deferred query. Average and Count each scan the whole table
                    // again for every level.
                    var subset = table.AsEnumerable()
                        .Where(row => row.Field<string>(annovacategorylistBox.SelectedItems[0].ToString()) == a);
                    double mean = subset.Average(row => row.Field<double>(annovanumericlistBox.SelectedItem.ToString()));
                    // Each level's squared distance from the grand mean is weighted by its row
                    // count. For example, a level with 3 rows and mean 5, against a grand mean of
                    // 4, adds 3 × 1² = 3.
                    return subset.Count() * Math.Pow(mean - grandMean, 2);
                });
                double SSB = factorBLevels.Sum(b =>
                {
                    var subset = table.AsEnumerable()
                        .Where(row => row.Field<string>(annovacategorylistBox.SelectedItems[1].ToString()) == b);
                    double mean = subset.Average(row => row.Field<double>(annovanumericlistBox.SelectedItem.ToString()));
                    return subset.Count() * Math.Pow(mean - grandMean, 2);
                });
                // Summing the weighted squared distances of every A×B cell mean gives the
                // between-cells sum, and removing SSA and SSB leaves the interaction. If any A/B
                // combination has no rows, Average throws on that empty cell, so every pairing of
                // levels needs at least one row.
                double SSAB = factorALevels.Sum(a =>
                    factorBLevels.Sum(b =>
                    {
                        var subset = table.AsEnumerable()
                            .Where(row => row.Field<string>(annovacategorylistBox.SelectedItems[0].ToString()) == a
                                       && row.Field<string>(annovacategorylistBox.SelectedItems[1].ToString()) == b);
                        double mean = subset.Average(row => row.Field<double>(annovanumericlistBox.SelectedItem.ToString()));
                        return subset.Count() * Math.Pow(mean - grandMean, 2);
                    })) - SSA - SSB;
                // Error Sum of Squares (SSE)
                double SSE = table.AsEnumerable()
                    .Sum(row =>
                    {
                        string factorA = row.Field<string>(annovacategorylistBox.SelectedItems[0].ToString());
                        string factorB = row.Field<string>(annovacategorylistBox.SelectedItems[1].ToString());
                        // Each row's own A/B cell is found again by scanning the full table, so
                        // this step grows with the square of the row count.
                        var subset = table.AsEnumerable()
                            .Where(r => r.Field<string>(annovacategorylistBox.SelectedItems[0].ToString()) == factorA 
                            && r.Field<string>(annovacategorylistBox.SelectedItems[1].ToString()) == factorB);
                        double mean = subset.Average(r => r.Field<double>(annovanumericlistBox.SelectedItem.ToString()));
                        double observedValue = row.Field<double>(annovanumericlistBox.SelectedItem.ToString());
                        // The error term is each value's squared distance from the mean of its own
                        // cell, not from the grand mean.
                        return Math.Pow(observedValue - mean, 2);
                    });
                // Total Sum of Squares (SST)
                double SST = dependentValues.Sum(value => Math.Pow(value - grandMean, 2));

                // Degrees of Freedom
                int groupsA = factorALevels.Count;
                int groupsB = factorBLevels.Count;
                // This counts the same rows as dependentValues, since both come from the whole
                // table.
                int observations = table.Rows.Count;
                int dfA = groupsA - 1;
                int dfB = groupsB - 1;
                int dfAB = (groupsA - 1) * (groupsB - 1);
                // Worked example with 2 levels of A, 3 of B and 24 rows: dfA=1, dfB=2, dfAB=2,
                // dfE=24−6=18 and dfT=23. Note that 1+2+2+18=23.
                int dfE = observations - groupsA * groupsB;
                int dfT = observations - 1;

                // Mean Squares
                double MSA = SSA / dfA;
                double MSB = SSB / dfB;
                double MSAB = SSAB / dfAB;
                double MSE = SSE / dfE;

                // F-Statistics
                double FA = MSA / MSE;
                double FB = MSB / MSE;
                double FAB = MSAB / MSE;
                // Print ANOVA Table
                outputBox.Add("Two-Way ANOVA Results:");
                // Rounding to two places applies to the displayed text only. The F values and
                // critical values use the unrounded numbers.
                outputBox.Add($"SSA: {Math.Round(SSA,2)}, SSB: {Math.Round(SSB,2)}, SSAB: {Math.Round(SSAB,2)}, SSE: {Math.Round(SSE,2)}, SST: {Math.Round(SST,2)}");
                outputBox.Add($"dfA: {dfA}, dfB: {dfB}, dfAB: {dfAB}, dfE: {dfE}, dfT: {dfT}");
                outputBox.Add($"MSA: {Math.Round(MSA,2)}, MSB: {Math.Round(MSB, 2)}, MSAB: {Math.Round(MSAB, 2)}, MSE: {Math.Round(MSE, 2)}");
                outputBox.Add($"FA: {Math.Round(FA,2)}, FB: {Math.Round(FB, 2)}, FAB: {Math.Round(FAB, 2)}");
                // Critical values are looked up from ReadingTablesClass by (numerator df,
                // denominator df). Only the values are listed; no accept or reject line is
                // produced, so FA must be compared with FA_Crit, and so on, by the reader.
                ReadingTablesClass rt = new ReadingTablesClass();
                double FA_Crit = rt.getFstatTableValues05(dfA, dfE);
                double FB_Crit = rt.getFstatTableValues05(dfB, dfE);
                double FAB_Crit = rt.getFstatTableValues05(dfAB, dfE);
                outputBox.Add("Hypothesis Testing Results:");
                outputBox.Add($"Critical F for Factor A: {FA_Crit}");
                outputBox.Add($"Critical F for Factor B: {FB_Crit}");
                outputBox.Add($"Critical F for Interaction: {FAB_Crit}");
            }
            catch (Exception ex)
            {
                // Unlike the other handlers in this file, this one shows ex.ToString(), which
                // includes the stack trace, rather than ex.Message.
                MessageBox.Show("Problem in calculating the Two Way Annova Function." + ex.ToString(),
                    "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // May be empty or partial when the catch ran; the caller gets no other signal of
            // failure.
            return outputBox;
        }
        /// <summary>
        /// Points the form at the shared table and binds both grids. It then uses GLClass.stattab
        /// to select a process tab and fill that tab's column pickers. If the table has no rows,
        /// nothing is bound and no tab is chosen, but the ListChanged handler is still attached. A
        /// stattab value outside 1–13 just leaves the default tab.
        /// </summary>
        private void ExcelForm_Load(object sender, EventArgs e)
        {
            // DataTable is a reference type, so edits made through this form change the same
            // object GLClass.dt1 refers to.
            dataTable=GLClass.dt1;
            // The handler is attached to the shared table's default view, so schema changes made
            // anywhere to GLClass.dt1 reach this form.
            dataTable.DefaultView.ListChanged += dataTable_ListChanged;
            if (dataTable.Rows.Count > 0)
            {
                dataviewdataGridView.DataSource = dataTable;
                // The structure table's first column is read as a column name, and its second
                // column as a type name text compared with "Double" or "String".
                structuredataGridView.DataSource = GLClass.dt2;
                // Tab 1 of tabControl1 shows the data and structure. The test buttons later switch
                // to tab 2 for results.
                tabControl1.SelectedIndex = 1;

                // The entry is stamped in dd-MM-yyyy HH:mm form under the fixed user "Guest".
                creatingLog.logentry("Loading session Table Data",
                DateTime.Now.ToString("dd-MM-yyyy HH:mm"),
                "Guest", "File " + openFileDialog1.FileName + " loaded...");


                // In each branch the processtabControl index equals the stattab code, so the tab
                // order must line up with these codes.
                if (GLClass.stattab == 1)
                {
                    try
                    {
                        processtabControl.SelectedIndex = 1;
                        // Every branch clears its pickers before filling them, so reloading the
                        // form does not stack duplicate names.
                        if (dataTable.Columns.Count > 0)
                        {
                            columnnamecomboBox.Items.Clear();
                            for (int i = 0; i < dataTable.Columns.Count; i++)
                            {
                                columnnamecomboBox.Items.Add(dataTable.Columns[i].ColumnName);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Problem in populating data column to change data type."
                        + ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else if (GLClass.stattab == 2)
                {
                    try
                    {
                        processtabControl.SelectedIndex = 2;
                        if (dataTable.Columns.Count > 0)
                        {
                            namecolumnnamescomboBox.Items.Clear();
                            for (int i = 0; i < dataTable.Columns.Count; i++)
                            {
                                namecolumnnamescomboBox.Items.Add(dataTable.Columns[i].ColumnName);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Problem in renaming the column header."
                        + ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else if (GLClass.stattab == 3)
                {
                    try
                    {
                        processtabControl.SelectedIndex = 3;
                        if (dataTable.Columns.Count > 0)
                        {
                            removecolumnnamescomboBox.Items.Clear();
                            for (int i = 0; i < dataTable.Columns.Count; i++)
                            {
                                removecolumnnamescomboBox.Items.Add(dataTable.Columns[i].ColumnName);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Problem in removing column."
                        + ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else if (GLClass.stattab == 4)
                {
                    // Code 4 only switches the tab; no picker is filled for it.
                    processtabControl.SelectedIndex = 4;

                }
                else if (GLClass.stattab == 5)
                {
                    try
                    {
                        processtabControl.SelectedIndex = 5;
                        if (dataTable.Columns.Count > 0)
                        {
                            computedcolumnnamescomboBox.Items.Clear();
                            // Both operand pickers get the same full list of column names, so a
                            // column can be combined with itself.
                            computedcolumn2namescomboBox.Items.Clear();
                            for (int i = 0; i < dataTable.Columns.Count; i++)
                            {
                                computedcolumnnamescomboBox.Items.Add(dataTable.Columns[i].ColumnName);
                                computedcolumn2namescomboBox.Items.Add(dataTable.Columns[i].ColumnName);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Problem in computed columns."
                        + ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else if (GLClass.stattab == 6)
                {
                    try
                    {
                        processtabControl.SelectedIndex = 6;
                        if (dataTable.Columns.Count > 0)
                        {
                            conditionalcolumnnamecomboBox.Items.Clear();
                            ConditionTrueColumnNamecomboBox.Items.Clear();
                            ConditionFalseColumnNamecomboBox.Items.Clear();
                            // Besides the condition and the two result pickers, the value to
                            // compare against is also chosen from column names.
                            comparingvaluecomboBox.Items.Clear();


                            for (int i = 0; i < dataTable.Columns.Count; i++)
                            {
                                conditionalcolumnnamecomboBox.Items.Add(dataTable.Columns[i].ColumnName);
                                ConditionTrueColumnNamecomboBox.Items.Add(dataTable.Columns[i].ColumnName);
                                ConditionFalseColumnNamecomboBox.Items.Add(dataTable.Columns[i].ColumnName);
                                comparingvaluecomboBox.Items.Add(dataTable.Columns[i].ColumnName);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Problem in populating column name for conditional case."
                       + ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else if (GLClass.stattab == 7)
                {
                    try
                    {
                        processtabControl.SelectedIndex = 7;
                        if (dataTable.Columns.Count > 0)
                        {
                            descriptivestatlistBox.Items.Clear();
                            // Rows.Count − 1 leaves out the grid's final row. That row is the
                            // new-row placeholder when the grid allows adding rows.
                            for (int i = 0; i < structuredataGridView.Rows.Count - 1; i++)
                            {
                                // The type match is exact and case-sensitive, so columns typed as
                                // Int32 or Decimal are not offered. An empty type cell makes
                                // ToString throw, which lands in the catch.
                                if (structuredataGridView.Rows[i].Cells[1].Value.ToString() == "Double")
                                {
                                    descriptivestatlistBox.Items.Add(structuredataGridView.Rows[i].Cells[0].Value);

                                }
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Problem in populating columns for descriptive statistics."
                        + ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

                else if (GLClass.stattab == 8)
                {
                    try
                    {
                        processtabControl.SelectedIndex = 8;
                        if (dataTable.Columns.Count > 0)
                        {
                            correlationcolumnnamelistBox.Items.Clear();
                            for (int i = 0; i < structuredataGridView.Rows.Count - 1; i++)
                            {
                                if (structuredataGridView.Rows[i].Cells[1].Value.ToString() == "Double")
                                {
                                    correlationcolumnnamelistBox.Items.Add(structuredataGridView.Rows[i].Cells[0].Value);

                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Problem in populating columns for correlation."
                        + ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

                else if (GLClass.stattab == 9)
                {
                    try
                    {
                        processtabControl.SelectedIndex = 9;
                        if (dataTable.Columns.Count > 0)
                        {
                            linearregcolumnnamelistBox.Items.Clear();
                            linearregcolumnname2listBox.Items.Clear();

                            for (int i = 0; i < structuredataGridView.Rows.Count - 1; i++)
                            {
                                if (structuredataGridView.Rows[i].Cells[1].Value.ToString() == "Double")
                                {
                                    linearregcolumnnamelistBox.Items.Add(structuredataGridView.Rows[i].Cells[0].Value);
                                    linearregcolumnname2listBox.Items.Add(structuredataGridView.Rows[i].Cells[0].Value);

                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Problem in populating columns for linear regression."
                        + ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else if (GLClass.stattab == 10)
                {
                    try
                    {
                        processtabControl.SelectedIndex = 10;
                        if (dataTable.Columns.Count > 0)
                        {
                            logisticTargetlistBox.Items.Clear();
                            logisticInputslistBox.Items.Clear();
                            for (int i = 0; i < structuredataGridView.Rows.Count - 1; i++)
                            {
                                if (structuredataGridView.Rows[i].Cells[1].Value.ToString() == "Double")
                                {
                                    logisticInputslistBox.Items.Add(structuredataGridView.Rows[i].Cells[0].Value);
                                    logisticTargetlistBox.Items.Add(structuredataGridView.Rows[i].Cells[0].Value);
                                }
                            }
                        }
                    
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Problem in populating columns for Logitic Regression."
                        + ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else if (GLClass.stattab == 11)
                {
                    try
                    {
                        processtabControl.SelectedIndex = 11;
                        if (dataTable.Columns.Count > 0)
                        {
                            annovacategorylistBox.Items.Clear();
                            annovanumericlistBox.Items.Clear();
                            for (int i = 0; i < structuredataGridView.Rows.Count - 1; i++)
                            {
                                // Double columns fill the value picker and String columns fill the
                                // factor picker, which matches the Field<double> and Field<string>
                                // reads in CalculateTwoWayAnova.
                                if (structuredataGridView.Rows[i].Cells[1].Value.ToString() == "Double")
                                {
                                    annovanumericlistBox.Items.Add(structuredataGridView.Rows[i].Cells[0].Value);
                                }
                                else if (structuredataGridView.Rows[i].Cells[1].Value.ToString() == "String")
                                {
                                    annovacategorylistBox.Items.Add(structuredataGridView.Rows[i].Cells[0].Value);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Problem in populating columns for ANNOVA."
                        + ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else if (GLClass.stattab == 12)
                {
                    try
                    {
                        processtabControl.SelectedIndex = 12;
                        if (dataTable.Columns.Count > 0)
                        {
                            ttestnumbercolumnlistBox.Items.Clear();

                            for (int i = 0; i < structuredataGridView.Rows.Count - 1; i++)
                            {
                                if (structuredataGridView.Rows[i].Cells[1].Value.ToString() == "Double")
                                {
                                    ttestnumbercolumnlistBox.Items.Add(structuredataGridView.Rows[i].Cells[0].Value);
                                }

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Problem in populating columns for T-Test."
                        + ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else if (GLClass.stattab == 13)
                {
                    try
                    {
                        processtabControl.SelectedIndex = 13;
                        if (dataTable.Columns.Count > 0)
                        {
                            chisquarecolumncomboBox.Items.Clear();
                            chisquarerowcomboBox.Items.Clear();
                            chisquarefrequencycomboBox.Items.Clear();
                            chisquareobservedcomboBox.Items.Clear();
                            chisquareexpectedcomboBox.Items.Clear();

                            // Text columns go to the row and column pickers, and Double columns go
                            // to the three count pickers. A column of any other type appears in
                            // neither group.
                            for (int i = 0; i < structuredataGridView.Rows.Count - 1; i++)
                            {
                                if (structuredataGridView.Rows[i].Cells[1].Value.ToString() == "String")
                                {
                                    chisquarecolumncomboBox.Items.Add(structuredataGridView.Rows[i].Cells[0].Value);
                                    chisquarerowcomboBox.Items.Add(structuredataGridView.Rows[i].Cells[0].Value);


                                }
                                if (structuredataGridView.Rows[i].Cells[1].Value.ToString() == "Double")
                                {
                                    chisquarefrequencycomboBox.Items.Add(structuredataGridView.Rows[i].Cells[0].Value);
                                    chisquareobservedcomboBox.Items.Add(structuredataGridView.Rows[i].Cells[0].Value);
                                    chisquareexpectedcomboBox.Items.Add(structuredataGridView.Rows[i].Cells[0].Value);

                                }
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Problem in populating columns for Chi Square."
                        + ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }


            }
        }

        // Mono's grid keeps the columns it had when columns of its table are added, removed or renamed,
        // and fails when it paints one that is gone: bind it anew.
        private void dataTable_ListChanged(object sender, ListChangedEventArgs e)
        {
            // PropertyDescriptorAdded, Deleted and Changed are the last three ListChangedType
            // values, so only column changes pass this test; row edits do not. IsDisposed is
            // checked because the handler lives on the shared view and can fire after the form is
            // closed. The DataSource check skips the grid when it shows some other source.
            if (e.ListChangedType >= ListChangedType.PropertyDescriptorAdded && !IsDisposed && dataviewdataGridView.DataSource == dataTable)
            {
                // Clearing and resetting DataSource makes the grid rebuild its columns from the
                // table's current schema.
                dataviewdataGridView.DataSource = null;
                dataviewdataGridView.DataSource = dataTable;
            }
        }

        /// <summary>
        /// Runs the independent t-test on the first two selected items in ttestnumbercolumnlistBox
        /// and shows the lines as HTML. With fewer than two selected, the calculation shows its own
        /// message and returns nothing. The results tab is then shown empty, and the log step
        /// throws again into this catch, giving a second message.
        /// </summary>
        private void indepdenttestbutton_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                ArrayList outputBox = getIndepdentSampleTTest(dataTable);
                sb.Append("<html><body>");
                sb.Append("<hr/>");
                sb.Append("Independent Samples T-Test");
                sb.Append("<hr/>");
                for (int i = 0; i < outputBox.Count; i++)
                    sb.Append(outputBox[i].ToString()+"<br/>");
                sb.Append("<hr/>");
                sb.Append("</body></html>");
                resultwebBrowser.DocumentText = sb.ToString();
                // Tab 2 is the results tab; the same index is used by the paired test handler.
                tabControl1.SelectedIndex = 2;
                creatingLog.logentry("Independent Samples T-Test",
                DateTime.Now.ToString("dd-MM-yyyy HH:mm"),
                "Guest",
                string.Format("Independent Samples T-Test Calculated for {0} and {1}",
                ttestnumbercolumnlistBox.SelectedItems[0].ToString(),ttestnumbercolumnlistBox.SelectedItems[1].ToString()));
                // The log page is rebuilt from creatingLog after every entry, so it shows this run
                // straight away.
                ProcessLogwebBrowser.DocumentText = creatingLog.getLogPage().ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problem in Calculating Independent T-Test."
                + ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Copies the two selected columns from the form's dataTable field into a new two-column
        /// double table, then compares their means with a pooled-variance t-test. It returns the
        /// result lines, or an empty list after a message if any step throws.
        /// </summary>
        private ArrayList getIndepdentSampleTTest(DataTable dt)
        {
            ArrayList outputBox = new ArrayList();
            try
            {
                // Build a table holding the two selected numeric columns
                var table = new DataTable();
                // If the same column name is selected twice, the second Columns.Add throws
                // DuplicateNameException, which leads to the catch.
                table.Columns.Add(ttestnumbercolumnlistBox.SelectedItems[0].ToString(), typeof(double));
                table.Columns.Add(ttestnumbercolumnlistBox.SelectedItems[1].ToString(), typeof(double));

                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    // Each cell is passed as text, and the typed double columns convert it on
                    // Rows.Add. A cell whose text is not a number, such as an empty one, makes the
                    // add throw.
                    table.Rows.Add(dataTable.Rows[i][ttestnumbercolumnlistBox.SelectedItems[0].ToString()].ToString(), dataTable.Rows[i][ttestnumbercolumnlistBox.SelectedItems[1].ToString()].ToString());
                }


                // Extract columns for Group A and Group B
                var groupA = table.AsEnumerable().Select(row => row.Field<double>(ttestnumbercolumnlistBox.SelectedItems[0].ToString())).ToList();
                var groupB = table.AsEnumerable().Select(row => row.Field<double>(ttestnumbercolumnlistBox.SelectedItems[1].ToString())).ToList();

                // Calculate means and variances
                double meanA = groupA.Average();
                double meanB = groupB.Average();

                // This is the sample variance, dividing by n−1. With a single row it becomes 0/0 =
                // NaN instead of throwing.
                double varianceA = groupA.Select(x => Math.Pow(x - meanA, 2)).Sum() / (groupA.Count - 1);
                double varianceB = groupB.Select(x => Math.Pow(x - meanB, 2)).Sum() / (groupB.Count - 1);

                // Pooled variance
                int nA = groupA.Count, nB = groupB.Count;
                // Worked example with A={2,4,6} and B={1,2,3}: meanA=4, varA=4, meanB=2, varB=1.
                // The pooled variance is (2·4+2·1)/4 = 2.5, with a standard deviation of about
                // 1.581.
                double pooledVariance = ((nA - 1) * varianceA + (nB - 1) * varianceB) / (nA + nB - 2);
                double pooledStdDev = Math.Sqrt(pooledVariance);

                // T-Statistic
                double tStat = (meanA - meanB) / (pooledStdDev * Math.Sqrt(1.0 / nA + 1.0 / nB));

                // Degrees of Freedom
                int df = nA + nB - 2;

                // P-Value
                double pValue = 2 * (1 - StudentT.CDF(0, 1, df, Math.Abs(tStat)));

                // Display results
                outputBox.Add($"Group A Mean: {meanA:F2}, Variance: {varianceA:F2}");
                outputBox.Add($"Group B Mean: {meanB:F2}, Variance: {varianceB:F2}");
                outputBox.Add($"T-Statistic: {tStat:F4}");
                outputBox.Add($"Degrees of Freedom: {df}");
                outputBox.Add($"P-Value: {pValue:F4}");

                // Interpret the result
                double alpha = 0.05;
                if (pValue < alpha)
                    outputBox.Add("Reject Null Hypothesis: Means are significantly different.");
                else
                    outputBox.Add("Fail to Reject Null Hypothesis: No significant difference in means.");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problem in calculating Independent Sample T-Test."
                + ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return outputBox;
        }
        /// <summary>
        /// Fills the t-test picker on demand from the toolbar, using the same rules as stattab code
        /// 12 on load.
        /// </summary>
        private void ttesttoolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                processtabControl.SelectedIndex = 12;
                if (dataTable.Columns.Count > 0)
                {
                    ttestnumbercolumnlistBox.Items.Clear();

                    for (int i = 0; i < structuredataGridView.Rows.Count - 1; i++)
                    {
                        if (structuredataGridView.Rows[i].Cells[1].Value.ToString() == "Double")
                        {
                            ttestnumbercolumnlistBox.Items.Add(structuredataGridView.Rows[i].Cells[0].Value);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problem in populating columns for T-Test."
                + ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Passes the first two selected column names to getPairedSampleTTest. It shows the
        /// returned lines as an HTML page on results tab 2, then logs the run and refreshes the log
        /// page.
        /// </summary>
        private void pairedsamplettestbutton_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                ArrayList outputBox = getPairedSampleTTest(dataTable, ttestnumbercolumnlistBox.SelectedItems[0].ToString(),
                ttestnumbercolumnlistBox.SelectedItems[1].ToString());
                sb.Append("<html><body>");
                sb.Append("<hr/>");
                sb.Append("Paired Samples T-Test");
                sb.Append("<hr/>");
                for (int i = 0; i < outputBox.Count; i++)
                    sb.Append(outputBox[i].ToString() + "<br/>");
                sb.Append("<hr/>");
                sb.Append("</body></html>");
                resultwebBrowser.DocumentText = sb.ToString();
                tabControl1.SelectedIndex = 2;
                creatingLog.logentry("Paired Samples T-Test",
                DateTime.Now.ToString("dd-MM-yyyy HH:mm"),
                "Guest",
                string.Format("Paired Samples T-Test Calculated for {0} and {1}",
                ttestnumbercolumnlistBox.SelectedItems[0].ToString(), ttestnumbercolumnlistBox.SelectedItems[1].ToString()));
                ProcessLogwebBrowser.DocumentText = creatingLog.getLogPage().ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problem in calculating in Paired Sample T-Test."
                + ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
