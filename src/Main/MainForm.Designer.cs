namespace MiteTro
{
    partial class MainForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.changeDataTypeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeSelectedRowsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addComputedColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addConditionalColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mergingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.exitApplicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statisticsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.descriptiveStatisticsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.correlationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aNNOVAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tTestsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chiSquareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modelingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linearRegresionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logisticRegressionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportChartsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.documentationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.datetimetoolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statustoolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.excelExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dataToolStripMenuItem,
            this.statisticsToolStripMenuItem,
            this.testsToolStripMenuItem,
            this.modelingToolStripMenuItem,
            this.reportChartsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(876, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // dataToolStripMenuItem
            // 
            this.dataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importToolStripMenuItem,
            this.toolStripSeparator1,
            this.excelExportToolStripMenuItem,
            this.toolStripSeparator4,
            this.changeDataTypeToolStripMenuItem,
            this.renameColumnToolStripMenuItem,
            this.removeColumnToolStripMenuItem,
            this.removeSelectedRowsToolStripMenuItem,
            this.addComputedColumnToolStripMenuItem,
            this.addConditionalColumnToolStripMenuItem,
            this.toolStripSeparator2,
            this.mergingToolStripMenuItem,
            this.toolStripSeparator3,
            this.exitApplicationToolStripMenuItem});
            this.dataToolStripMenuItem.Name = "dataToolStripMenuItem";
            this.dataToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.dataToolStripMenuItem.Text = "Data";
            // 
            // importToolStripMenuItem
            // 
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            this.importToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.importToolStripMenuItem.Text = "Excel Import";
            this.importToolStripMenuItem.Click += new System.EventHandler(this.importToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(228, 6);
            // 
            // changeDataTypeToolStripMenuItem
            // 
            this.changeDataTypeToolStripMenuItem.Name = "changeDataTypeToolStripMenuItem";
            this.changeDataTypeToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.changeDataTypeToolStripMenuItem.Text = "Change Data Type";
            this.changeDataTypeToolStripMenuItem.Click += new System.EventHandler(this.changeDataTypeToolStripMenuItem_Click);
            // 
            // renameColumnToolStripMenuItem
            // 
            this.renameColumnToolStripMenuItem.Name = "renameColumnToolStripMenuItem";
            this.renameColumnToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.renameColumnToolStripMenuItem.Text = "Rename Column";
            this.renameColumnToolStripMenuItem.Click += new System.EventHandler(this.renameColumnToolStripMenuItem_Click);
            // 
            // removeColumnToolStripMenuItem
            // 
            this.removeColumnToolStripMenuItem.Name = "removeColumnToolStripMenuItem";
            this.removeColumnToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.removeColumnToolStripMenuItem.Text = "Remove Column";
            this.removeColumnToolStripMenuItem.Click += new System.EventHandler(this.removeColumnToolStripMenuItem_Click);
            // 
            // removeSelectedRowsToolStripMenuItem
            // 
            this.removeSelectedRowsToolStripMenuItem.Name = "removeSelectedRowsToolStripMenuItem";
            this.removeSelectedRowsToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.removeSelectedRowsToolStripMenuItem.Text = "Remove Selected Row(s)";
            this.removeSelectedRowsToolStripMenuItem.Click += new System.EventHandler(this.removeSelectedRowsToolStripMenuItem_Click);
            // 
            // addComputedColumnToolStripMenuItem
            // 
            this.addComputedColumnToolStripMenuItem.Name = "addComputedColumnToolStripMenuItem";
            this.addComputedColumnToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.addComputedColumnToolStripMenuItem.Text = "Add Computed Column";
            this.addComputedColumnToolStripMenuItem.Click += new System.EventHandler(this.addComputedColumnToolStripMenuItem_Click);
            // 
            // addConditionalColumnToolStripMenuItem
            // 
            this.addConditionalColumnToolStripMenuItem.Name = "addConditionalColumnToolStripMenuItem";
            this.addConditionalColumnToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.addConditionalColumnToolStripMenuItem.Text = "Add Conditional Column";
            this.addConditionalColumnToolStripMenuItem.Click += new System.EventHandler(this.addConditionalColumnToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(228, 6);
            // 
            // mergingToolStripMenuItem
            // 
            this.mergingToolStripMenuItem.Name = "mergingToolStripMenuItem";
            this.mergingToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.mergingToolStripMenuItem.Text = "Merging and Appending Data";
            this.mergingToolStripMenuItem.Click += new System.EventHandler(this.mergingToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(228, 6);
            // 
            // exitApplicationToolStripMenuItem
            // 
            this.exitApplicationToolStripMenuItem.Name = "exitApplicationToolStripMenuItem";
            this.exitApplicationToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.exitApplicationToolStripMenuItem.Text = "Exit Application";
            this.exitApplicationToolStripMenuItem.Click += new System.EventHandler(this.exitApplicationToolStripMenuItem_Click);
            // 
            // statisticsToolStripMenuItem
            // 
            this.statisticsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.descriptiveStatisticsToolStripMenuItem,
            this.correlationToolStripMenuItem});
            this.statisticsToolStripMenuItem.Name = "statisticsToolStripMenuItem";
            this.statisticsToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.statisticsToolStripMenuItem.Text = "Statistics";
            // 
            // descriptiveStatisticsToolStripMenuItem
            // 
            this.descriptiveStatisticsToolStripMenuItem.Name = "descriptiveStatisticsToolStripMenuItem";
            this.descriptiveStatisticsToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.descriptiveStatisticsToolStripMenuItem.Text = "Descriptive Statistics";
            this.descriptiveStatisticsToolStripMenuItem.Click += new System.EventHandler(this.descriptiveStatisticsToolStripMenuItem_Click);
            // 
            // correlationToolStripMenuItem
            // 
            this.correlationToolStripMenuItem.Name = "correlationToolStripMenuItem";
            this.correlationToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.correlationToolStripMenuItem.Text = "Correlation";
            this.correlationToolStripMenuItem.Click += new System.EventHandler(this.correlationToolStripMenuItem_Click);
            // 
            // testsToolStripMenuItem
            // 
            this.testsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aNNOVAToolStripMenuItem,
            this.tTestsToolStripMenuItem,
            this.chiSquareToolStripMenuItem});
            this.testsToolStripMenuItem.Name = "testsToolStripMenuItem";
            this.testsToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.testsToolStripMenuItem.Text = "Tests";
            // 
            // aNNOVAToolStripMenuItem
            // 
            this.aNNOVAToolStripMenuItem.Name = "aNNOVAToolStripMenuItem";
            this.aNNOVAToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.aNNOVAToolStripMenuItem.Text = "ANNOVA";
            this.aNNOVAToolStripMenuItem.Click += new System.EventHandler(this.aNNOVAToolStripMenuItem_Click);
            // 
            // tTestsToolStripMenuItem
            // 
            this.tTestsToolStripMenuItem.Name = "tTestsToolStripMenuItem";
            this.tTestsToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.tTestsToolStripMenuItem.Text = "T-Tests";
            this.tTestsToolStripMenuItem.Click += new System.EventHandler(this.tTestsToolStripMenuItem_Click);
            // 
            // chiSquareToolStripMenuItem
            // 
            this.chiSquareToolStripMenuItem.Name = "chiSquareToolStripMenuItem";
            this.chiSquareToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.chiSquareToolStripMenuItem.Text = "Chi Square";
            this.chiSquareToolStripMenuItem.Click += new System.EventHandler(this.chiSquareToolStripMenuItem_Click);
            // 
            // modelingToolStripMenuItem
            // 
            this.modelingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.linearRegresionToolStripMenuItem,
            this.logisticRegressionToolStripMenuItem});
            this.modelingToolStripMenuItem.Name = "modelingToolStripMenuItem";
            this.modelingToolStripMenuItem.Size = new System.Drawing.Size(70, 20);
            this.modelingToolStripMenuItem.Text = "Modeling";
            // 
            // linearRegresionToolStripMenuItem
            // 
            this.linearRegresionToolStripMenuItem.Name = "linearRegresionToolStripMenuItem";
            this.linearRegresionToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.linearRegresionToolStripMenuItem.Text = "Linear Regresion";
            this.linearRegresionToolStripMenuItem.Click += new System.EventHandler(this.linearRegresionToolStripMenuItem_Click);
            // 
            // logisticRegressionToolStripMenuItem
            // 
            this.logisticRegressionToolStripMenuItem.Name = "logisticRegressionToolStripMenuItem";
            this.logisticRegressionToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.logisticRegressionToolStripMenuItem.Text = "Logistic Regression";
            this.logisticRegressionToolStripMenuItem.Click += new System.EventHandler(this.logisticRegressionToolStripMenuItem_Click);
            // 
            // reportChartsToolStripMenuItem
            // 
            this.reportChartsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reportsToolStripMenuItem});
            this.reportChartsToolStripMenuItem.Name = "reportChartsToolStripMenuItem";
            this.reportChartsToolStripMenuItem.Size = new System.Drawing.Size(94, 20);
            this.reportChartsToolStripMenuItem.Text = "Report && Charts";
            // 
            // reportsToolStripMenuItem
            // 
            this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            this.reportsToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.reportsToolStripMenuItem.Text = "Reports and Charts";
            this.reportsToolStripMenuItem.Click += new System.EventHandler(this.reportsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.documentationToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(103, 20);
            this.helpToolStripMenuItem.Text = "Help Document";
            // 
            // documentationToolStripMenuItem
            // 
            this.documentationToolStripMenuItem.Name = "documentationToolStripMenuItem";
            this.documentationToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.documentationToolStripMenuItem.Text = "Statistics Documentation";
            this.documentationToolStripMenuItem.Click += new System.EventHandler(this.documentationToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel2,
            this.datetimetoolStripStatusLabel,
            this.toolStripStatusLabel1,
            this.statustoolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 456);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(876, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // datetimetoolStripStatusLabel
            // 
            this.datetimetoolStripStatusLabel.Name = "datetimetoolStripStatusLabel";
            this.datetimetoolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(42, 17);
            this.toolStripStatusLabel1.Text = "Status";
            // 
            // statustoolStripStatusLabel
            // 
            this.statustoolStripStatusLabel.Name = "statustoolStripStatusLabel";
            this.statustoolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(26, 432);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // excelExportToolStripMenuItem
            // 
            this.excelExportToolStripMenuItem.Name = "excelExportToolStripMenuItem";
            this.excelExportToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.excelExportToolStripMenuItem.Text = "Excel Export";
            this.excelExportToolStripMenuItem.Click += new System.EventHandler(this.excelExportToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(228, 6);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(213, 17);
            this.toolStripStatusLabel2.Text = " (c) Sample Labs Version :241225 | ";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::MiteTro.Properties.Resources.crlogo;
            this.ClientSize = new System.Drawing.Size(876, 478);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BETA | Statistical Modeling, Analytical and Representation  Tool  (SMART)";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem dataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem changeDataTypeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renameColumnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeColumnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeSelectedRowsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addComputedColumnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addConditionalColumnToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mergingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statisticsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem descriptiveStatisticsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem correlationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aNNOVAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tTestsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chiSquareToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modelingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem linearRegresionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logisticRegressionToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem exitApplicationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportChartsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportsToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel datetimetoolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel statustoolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem documentationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem excelExportToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
    }
}
