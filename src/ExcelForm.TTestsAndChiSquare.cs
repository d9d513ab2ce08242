/*
 * Runs one-sample and paired t-tests and chi-square tests on the form's shared dataTable, and
 * rebuilds the column-structure grid that feeds the pickers used by these tests. Each button
 * handler reads column names from its list box or combo box, passes them to a calculation method,
 * and wraps the returned ArrayList of text or HTML fragments in a page for resultwebBrowser. It
 * then moves tabControl1 to its third tab, adds an entry through creatingLog and redraws the log
 * browser. The calculation methods catch their own exceptions, show a message box and return
 * whatever lines they had already built. The reload handlers must run first, because they fill the
 * list boxes from structuredataGridView, whose rows pair a column name with a type name such as
 * "Double".
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.IO;
using System.Net;
using System.Windows.Forms;
using ClosedXML.Excel;
using System.Windows.Forms.DataVisualization.Charting;
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.LinearRegression;
using MathNet.Numerics.Statistics;

// Supress warning for using 'async' modifier without 'await' operators
#pragma warning disable 1998

namespace MiteTro
{
    public partial class ExcelForm : Form
    {
        // One Sample T-Test
        private void onesamplettestbutton_Click(object sender, EventArgs e)
        {
            // Any exception from the calculation, the HTML build or the logging ends in the single
            // warning box below, and the result and log browsers keep their old pages.
            try
            {
                StringBuilder sb = new StringBuilder();
                // A null SelectedItem, meaning no column is picked, throws here. So does
                // double.Parse when the population mean text is not a number, and both go to the
                // catch below.
                ArrayList al = OneSampleTTest(dataTable, ttestnumbercolumnlistBox.SelectedItem.ToString(),double.Parse(populationmeantextBox.Text));

                sb.Append("<html><body>");
                sb.Append("<hr/>");
                sb.Append("One Samples T-Test");
                sb.Append("<hr/>");

                // OneSampleTTest returns plain text lines with no markup, so each line gets its
                // own <br/> break.
                for (int i = 0; i < al.Count; i++)
                    sb.Append(al[i].ToString() + "<br/>");
                sb.Append("<hr/>");

                sb.Append("</body></html>");
                resultwebBrowser.DocumentText = sb.ToString();
                // Index 2 is the tab that holds resultwebBrowser, so the user sees the new page at
                // once.
                tabControl1.SelectedIndex = 2;
                // Log
                creatingLog.logentry("One Sample T-Test", DateTime.Now.ToString("dd-MM-yyyy HH:mm"), "Guest", "One Sample T-Test calculated with  " + ttestnumbercolumnlistBox.SelectedItem + " and Population Mean as " + populationmeantextBox.Text + ".");
                // The log page is rebuilt after logentry, so the new entry appears in the log
                // browser.
                ProcessLogwebBrowser.DocumentText = creatingLog.getLogPage().ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problem in summarizing the One Sample T-Test." + ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Converts every row of the column to double, then returns labelled lines: the means, the
        /// sample standard deviation, t, degrees of freedom, a two-tailed p and a decision at alpha
        /// 0.05. On failure the caller gets only the lines added before the exception.
        /// </summary>
        private ArrayList OneSampleTTest(DataTable table, string columnName, double populationMean)
        {
            ArrayList al = new ArrayList();
            try
            {
                 // Get Column Data
                var data = table.AsEnumerable().Select(row => Convert.ToDouble(row[columnName])).ToArray();
                // This is reached only when every cell converted. A DBNull or non-numeric cell
                // throws in the conversion and goes to the catch, so this check fires only for a
                // table with no rows.
                if (data.Length == 0)
                {
                    al.Add("The sample data is empty.");
                    return al;
                }

                // Calculate sample mean and standard deviation
                int n = data.Length;
                // The sample mean is the centre for the squared deviations summed on the next
                // line.
                double sampleMean = data.Average();
                double sum = data.Select(x => Math.Pow(x - sampleMean, 2)).Sum();
                // The sum is divided by n - 1, the sample form, not n. For data 2, 4, 6 the mean
                // is 4 and the squares sum to 8, so sd = sqrt(8 / 2) = 2. With a population mean
                // of 3, t = (4 - 3) / (2 / sqrt 3) ≈ 0.87.
                double sampleStdDev = Math.Sqrt(sum / (n - 1));

                // Calculate T-statistic
                double tStatistic = (sampleMean - populationMean) / (sampleStdDev / Math.Sqrt(n));

                // Calculate P-Value
                int degreesOfFreedom = n - 1;
                // Location 0, scale 1 and n - 1 degrees of freedom give the standard Student t
                // distribution that matches the statistic.
                var tDist = new MathNet.Numerics.Distributions.StudentT(0, 1, degreesOfFreedom);
                // This is a two-tailed p value: it doubles the upper tail beyond |t|. If the CDF
                // at |t| is 0.98, then p = 2 × 0.02 = 0.04.
                double pValue = 2 * (1 - tDist.CumulativeDistribution(Math.Abs(tStatistic)));

                // Format results
                al.Add($"Population Mean: {populationMean}");
                // Rounding to two places is for display only. The t statistic and p value are
                // computed from the unrounded mean and standard deviation.
                al.Add($"Sample Mean: { Math.Round(sampleMean, 2)}");
                al.Add($"Sample Standard Deviation: { Math.Round(sampleStdDev, 2)}");
                al.Add($"T-Statistic: { Math.Round(tStatistic, 2)}");
                al.Add($"Degrees of Freedom: {degreesOfFreedom}");
                al.Add($"P-Value: { Math.Round(pValue, 2)}");

                // Decision based on the p-value
                double alpha = 0.05; // Significance level
                // The test uses the unrounded p. A p of 0.049 is shown as "0.05" above but still
                // leads to rejection here.
                if (pValue < alpha)
                    al.Add("Reject Null Hypothesis: Means are significantly different.");
                else
                    al.Add("Fail to Reject Null Hypothesis: No significant difference in means.");
            }
            catch (Exception ex)
            {
                // This box is shown from inside the calculation, so the click handler still
                // renders the partial list it gets back.
                MessageBox.Show("Problem in summarizing One Sample T-Test." + ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return al;
        }

        /// <summary>
        /// Computes a paired t-test on two numeric columns of the same rows and returns display
        /// lines in the same style as OneSampleTTest.
        /// </summary>
        private ArrayList getPairedSampleTTest(DataTable dt, string col1, string col2)
        {
            ArrayList al = new ArrayList();
            try
            {
                // Extract values from both columns
                var first = dt.AsEnumerable().Select(row => Convert.ToDouble(row[col1])).ToArray();
                // Both arrays come from the same rows, so their lengths always match.
                var second = dt.AsEnumerable().Select(row => Convert.ToDouble(row[col2])).ToArray();

                // Because the lengths always match, this branch is taken only when the table has
                // no rows, and then it returns just the message.
                if (first.Length != second.Length || first.Length == 0)
                {
                    al.Add("The columns must have the same number of paired observations.");
                    return al;
                }

                // Calculate differences
                var differences = first.Zip(second, (b, a) => b - a).ToArray();
                // The lambda subtracts the second column from the first, so a positive mean means
                // the first column is larger. For pairs (5,3), (7,4), (6,6) the differences are 2,
                // 3, 0 and the mean is about 1.67.
                double meanDifference = differences.Average();
                double sumSquaredDiffs = differences.Select(d => Math.Pow(d - meanDifference, 2)).Sum();
                // This is the sample standard deviation of the differences, using n - 1 in the
                // divisor as in the one-sample test.
                double stdOfDifferences = Math.Sqrt(sumSquaredDiffs / (differences.Length - 1));


                // The paired test reduces to a one-sample test of the differences against zero, so
                // no population mean is subtracted.
                double tStatistic = meanDifference / (stdOfDifferences / Math.Sqrt(differences.Length));

                // Add Two Means
                al.Add($" Mean of First Group {Math.Round(first.Average(), 2)}");
                al.Add($" Mean of Second Group {Math.Round(second.Average(), 2)}");

                al.Add($"Mean Difference: { Math.Round(meanDifference, 2)}");
                al.Add($"Standard Deviation of Differences: { Math.Round(stdOfDifferences, 2)}");
                al.Add($"T-Statistic: { Math.Round(tStatistic, 2)}");

                // Degrees of Freedom
                int df = differences.Length - 1;
                al.Add($"Degrees of Freedom: {df}");

                // Calculate P-Value (two-tailed)
                var tDist = new MathNet.Numerics.Distributions.StudentT(0, 1, df);
                // This is two-tailed in the same way as the one-sample p value.
                double pValue = 2 * (1 - tDist.CumulativeDistribution(Math.Abs(tStatistic)));
                al.Add($"P-Value: { Math.Round(pValue, 2)}");

                // Decision based on the p-value (using a standard significance level of 0.05)
                double alpha = 0.05;
                // Alpha is fixed at 0.05, and the unrounded p value is the one compared.
                if (pValue < alpha)
                    al.Add("Reject Null Hypothesis: Means are significantly different.");
                else
                    al.Add("Fail to Reject Null Hypothesis: No significant difference in means.");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problem in calculating Paired Sample T-Test." + ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return al;
        }


        // Chi Square Independance
        private ArrayList ChiSquareTestIndependance(DataTable table, string rowColumn, string columnColumn, string frequencyColumn)
        {
            // Cross-tabulates two categorical columns, summing a frequency column per cell. It
            // returns HTML fragments: an observed table, an expected table, the statistic, degrees
            // of freedom, a table critical value, the decision and the hypothesis wording.
            ArrayList al = new ArrayList();
            try
            {
                // Create unique sets of rows and columns 
                HashSet<string> uniqueRows = new HashSet<string>();
                HashSet<string> uniqueColumns = new HashSet<string>();

                // Add Data in sets
                foreach (DataRow row in table.Rows)
                {
                    // Cells are keyed by their ToString text, so a DBNull cell becomes the empty
                    // string and counts as a category of its own.
                    uniqueRows.Add(row[rowColumn].ToString());
                    uniqueColumns.Add(row[columnColumn].ToString());
                }

                // Initialize 2D array for observed frequencies
                int rowsCount = uniqueRows.Count;
                int columnsCount = uniqueColumns.Count;
                // Observed counts are whole numbers, because each frequency is rounded to an int
                // before it is added.
                int[,] observedData = new int[rowsCount, columnsCount];
                double[,] expectedData = new double[rowsCount, columnsCount];

                // Map unique rows and columns to indices
                Dictionary<string, int> rowIndices = new Dictionary<string, int>();
                Dictionary<string, int> columnIndices = new Dictionary<string, int>();

                // Indices follow the enumeration order of the HashSets. The label arrays built
                // below enumerate the same sets, which are unchanged in between, so label i always
                // names matrix row or column i.
                int rowIndex = 0, columnIndex = 0;
                foreach (var row in uniqueRows)
                    rowIndices[row] = rowIndex++;
                foreach (var col in uniqueColumns)
                    columnIndices[col] = columnIndex++;

                // Populate 2D array for observed frequencies
                foreach (DataRow row in table.Rows)
                {
                    string rowValue = row[rowColumn].ToString();
                    string colValue = row[columnColumn].ToString();
                    // The frequency goes through a string to double, then Math.Round with its
                    // default to-even rule, so 2.5 becomes 2 and 3.5 becomes 4. Non-numeric text
                    // throws FormatException into the catch.
                    int frequency = Convert.ToInt32(Math.Round(Convert.ToDouble( row[frequencyColumn].ToString()), 0));

                    // Several data rows with the same row and column categories add up in one
                    // cell, so the input need not be pre-aggregated.
                    observedData[rowIndices[rowValue], columnIndices[colValue]] += frequency; // rows of the same pair add up
                }

                int[] rowTotals = new int[rowsCount];
                int[] colTotals = new int[columnsCount];
                int totalSum = 0;

                int index = 0;
                // The label arrays hold the category names in index order for the table headers.
                string[] rows = new string[uniqueRows.Count];

                int j = 0;
                foreach (var row in uniqueRows)
                {
                    rows[index] = row.ToString();
                    index++;
                }

                string[] column = new string[uniqueColumns.Count];

                j = 0;
                foreach (var col in uniqueColumns)
                {
                    column[j] = col.ToString();
                    j++;
                }

                al.Add("Observed Table Data<br/>");
                al.Add("<table>");
                // This is the empty corner cell above the row labels.
                al.Add("<tr><td>...</td>");
                for (int k = 0; k < columnsCount; k++)
                {
                    // Category text comes from the data, so it is HTML-encoded before it is placed
                    // in the page.
                    al.Add("<td>"+ WebUtility.HtmlEncode(column[k]) + "</td>");
                }
                al.Add("</tr>");
                for (int i = 0; i < rowsCount; i++)
                {
                    al.Add("<tr><td>" + WebUtility.HtmlEncode(rows[i])+ "</td>");
                    for (int k = 0; k < columnsCount; k++)
                    {
                        al.Add("<td>" + observedData[i,k].ToString()+"</td>");
                        // Row, column and grand totals are gathered while the observed table is
                        // written. The expected table below depends on them, so this loop must run
                        // first.
                        rowTotals[i] += observedData[i, k];
                        colTotals[k] += observedData[i, k];
                        totalSum += observedData[i, k];
                    }
                    al.Add("</tr>");
                }
                al.Add("</table>");

                al.Add("Expected Table Data<br/>");
                al.Add("<table>");
                al.Add("<tr><td>...</td>");
                for (int k = 0; k < columnsCount; k++)
                {
                    al.Add("<td>" + WebUtility.HtmlEncode(column[k]) + "</td>");
                }
                al.Add("</tr>");
                for (int i = 0; i < rowsCount; i++)
                {
                    al.Add("<tr><td>" + WebUtility.HtmlEncode(rows[i]) + "</td>");
                    for (int k = 0; k < columnsCount; k++)
                    {
                        // Expected count = row total × column total / grand total. With a row
                        // total of 30, a column total of 40 and a grand total of 100, the expected
                        // count is 12.
                        expectedData[i, k] = (double)(rowTotals[i] * colTotals[k]) / totalSum;
                        // Only the displayed expected count is rounded to an int. The statistic
                        // uses the exact value stored in expectedData.
                        al.Add("<td>" + Convert.ToInt32(Math.Round(expectedData[i, k], 0)) + "</td>");
                    }
                    al.Add("</tr>");
                }
                al.Add("</table>");

                // Calculate Chi-Square Statistic
                double chiSquareStat = 0;
                for (int r = 0; r < rowsCount; r++)
                {
                    for (int c = 0; c < columnsCount; c++)
                    {
                        // Cells with zero expected count are left out to avoid dividing by zero.
                        // When the grand total is 0 every expected value is NaN, which also fails
                        // this test, so the statistic stays 0.
                        if (expectedData[r, c] > 0)
                        {
                            // For observed 18 and expected 12 this cell adds (18 - 12)² / 12 = 3.
                            chiSquareStat += Math.Pow(observedData[r, c] - expectedData[r, c], 2) / expectedData[r, c];
                        }
                    }
                }

                // Calculate Degree of Freedom
                int degreesOfFreedom = (rowsCount - 1) * (columnsCount - 1);
                // Degrees of freedom are (rows - 1) × (columns - 1). A 3 × 4 table gives 6, and a
                // 2 × 2 table gives 1.
                al.Add($"Chi-Square Statistic: {Math.Round(chiSquareStat,2)} <br/>");
                al.Add($"Degrees of Freedom: {degreesOfFreedom} <br/>");

                // Get Critical Value
                ReadingTablesClass tables = new ReadingTablesClass();
                // The critical value is read from ReadingTablesClass's chiSquareTable, indexed by
                // the degrees of freedom.
                double criticalValue = tables.chiSquareTable[degreesOfFreedom];
                // The null hypothesis is rejected only when the statistic is strictly greater than
                // this critical value.
                al.Add($"Critical Value : {Math.Round(criticalValue,2)} <br/>");

                // Print Result
                if (chiSquareStat > criticalValue)
                    al.Add("Significant association (Reject null hypothesis)");
                else
                    al.Add("No significant association (Fail to reject null hypothesis)");
                    
                
                al.Add("<HR/>The null hypothesis(H0) and alternative hypothesis(H1) of the Chi - Square Test of Independence can be expressed in two different but equivalent ways:<br/>");
                // The chosen column names are encoded once and reused in all four hypothesis
                // lines.
                string rowColumnHtml = WebUtility.HtmlEncode(rowColumn);
                string columnColumnHtml = WebUtility.HtmlEncode(columnColumn);
                al.Add($"H0: {rowColumnHtml} is independent of {columnColumnHtml}<br/>");
                al.Add($"H1: {rowColumnHtml} is NOT independent of {columnColumnHtml}<br/>");
                al.Add("OR<BR/>");
                al.Add($"H0: {rowColumnHtml}  is not associated with {columnColumnHtml}<br/>");
                al.Add($"H1: {rowColumnHtml} is associated with {columnColumnHtml}<br/>");
            }
            catch (Exception ex)
            {
                // As in the t-tests, the partial list built so far is still returned to the click
                // handler.
                MessageBox.Show("Problem in calculating Chi Square Independence Test." + ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return al;
        }

        // Show result of Chi Square Test of Independance
        private void chisquareindependancebutton_Click(object sender, EventArgs e)
        {
            // The column names come from the combo boxes' Text, so a name typed by hand is passed
            // straight to the DataRow indexer.
            try
            {
                StringBuilder sb = new StringBuilder();
                ArrayList al = ChiSquareTestIndependance(dataTable, chisquarerowcomboBox.Text, chisquarecolumncomboBox.Text, chisquarefrequencycomboBox.Text);

                sb.Append("<html><body>");
                sb.Append("<hr/>");
                sb.Append("Chi-Square Test of Independance");
                sb.Append("<hr/>");
               
                // Chi-square fragments already carry their own <br/> and table markup, so they are
                // joined with no separator.
                for (int i = 0; i < al.Count; i++)
                    sb.Append(al[i].ToString());
                sb.Append("<hr/>");

                sb.Append("</body></html>");
                resultwebBrowser.DocumentText = sb.ToString();
                tabControl1.SelectedIndex = 2;
                // Log
                creatingLog.logentry("Chi Square Test of Independance", DateTime.Now.ToString("dd-MM-yyyy HH:mm"), "Guest", "Chi Square Test of Independance for Row as " + chisquarerowcomboBox.Text + ", Column as " + chisquarecolumncomboBox.Text + " and Frequency Column " + chisquarefrequencycomboBox.Text + ".");
                ProcessLogwebBrowser.DocumentText = creatingLog.getLogPage().ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problem in summary of Chi Square in Independence." + ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        // Populate column lists for Chi Square
        private void chisquaretoolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Tab 13 of processtabControl holds the chi-square inputs, and it is shown before
                // the pickers are refilled.
                processtabControl.SelectedIndex = 13;
                if (dataTable.Columns.Count > 0)
                {
                    // All five pickers are cleared so that repeated clicks do not duplicate
                    // entries.
                    chisquarecolumncomboBox.Items.Clear();
                    chisquarerowcomboBox.Items.Clear();
                    chisquarefrequencycomboBox.Items.Clear();
                    chisquareobservedcomboBox.Items.Clear();
                    chisquareexpectedcomboBox.Items.Clear();
                    // The loop stops before the last grid row. In a grid that allows adding rows,
                    // that row is the empty new-row entry.
                    for (int i = 0; i < structuredataGridView.Rows.Count-1; i++)
                    {
                        // The type names come from the second grid column. String columns can
                        // serve as categories, and Double columns as frequencies or observed and
                        // expected values.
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
                MessageBox.Show("Problem in populating columns for Chi Square." + ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        // Chi Square Goodness of Fit
        private ArrayList ChiSquareGoodnessTest(DataTable dt)
        {
            // Sums (observed - expected)² / expected over every row of dataTable. It reads the two
            // columns named in the observed and expected combo boxes and compares the sum with the
            // table critical value for rows - 1 degrees of freedom.
            ArrayList al = new ArrayList();
            try
            {
                double chiSquareStat = 0;
                foreach (DataRow row in dataTable.Rows)
                {
                    double observed = Convert.ToDouble(row[chisquareobservedcomboBox.Text]);
                    double expected = Convert.ToDouble(row[chisquareexpectedcomboBox.Text]);

                    // For observed 12 and expected 10 this row adds 4 / 10 = 0.4.
                    chiSquareStat += Math.Pow((observed - expected), 2) / expected;
                }
                // Unlike the independence test, the statistic and critical value are shown without
                // rounding.
                al.Add($"Chi-Square Statistic: {chiSquareStat} <br/>");

                // Determine degrees of freedom
                int degreesOfFreedom = dataTable.Rows.Count - 1; // Assuming categories correspond to rows
                // Each row counts as one category, so 5 rows give 4 degrees of freedom.
                al.Add($"Degrees of Freedom: {degreesOfFreedom} <br/>");

                // Read Chi Square Critical Value
                ReadingTablesClass table = new ReadingTablesClass();
                // This uses the same table lookup as the independence test, again indexed by the
                // degrees of freedom.
                double criticalValue = table.chiSquareTable[degreesOfFreedom];
                al.Add($"Critical Value: {criticalValue} <br/>");

                // Compare and decide
                if (chiSquareStat > criticalValue)
                {
                    al.Add("Reject the null hypothesis: Significant difference.");
                }
                else
                {
                    al.Add("Fail to reject the null hypothesis: No significant difference.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problem in calculating in Chi Square of Goodness to Fit." + ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return al;
        }

        private void chisquaregoodnessbutton_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // The goodness-of-fit lines are joined with no separator because each one ends in
                // its own <br/>.
                ArrayList al = ChiSquareGoodnessTest(dataTable);

                sb.Append("<html><body>");
                sb.Append("<hr/>");
                sb.Append("Chi-Square Test of Goodness to Fit");
                sb.Append("<hr/>");

                for (int i = 0; i < al.Count; i++)
                    sb.Append(al[i].ToString());
                sb.Append("<hr/>");

                sb.Append("</body></html>");
                resultwebBrowser.DocumentText = sb.ToString();
                tabControl1.SelectedIndex = 2;
                // Log
                creatingLog.logentry("Chi Square Test of Independance", DateTime.Now.ToString("dd-MM-yyyy HH:mm"), "Guest", "Chi Square Test of Independance for Observed Value Column as " + chisquareobservedcomboBox.Text + ", Expected Value Column as " + chisquareexpectedcomboBox.Text + " ");
                ProcessLogwebBrowser.DocumentText = creatingLog.getLogPage().ToString();
            }
            catch (Exception ex)
            {
                // Two boxes appear in turn: first the full exception text, then the usual short
                // warning.
                MessageBox.Show(ex.ToString());
                MessageBox.Show("Problem in summarizing the result of Chi Square Goodness to Fit." + ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        // Multivariant Logistic Regresion
        private void multivariantlogisticregressionbutton_Click(object sender, EventArgs e)
        {
        }
        // ==================================================================
        // Top Buttons Log File
        private void printbutton_Click(object sender, EventArgs e)
        {
            // Opens the print dialog for whatever page resultwebBrowser is showing now.
            resultwebBrowser.ShowPrintDialog();
        }

        private void logprintbutton_Click(object sender, EventArgs e)
        {
            // Opens the print dialog for the process log page.
            ProcessLogwebBrowser.ShowPrintDialog();
        }
        // ==================================================================

        // For Descriptive Stat. Page3
        private void reloadbutton_Click(object sender, EventArgs e)
        {
            // Rebuilds the name and type structure table from dataTable's columns. Where the grid
            // already lists a column by name, the grid's type entry is kept, so a type changed by
            // hand survives the reload.
            DataTable dt = new DataTable();
            dt.Columns.Add("Column Name");
            dt.Columns.Add("Column Data Type");
            for (int i = 0; i < dataTable.Columns.Count; i++)
            {
                Boolean status = false;
                DataRow dr = dt.NewRow();
                // Convert.ToString turns a null cell into an empty string, so the new-row entry is
                // compared without throwing. When names repeat, the last match wins.
                for (int j = 0; j < structuredataGridView.Rows.Count; j++)
                {
                    if (dataTable.Columns[i].ToString() == Convert.ToString(structuredataGridView.Rows[j].Cells[0].Value))
                    {
                        status = true;
                        dr[0] = structuredataGridView.Rows[j].Cells[0].Value;
                        dr[1] = structuredataGridView.Rows[j].Cells[1].Value;
                    }
                }

                // Columns not yet in the grid take their CLR type name with "System." removed, so
                // System.Double becomes "Double", the text the pickers filter on.
                if (!status)
                {
                    dr[0] = dataTable.Columns[i].ColumnName;
                    dr[1] = dataTable.Columns[i].DataType.ToString().Replace("System.", "");
                }
                dt.Rows.Add(dr);
            }

            // The grid is rebound only after the old rows were read above. Binding earlier would
            // discard the hand-edited types before they could be copied.
            structuredataGridView.DataSource = dt;
            if (dataTable.Columns.Count > 0)
            {
                descriptivestatlistBox.Items.Clear();

                // Only columns typed "Double" are offered for descriptive statistics.
                for (int i = 0; i < structuredataGridView.Rows.Count - 1; i++)
                {
                    if (structuredataGridView.Rows[i].Cells[1].Value.ToString() == "Double")
                    {
                        descriptivestatlistBox.Items.Add(structuredataGridView.Rows[i].Cells[0].Value);
                    }
                }
            }
        }

        // List of Column Names for CI
        private void reload1button_Click(object sender, EventArgs e)
        {
            // This version rebuilds the structure purely from dataTable's column types, so any
            // type edited by hand in the grid is replaced.
            DataTable dt = new DataTable();
            dt.Columns.Add("Column Name");
            dt.Columns.Add("Column Data Type");
            for (int i = 0; i < dataTable.Columns.Count; i++)
            {
                DataRow dr = dt.NewRow();
                dr[0] = dataTable.Columns[i].ColumnName;
                dr[1] = dataTable.Columns[i].DataType.ToString().Replace("System.", "");
                dt.Rows.Add(dr);
            }

            structuredataGridView.DataSource = dt;
            if (dataTable.Columns.Count > 0)
            {
                // The correlation list is cleared and refilled with the Double columns of the
                // rebuilt grid.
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

        // List of Column Names for LRC
        private void reload2button_Click(object sender, EventArgs e)
        {
            // Rebuilds the structure grid from the column types, then fills both regression
            // pickers with the same Double columns.
            DataTable dt = new DataTable();
            dt.Columns.Add("Column Name");
            dt.Columns.Add("Column Data Type");
            for (int i = 0; i < dataTable.Columns.Count; i++)
            {
                DataRow dr = dt.NewRow();
                dr[0] = dataTable.Columns[i].ColumnName;
                dr[1] = dataTable.Columns[i].DataType.ToString().Replace("System.", "");
                
                dt.Rows.Add(dr);
            }

            structuredataGridView.DataSource = dt;
            if (dataTable.Columns.Count > 0)
            {
                // Both lists are cleared before filling, so the two pickers always offer the same
                // choices.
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

        // List of Column Names for Logistic
        private void reloadlogisticbutton_Click(object sender, EventArgs e)
        {
            // Rebuilds the structure grid from the column types, then offers the Double columns as
            // both the logistic inputs and the logistic target.
            DataTable dt = new DataTable();
            dt.Columns.Add("Column Name");
            dt.Columns.Add("Column Data Type");
            for (int i = 0; i < dataTable.Columns.Count; i++)
            {
                DataRow dr = dt.NewRow();
                dr[0] = dataTable.Columns[i].ColumnName;
                dr[1] = dataTable.Columns[i].DataType.ToString().Replace("System.", "");
                
                dt.Rows.Add(dr);
            }

            structuredataGridView.DataSource = dt;
            if (dataTable.Columns.Count > 0)
            {
                logisticInputslistBox.Items.Clear();
                logisticTargetlistBox.Items.Clear();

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

        // List of Column Names for ACNCA
        private void reload3button_Click(object sender, EventArgs e)
        {
            // Rebuilds the structure grid and splits its columns: Double columns become numeric
            // choices and every other type becomes a category choice.
            DataTable dt = new DataTable();
            dt.Columns.Add("Column Name");
            dt.Columns.Add("Column Data Type");
            for (int i = 0; i < dataTable.Columns.Count; i++)
            {
                DataRow dr = dt.NewRow();
                dr[0] = dataTable.Columns[i].ColumnName;
                dr[1] = dataTable.Columns[i].DataType.ToString().Replace("System.", "");
                dt.Rows.Add(dr);
            }

            structuredataGridView.DataSource = dt;
            if (dataTable.Columns.Count > 0)
            {
                annovanumericlistBox.Items.Clear();
                annovacategorylistBox.Items.Clear();

                for (int i = 0; i < structuredataGridView.Rows.Count - 1; i++)
                {
                    if (structuredataGridView.Rows[i].Cells[1].Value.ToString() == "Double")
                    {
                        annovanumericlistBox.Items.Add(structuredataGridView.Rows[i].Cells[0].Value);
                    }
                    else
                    {
                        // Any type other than Double, including String, Int32 and DateTime, lands
                        // in the category list.
                        annovacategorylistBox.Items.Add(structuredataGridView.Rows[i].Cells[0].Value);
                    }
                }
            }
        }

        // List of Column Names for TTest
        private void reload4button_Click(object sender, EventArgs e)
        {
            // Rebuilds the structure grid and fills the t-test column list with the Double
            // columns, which onesamplettestbutton_Click reads from.
            DataTable dt = new DataTable();
            dt.Columns.Add("Column Name");
            dt.Columns.Add("Column Data Type");
            for (int i = 0; i < dataTable.Columns.Count; i++)
            {
                DataRow dr = dt.NewRow();
                dr[0] = dataTable.Columns[i].ColumnName;
                dr[1] = dataTable.Columns[i].DataType.ToString().Replace("System.", "");

                dt.Rows.Add(dr);
            }

            structuredataGridView.DataSource = dt;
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

        /// <summary>
        /// Components are released only when disposing is true, that is on an explicit Dispose and
        /// not from the finalizer, before the base Form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
