/*
 * Computes statistics on the form's shared dataTable for columns the user picks in list boxes, and
 * shows the results as HTML in resultwebBrowser. Toolbar handlers fill the pickers with the
 * columns that structuredataGridView marks as "Double". Button handlers then parse the picked
 * columns row by row with Double.Parse into arrays, pass them to the calculation helpers, assemble
 * an HTML table or list, write an entry through creatingLog and refresh the process-log browser.
 * The correlation path also renders a scatter chart to a PNG that its HTML links to. Both
 * regression paths write their fitted values back into a "Predicated_Y" column of dataTable. Every
 * handler catches any exception and reports it in a message box.
 */
using ClosedXML.Excel;
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.LinearAlgebra.Double;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace MiteTro
{
    public partial class ExcelForm : Form
    {
        /// <summary>
        /// Builds one HTML row of summary statistics for each column selected in
        /// descriptivestatlistBox and shows the whole table in resultwebBrowser. Every cell of a
        /// chosen column must parse with Double.Parse. A blank or non-numeric cell, or an empty
        /// table (Average throws on an empty sequence), ends the run in the catch, so no partial
        /// table is shown.
        /// </summary>
        private void descriptiveStatsbutton_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder resultBuilder = new StringBuilder();
                resultBuilder.Append("<html><body>");
                resultBuilder.Append("<table style='width:100%'>");
                // The header has fourteen cells. Both row-building branches below must emit
                // fourteen cells in this same order, with Outlier Range written as a single
                // "lower,upper" cell.
                resultBuilder.Append("<tr><td>Column Name</td><td>Sample</td><td>Mean</td><td>Median</td><td>Mode</td><td>Max</td><td>Min</td><td>Range</td><td>Variance(P)</td><td>Std Deviation(P)</td><td>Outlier Range</td><td>IQR</td><td>Skewness </td><td>Kurtosis </td></tr>");
                for (int j = 0; j < this.descriptivestatlistBox.SelectedItems.Count; j++)
                {
                    // The array is rebuilt for each selected column and sized to the full row
                    // count, so every row of the table takes part.
                    double[] TableFirstColumn = new double[this.dataTable.Rows.Count];
                    for (int i = 0; i < dataTable.Rows.Count; ++i)
                    {
                        TableFirstColumn[i] = Double.Parse(dataTable.Rows[i][this.descriptivestatlistBox.SelectedItems[j].ToString()].ToString());
                    }
                    double Sample = TableFirstColumn.Count();
                    double mean = TableFirstColumn.Average();
                    double sum = TableFirstColumn.Sum();
                    double max = TableFirstColumn.Max();
                    double min = TableFirstColumn.Min();
                    double range = max - min;
                    // Population variance is the mean of the squared deviations, dividing by n
                    // rather than n - 1. For {2,4,4,4,5,5,7,9} the mean is 5 and the squared
                    // deviations sum to 32, so variance is 32 / 8 = 4 and stdDev is 2.
                    double variance = TableFirstColumn.Select(x => Math.Pow(x - mean, 2)).Average();
                    double stdDev = Math.Sqrt(variance);

                    double sum3 = TableFirstColumn.Select(x => Math.Pow((x - mean), 3)).Sum();
                    double sum2 = TableFirstColumn.Select(x => Math.Pow((x - mean), 2)).Sum();
                    double n2 = TableFirstColumn.Length;
                    // Scales the cubed-deviation sum by n / ((n - 1)(n - 2)) and divides by the
                    // population standard deviation cubed, (sum2 / n)^1.5. With two rows the (n -
                    // 2) factor is zero, and with a constant column sum2 is zero, so in either
                    // case the result is not a finite number.
                    double skewness = (n2 * sum3) / ((n2 - 1) * (n2 - 2) * Math.Pow(sum2 / n2, 1.5));


                    double sum4 = TableFirstColumn.Select(x => Math.Pow((x - mean), 4)).Sum();
                    // n times the fourth-power sum over the squared second-power sum, minus 3, so
                    // a normal-shaped column lands near 0. For {2,4,4,4,5,5,7,9} the fourth powers
                    // of the deviations sum to 356, giving 8 * 356 / 32² - 3 ≈ -0.22.
                    double kurtosis = ((n2 * sum4) / Math.Pow(sum2, 2)) - 3;
                    // An empty mode list means every value occurs once, and the else branch writes
                    // "NA" in the Mode cell. Otherwise only the first value of a tie is shown.
                    if (CalculateMode(TableFirstColumn).Count > 0)
                    {
                        // CalculateOutlierRange is called three times here, once per element it
                        // returns: [0] is the lower bound, [1] the upper bound and [2] the IQR.
                        // The "00.00" format pads skewness and kurtosis to at least two integer
                        // digits, so 0.5 prints as "00.50".
                        resultBuilder.Append("<tr><td>" + this.descriptivestatlistBox.SelectedItems[j].ToString() + "</td><td>" + Sample.ToString() + "</td><td>" + Math.Round(mean, 2).ToString() + "</td><td>" +
                      CalculateMedian(TableFirstColumn).ToString() + "</td><td>" + CalculateMode(TableFirstColumn)[0].ToString() + "</td><td>" +
                      max.ToString() + "</td><td>" + min.ToString() + "</td><td>" + range.ToString() + "</td><td>" + Math.Round(variance, 2).ToString() + "</td><td>" + Math.Round(stdDev, 2).ToString() + "</td><td>" + CalculateOutlierRange(TableFirstColumn)[0].ToString() + "," + CalculateOutlierRange(TableFirstColumn)[1].ToString() + "</td><td>" + CalculateOutlierRange(TableFirstColumn)[2].ToString() + "</td><td>" + skewness.ToString("00.00") + "</td><td>" + kurtosis.ToString("00.00") + "</td></tr>");
                    }
                    else
                    {
                        resultBuilder.Append("<tr><td>" + this.descriptivestatlistBox.SelectedItems[j].ToString() + "</td><td>" + Sample.ToString() + "</td><td>" + Math.Round(mean, 2).ToString() + "</td><td>" +
                     CalculateMedian(TableFirstColumn).ToString() + "</td><td>NA</td><td>" +
                     max.ToString() + "</td><td>" + min.ToString() + "</td><td>" + range.ToString() + "</td><td>" + Math.Round(variance, 2).ToString() + "</td><td>" + Math.Round(stdDev, 2).ToString() + "</td><td>" + CalculateOutlierRange(TableFirstColumn)[0].ToString() + "," + CalculateOutlierRange(TableFirstColumn)[1].ToString() + "</td><td>" + CalculateOutlierRange(TableFirstColumn)[2].ToString() + "</td><td>" + skewness.ToString("00.00") + "</td><td>" + kurtosis.ToString("00.00") + "</td></tr>");
                    }
                }
                resultBuilder.Append("</table>");
                resultBuilder.Append("</body></html>");
                resultwebBrowser.DocumentText = resultBuilder.ToString();
                string a = "";
                // Joins the selected names for the log message, each followed by a comma, so "A"
                // and "B" become "A,B,".
                for (int i = 0; i < this.descriptivestatlistBox.SelectedItems.Count; i++) { a = a + this.descriptivestatlistBox.SelectedItems[i].ToString() + ","; }
                // logentry must run before getLogPage below so the refreshed process log includes
                // this entry. The timestamp is day-month-year with 24-hour time, and the user is
                // always "Guest".
                creatingLog.logentry("Descriptive Statistics", (DateTime.Now).ToString("dd-MM-yyyy HH:mm"), "Guest", $"Descriptive Statistics Calculated for  {a}. Key Calculation :Sample,\tMean,\tMedian,\tMode,\tMax,\tMin,\tRange,\tVariance(P),\tStd Deviation(P),\tOutlier Range\tIQR,\tSkweness,\tKurtosis.");
                tabControl1.SelectedIndex = 2;
                ProcessLogwebBrowser.DocumentText = creatingLog.getLogPage().ToString();
            }
            catch (Exception err)
            {
                MessageBox.Show("Problem in creating descriptive statistics." + err.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        /// <summary>
        /// Sorts a copy and takes the middle value, or the mean of the two middle values when the
        /// count is even. For example, {3,1,2,4} sorts to {1,2,3,4} and gives (2 + 3) / 2 = 2.5. At
        /// least one value is needed; in descriptiveStatsbutton_Click the earlier Average call
        /// already throws on an empty column before this is reached.
        /// </summary>
        public double CalculateMedian(double[] numbers)
        {
            var sortedNumbers = numbers.OrderBy(n => n).ToArray();

            int length = sortedNumbers.Length;
            if (length % 2 == 0)
            {
                return (sortedNumbers[length / 2 - 1] + sortedNumbers[length / 2]) / 2.0;
            }
            else
            {
                return sortedNumbers[length / 2];
            }
        }



        /// <summary>
        /// Returns every value that shares the highest occurrence count, in the order each first
        /// appears, since GroupBy keeps first-occurrence order. For example, {5,3,3,5,1} gives
        /// {5,3}. When the highest count is 1 (all values distinct) it returns an empty list rather
        /// than every value.
        /// </summary>
        public List<double> CalculateMode(double[] numbers)
        {
            var groupedNumbers = numbers
            .GroupBy(n => n)
            .Select(g => new { Value = g.Key, Count = g.Count() })
            .ToList();

            int maxCount = groupedNumbers.Max(g => g.Count);
            if (maxCount == 1)
                return new List<double>();

            return groupedNumbers
            .Where(g => g.Count == maxCount)
            .Select(g => g.Value) 
            .ToList();
        }

        /// <summary>
        /// Returns an ArrayList of three boxed doubles in fixed order: lower bound, upper bound,
        /// IQR, with the bounds set 1.5 IQR beyond the interpolated quartiles. For sorted
        /// {1,2,3,4}, Q1 is 1.75 and Q3 is 3.25, so IQR is 1.5 and the bounds are 1.75 - 2.25 =
        /// -0.5 and 3.25 + 2.25 = 5.5.
        /// </summary>
        private ArrayList CalculateOutlierRange(double[] numbers)
        {
            var sortedNumbers = numbers.OrderBy(n => n).ToArray();

            double q1 = GetPercentile(sortedNumbers, 0.25);
            double q3 = GetPercentile(sortedNumbers, 0.75);
            double iqr = q3 - q1;
            double lowerBound = q1 - 1.5 * iqr;
            double upperBound = q3 + 1.5 * iqr;

            ArrayList outlierRange = new ArrayList();
            outlierRange.Add(lowerBound);
            outlierRange.Add(upperBound);
            outlierRange.Add(iqr);
            return outlierRange;
        }

        /// <summary>
        /// Percentile Calculation
        /// </summary>
        /// <param name="sortedNumbers"></param>
        /// <param name="percentile"></param>
        /// <returns></returns>
        private double GetPercentile(double[] sortedNumbers, double percentile)
        {
            int length = sortedNumbers.Length;
            // The position is zero-based over the sorted array, running from 0 at percentile 0 to
            // length - 1 at percentile 1. With four values and 0.25 the position is 0.75, so index
            // 0 and nextIndex 1 are blended with weight 0.75: 1 * 0.25 + 2 * 0.75 = 1.75. The
            // array must be non-empty and sorted ascending; CalculateOutlierRange sorts it first.
            double position = (length - 1) * percentile;
            int index = (int)Math.Floor(position);
            int nextIndex = (int)Math.Ceiling(position);

            // If the position is an integer, use the value directly
            if (index == nextIndex)
            {
                return sortedNumbers[index];
            }

            // Interpolate between the two values if position is not an integer
            double weight = position - index;
            return sortedNumbers[index] * (1 - weight) + sortedNumbers[nextIndex] * weight;
        }

        /// <summary>
        /// Opens the correlation page and refills correlationcolumnnamelistBox with the columns
        /// listed as "Double". The list is cleared first so repeated clicks do not duplicate names.
        /// </summary>
        private void CorrelationtoolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                processtabControl.SelectedIndex = 8;

                if (this.dataTable.Columns.Count > 0)
                {
                    this.correlationcolumnnamelistBox.Items.Clear();
                    // Stops one short of the grid's row count, so the grid's last row is never
                    // read. Cell 0 holds the column name and cell 1 its type name; a null cell
                    // here throws and is reported by the catch.
                    for (int i = 0; i < this.structuredataGridView.Rows.Count - 1; i++)
                    {
                        if (this.structuredataGridView.Rows[i].Cells[1].Value.ToString() == "Double")
                        {
                            this.correlationcolumnnamelistBox.Items.Add(this.structuredataGridView.Rows[i].Cells[0].Value);
                        }
                    }
                }
            }
            catch (Exception err)
            {

                MessageBox.Show("Problem in populating columns for correlation." + err.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Pearson correlation: the summed products of deviations over the square root of the two
        /// summed squared deviations. The 1/n factors cancel, so none is applied. For x {1,2,3} and
        /// y {2,4,6} the deviations are {-1,0,1} and {-2,0,2}, giving 4 / sqrt(2 * 8) = 1. n comes
        /// from x alone, so y must be at least as long; a constant column makes both sums 0 and the
        /// result NaN.
        /// </summary>
        private double CalculateCorrelation(double[] x, double[] y)
        {
            int n = x.Length;

            // Calculate the means of X and Y
            double meanX = x.Average();
            double meanY = y.Average();

            // Calculate the covariance and standard deviations of X and Y
            double covariance = 0;
            double stdDevX = 0;
            double stdDevY = 0;

            for (int i = 0; i < n; i++)
            {
                double devX = x[i] - meanX;
                double devY = y[i] - meanY;

                covariance += devX * devY;
                stdDevX += devX * devX;
                stdDevY += devY * devY;
            }

            // Calculate the correlation coefficient
            double correlation = covariance / Math.Sqrt(stdDevX * stdDevY);

            return correlation;
        }

        /// <summary>
        /// Uses only SelectedItems[0] as the first series and SelectedItems[1] as the second; extra
        /// selections are ignored. Fewer than two selections throws on the index and is reported by
        /// the catch.
        /// </summary>
        private void correlationbutton_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder resultBuilder = new StringBuilder();
                resultBuilder.Append("<html><body>");
                resultBuilder.Append("<table style='width:100%'>");
                resultBuilder.Append("<tr><td>Column Name(s)</td><td>Correlation</td></tr>");

                double[] TableFirstColumn = new double[this.dataTable.Rows.Count];
                double[] TableSecondColumn = new double[this.dataTable.Rows.Count];
                for (int i = 0; i < dataTable.Rows.Count; ++i)
                {
                    TableFirstColumn[i] = Double.Parse(dataTable.Rows[i][this.correlationcolumnnamelistBox.SelectedItems[0].ToString()].ToString());
                    TableSecondColumn[i] = Double.Parse(dataTable.Rows[i][this.correlationcolumnnamelistBox.SelectedItems[1].ToString()].ToString());
                }

                // The coefficient is appended with default double formatting, unrounded.
                resultBuilder.Append("<tr><td>" + this.correlationcolumnnamelistBox.SelectedItems[0].ToString() + "~"
                    + this.correlationcolumnnamelistBox.SelectedItems[1].ToString() + " </td><td>" + CalculateCorrelation(TableFirstColumn, TableSecondColumn) + "</td></tr>");




                // Must run before the img tag is appended, because it writes the chart1.png under
                // the startup folder that the tag points to. If chart creation fails, its own
                // handler reports it and the page still links to whatever file is at that path.
                ConfigureScatterChart(TableFirstColumn, TableSecondColumn, this.correlationcolumnnamelistBox.SelectedItems[0].ToString(), this.correlationcolumnnamelistBox.SelectedItems[1].ToString(), "Scatter Chart for " + this.correlationcolumnnamelistBox.SelectedItems[0].ToString() + "~" + this.correlationcolumnnamelistBox.SelectedItems[1].ToString() + "");

                resultBuilder.Append("</table><hr/>");
                resultBuilder.Append("<img src='" + Application.StartupPath + "/chart1.png" + "' alt='scatter chart'/>");




                resultwebBrowser.DocumentText = resultBuilder.ToString();
                tabControl1.SelectedIndex = 2;
                // The message box is modal, so the log entry and log-page refresh below happen
                // only after the user dismisses it.
                MessageBox.Show("Correlation Calculation Completed!, result published in result tab!");
                creatingLog.logentry("Correlation", (DateTime.Now).ToString("dd-MM-yyyy HH:mm"), "Guest", $"Correlation Calculated with  {this.correlationcolumnnamelistBox.SelectedItems[0].ToString()} and {this.correlationcolumnnamelistBox.SelectedItems[1].ToString()}.");
                ProcessLogwebBrowser.DocumentText = creatingLog.getLogPage().ToString();

            }
            catch (Exception err)
            {
                MessageBox.Show("Problem in correlation calculation." + err.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }



        /// <summary>
        /// Rebuilds chart1 from scratch as a single point series and saves it as a PNG, overwriting
        /// chart1.png in the startup folder. Clearing series, areas and titles first stops reruns
        /// from adding a second series with the name "ScatterSeries" (series names must be unique)
        /// or stacking titles. yValues is indexed up to xValues.Length, so it must be at least as
        /// long.
        /// </summary>
        private void ConfigureScatterChart(double[] xValues, double[] yValues, String xlable, String ylable, String title)
        {
            try
            {
                // Clear previous CHART and AREAS
                chart1.ChartAreas.Clear();
                chart1.Series.Clear();

                // Create a series for scatter data
                Series scatterSeries = new Series
                {
                    Name = "ScatterSeries",
                    ChartType = SeriesChartType.Point,
                    MarkerSize = 10,
                    Color = Color.Blue
                };

                // Add points to the series
                for (int i = 0; i < xValues.Length; i++)
                {
                    scatterSeries.Points.AddXY(xValues[i], yValues[i]);
                }


                // The area has to be in chart1.ChartAreas before the lookups by the name
                // "ScatterPlotArea" below.
                ChartArea chartArea = new ChartArea("ScatterPlotArea");
                chart1.ChartAreas.Add(chartArea);

                // Add the series to the chart
                chart1.Series.Add(scatterSeries);
                chart1.ChartAreas["ScatterPlotArea"].AxisX.Title = xlable;
                chart1.ChartAreas["ScatterPlotArea"].AxisY.Title = ylable;
                chart1.Titles.Clear();
                chart1.Titles.Add(new Title(title));
                chart1.SaveImage(Application.StartupPath + "/chart1.png", ChartImageFormat.Png);
            }
            catch (Exception err)
            {

                MessageBox.Show("Problem in creating chart." + err.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        /// <summary>
        /// Opens the regression page and refills both pickers with the same "Double" columns.
        /// linearregcolumnnamelistBox supplies the target Y and linearregcolumnname2listBox the
        /// input X for the one-input button, or the inputs for the two-input button.
        /// </summary>
        private void linearregressiontoolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                processtabControl.SelectedIndex = 9;

                if (this.dataTable.Columns.Count > 0)
                {
                    this.linearregcolumnnamelistBox.Items.Clear();
                    this.linearregcolumnname2listBox.Items.Clear();
                    for (int i = 0; i < this.structuredataGridView.Rows.Count - 1; i++)
                    {
                        if (this.structuredataGridView.Rows[i].Cells[1].Value.ToString() == "Double")
                        {
                            this.linearregcolumnnamelistBox.Items.Add(this.structuredataGridView.Rows[i].Cells[0].Value);
                            this.linearregcolumnname2listBox.Items.Add(this.structuredataGridView.Rows[i].Cells[0].Value);

                        }
                    }
                }
            }
            catch (Exception err)
            {

                MessageBox.Show("Problem in populating columns for linear regression." + err.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Fits Y from the column selected in linearregcolumnnamelistBox against X from
        /// linearregcolumnname2listBox. With no selection, SelectedItem is null and the ToString
        /// call throws into the catch. The returned list holds HTML fragments that are concatenated
        /// in order into the page.
        /// </summary>
        private void bivariantbutton_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList returnList = new ArrayList();
                double[] TableFirstColumn = new double[this.dataTable.Rows.Count];
                double[] TableSecondColumn = new double[this.dataTable.Rows.Count];
                for (int i = 0; i < dataTable.Rows.Count; ++i)
                {
                    TableFirstColumn[i] = Double.Parse(dataTable.Rows[i][this.linearregcolumnname2listBox.SelectedItem.ToString()].ToString());
                    TableSecondColumn[i] = Double.Parse(dataTable.Rows[i][this.linearregcolumnnamelistBox.SelectedItem.ToString()].ToString());
                }
                // Besides returning the report, this call adds or replaces the Predicated_Y column
                // on dataTable.
                returnList = CalculateLinearRegression(TableFirstColumn, TableSecondColumn);
                StringBuilder resultBuilder = new StringBuilder();
                resultBuilder.Append("<html><body>");
                resultBuilder.Append("<hr/>");
                resultBuilder.Append("Bi-Variant Linear Regression ");
                resultBuilder.Append("<hr/>");
                for (int i = 0; i < returnList.Count; i++) resultBuilder.Append(returnList[i].ToString());
                resultBuilder.Append("<hr/>");
                resultBuilder.Append("</body></html>");
                resultwebBrowser.DocumentText = resultBuilder.ToString();
                creatingLog.logentry("Linear Regression", (DateTime.Now).ToString("dd-MM-yyyy HH:mm"), "Guest", $"Linear Equation Created with Target Column ={this.linearregcolumnnamelistBox.Text} " +
                    $"and Input Column = {this.linearregcolumnname2listBox.Text}, Predicted_Y column added in table");
                tabControl1.SelectedIndex = 2;
                ProcessLogwebBrowser.DocumentText = creatingLog.getLogPage().ToString();
            }
            catch (Exception err)
            {

                MessageBox.Show("Problem in calculating the linear regresssion." + err.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Ordinary least squares for one input using closed-form sums. For x {1,2,3} and y
        /// {2,4,7}: n 3, sumX 6, sumY 13, sumXY 31, sumX² 14, so slope = (93 - 78) / (42 - 36) =
        /// 2.5 and intercept = (13 - 15) / 3 ≈ -0.67. The report labels are read from the two list
        /// boxes, so it must be called while their selections are set.
        /// </summary>
        public ArrayList CalculateLinearRegression(double[] xValues, double[] yValues)
        {

            // The arrays must also have exactly as many entries as dataTable has rows, because
            // predictions are written back one per row below.
            if (xValues.Length != yValues.Length || xValues.Length == 0)
            {
                throw new ArgumentException("X and Y arrays must have the same length and be non-empty.");
            }

            int n = xValues.Length;
            double sumX = xValues.Sum();
            double sumY = yValues.Sum();


            // If every X is equal, the slope's denominator n * sumX² - sumX * sumX is 0, and the
            // slope is not finite; that carries into every prediction and metric.
            double sumXY = xValues.Zip(yValues, (x, y) => x * y).Sum();
            double sumXSquared = xValues.Sum(x => x * x);

            // Calculate the slope (b1) and intercept (b0)
            double slope = (n * sumXY - sumX * sumY) / (n * sumXSquared - sumX * sumX);
            double intercept = (sumY - slope * sumX) / n;


            ArrayList returnList = new ArrayList();


            // Holds the fitted Y value, intercept + slope * x, for each row in row order; with the
            // example above these are about 1.83, 4.33 and 6.83.
            double[] predictedX = new double[xValues.Length];
            for (int i = 0; i < xValues.Length; i++)
            {
                predictedX[i] = intercept + slope * xValues[i];
            }

            double meanY = yValues.Average();

            // MAE and MSE both average over n, and RMSE below is the square root of MSE.
            double mae = yValues.Zip(predictedX, (actual, predicted) => Math.Abs(actual - predicted)).Average();
            double mse = yValues.Zip(predictedX, (actual, predicted) => Math.Pow(actual - predicted, 2)).Average();
            double rmse = Math.Sqrt(mse);

            double ssTot = yValues.Select(actual => Math.Pow(actual - meanY, 2)).Sum();
            double ssRes = yValues.Zip(predictedX, (actual, predicted) => Math.Pow(actual - predicted, 2)).Sum();
            // R-squared is 1 minus the residual sum of squares over the total sum of squares about
            // mean Y. A constant Y column makes ssTot 0, so the value is not finite.
            double rSquared = 1 - (ssRes / ssTot);

            returnList.Add("Linear Equation Parameter :<hr/>");
            returnList.Add("<br/>Intercept Value : " + intercept.ToString());
            returnList.Add("<br/>Slop Value for " + this.linearregcolumnname2listBox.SelectedItem.ToString() + "  (X1) Value: " + slope.ToString());
            returnList.Add("<br/>Output Value for " + this.linearregcolumnnamelistBox.SelectedItem.ToString() + "  (Y)");
            returnList.Add("<br/>Linear Equation Proposed : ");
            // Intercept and slope are printed with default double formatting, at full precision.
            returnList.Add(String.Format("<br/> Y = {0} +({1}* X1)", intercept, slope));

            returnList.Add("<br/><HR/>Evaluation Metrics for Linear Regression:<HR/>");
            returnList.Add(String.Format("<br/>Mean Absolute Error (MAE): {0}", mae));
            returnList.Add(String.Format("<br/>Mean Squared Error (MSE): {0}", mse));
            returnList.Add(String.Format("<br/>Root Mean Squared Error (RMSE): {0}", rmse));
            returnList.Add(String.Format("<br/>R-Squared: {0} <hr/>", rSquared));


            #region Predicated_Y To Datatable


            string columnName = "Predicated_Y";
            // Removing first lets reruns succeed, since the column collection rejects a second
            // column with the same name. The new column is appended at the end of the table.
            if (dataTable.Columns.Contains(columnName))
            {
                dataTable.Columns.Remove(columnName); // a later regression replaces the earlier predictions
            }

            // Create a new DataColumn object and set its properties.
            DataColumn column = new DataColumn(columnName, typeof(double));

            // Add the new column to the DataTable.
            dataTable.Columns.Add(column);

            int counter = 0;

            // Assigns predictions by row position, which lines up because both input arrays were
            // read from dataTable.Rows in this same order.
            foreach (DataRow row in dataTable.Rows)
            {

                row[column.ColumnName] = predictedX[counter];
                counter++;
            }
            #endregion

            return returnList;
        }

        /// <summary>
        /// Needs at least two inputs selected in linearregcolumnname2listBox and returns silently
        /// otherwise; only the first two are used. They and the target are copied into a new
        /// three-column table, X1, X2 and Y, so the solver works on typed doubles.
        /// </summary>
        private void multivariantbutton_Click(object sender, EventArgs e)
        {
            try
            {
                if (linearregcolumnname2listBox.SelectedItems.Count < 2) return;

                // This local dataTable hides the form's field inside this method, so the source is
                // reached as this.dataTable below. The dataTable written by
                // PerformMultivariateLinearRegression is the form's field.
                DataTable dataTable = new DataTable();
                dataTable.Columns.Add("X1", typeof(double));
                dataTable.Columns.Add("X2", typeof(double));
                dataTable.Columns.Add("Y", typeof(double));

                for (int i = 0; i < this.dataTable.Rows.Count; ++i)
                {
                    dataTable.Rows.Add(
                         Double.Parse(this.dataTable.Rows[i][this.linearregcolumnname2listBox.SelectedItems[0].ToString()].ToString()),
                         Double.Parse(this.dataTable.Rows[i][this.linearregcolumnname2listBox.SelectedItems[1].ToString()].ToString()),
                         Double.Parse(this.dataTable.Rows[i][this.linearregcolumnnamelistBox.SelectedItem.ToString()].ToString()));
                }

                // Y is named as the dependent column; the other two columns become the inputs.
                ArrayList returnList = PerformMultivariateLinearRegression(dataTable, "Y");

                StringBuilder resultBuilder = new StringBuilder();
                resultBuilder.Append("<html><body>");
                resultBuilder.Append("<hr/>");
                resultBuilder.Append("Multi-Variant Linear Regression ");
                resultBuilder.Append("<hr/>");
                for (int i = 0; i < returnList.Count; i++) resultBuilder.Append(returnList[i].ToString());
                resultBuilder.Append("<hr/>");
                resultBuilder.Append("</body></html>");
                resultwebBrowser.DocumentText = resultBuilder.ToString();
                creatingLog.logentry("Multi Variant Linear Regression", (DateTime.Now).ToString("dd-MM-yyyy HH:mm"), "Guest", $"Multi Variant Linear Regression Calculated with Target Column {this.linearregcolumnnamelistBox.SelectedItem} and Input Columns {this.linearregcolumnname2listBox.SelectedItems[0].ToString()}, {this.linearregcolumnname2listBox.SelectedItems[1].ToString()}, , Predicted_Y column added in table ");
                tabControl1.SelectedIndex = 2;
                ProcessLogwebBrowser.DocumentText = creatingLog.getLogPage().ToString();
            }
            catch (Exception err)
            {

                MessageBox.Show("Problem in calculating the multi-variant linear regression." + err.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Solves the normal equation, coefficients = (XᵀX)⁻¹ Xᵀ y, on a design matrix whose first
        /// column is all ones. Entry 0 is therefore the intercept and the remaining entries are
        /// slopes in the order of the non-target columns. The table needs at least one row, since
        /// X[0] is read, and every cell must hold a double for Field&lt;double&gt;.
        /// </summary>
        private ArrayList PerformMultivariateLinearRegression(DataTable table, string dependentVariable)
        {
            // Extract the dependent variable (Y)
            double[] y = table.AsEnumerable().Select(row => row.Field<double>(dependentVariable)).ToArray();

            // Extract the independent variables (X1, X2, ..., Xn)
            DataColumn[] xColumns = table.Columns.Cast<DataColumn>().Where(col => col.ColumnName != dependentVariable).ToArray();
            // Each row of X lists the inputs in table column order minus the target, so X1 then X2
            // here.
            double[][] X = table.AsEnumerable().Select(row => xColumns.Select(col => row.Field<double>(col.ColumnName)).ToArray()).ToArray();

            // Create the matrix X with an additional column of ones for the intercept
            var matrixX = DenseMatrix.OfRows(X.Length, X[0].Length + 1, PrependBias(X));

            // Create the vector Y
            var vectorY = DenseVector.OfArray(y);

            // Calculate the coefficients using the normal equation
            var XTranspose = matrixX.Transpose();
            // XᵀX must be invertible. Picking the same column for both inputs, or any input that
            // is a fixed linear combination of the others, leaves it singular.
            var coefficients = ((XTranspose * matrixX).Inverse() * XTranspose) * vectorY;

            // Extract intercept and slopes
            double intercept = coefficients[0];
            // Skips the intercept, leaving one slope per input column.
            double[] slopes = coefficients.SubVector(1, coefficients.Count - 1).ToArray();

            ArrayList returnList = new ArrayList();

            double[] predictedValues = new double[y.Length];

            // Calculate predicted values and other metrics
            for (int i = 0; i < y.Length; i++)
            {
                // Each prediction starts at the intercept and adds each slope times its input. The
                // bound Columns.Count - 1 equals the number of inputs because the table has
                // exactly one target column.
                predictedValues[i] = intercept;
                for (int j = 0; j < (table.Columns.Count - 1); j++)
                    predictedValues[i] += slopes[j] * X[i][j];
            }

            double meanY = y.Average();

            double mae = y.Zip(predictedValues, (actual, predicted) => Math.Abs(actual - predicted)).Average();
            double mse = y.Zip(predictedValues, (actual, predicted) => Math.Pow(actual - predicted, 2)).Average();
            double rmse = Math.Sqrt(mse);

            double ssTot = y.Select(actual => Math.Pow(actual - meanY, 2)).Sum();
            double ssRes = y.Zip(predictedValues, (actual, predicted) => Math.Pow(actual - predicted, 2)).Sum();
            double rSquared = 1 - (ssRes / ssTot);


            returnList.Add("Multi Variant Linear Equation Parameter :<hr/>");
            returnList.Add("<br/>Intercept Value : " + intercept.ToString());
            for (int i = 0; i < (table.Columns.Count - 1); i++)
            {
                // table.Columns[i] names the i-th slope correctly only while the target is the
                // last column, as it is in the table built by multivariantbutton_Click.
                returnList.Add("<br/>Slop Value for " + table.Columns[i].ColumnName + "  (X" + (i + 1).ToString() + ") Value: " + slopes[i].ToString());
            }
            returnList.Add("<br/>Output Value for " + dependentVariable + "  (Y)");
            returnList.Add("<br/>Linear Equation Proposed : ");
            // For an intercept of 1 and slopes 2 and -3 the text becomes "(1)  + (2 * X1) + (-3 *
            // X2) ".
            string equation = String.Format("({0})  ", intercept);
            for (int i = 0; i < slopes.Length; i++) { equation += String.Format("+ ({0} * X{1}) ", slopes[i], i + 1); }
            returnList.Add(equation);
            returnList.Add("<br/><HR/>Evaluation Metrics for Linear Regression:<HR/>");
            returnList.Add(String.Format("<br/>Mean Absolute Error (MAE): {0}", mae));
            returnList.Add(String.Format("<br/>Mean Squared Error (MSE): {0}", mse));
            returnList.Add(String.Format("<br/>Root Mean Squared Error (RMSE): {0}", rmse));
            returnList.Add(String.Format("<br/>R-Squared: {0} <hr/>", rSquared));



            //Add Predicted_Y column

            #region Predicated_Y To Datatable


            string columnName = "Predicated_Y";
            // Refers to the form's dataTable field, not the table parameter. Predictions are
            // matched to its rows by position, which lines up because the local table was filled
            // from those rows in the same order.
            if (dataTable.Columns.Contains(columnName))
            {
                dataTable.Columns.Remove(columnName);
            }

            // Create a new DataColumn object and set its properties.
            DataColumn column = new DataColumn(columnName, typeof(double));

            // Add the new column to the DataTable.
            dataTable.Columns.Add(column);

            int counter = 0;

            foreach (DataRow row in dataTable.Rows)
            {

                row[column.ColumnName] = predictedValues[counter];
                counter++;
            }
            #endregion
            return returnList;
        }

        private object myDelegateToObject(System.Action<IEnumerable<IEnumerable<double>>> action)
        {
            return action;
        }

        /// <summary>
        /// Lazily puts a 1 in front of each row, so {3,5} becomes {1,3,5}. This supplies the
        /// intercept column, which is why the matrix width passed to OfRows is the input count plus
        /// one.
        /// </summary>
        private IEnumerable<double[]> PrependBias(IEnumerable<double[]> rows)
        {
            foreach (var row in rows)
            {
                yield return (new double[] { 1 }).Concat(row).ToArray();
            }
        }
        /// <summary>
        /// Opens the logistic regression page and lists every "Double" column in both the target
        /// and input pickers, clearing each list first so repeated clicks do not duplicate entries.
        /// </summary>
        private void logisticregressiontoolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                processtabControl.SelectedIndex = 10;

                if (this.dataTable.Columns.Count > 0)
                {
                    this.logisticTargetlistBox.Items.Clear();
                    this.logisticInputslistBox.Items.Clear();
                    for (int i = 0; i < this.structuredataGridView.Rows.Count - 1; i++)
                    {
                        if (this.structuredataGridView.Rows[i].Cells[1].Value.ToString() == "Double")
                        {
                            this.logisticInputslistBox.Items.Add(this.structuredataGridView.Rows[i].Cells[0].Value);
                            this.logisticTargetlistBox.Items.Add(this.structuredataGridView.Rows[i].Cells[0].Value);

                        }
                    }
                }
            }
            catch (Exception err)
            {

                MessageBox.Show("Problem in populating columns for Logitic Regression." + err.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
