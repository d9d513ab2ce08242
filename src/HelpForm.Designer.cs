namespace MiteTro
{
    partial class HelpForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.documentationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.descriptiveStatisticsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.correlationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.joiningTablesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unionTablesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.independentTTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pairedSampleTTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oneSampleTTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.annovaTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.twoWayAnnovaTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chiSquareTestOfIndependenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chiSquareTestOfGoodnessOfFitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.documentationToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(587, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // documentationToolStripMenuItem
            // 
            this.documentationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.descriptiveStatisticsToolStripMenuItem,
            this.correlationToolStripMenuItem,
            this.joiningTablesToolStripMenuItem,
            this.unionTablesToolStripMenuItem,
            this.independentTTestToolStripMenuItem,
            this.pairedSampleTTestToolStripMenuItem,
            this.oneSampleTTestToolStripMenuItem,
            this.annovaTestToolStripMenuItem,
            this.twoWayAnnovaTestToolStripMenuItem,
            this.chiSquareTestOfIndependenceToolStripMenuItem,
            this.chiSquareTestOfGoodnessOfFitToolStripMenuItem});
            this.documentationToolStripMenuItem.Name = "documentationToolStripMenuItem";
            this.documentationToolStripMenuItem.Size = new System.Drawing.Size(102, 20);
            this.documentationToolStripMenuItem.Text = "Documentation";
            // 
            // descriptiveStatisticsToolStripMenuItem
            // 
            this.descriptiveStatisticsToolStripMenuItem.Name = "descriptiveStatisticsToolStripMenuItem";
            this.descriptiveStatisticsToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.descriptiveStatisticsToolStripMenuItem.Text = "Descriptive Statistics";
            this.descriptiveStatisticsToolStripMenuItem.Click += new System.EventHandler(this.descriptiveStatisticsToolStripMenuItem_Click);
            // 
            // correlationToolStripMenuItem
            // 
            this.correlationToolStripMenuItem.Name = "correlationToolStripMenuItem";
            this.correlationToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.correlationToolStripMenuItem.Text = "Correlation";
            this.correlationToolStripMenuItem.Click += new System.EventHandler(this.correlationToolStripMenuItem_Click);
            // 
            // joiningTablesToolStripMenuItem
            // 
            this.joiningTablesToolStripMenuItem.Name = "joiningTablesToolStripMenuItem";
            this.joiningTablesToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.joiningTablesToolStripMenuItem.Text = "Joining Tables";
            this.joiningTablesToolStripMenuItem.Click += new System.EventHandler(this.joiningTablesToolStripMenuItem_Click);
            // 
            // unionTablesToolStripMenuItem
            // 
            this.unionTablesToolStripMenuItem.Name = "unionTablesToolStripMenuItem";
            this.unionTablesToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.unionTablesToolStripMenuItem.Text = "Union Tables";
            this.unionTablesToolStripMenuItem.Click += new System.EventHandler(this.unionTablesToolStripMenuItem_Click);
            // 
            // independentTTestToolStripMenuItem
            // 
            this.independentTTestToolStripMenuItem.Name = "independentTTestToolStripMenuItem";
            this.independentTTestToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.independentTTestToolStripMenuItem.Text = "Independent T-Test";
            this.independentTTestToolStripMenuItem.Click += new System.EventHandler(this.independentTTestToolStripMenuItem_Click);
            // 
            // pairedSampleTTestToolStripMenuItem
            // 
            this.pairedSampleTTestToolStripMenuItem.Name = "pairedSampleTTestToolStripMenuItem";
            this.pairedSampleTTestToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.pairedSampleTTestToolStripMenuItem.Text = "Paired Sample T-Test";
            this.pairedSampleTTestToolStripMenuItem.Click += new System.EventHandler(this.pairedSampleTTestToolStripMenuItem_Click);
            // 
            // oneSampleTTestToolStripMenuItem
            // 
            this.oneSampleTTestToolStripMenuItem.Name = "oneSampleTTestToolStripMenuItem";
            this.oneSampleTTestToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.oneSampleTTestToolStripMenuItem.Text = "One Sample T-Test";
            this.oneSampleTTestToolStripMenuItem.Click += new System.EventHandler(this.oneSampleTTestToolStripMenuItem_Click);
            // 
            // annovaTestToolStripMenuItem
            // 
            this.annovaTestToolStripMenuItem.Name = "annovaTestToolStripMenuItem";
            this.annovaTestToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.annovaTestToolStripMenuItem.Text = "One Way Annova Test";
            this.annovaTestToolStripMenuItem.Click += new System.EventHandler(this.annovaTestToolStripMenuItem_Click);
            // 
            // twoWayAnnovaTestToolStripMenuItem
            // 
            this.twoWayAnnovaTestToolStripMenuItem.Name = "twoWayAnnovaTestToolStripMenuItem";
            this.twoWayAnnovaTestToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.twoWayAnnovaTestToolStripMenuItem.Text = "Two Ways Annova Test";
            this.twoWayAnnovaTestToolStripMenuItem.Click += new System.EventHandler(this.twoWayAnnovaTestToolStripMenuItem_Click);
            // 
            // chiSquareTestOfIndependenceToolStripMenuItem
            // 
            this.chiSquareTestOfIndependenceToolStripMenuItem.Name = "chiSquareTestOfIndependenceToolStripMenuItem";
            this.chiSquareTestOfIndependenceToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.chiSquareTestOfIndependenceToolStripMenuItem.Text = "Chi-Square Test of Independence";
            this.chiSquareTestOfIndependenceToolStripMenuItem.Click += new System.EventHandler(this.chiSquareTestOfIndependenceToolStripMenuItem_Click);
            // 
            // chiSquareTestOfGoodnessOfFitToolStripMenuItem
            // 
            this.chiSquareTestOfGoodnessOfFitToolStripMenuItem.Name = "chiSquareTestOfGoodnessOfFitToolStripMenuItem";
            this.chiSquareTestOfGoodnessOfFitToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.chiSquareTestOfGoodnessOfFitToolStripMenuItem.Text = "Chi-Square Test of Goodness of Fit";
            this.chiSquareTestOfGoodnessOfFitToolStripMenuItem.Click += new System.EventHandler(this.chiSquareTestOfGoodnessOfFitToolStripMenuItem_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 24);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(587, 379);
            this.webBrowser1.TabIndex = 1;
            // 
            // HelpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(587, 403);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "HelpForm";
            this.Text = "Documentation";
            this.Load += new System.EventHandler(this.HelpForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem documentationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem descriptiveStatisticsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem correlationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem joiningTablesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unionTablesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem independentTTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pairedSampleTTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oneSampleTTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem annovaTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem twoWayAnnovaTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chiSquareTestOfIndependenceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chiSquareTestOfGoodnessOfFitToolStripMenuItem;
        private System.Windows.Forms.WebBrowser webBrowser1;
    }
}
