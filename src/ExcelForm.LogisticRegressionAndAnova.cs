/*
 * Fits and reports statistical models over the form's shared dataTable and renders the results as
 * HTML in resultwebBrowser. The logistic regression handler copies two chosen input columns and a
 * target into a typed table and fits weights by full-batch gradient ascent. It scores every row,
 * writes the probabilities back into dataTable and reports a confusion matrix with metrics. The
 * ANOVA toolbar handler must run first, since it fills the category and numeric list boxes that
 * the one-way and two-way buttons read their selections from. Every handler ends by logging
 * through creatingLog and refreshing ProcessLogwebBrowser.
 */
using MathNet.Numerics.Statistics;
using System;
using MathNet.Numerics.LinearAlgebra;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ClosedXML.Excel;
using System.Linq;
using MathNet.Numerics;

namespace MiteTro
{
    public partial class ExcelForm : Form
    {
        /// <summary>
        /// Needs exactly the first two selected items of logisticInputslistBox and one selected
        /// target. Too few selections, or a cell that double.Parse rejects, throws and is reported
        /// by the outer catch.
        /// </summary>
        private void bivariantLogisticRegressionbutton_Click(object sender, EventArgs e)
        {
            try
             {
                         
                            // A typed working copy, so the LINQ projections below can read the
                            // values with Field<double> and Field<int>.
                            DataTable copyData = new DataTable();
                            // Add columns matching the expected format
                            copyData.Columns.Add("X1", typeof(double));
                            copyData.Columns.Add("X2", typeof(double));
                            // The target is parsed as a double but stored in this int column, so
                            // the DataTable converts it on insert.
                            copyData.Columns.Add("Y", typeof(int));

                // One copyData row is built per dataTable row, in the same order, so prediction w
                // later lines up with dataTable row w.
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    // Add rows with double values for X1, X2 and the target for Y
                    copyData.Rows.Add(double.Parse(dataTable.Rows[i][logisticInputslistBox.SelectedItems[0].ToString()].ToString()), double.Parse(dataTable.Rows[i][logisticInputslistBox.SelectedItems[1].ToString()].ToString()), double.Parse(dataTable.Rows[i][logisticTargetlistBox.SelectedItem.ToString()].ToString())); 
                }
                // Convert DataTable to double[][] for X and int[] for y
                double[][] X = copyData.AsEnumerable()
                                .Select(row => new double[]
                                {
                            1, // Bias term
                            row.Field<double>("X1"),
                            row.Field<double>("X2")
                                }).ToArray(); // Features
                // Labels are compared with 1 and 0 below, so any other target value is counted as
                // neither class.
                int[] y = copyData.AsEnumerable()
                            .Select(row => row.Field<int>("Y"))
                            .ToArray(); // Labels

                // Learning rate 0.01 and 1000 passes are fixed here. Each X row is [1, x1, x2], so
                // n is 3 inside LogisticRegression and four coefficients come back.
                double[] coefficients = LogisticRegression(X, y, 0.01, 1000);

                // Predictions
                double[] predictions = X.Select(row => Predict(row, coefficients)).ToArray();
                // A probability of at least 0.5 means the linear score z is at least 0, and the
                // row is labelled 1.
                int[] binaryPredictions = predictions.Select(p => p >= 0.5 ? 1 : 0).ToArray();
                // Calculate metrics
                int TP = y.Zip(binaryPredictions, (actual, predicted) => actual == 1 && predicted == 1 ? 1 : 0).Sum();
                // The four counts partition the rows whose labels are 0 or 1, e.g. TP=3, TN=4,
                // FP=1, FN=2 over 10 rows.
                int TN = y.Zip(binaryPredictions, (actual, predicted) => actual == 0 && predicted == 0 ? 1 : 0).Sum();
                int FP = y.Zip(binaryPredictions, (actual, predicted) => actual == 0 && predicted == 1 ? 1 : 0).Sum();
                int FN = y.Zip(binaryPredictions, (actual, predicted) => actual == 1 && predicted == 0 ? 1 : 0).Sum();

                // With the example counts, accuracy is 7/10 = 70%, precision is 3/4 = 75% and
                // recall is 3/5 = 60%.
                double accuracy = (double)(TP + TN) / y.Length;
                double precision = TP + FP == 0 ? 0 : (double)TP / (TP + FP); // no row predicted or actually 1: nothing found, 0
                double recall = TP + FN == 0 ? 0 : (double)TP / (TP + FN);
                // F1 is the harmonic mean: 2*0.75*0.6/1.35 ≈ 66.67% for the example. Zero is used
                // when both parts are zero, which avoids a 0/0.
                double f1Score = precision + recall == 0 ? 0 : 2 * (precision * recall) / (precision + recall);

                // Display evaluation matrix
                var output = new System.Collections.ArrayList();
                output.Add("<br/>Confusion Matrix:");
                output.Add("<table>");
                output.Add("<tr><td></td><td>Predicted 0</td><td>Predicted 1</td></tr>");
                // Rows are actual classes and columns are predicted classes, so the top row holds
                // TN and FP and the bottom row holds FN and TP.
                output.Add(string.Format("<tr><td>Actual 0 </td><td>    {0}      </td><td>      {1}</td></tr>", TN, FP));
                output.Add(string.Format("<tr><td>Actual 1    </td><td>   {0}      </td><td>      {1} </td></tr>", FN, TP));
                output.Add("</table><hr/>");
                output.Add("<br/>Logistic Regression Evaluation Matrix:");
                // The P2 format multiplies by 100 and shows two decimals, e.g. 0.7 prints as 70.00
                // % (the exact spacing depends on the culture).
                output.Add(string.Format("<br/>Accuracy: {0:P2}", accuracy));
                output.Add(string.Format("<br/>Precision: {0:P2}", precision));
                output.Add(string.Format("<br/>Recall: {0:P2}", recall));
                output.Add(string.Format("<br/>F1 Score: {0:P2}", f1Score));
                output.Add("<hr/>"); 
                

                //Appending Y prediction to Main Table - dataTable
                string newcolumnName = "Predicated_Y";
                // Remove the column if it already exists
                if (dataTable.Columns.Contains(newcolumnName))
                {
                    // Dropping the old column first lets the button be run repeatedly without a
                    // duplicate-name error from Columns.Add.
                    dataTable.Columns.Remove(newcolumnName);
                }
                // The column stores the sigmoid probabilities, not the 0/1 labels that were used
                // for the metrics.
                DataColumn newColumn = new DataColumn(newcolumnName, typeof(double));
                dataTable.Columns.Add(newColumn);
                int w = 0;
                foreach (DataRow row in dataTable.Rows)
                {
                    // Indexing by w depends on predictions having one entry per dataTable row, in
                    // row order.
                    row[newColumn.ColumnName] = predictions[w];
                    w++;
                }
                // This inner try covers only the HTML rendering, so a rendering failure still lets
                // the log entry and tab switch below run.
                try
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    sb.Append("<html><body>");
                    sb.Append("<hr/>");
                    sb.Append("Bi-Variant Linear Regression ");
                    sb.Append("<hr/>");
                    for (int i = 0; i < output.Count; i++)
                        sb.Append(output[i] + "");

                    sb.Append("<hr/>");
                    sb.Append("</body></html>");
                    // Assigning DocumentText replaces whatever the browser showed before, such as
                    // an earlier result.
                    resultwebBrowser.DocumentText = sb.ToString();

                }
                catch (Exception lxp)
                {
                    MessageBox.Show("Problem in calculating logistic regression with 2 input columns." + lxp.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                }
                // The log entry is written only after the fit, prediction column and report have
                // all succeeded.
                creatingLog.logentry("Logistic Regression", DateTime.Now.ToString("dd-MM-yyyy HH:mm"), "Guest", string.Format("Logistic Regression Created for Target Column {0} and Input Columns {1}, {2}, , Predicted_Y column added in table", logisticTargetlistBox.SelectedItem, logisticInputslistBox.SelectedItems[0].ToString(), logisticInputslistBox.SelectedItems[1].ToString()));
                tabControl1.SelectedIndex = 2;
                ProcessLogwebBrowser.DocumentText = creatingLog.getLogPage().ToString();


             }
            catch (Exception ex)
            {

                MessageBox.Show("Problem in reading Logistic Regression!" + ex.ToString());
            }
        }
        /// <summary>
        /// Copies jagged rows into a rectangular array whose width is taken from the first row. The
        /// source is enumerated three times (Count, First, foreach), an empty source makes First
        /// throw, and a row shorter than the first throws on row[j].
        /// </summary>
        private double[,] ConvertTo2DArray(IEnumerable<double[]> source)
        {
            int rowCount = source.Count();
            int columnCount = source.First().Length;

            double[,] result = new double[rowCount, columnCount];

            int i = 0;
            foreach (var row in source)
            {
                // Entries of a row beyond columnCount are ignored.
                for (int j = 0; j < columnCount; j++)
                {
                    result[i, j] = row[j];
                }
                i++;
            }

            return result;
        }
        /// <summary>
        /// Full-batch gradient ascent on the log-likelihood: each pass adds learningRate times the
        /// gradient summed over all rows. Because the sum is not divided by the row count, the step
        /// size grows with the number of rows. An empty X throws at X[0].
        /// </summary>
        public double[] LogisticRegression(double[][] X, int[] y, double learningRate, int iterations)
        {
            // n is the width of a row, including any leading constant column that the caller
            // supplies.
            int n = X[0].Length;
            // Index 0 is added on its own, and index j+1 multiplies column j. Predict uses the
            // same layout, so the two methods must stay in agreement.
            double[] coefficients = new double[(n + 1)]; // Bias term + coefficients

            for (int iter = 0; iter < iterations; iter++)
            {
                // The gradient is reset every pass. The weights change only after all rows are
                // summed, so every row in a pass sees the same coefficients.
                double[] gradient = new double[n + 1];
                for (int i = 0; i < X.Length; i++)
                {
                    double prediction = coefficients[0]; // Bias term
                    for (int j = 0; j < n; j++)
                        prediction += coefficients[j + 1] * X[i][j];
                    // Math.Exp of a large positive value gives infinity, which drives the result
                    // to 0 rather than throwing.
                    prediction = 1.0 / (1.0 + Math.Exp(-prediction)); // Sigmoid
                    // y - p is the log-likelihood gradient with respect to z. For example, y=1 and
                    // p=0.8 push z up by 0.2 times the inputs.
                    double error = y[i] - prediction;
                    gradient[0] += error; // Bias gradient
                    for (int j = 0; j < n; j++)
                        gradient[j + 1] += error * X[i][j];
                }
                // Update weights
                for (int j = 0; j < gradient.Length; j++)
                    coefficients[j] += learningRate * gradient[j];
            }
            return coefficients;
        }
        /// <summary>
        /// Evaluates the same sigmoid model as LogisticRegression. It expects coefficients to be
        /// one longer than x.
        /// </summary>
        private static double Predict(double[] x, double[] coefficients)
        {
            double z = coefficients[0]; // Bias term
            for (int i = 0; i < x.Length; i++)
            {
                z += coefficients[i + 1] * x[i];
            }
            // For example, z=0 gives 0.5 and z=2 gives about 0.881.
            return 1.0 / (1.0 + Math.Exp(-z)); // Sigmoid function
        }
        /// <summary>
        /// Switches processtabControl to page 11 and lists dataTable's columns by type: those that
        /// structuredataGridView marks as "Double" go to the numeric box and those marked "String"
        /// go to the category box.
        /// </summary>
        private void annovatoolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                processtabControl.SelectedIndex = 11;
                if (dataTable.Columns.Count > 0)
                {
                    annovacategorylistBox.Items.Clear();
                    annovanumericlistBox.Items.Clear();
                    // The last grid row is not read. Column 0 holds the column name and column 1
                    // holds its type name.
                    for (int i = 0; i < structuredataGridView.Rows.Count - 1; i++)
                    {
                        // A null cell value makes ToString throw, which the catch below reports.
                        if (structuredataGridView.Rows[i].Cells[1].Value.ToString() == "Double")
                        {
                            annovanumericlistBox.Items.Add(structuredataGridView.Rows[i].Cells[0].Value);
                        }

                        if (structuredataGridView.Rows[i].Cells[1].Value.ToString() == "String")
                        {
                            annovacategorylistBox.Items.Add(structuredataGridView.Rows[i].Cells[0].Value);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Problem in populating columns for ANNOVA." + ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// Requires one selected category and one selected numeric column. It prints the overall
        /// and per-group means, then appends the one-way ANOVA lines.
        /// </summary>
        private void annovabutton_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable copyData = new DataTable();
                copyData.Columns.Add(annovacategorylistBox.SelectedItem.ToString(), typeof(string));
                // The value column is typed double, so the strings added below are converted by
                // the DataTable as they are inserted.
                copyData.Columns.Add(annovanumericlistBox.SelectedItem.ToString(), typeof(double));

                double sum = 0;
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {

                    copyData.Rows.Add(dataTable.Rows[i][annovacategorylistBox.SelectedItem.ToString()].ToString(), dataTable.Rows[i][annovanumericlistBox.SelectedItem.ToString()].ToString());
                    // The same value is parsed a second time here for the running sum. A cell that
                    // cannot be parsed throws before any output is built.
                    sum = sum + double.Parse(dataTable.Rows[i][annovanumericlistBox.SelectedItem.ToString()].ToString());
                }
                // With no rows, this divides 0 by 0 and gives NaN rather than throwing.
                double avgValue = Math.Round(sum / copyData.Rows.Count,2);
                // This query is lazy and runs only in the foreach below. Groups appear in the
                // order their first member occurs.
                var groups = copyData.AsEnumerable()
                          .GroupBy(row => row.Field<string>(annovacategorylistBox.SelectedItem.ToString()))
                          .Select(grouped => new
                          {
                              Category = grouped.Key,
                              AvgValue = grouped.Average(r => r.Field<double>(annovanumericlistBox.SelectedItem.ToString())),
                              CountValue = grouped.Count()
                          });

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append("<html><body>");

                sb.Append("Grouped Mean : " + avgValue.ToString("00.00"));
                sb.Append("<table style='width:100%'><tr><td>" + annovacategorylistBox.SelectedItem.ToString() + "~ </td><td colspan='2'>" + annovanumericlistBox.SelectedItem.ToString() + "</td></tr>");
                sb.Append("<tr><td>Column</td><td>Average</td><td>Sample</td></tr>");
                foreach (var group in groups)
                { 
                    // Each row shows a category, its mean rounded to 2 decimals and its row count.
                    sb.Append(string.Format("<tr><td>{0}</td><td>{1}</td><td>{2}</td></tr>", group.Category, Math.Round(group.AvgValue, 2), group.CountValue));
                }

                // On failure this returns whatever lines were already added, so partial ANOVA
                // output can still be rendered.
                ArrayList aov = PerformOneWayAnova(copyData, annovacategorylistBox.SelectedItem.ToString(), annovanumericlistBox.SelectedItem.ToString());

                sb.Append("</table>");
                sb.Append("<hr/>");
                for (int i = 0; i < aov.Count; i++)
                    sb.Append(aov[i].ToString() + "<br/>");

                sb.Append("<hr/>");
                sb.Append("</body></html>");
                resultwebBrowser.DocumentText = sb.ToString();


                // The tab is set both before and after the log entry.
                tabControl1.SelectedIndex = 2;
                creatingLog.logentry("One Way Annova", DateTime.Now.ToString("dd-MM-yyyy HH:mm"), "Guest", string.Format("One Way Annova Tested between  {0} and {1}.", annovacategorylistBox.SelectedItem.ToString(), annovanumericlistBox.SelectedItem.ToString()));
                tabControl1.SelectedIndex = 2;
                ProcessLogwebBrowser.DocumentText = creatingLog.getLogPage().ToString();
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Problem in processing One Way Annova." + Ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    /// <summary>
    /// Annova
    /// </summary>
    /// <param name="table"></param>
    /// <param name="groupColumn"></param>
    /// <param name="valueColumn"></param>
        private System.Collections.ArrayList PerformOneWayAnova(DataTable table, string groupColumn, string valueColumn)
        {
            System.Collections.ArrayList stats = new System.Collections.ArrayList();
            // Any exception is shown in a message box and the partially filled list is returned
            // instead of being rethrown.
            try
            {
                // Group data by the group column
                var groupedData = table.AsEnumerable()
                    .GroupBy(row => row[groupColumn])
                    .ToDictionary(g => g.Key, g => g.Select(row => Convert.ToDouble(row[valueColumn])).ToList());

                // Calculate overall mean
                var allValues = groupedData.SelectMany(g => g.Value).ToList();
                // With an empty table, Average throws here and stats stays empty.
                double overallMean = allValues.Average();

                // Calculate SSB (Between-group sum of squares)
                double SSB = groupedData.Sum(g =>
                    g.Value.Count * Math.Pow(g.Value.Average() - overallMean, 2));

                // Calculate SSW (Within-group sum of squares)
                double SSW = groupedData.Sum(g =>
                    g.Value.Sum(value => Math.Pow(value - g.Value.Average(), 2)));

                // Degrees of freedom
                int totalValues = allValues.Count;
                int totalGroups = groupedData.Count;

                // The example has 2 groups and 6 values, so dfB=1 and dfW=4, giving MSB=13.5,
                // MSW=1 and F=13.5.
                double dfB = totalGroups - 1;  // Between-group degrees of freedom
                // With a single group, dfB is 0 and MSB is 0/0 = NaN. With one value per group,
                // dfW is 0. Both are double divisions, so neither throws.
                double dfW = totalValues - totalGroups; // Within-group degrees of freedom

                // Mean square values
                double MSB = SSB / dfB; // Mean square between
                double MSW = SSW / dfW; // Mean square within

                // F-statistic
                double FStatistic = MSB / MSW;

                stats.Add("ANOVA Results:");
                stats.Add(string.Format("SSB (Between-group sum of squares): {0}", Math.Round(SSB,2)));
                stats.Add(string.Format("SSW (Within-group sum of squares): {0}", Math.Round(SSW, 2)));
                stats.Add(string.Format("MSB (Mean square between groups): {0}", Math.Round(MSB, 2)));
                stats.Add(string.Format("MSW (Mean square within groups): {0}", Math.Round(MSW, 2)));
                stats.Add(string.Format("F-Statistic: {0}", Math.Round(FStatistic, 2)));
                stats.Add(string.Format("dfB (Between-group degrees of freedom): {0}", dfB));
                stats.Add(string.Format("dfW (Within-group degrees of freedom): {0}", dfW));

                // Determine significance
                double criticalValue = FInv((int)dfB, (int)dfW); // F-critical value
                stats.Add(string.Format("Critical Value (α = {0}): {1}", 0.05, Math.Round(criticalValue, 2)));
                // A NaN F-statistic compares false, so it is reported as not significant.
                bool significant = FStatistic > criticalValue;
                stats.Add(string.Format("Is the F-Statistic significant? {0}", significant));
                if (!significant)
                    stats.Add("Null Hypothese (True) : Group Mean is Equal to Sub-Group Means. " );
                else
                    stats.Add("Alternate Hypothese (True) : Group Mean is NOT Equal to Sub-Group Means. ");
            }
            catch (Exception exannove)
            {
                MessageBox.Show("Problem in calculating the One Way Annova." + exannove.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            }
            return stats;
        }
        // Method to calculate F critical value from F distribution table
        private double FInv (int dfB, int dfW)
        {
            // A new ReadingTablesClass is created on each call. The critical value is whatever
            // getFstatTableValues05 returns for the two degrees of freedom.
            ReadingTablesClass rts = new ReadingTablesClass();
            return rts.getFstatTableValues05(dfB, dfW);
        }


        /// <summary>
        /// Requires two selected categories and one numeric column. It copies them into a
        /// three-column table and renders the lines returned by CalculateTwoWayAnova.
        /// </summary>
        private void annova2waysbutton_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable copyData = new DataTable();
                copyData.Columns.Add(annovacategorylistBox.SelectedItems[0].ToString(), typeof(string));
                copyData.Columns.Add(annovacategorylistBox.SelectedItems[1].ToString(), typeof(string));
                copyData.Columns.Add(annovanumericlistBox.SelectedItem.ToString(), typeof(double));

               
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {

                    // Values are copied as strings, and the third column converts them to double
                    // on insert, so a bad number throws here.
                    copyData.Rows.Add(dataTable.Rows[i][annovacategorylistBox.SelectedItems[0].ToString()].ToString(), dataTable.Rows[i][annovacategorylistBox.SelectedItems[1].ToString()].ToString(), dataTable.Rows[i][annovanumericlistBox.SelectedItem.ToString()].ToString());
                    
                }

               

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append("<html><body>");

                // The result list is rendered one entry per line, in the order returned.
                ArrayList aov = CalculateTwoWayAnova(copyData);

                sb.Append("</table>");
                sb.Append("<hr/>");
                for (int i = 0; i < aov.Count; i++)
                    sb.Append(aov[i].ToString() + "<br/>");

                sb.Append("<hr/>");
                sb.Append("</body></html>");
                resultwebBrowser.DocumentText = sb.ToString();


                tabControl1.SelectedIndex = 2;
                creatingLog.logentry("Two Way Annova", DateTime.Now.ToString("dd-MM-yyyy HH:mm"), "Guest", string.Format("Two Way Annova Tested between  {0}, {1} and {2}.", annovacategorylistBox.SelectedItems[0].ToString(), annovacategorylistBox.SelectedItems[1].ToString(), annovanumericlistBox.SelectedItem.ToString()));
                tabControl1.SelectedIndex = 2;
                ProcessLogwebBrowser.DocumentText = creatingLog.getLogPage().ToString();
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Problem in calculating the Two Way Annova." + Ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
           }
    }
}
