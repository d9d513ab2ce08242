/*
 * Summarises a table of data by category, either as an HTML table or as a chart. When the form
 * loads it takes its data from GLClass.dt1. "Load Columns" then sorts that table's column names
 * into a numeric list and a text list, using the type names in GLClass.dt2. Each summary or chart
 * button copies the chosen columns into a new DataTable and groups it with LINQ, working out the
 * sum, maximum, minimum, average and count for each group. So the order is: load the form, load
 * the columns, select the columns, then press a button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using ClosedXML.Excel;

namespace MiteTro
{
    /// <summary>
    /// Both tab switches in the handlers rely on the tab order set in InitializeComponent: index 0
    /// is the Chart tab and index 1 is the Summary tab.
    /// </summary>
    public class SummaryReports : Form
    {
           private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TabControl charttabControl;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.WebBrowser chartsummarywebBrowser;
        private System.Windows.Forms.Button createtchartbutton;
        private System.Windows.Forms.Button category2summarybutton;
        private System.Windows.Forms.Button showsummarybutton;
        private System.Windows.Forms.Button chartcolumnsbutton;
        private System.Windows.Forms.ComboBox chartaggregationtyecomboBox;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox chartypecomboBox;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ListBox chartnumberlistBox;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ListBox charttextlistBox;
        private System.Windows.Forms.Label label30;
        /// <summary>
        /// Starts out empty, so its Columns.Count stays zero until SummaryReports_Load replaces it.
        /// </summary>
        DataTable dataTable = new DataTable();
        private System.ComponentModel.IContainer components = null;

        

        public SummaryReports()
        {
            
            InitializeComponent();
             
          
        }

        /// <summary>
        /// Needs one item selected in each list box. With MultiExtended selection, SelectedItem
        /// returns the first selected item. If nothing is selected, the ToString call throws, and
        /// the catch below shows the message.
        /// </summary>
        private void showsummarybutton_Click(object sender, EventArgs e)
        {
            try
            {
                // The tab switches before any work is done, so the Summary tab is shown even if
                // the request then fails.
                charttabControl.SelectedIndex = 1;
                DataTable chartdt1 = new DataTable();
                chartdt1.Columns.Add(charttextlistBox.SelectedItem.ToString(), typeof(string));
                chartdt1.Columns.Add(chartnumberlistBox.SelectedItem.ToString(), typeof(double));

                for (int i = 0; i < dataTable.Rows.Count; i++)
                {

                    // Both cells are passed as text, and the DataTable converts the second one to
                    // the double column type. Any cell that can't be read as a double makes Add
                    // throw, and the whole summary is abandoned through the catch.
                    chartdt1.Rows.Add(dataTable.Rows[i][charttextlistBox.SelectedItem.ToString()].ToString(), dataTable.Rows[i][chartnumberlistBox.SelectedItem.ToString()].ToString());

                }


                //Group records by category
                var groupedData = from row in chartdt1.AsEnumerable()
                                  group row by row.Field<string>(charttextlistBox.SelectedItem.ToString()) into grouped
                                  select new
                                  {
                                      // Groups are keyed by the exact category string. For
                                      // example, rows (A,2), (A,4), (B,5) give A: total 6, max 4,
                                      // min 2, average 3, sample 2, and B: 5, 5, 5, 5, 1.
                                      Category = grouped.Key,
                                      SumValue = grouped.Sum(r => r.Field<double>(chartnumberlistBox.SelectedItem.ToString())),
                                      MaxValue = grouped.Max(r => r.Field<double>(chartnumberlistBox.SelectedItem.ToString())),
                                      MinValue = grouped.Min(r => r.Field<double>(chartnumberlistBox.SelectedItem.ToString())),
                                      AvgValue = grouped.Average(r => r.Field<double>(chartnumberlistBox.SelectedItem.ToString())),
                                      CountValue = grouped.Count()
                                  };
                StringBuilder sb = new StringBuilder();
                sb.Append("<html><body>");
                // The first header row puts the category column's name over the category cells and
                // the numeric column's name over the statistic cells. The next row labels each
                // statistic and leaves the category cell blank.
                sb.Append("<table style='width:100%'><tr><td>" + charttextlistBox.SelectedItem.ToString() + " </td><td colspan='4'>" + chartnumberlistBox.SelectedItem.ToString() + "</td></tr>");
                sb.Append("<tr><td></td><td>Total</td><td>Max</td><td>Min</td><td>Average</td><td>Sample</td></tr>");

                foreach (var item in groupedData)
                {

                    // Only the average is rounded to two decimals, so 3.14159 shows as 3.14, while
                    // the other values use default double formatting.
                    sb.Append(string.Format("<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td><td>{5}</td></tr>", item.Category, item.SumValue, item.MaxValue, item.MinValue, Math.Round(item.AvgValue, 2), item.CountValue));
                }
                sb.Append("</table></body></html>");
                // Setting DocumentText replaces whatever the browser was showing before.
                chartsummarywebBrowser.DocumentText = sb.ToString();
            }
            catch (Exception ex)
            {
                // Catches every failure in the handler, including a missing selection, and adds
                // the exception text to the message.
                MessageBox.Show("Problem in processsing Summary Table request." + ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Every button handler reads from the table taken here.
        /// </summary>
        private void SummaryReports_Load(object sender, EventArgs e)
        {
            dataTable = GLClass.dt1;
        }

        /// <summary>
        /// Column i of dataTable is classified by cell [1] of row i in GLClass.dt2, so dt2 must
        /// hold one row per column in the same order. If dt2 has fewer rows, the indexing throws,
        /// and this handler has no catch. Only the exact text "Double" puts a column in the numeric
        /// list; every other value puts it in the text list.
        /// </summary>
        private void chartcolumnsbutton_Click(object sender, EventArgs e)
        {
            if (dataTable.Columns.Count > 0)
            {
                // Clearing both lists first means repeated clicks don't add duplicate names.
                charttextlistBox.Items.Clear();
                chartnumberlistBox.Items.Clear();


                for (int i = 0; i < dataTable.Columns.Count; i++)
                {
                    if (GLClass.dt2.Rows[i][1].ToString() == "Double")
                    {
                        chartnumberlistBox.Items.Add(dataTable.Columns[i].ColumnName);
                    }
                    else
                    {
                        charttextlistBox.Items.Add(dataTable.Columns[i].ColumnName);
                    }

                }
            }
            else
            {
                MessageBox.Show("Data Table not available to populated the column names.");
            }
        }

        /// <summary>
        /// Uses the first two items selected in the text list and the first item selected in the
        /// numeric list. With fewer than two text items selected, SelectedItems[1] throws and the
        /// catch reports it. Any further selected items are ignored.
        /// </summary>
        private void category2summarybutton_Click(object sender, EventArgs e)
        {
            try
            {
                charttabControl.SelectedIndex = 1;
                DataTable chartdt1 = new DataTable();
                chartdt1.Columns.Add(charttextlistBox.SelectedItems[0].ToString(), typeof(string));
                chartdt1.Columns.Add(charttextlistBox.SelectedItems[1].ToString(), typeof(string));
                chartdt1.Columns.Add(chartnumberlistBox.SelectedItem.ToString(), typeof(double));

                for (int i = 0; i < dataTable.Rows.Count; i++)
                {

                    chartdt1.Rows.Add(dataTable.Rows[i][charttextlistBox.SelectedItems[0].ToString()].ToString(), dataTable.Rows[i][charttextlistBox.SelectedItems[1].ToString()].ToString(), dataTable.Rows[i][chartnumberlistBox.SelectedItem.ToString()].ToString());

                }


                //Group records by category
                var groupedData = from row in chartdt1.AsEnumerable()
                                  group row by new { Category = row.Field<string>(charttextlistBox.SelectedItems[0].ToString()), SubCategory = row.Field<string>(charttextlistBox.SelectedItems[1].ToString()) } into grouped
                                  select new
                                  {
                                      // The group key is an anonymous object made of both strings,
                                      // and anonymous types compare by value. So (North, Q1) and
                                      // (North, Q2) form two separate rows, while repeated (North,
                                      // Q1) rows merge into one.
                                      Category = grouped.Key.Category,
                                      SubCategory = grouped.Key.SubCategory,
                                      SumValue = grouped.Sum(r => r.Field<double>(chartnumberlistBox.SelectedItem.ToString())),
                                      MaxValue = grouped.Max(r => r.Field<double>(chartnumberlistBox.SelectedItem.ToString())),
                                      MinValue = grouped.Min(r => r.Field<double>(chartnumberlistBox.SelectedItem.ToString())),
                                      AvgValue = grouped.Average(r => r.Field<double>(chartnumberlistBox.SelectedItem.ToString())),
                                      CountValue = grouped.Count()
                                  };
                StringBuilder sb = new StringBuilder();
                sb.Append("<html><body>");
                // This header row names both grouping columns in their own cells before the
                // numeric column's name.
                sb.Append("<table style='width:100%'><tr><td>" + charttextlistBox.SelectedItems[0].ToString() + " </td><td>" + charttextlistBox.SelectedItems[1].ToString() + " </td><td colspan='4'>" + chartnumberlistBox.SelectedItem.ToString() + "</td></tr>");
                sb.Append("<tr><td></td><td></td><td>Total</td><td>Max</td><td>Min</td><td>Average</td><td>Sample</td></tr>");


                foreach (var item in groupedData)
                {

                    // Each row has seven cells: category, subcategory, then the five statistics in
                    // the same order as the header.
                    sb.Append(string.Format("<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td><td>{5}</td><td>{6}</td></tr>", item.Category, item.SubCategory, item.SumValue, item.MaxValue, item.MinValue, Math.Round(item.AvgValue, 2), item.CountValue));

                }
                sb.Append("</table></body></html>");
                chartsummarywebBrowser.DocumentText = sb.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problem in processsing 2 Category Summary Table request." + ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Groups the data the same way as the one-category summary, then keeps one statistic per
        /// category, chosen by the aggregation combo box, and draws it.
        /// </summary>
        private void createtchartbutton_Click(object sender, EventArgs e)
        {
            try
            {
                charttabControl.SelectedIndex = 0;
                DataTable chartdt1 = new DataTable();
                chartdt1.Columns.Add(charttextlistBox.SelectedItem.ToString(), typeof(string));
                chartdt1.Columns.Add(chartnumberlistBox.SelectedItem.ToString(), typeof(double));

                for (int i = 0; i < dataTable.Rows.Count; i++)
                {

                    chartdt1.Rows.Add(dataTable.Rows[i][charttextlistBox.SelectedItem.ToString()].ToString(), dataTable.Rows[i][chartnumberlistBox.SelectedItem.ToString()].ToString());

                }


                //Group records by category
                var groupedData = from row in chartdt1.AsEnumerable()
                                  group row by row.Field<string>(charttextlistBox.SelectedItem.ToString()) into grouped

                                  select new
                                  {
                                      Category = grouped.Key,
                                      SumValue = grouped.Sum(r => r.Field<double>(chartnumberlistBox.SelectedItem.ToString())),
                                      MaxValue = grouped.Max(r => r.Field<double>(chartnumberlistBox.SelectedItem.ToString())),
                                      MinValue = grouped.Min(r => r.Field<double>(chartnumberlistBox.SelectedItem.ToString())),
                                      AvgValue = grouped.Average(r => r.Field<double>(chartnumberlistBox.SelectedItem.ToString())),
                                      CountValue = grouped.Count()
                                  };

                
                // groupedData is a deferred query, so this counting loop runs the whole grouping
                // once, and the fill loop below runs it again.
                int s = 0;
                foreach (var item in groupedData)
                {
                    s++;
                }

                // The two arrays are filled in step, so lables[k] and values[k] always belong to
                // the same group.
                string[] lables = new string[s];
                double[] values = new double[s];


                int i1 = 0;
                foreach (var item in groupedData)
                {
                    lables[i1] = item.Category;
                    // Only "Sum", "Maximum", "Minimum" and "Average" pick their statistic.
                    // Anything else, such as "None" or an empty Text when nothing is chosen, uses
                    // the group count. For rows (A,2), (A,4), (B,5), "None" gives 2 for A and 1
                    // for B.
                    if (chartaggregationtyecomboBox.Text == "Sum")
                        values[i1] = item.SumValue;
                    else if (chartaggregationtyecomboBox.Text == "Maximum")
                        values[i1] = item.MaxValue;
                    else if (chartaggregationtyecomboBox.Text == "Minimum")
                        values[i1] = item.MinValue;
                    else if (chartaggregationtyecomboBox.Text == "Average")
                        values[i1] = item.AvgValue;
                    else
                        values[i1] = item.CountValue;

                    i1++;
                }

                // The chart type comes from the combo box text, and ConfigureChart matches it
                // against fixed strings.
                ConfigureChart(lables, values, charttextlistBox.SelectedItem.ToString(), chartnumberlistBox.SelectedItem.ToString(), "Test Title", chartypecomboBox.Text);




            }
            catch (Exception ex)
            {
                MessageBox.Show("Problem in create chart process." + ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Clears the chart areas and series on each call, so each chart replaces the one before it
        /// instead of adding to it.
        /// </summary>
        private void ConfigureChart(string[] xValues, double[] yValues, string xlable, string ylable, string title, string charttype)
        {

            try
            {
                chart1.ChartAreas.Clear();
                chart1.Series.Clear();
                Series data = new Series
                {
                    Name = "ScatterSeries",
                    ChartType = SeriesChartType.Bar,
                    MarkerSize = 10,
                    Color = System.Drawing.Color.Blue
                };

                // s starts as the default Bar series, so an empty or unrecognised charttype still
                // draws a bar chart.
                Series s = data;

                if (charttype == "Bar")
                {
                    s = new Series
                    {
                        Name = "ScatterSeries",
                        ChartType = SeriesChartType.Bar,
                        MarkerSize = 10,
                        Color = System.Drawing.Color.Blue
                    };
                }
                else if (charttype == "Column")
                {
                    s = new Series
                    {
                        Name = "ScatterSeries",
                        ChartType = SeriesChartType.Column,
                        MarkerSize = 10,
                        Color = System.Drawing.Color.Blue
                    };
                }
                else if (charttype == "Line")
                {
                    s = new Series
                    {
                        Name = "ScatterSeries",
                        ChartType = SeriesChartType.Line,
                        MarkerSize = 10,
                        Color = System.Drawing.Color.Blue
                    };
                }
                else if (charttype == "Pie")
                {
                    s = new Series
                    {
                        Name = "ScatterSeries",
                        ChartType = SeriesChartType.Pie,
                        MarkerSize = 10,
                        Color = System.Drawing.Color.Blue
                    };
                }

                // Expects yValues to be at least as long as xValues. Points are added in the order
                // the groups come from LINQ GroupBy, which is the order each category first
                // appears in the data.
                for (int i = 0; i < xValues.Length; i++)
                {
                    s.Points.AddXY(xValues[i], yValues[i]);
                }


                ChartArea chartArea = new ChartArea("ScatterPlotArea");
                chart1.ChartAreas.Add(chartArea);

                chart1.Series.Add(s);
                chart1.ChartAreas["ScatterPlotArea"].AxisX.Title = xlable;
                chart1.ChartAreas["ScatterPlotArea"].AxisY.Title = ylable;


                // Writes chart1.png to the application's startup folder and overwrites it on every
                // call. If saving throws, the catch shows the message, but the series has already
                // been added to the chart.
                chart1.SaveImage(Application.StartupPath + "/chart1.png", ChartImageFormat.Png);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problem in processsing Configure Chart request." + ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Disposes the components container only during an explicit dispose; the base Form handles
        /// the child controls.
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
        /// Builds the layout. The left panel holds the tab control with the chart and the browser,
        /// and the right panel holds the selectors and buttons. It also wires the four Click
        /// handlers and the Load handler. Both list boxes allow multiple selection, which the
        /// two-category summary needs. The aggregation list starts with "None", which the chart
        /// code treats as a count.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.charttabControl = new System.Windows.Forms.TabControl();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.chartsummarywebBrowser = new System.Windows.Forms.WebBrowser();
            this.createtchartbutton = new System.Windows.Forms.Button();
            this.category2summarybutton = new System.Windows.Forms.Button();
            this.showsummarybutton = new System.Windows.Forms.Button();
            this.chartcolumnsbutton = new System.Windows.Forms.Button();
            this.chartaggregationtyecomboBox = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.chartypecomboBox = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.chartnumberlistBox = new System.Windows.Forms.ListBox();
            this.label31 = new System.Windows.Forms.Label();
            this.charttextlistBox = new System.Windows.Forms.ListBox();
            this.label30 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.charttabControl.SuspendLayout();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.tabPage10.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.charttabControl);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.createtchartbutton);
            this.splitContainer2.Panel2.Controls.Add(this.category2summarybutton);
            this.splitContainer2.Panel2.Controls.Add(this.showsummarybutton);
            this.splitContainer2.Panel2.Controls.Add(this.chartcolumnsbutton);
            this.splitContainer2.Panel2.Controls.Add(this.chartaggregationtyecomboBox);
            this.splitContainer2.Panel2.Controls.Add(this.label34);
            this.splitContainer2.Panel2.Controls.Add(this.chartypecomboBox);
            this.splitContainer2.Panel2.Controls.Add(this.label33);
            this.splitContainer2.Panel2.Controls.Add(this.label32);
            this.splitContainer2.Panel2.Controls.Add(this.chartnumberlistBox);
            this.splitContainer2.Panel2.Controls.Add(this.label31);
            this.splitContainer2.Panel2.Controls.Add(this.charttextlistBox);
            this.splitContainer2.Panel2.Controls.Add(this.label30);
            this.splitContainer2.Size = new System.Drawing.Size(845, 468);
            this.splitContainer2.SplitterDistance = 542;
            this.splitContainer2.TabIndex = 1;
            // 
            // charttabControl
            // 
            this.charttabControl.Controls.Add(this.tabPage8);
            this.charttabControl.Controls.Add(this.tabPage10);
            this.charttabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.charttabControl.Location = new System.Drawing.Point(0, 0);
            this.charttabControl.Name = "charttabControl";
            this.charttabControl.SelectedIndex = 0;
            this.charttabControl.Size = new System.Drawing.Size(542, 468);
            this.charttabControl.TabIndex = 0;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.chart1);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(534, 442);
            this.tabPage8.TabIndex = 0;
            this.tabPage8.Text = "Chart";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // chart1
            // 
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(3, 3);
            this.chart1.Name = "chart1";
            this.chart1.Size = new System.Drawing.Size(528, 436);
            this.chart1.TabIndex = 2;
            this.chart1.Text = "chart1";
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.chartsummarywebBrowser);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Size = new System.Drawing.Size(534, 442);
            this.tabPage10.TabIndex = 2;
            this.tabPage10.Text = "Summary";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // chartsummarywebBrowser
            // 
            this.chartsummarywebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartsummarywebBrowser.Location = new System.Drawing.Point(0, 0);
            this.chartsummarywebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.chartsummarywebBrowser.Name = "chartsummarywebBrowser";
            this.chartsummarywebBrowser.Size = new System.Drawing.Size(534, 442);
            this.chartsummarywebBrowser.TabIndex = 0;
            // 
            // createtchartbutton
            // 
            this.createtchartbutton.Location = new System.Drawing.Point(158, 320);
            this.createtchartbutton.Name = "createtchartbutton";
            this.createtchartbutton.Size = new System.Drawing.Size(121, 27);
            this.createtchartbutton.TabIndex = 36;
            this.createtchartbutton.Text = "Create Chart";
            this.createtchartbutton.UseVisualStyleBackColor = true;
            this.createtchartbutton.Click += new System.EventHandler(this.createtchartbutton_Click);
            // 
            // category2summarybutton
            // 
            this.category2summarybutton.Location = new System.Drawing.Point(158, 173);
            this.category2summarybutton.Name = "category2summarybutton";
            this.category2summarybutton.Size = new System.Drawing.Size(127, 23);
            this.category2summarybutton.TabIndex = 35;
            this.category2summarybutton.Text = "2 Category Summary";
            this.category2summarybutton.UseVisualStyleBackColor = true;
            this.category2summarybutton.Click += new System.EventHandler(this.category2summarybutton_Click);
            // 
            // showsummarybutton
            // 
            this.showsummarybutton.Location = new System.Drawing.Point(15, 173);
            this.showsummarybutton.Name = "showsummarybutton";
            this.showsummarybutton.Size = new System.Drawing.Size(137, 23);
            this.showsummarybutton.TabIndex = 34;
            this.showsummarybutton.Text = "1 Category Summary";
            this.showsummarybutton.UseVisualStyleBackColor = true;
            this.showsummarybutton.Click += new System.EventHandler(this.showsummarybutton_Click);
            // 
            // chartcolumnsbutton
            // 
            this.chartcolumnsbutton.Location = new System.Drawing.Point(186, 11);
            this.chartcolumnsbutton.Name = "chartcolumnsbutton";
            this.chartcolumnsbutton.Size = new System.Drawing.Size(102, 23);
            this.chartcolumnsbutton.TabIndex = 33;
            this.chartcolumnsbutton.Text = "Load Columns";
            this.chartcolumnsbutton.UseVisualStyleBackColor = true;
            this.chartcolumnsbutton.Click += new System.EventHandler(this.chartcolumnsbutton_Click);
            // 
            // chartaggregationtyecomboBox
            // 
            this.chartaggregationtyecomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.chartaggregationtyecomboBox.FormattingEnabled = true;
            this.chartaggregationtyecomboBox.Items.AddRange(new object[] {
            "None",
            "Sum",
            "Maximum",
            "Minimum",
            "Average"});
            this.chartaggregationtyecomboBox.Location = new System.Drawing.Point(158, 280);
            this.chartaggregationtyecomboBox.Name = "chartaggregationtyecomboBox";
            this.chartaggregationtyecomboBox.Size = new System.Drawing.Size(121, 21);
            this.chartaggregationtyecomboBox.TabIndex = 32;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(155, 261);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(99, 13);
            this.label34.TabIndex = 31;
            this.label34.Text = "Y-Axis Aggregation ";
            // 
            // chartypecomboBox
            // 
            this.chartypecomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.chartypecomboBox.FormattingEnabled = true;
            this.chartypecomboBox.Items.AddRange(new object[] {
            "Bar",
            "Column",
            "Line",
            "Pie"});
            this.chartypecomboBox.Location = new System.Drawing.Point(15, 280);
            this.chartypecomboBox.Name = "chartypecomboBox";
            this.chartypecomboBox.Size = new System.Drawing.Size(134, 21);
            this.chartypecomboBox.TabIndex = 30;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(12, 261);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(59, 13);
            this.label33.TabIndex = 29;
            this.label33.Text = "Chart Type";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(158, 46);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(84, 13);
            this.label32.TabIndex = 28;
            this.label32.Text = "Numeric Column";
            // 
            // chartnumberlistBox
            // 
            this.chartnumberlistBox.FormattingEnabled = true;
            this.chartnumberlistBox.Location = new System.Drawing.Point(158, 64);
            this.chartnumberlistBox.Name = "chartnumberlistBox";
            this.chartnumberlistBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.chartnumberlistBox.Size = new System.Drawing.Size(133, 82);
            this.chartnumberlistBox.TabIndex = 27;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(15, 46);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(74, 13);
            this.label31.TabIndex = 26;
            this.label31.Text = "X-Axis Column";
            // 
            // charttextlistBox
            // 
            this.charttextlistBox.FormattingEnabled = true;
            this.charttextlistBox.Location = new System.Drawing.Point(15, 64);
            this.charttextlistBox.Name = "charttextlistBox";
            this.charttextlistBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.charttextlistBox.Size = new System.Drawing.Size(137, 82);
            this.charttextlistBox.TabIndex = 25;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(12, 12);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(88, 15);
            this.label30.TabIndex = 23;
            this.label30.Text = "Report & Charts";
            // 
            // SummaryReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(845, 468);
            this.Controls.Add(this.splitContainer2);
            this.Name = "SummaryReports";
            this.Text = "Summary Report & Charts";
            this.Load += new System.EventHandler(this.SummaryReports_Load);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.charttabControl.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.tabPage10.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        
    }
}
