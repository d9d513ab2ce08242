namespace MiteTro
{
    partial class ExcelForm
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExcelForm));
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.loadstructurebutton = new System.Windows.Forms.Button();
            this.sheetcomboBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.loadbutton = new System.Windows.Forms.Button();
            this.filepathlabel = new System.Windows.Forms.Label();
            this.browsebutton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataviewdataGridView = new System.Windows.Forms.DataGridView();
            this.processtabControl = new System.Windows.Forms.TabControl();
            this.optionstabPage = new System.Windows.Forms.TabPage();
            this.descriptivetoolStrip = new System.Windows.Forms.ToolStrip();
            this.changetypetoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.renamecolumntoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.removecolumntoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.removerowstoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.addcomputedcolumntoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.conditionalcolumntoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.descriptivestatisticstoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.CorrelationtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.linearregressiontoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.logisticregressiontoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.annovatoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ttesttoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.chisquaretoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.datatypetabPage = new System.Windows.Forms.TabPage();
            this.label9 = new System.Windows.Forms.Label();
            this.changecolumndatatypebutton = new System.Windows.Forms.Button();
            this.newdatatypecomboBox = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.currentdataypetextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.columnnamecomboBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.renametabPage = new System.Windows.Forms.TabPage();
            this.label10 = new System.Windows.Forms.Label();
            this.changecolumnnamebutton = new System.Windows.Forms.Button();
            this.newcolumnnametextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.namecolumnnamescomboBox = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.removecolumntabPage = new System.Windows.Forms.TabPage();
            this.label11 = new System.Windows.Forms.Label();
            this.removecolumnbutton = new System.Windows.Forms.Button();
            this.removecolumnnamescomboBox = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.RemoveRowstabPage = new System.Windows.Forms.TabPage();
            this.removerowsbutton = new System.Windows.Forms.Button();
            this.rowscountlabel = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.computedcolumntabPage = new System.Windows.Forms.TabPage();
            this.computedcolumn2namescomboBox = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.operatorcomboBox = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.validatecomputedcolumnbutton = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.newcomputedcolumntextBox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.computedcolumnnamescomboBox = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.conditionalcolumntabPage = new System.Windows.Forms.TabPage();
            this.label25 = new System.Windows.Forms.Label();
            this.comparingvaluecomboBox = new System.Windows.Forms.ComboBox();
            this.executeConditionbutton = new System.Windows.Forms.Button();
            this.ConditionFalseColumnNamecomboBox = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.ConditionTrueColumnNamecomboBox = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.conditionaloperatorcomboBox = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.columnnameconditionaltextBox = new System.Windows.Forms.TextBox();
            this.conditionalcolumnnamecomboBox = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.descriptivetabPage = new System.Windows.Forms.TabPage();
            this.label27 = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.descriptiveStatsbutton = new System.Windows.Forms.Button();
            this.descriptivestatlistBox = new System.Windows.Forms.ListBox();
            this.label26 = new System.Windows.Forms.Label();
            this.CorrelationtabPage = new System.Windows.Forms.TabPage();
            this.correlationbutton = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.correlationcolumnnamelistBox = new System.Windows.Forms.ListBox();
            this.label29 = new System.Windows.Forms.Label();
            this.LinearRegressiontabPage = new System.Windows.Forms.TabPage();
            this.multivariantbutton = new System.Windows.Forms.Button();
            this.label37 = new System.Windows.Forms.Label();
            this.linearregcolumnname2listBox = new System.Windows.Forms.ListBox();
            this.bivariantbutton = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.linearregcolumnnamelistBox = new System.Windows.Forms.ListBox();
            this.label36 = new System.Windows.Forms.Label();
            this.logisticregressiontabPage = new System.Windows.Forms.TabPage();
            this.label38 = new System.Windows.Forms.Label();
            this.logisticInputslistBox = new System.Windows.Forms.ListBox();
            this.bivariantLogisticRegressionbutton = new System.Windows.Forms.Button();
            this.label39 = new System.Windows.Forms.Label();
            this.logisticTargetlistBox = new System.Windows.Forms.ListBox();
            this.label40 = new System.Windows.Forms.Label();
            this.annovatabPage = new System.Windows.Forms.TabPage();
            this.annova2waysbutton = new System.Windows.Forms.Button();
            this.label41 = new System.Windows.Forms.Label();
            this.annovanumericlistBox = new System.Windows.Forms.ListBox();
            this.annovabutton = new System.Windows.Forms.Button();
            this.label42 = new System.Windows.Forms.Label();
            this.annovacategorylistBox = new System.Windows.Forms.ListBox();
            this.label43 = new System.Windows.Forms.Label();
            this.ttesttabPage = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.onesamplettestbutton = new System.Windows.Forms.Button();
            this.populationmeantextBox = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.pairedsamplettestbutton = new System.Windows.Forms.Button();
            this.indepdenttestbutton = new System.Windows.Forms.Button();
            this.label44 = new System.Windows.Forms.Label();
            this.ttestnumbercolumnlistBox = new System.Windows.Forms.ListBox();
            this.label45 = new System.Windows.Forms.Label();
            this.chisquaretabPage = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chisquaregoodnessbutton = new System.Windows.Forms.Button();
            this.chisquareexpectedcomboBox = new System.Windows.Forms.ComboBox();
            this.label52 = new System.Windows.Forms.Label();
            this.chisquareobservedcomboBox = new System.Windows.Forms.ComboBox();
            this.label53 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chisquarefrequencycomboBox = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.chisquareindependancebutton = new System.Windows.Forms.Button();
            this.chisquarecolumncomboBox = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.chisquarerowcomboBox = new System.Windows.Forms.ComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.structuredataGridView = new System.Windows.Forms.DataGridView();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.printbutton = new System.Windows.Forms.Button();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.resultwebBrowser = new System.Windows.Forms.WebBrowser();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.logprintbutton = new System.Windows.Forms.Button();
            this.ProcessLogwebBrowser = new System.Windows.Forms.WebBrowser();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.reloadbutton = new System.Windows.Forms.Button();
            this.reload1button = new System.Windows.Forms.Button();
            this.reload2button = new System.Windows.Forms.Button();
            this.reloadlogisticbutton = new System.Windows.Forms.Button();
            this.reload3button = new System.Windows.Forms.Button();
            this.reload4button = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataviewdataGridView)).BeginInit();
            this.processtabControl.SuspendLayout();
            this.optionstabPage.SuspendLayout();
            this.descriptivetoolStrip.SuspendLayout();
            this.datatypetabPage.SuspendLayout();
            this.renametabPage.SuspendLayout();
            this.removecolumntabPage.SuspendLayout();
            this.RemoveRowstabPage.SuspendLayout();
            this.computedcolumntabPage.SuspendLayout();
            this.conditionalcolumntabPage.SuspendLayout();
            this.descriptivetabPage.SuspendLayout();
            this.CorrelationtabPage.SuspendLayout();
            this.LinearRegressiontabPage.SuspendLayout();
            this.logisticregressiontabPage.SuspendLayout();
            this.annovatabPage.SuspendLayout();
            this.ttesttabPage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.chisquaretabPage.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.structuredataGridView)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.tabPage6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(991, 454);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.loadstructurebutton);
            this.tabPage1.Controls.Add(this.sheetcomboBox);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.loadbutton);
            this.tabPage1.Controls.Add(this.filepathlabel);
            this.tabPage1.Controls.Add(this.browsebutton);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage1.Size = new System.Drawing.Size(833, 426);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Load";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // loadstructurebutton
            // 
            this.loadstructurebutton.Location = new System.Drawing.Point(147, 194);
            this.loadstructurebutton.Name = "loadstructurebutton";
            this.loadstructurebutton.Size = new System.Drawing.Size(157, 24);
            this.loadstructurebutton.TabIndex = 6;
            this.loadstructurebutton.Text = "Load Structure && Data";
            this.loadstructurebutton.UseVisualStyleBackColor = true;
            this.loadstructurebutton.Click += new System.EventHandler(this.loadstructurebutton_Click);
            // 
            // sheetcomboBox
            // 
            this.sheetcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sheetcomboBox.FormattingEnabled = true;
            this.sheetcomboBox.Location = new System.Drawing.Point(147, 125);
            this.sheetcomboBox.Name = "sheetcomboBox";
            this.sheetcomboBox.Size = new System.Drawing.Size(255, 24);
            this.sheetcomboBox.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 128);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 16);
            this.label2.TabIndex = 4;
            this.label2.Text = "Select Sheet Name";
            // 
            // loadbutton
            // 
            this.loadbutton.Location = new System.Drawing.Point(147, 95);
            this.loadbutton.Name = "loadbutton";
            this.loadbutton.Size = new System.Drawing.Size(255, 24);
            this.loadbutton.TabIndex = 3;
            this.loadbutton.Text = "Load Sheet Name(s) If Needed";
            this.loadbutton.UseVisualStyleBackColor = true;
            this.loadbutton.Click += new System.EventHandler(this.loadbutton_Click);
            // 
            // filepathlabel
            // 
            this.filepathlabel.Location = new System.Drawing.Point(196, 29);
            this.filepathlabel.Name = "filepathlabel";
            this.filepathlabel.Size = new System.Drawing.Size(610, 55);
            this.filepathlabel.TabIndex = 2;
            this.filepathlabel.Text = "...";
            // 
            // browsebutton
            // 
            this.browsebutton.Location = new System.Drawing.Point(147, 27);
            this.browsebutton.Name = "browsebutton";
            this.browsebutton.Size = new System.Drawing.Size(40, 22);
            this.browsebutton.TabIndex = 1;
            this.browsebutton.Text = "...";
            this.browsebutton.UseVisualStyleBackColor = true;
            this.browsebutton.Click += new System.EventHandler(this.browsebutton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Browse Excel File";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tabControl2);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage2.Size = new System.Drawing.Size(983, 426);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "View Data";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(3, 4);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(977, 418);
            this.tabControl2.TabIndex = 2;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.splitContainer1);
            this.tabPage3.Location = new System.Drawing.Point(4, 4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(969, 390);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Data View";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dataviewdataGridView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.processtabControl);
            this.splitContainer1.Size = new System.Drawing.Size(963, 384);
            this.splitContainer1.SplitterDistance = 625;
            this.splitContainer1.TabIndex = 0;
            // 
            // dataviewdataGridView
            // 
            this.dataviewdataGridView.AllowUserToAddRows = false;
            this.dataviewdataGridView.AllowUserToDeleteRows = false;
            this.dataviewdataGridView.AllowUserToOrderColumns = true;
            this.dataviewdataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataviewdataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataviewdataGridView.Location = new System.Drawing.Point(0, 0);
            this.dataviewdataGridView.Name = "dataviewdataGridView";
            this.dataviewdataGridView.ReadOnly = true;
            this.dataviewdataGridView.Size = new System.Drawing.Size(625, 384);
            this.dataviewdataGridView.TabIndex = 1;
            this.dataviewdataGridView.SelectionChanged += new System.EventHandler(this.dataviewdataGridView_SelectionChanged);
            // 
            // processtabControl
            // 
            this.processtabControl.Alignment = System.Windows.Forms.TabAlignment.Right;
            this.processtabControl.Controls.Add(this.optionstabPage);
            this.processtabControl.Controls.Add(this.datatypetabPage);
            this.processtabControl.Controls.Add(this.renametabPage);
            this.processtabControl.Controls.Add(this.removecolumntabPage);
            this.processtabControl.Controls.Add(this.RemoveRowstabPage);
            this.processtabControl.Controls.Add(this.computedcolumntabPage);
            this.processtabControl.Controls.Add(this.conditionalcolumntabPage);
            this.processtabControl.Controls.Add(this.descriptivetabPage);
            this.processtabControl.Controls.Add(this.CorrelationtabPage);
            this.processtabControl.Controls.Add(this.LinearRegressiontabPage);
            this.processtabControl.Controls.Add(this.logisticregressiontabPage);
            this.processtabControl.Controls.Add(this.annovatabPage);
            this.processtabControl.Controls.Add(this.ttesttabPage);
            this.processtabControl.Controls.Add(this.chisquaretabPage);
            this.processtabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.processtabControl.Location = new System.Drawing.Point(0, 0);
            this.processtabControl.Multiline = true;
            this.processtabControl.Name = "processtabControl";
            this.processtabControl.SelectedIndex = 0;
            this.processtabControl.Size = new System.Drawing.Size(334, 384);
            this.processtabControl.TabIndex = 0;
            // 
            // optionstabPage
            // 
            this.optionstabPage.Controls.Add(this.descriptivetoolStrip);
            this.optionstabPage.Location = new System.Drawing.Point(4, 4);
            this.optionstabPage.Name = "optionstabPage";
            this.optionstabPage.Padding = new System.Windows.Forms.Padding(3);
            this.optionstabPage.Size = new System.Drawing.Size(233, 376);
            this.optionstabPage.TabIndex = 0;
            this.optionstabPage.Text = "1";
            this.optionstabPage.UseVisualStyleBackColor = true;
            // 
            // descriptivetoolStrip
            // 
            this.descriptivetoolStrip.AutoSize = false;
            this.descriptivetoolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descriptivetoolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changetypetoolStripButton,
            this.renamecolumntoolStripButton,
            this.removecolumntoolStripButton,
            this.removerowstoolStripButton,
            this.toolStripSeparator1,
            this.addcomputedcolumntoolStripButton,
            this.conditionalcolumntoolStripButton,
            this.toolStripSeparator2,
            this.descriptivestatisticstoolStripButton,
            this.CorrelationtoolStripButton,
            this.toolStripSeparator3,
            this.linearregressiontoolStripButton,
            this.logisticregressiontoolStripButton,
            this.toolStripSeparator4,
            this.annovatoolStripButton,
            this.ttesttoolStripButton,
            this.chisquaretoolStripButton});
            this.descriptivetoolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.descriptivetoolStrip.Location = new System.Drawing.Point(3, 3);
            this.descriptivetoolStrip.Name = "descriptivetoolStrip";
            this.descriptivetoolStrip.Size = new System.Drawing.Size(227, 370);
            this.descriptivetoolStrip.TabIndex = 0;
            this.descriptivetoolStrip.Text = "toolStrip1";
            this.descriptivetoolStrip.Click += new System.EventHandler(this.changetypetoolStripButton_Click);
            // 
            // changetypetoolStripButton
            // 
            this.changetypetoolStripButton.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.changetypetoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("changetypetoolStripButton.Image")));
            this.changetypetoolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.changetypetoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.changetypetoolStripButton.Name = "changetypetoolStripButton";
            this.changetypetoolStripButton.Size = new System.Drawing.Size(225, 20);
            this.changetypetoolStripButton.Text = "Change Datatype";
            this.changetypetoolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.changetypetoolStripButton.Click += new System.EventHandler(this.changetypetoolStripButton_Click);
            // 
            // renamecolumntoolStripButton
            // 
            this.renamecolumntoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("renamecolumntoolStripButton.Image")));
            this.renamecolumntoolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.renamecolumntoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.renamecolumntoolStripButton.Name = "renamecolumntoolStripButton";
            this.renamecolumntoolStripButton.Size = new System.Drawing.Size(225, 20);
            this.renamecolumntoolStripButton.Text = "Rename Column";
            this.renamecolumntoolStripButton.Click += new System.EventHandler(this.renamecolumntoolStripButton_Click);
            // 
            // removecolumntoolStripButton
            // 
            this.removecolumntoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("removecolumntoolStripButton.Image")));
            this.removecolumntoolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.removecolumntoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.removecolumntoolStripButton.Name = "removecolumntoolStripButton";
            this.removecolumntoolStripButton.Size = new System.Drawing.Size(225, 20);
            this.removecolumntoolStripButton.Text = "Remove Column";
            this.removecolumntoolStripButton.Click += new System.EventHandler(this.removecolumntoolStripButton_Click);
            // 
            // removerowstoolStripButton
            // 
            this.removerowstoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("removerowstoolStripButton.Image")));
            this.removerowstoolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.removerowstoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.removerowstoolStripButton.Name = "removerowstoolStripButton";
            this.removerowstoolStripButton.Size = new System.Drawing.Size(225, 20);
            this.removerowstoolStripButton.Text = "Remove Selected Row(s)";
            this.removerowstoolStripButton.Click += new System.EventHandler(this.removerowstoolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(225, 6);
            // 
            // addcomputedcolumntoolStripButton
            // 
            this.addcomputedcolumntoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("addcomputedcolumntoolStripButton.Image")));
            this.addcomputedcolumntoolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.addcomputedcolumntoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addcomputedcolumntoolStripButton.Name = "addcomputedcolumntoolStripButton";
            this.addcomputedcolumntoolStripButton.Size = new System.Drawing.Size(225, 20);
            this.addcomputedcolumntoolStripButton.Text = "Add Computed Column";
            this.addcomputedcolumntoolStripButton.Click += new System.EventHandler(this.addcomputedcolumntoolStripButton_Click);
            // 
            // conditionalcolumntoolStripButton
            // 
            this.conditionalcolumntoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("conditionalcolumntoolStripButton.Image")));
            this.conditionalcolumntoolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.conditionalcolumntoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.conditionalcolumntoolStripButton.Name = "conditionalcolumntoolStripButton";
            this.conditionalcolumntoolStripButton.Size = new System.Drawing.Size(225, 20);
            this.conditionalcolumntoolStripButton.Text = "Add Conditional Column";
            this.conditionalcolumntoolStripButton.Click += new System.EventHandler(this.conditionalcolumntoolStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(225, 6);
            // 
            // descriptivestatisticstoolStripButton
            // 
            this.descriptivestatisticstoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("descriptivestatisticstoolStripButton.Image")));
            this.descriptivestatisticstoolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.descriptivestatisticstoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.descriptivestatisticstoolStripButton.Name = "descriptivestatisticstoolStripButton";
            this.descriptivestatisticstoolStripButton.Size = new System.Drawing.Size(225, 20);
            this.descriptivestatisticstoolStripButton.Text = "Descriptive Statistics";
            this.descriptivestatisticstoolStripButton.Click += new System.EventHandler(this.descriptivestatisticstoolStripButton_Click);
            // 
            // CorrelationtoolStripButton
            // 
            this.CorrelationtoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("CorrelationtoolStripButton.Image")));
            this.CorrelationtoolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CorrelationtoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CorrelationtoolStripButton.Name = "CorrelationtoolStripButton";
            this.CorrelationtoolStripButton.Size = new System.Drawing.Size(225, 20);
            this.CorrelationtoolStripButton.Text = "Correlation";
            this.CorrelationtoolStripButton.Click += new System.EventHandler(this.CorrelationtoolStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(225, 6);
            // 
            // linearregressiontoolStripButton
            // 
            this.linearregressiontoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("linearregressiontoolStripButton.Image")));
            this.linearregressiontoolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linearregressiontoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.linearregressiontoolStripButton.Name = "linearregressiontoolStripButton";
            this.linearregressiontoolStripButton.Size = new System.Drawing.Size(225, 20);
            this.linearregressiontoolStripButton.Text = "Linear Regression";
            this.linearregressiontoolStripButton.Click += new System.EventHandler(this.linearregressiontoolStripButton_Click);
            // 
            // logisticregressiontoolStripButton
            // 
            this.logisticregressiontoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("logisticregressiontoolStripButton.Image")));
            this.logisticregressiontoolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.logisticregressiontoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.logisticregressiontoolStripButton.Name = "logisticregressiontoolStripButton";
            this.logisticregressiontoolStripButton.Size = new System.Drawing.Size(225, 20);
            this.logisticregressiontoolStripButton.Text = "Logistic Regression";
            this.logisticregressiontoolStripButton.Click += new System.EventHandler(this.logisticregressiontoolStripButton_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(225, 6);
            // 
            // annovatoolStripButton
            // 
            this.annovatoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("annovatoolStripButton.Image")));
            this.annovatoolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.annovatoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.annovatoolStripButton.Name = "annovatoolStripButton";
            this.annovatoolStripButton.Size = new System.Drawing.Size(225, 20);
            this.annovatoolStripButton.Text = "Annova Test";
            this.annovatoolStripButton.Click += new System.EventHandler(this.annovatoolStripButton_Click);
            // 
            // ttesttoolStripButton
            // 
            this.ttesttoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ttesttoolStripButton.Image")));
            this.ttesttoolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ttesttoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ttesttoolStripButton.Name = "ttesttoolStripButton";
            this.ttesttoolStripButton.Size = new System.Drawing.Size(225, 20);
            this.ttesttoolStripButton.Text = "T-Test";
            this.ttesttoolStripButton.Click += new System.EventHandler(this.ttesttoolStripButton_Click);
            // 
            // chisquaretoolStripButton
            // 
            this.chisquaretoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("chisquaretoolStripButton.Image")));
            this.chisquaretoolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chisquaretoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.chisquaretoolStripButton.Name = "chisquaretoolStripButton";
            this.chisquaretoolStripButton.Size = new System.Drawing.Size(225, 20);
            this.chisquaretoolStripButton.Text = "Chi Square";
            this.chisquaretoolStripButton.Click += new System.EventHandler(this.chisquaretoolStripButton_Click);
            // 
            // datatypetabPage
            // 
            this.datatypetabPage.Controls.Add(this.label9);
            this.datatypetabPage.Controls.Add(this.changecolumndatatypebutton);
            this.datatypetabPage.Controls.Add(this.newdatatypecomboBox);
            this.datatypetabPage.Controls.Add(this.label5);
            this.datatypetabPage.Controls.Add(this.currentdataypetextBox);
            this.datatypetabPage.Controls.Add(this.label4);
            this.datatypetabPage.Controls.Add(this.columnnamecomboBox);
            this.datatypetabPage.Controls.Add(this.label3);
            this.datatypetabPage.Location = new System.Drawing.Point(4, 4);
            this.datatypetabPage.Name = "datatypetabPage";
            this.datatypetabPage.Padding = new System.Windows.Forms.Padding(3);
            this.datatypetabPage.Size = new System.Drawing.Size(233, 376);
            this.datatypetabPage.TabIndex = 1;
            this.datatypetabPage.Text = "2";
            this.datatypetabPage.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(6, 3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(151, 15);
            this.label9.TabIndex = 7;
            this.label9.Text = "Change Column Data Type";
            // 
            // changecolumndatatypebutton
            // 
            this.changecolumndatatypebutton.Location = new System.Drawing.Point(26, 217);
            this.changecolumndatatypebutton.Name = "changecolumndatatypebutton";
            this.changecolumndatatypebutton.Size = new System.Drawing.Size(150, 23);
            this.changecolumndatatypebutton.TabIndex = 6;
            this.changecolumndatatypebutton.Text = "Change Data Type";
            this.changecolumndatatypebutton.UseVisualStyleBackColor = true;
            this.changecolumndatatypebutton.Click += new System.EventHandler(this.changecolumndatatypebutton_Click);
            // 
            // newdatatypecomboBox
            // 
            this.newdatatypecomboBox.FormattingEnabled = true;
            this.newdatatypecomboBox.Items.AddRange(new object[] {
            "Text",
            "Number",
            "Decimal",
            "DateTime"});
            this.newdatatypecomboBox.Location = new System.Drawing.Point(22, 177);
            this.newdatatypecomboBox.Name = "newdatatypecomboBox";
            this.newdatatypecomboBox.Size = new System.Drawing.Size(154, 23);
            this.newdatatypecomboBox.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 153);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 15);
            this.label5.TabIndex = 4;
            this.label5.Text = "New Data Type";
            // 
            // currentdataypetextBox
            // 
            this.currentdataypetextBox.Location = new System.Drawing.Point(26, 114);
            this.currentdataypetextBox.Name = "currentdataypetextBox";
            this.currentdataypetextBox.Size = new System.Drawing.Size(150, 22);
            this.currentdataypetextBox.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(19, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(105, 15);
            this.label4.TabIndex = 2;
            this.label4.Text = "Current Data Type";
            // 
            // columnnamecomboBox
            // 
            this.columnnamecomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.columnnamecomboBox.FormattingEnabled = true;
            this.columnnamecomboBox.Location = new System.Drawing.Point(22, 56);
            this.columnnamecomboBox.Name = "columnnamecomboBox";
            this.columnnamecomboBox.Size = new System.Drawing.Size(154, 23);
            this.columnnamecomboBox.TabIndex = 1;
            this.columnnamecomboBox.SelectedIndexChanged += new System.EventHandler(this.columnnamecomboBox_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "Column Name";
            // 
            // renametabPage
            // 
            this.renametabPage.Controls.Add(this.label10);
            this.renametabPage.Controls.Add(this.changecolumnnamebutton);
            this.renametabPage.Controls.Add(this.newcolumnnametextBox);
            this.renametabPage.Controls.Add(this.label6);
            this.renametabPage.Controls.Add(this.namecolumnnamescomboBox);
            this.renametabPage.Controls.Add(this.label7);
            this.renametabPage.Location = new System.Drawing.Point(4, 4);
            this.renametabPage.Name = "renametabPage";
            this.renametabPage.Padding = new System.Windows.Forms.Padding(3);
            this.renametabPage.Size = new System.Drawing.Size(233, 376);
            this.renametabPage.TabIndex = 2;
            this.renametabPage.Text = "3";
            this.renametabPage.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(6, 3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(139, 15);
            this.label10.TabIndex = 9;
            this.label10.Text = "Rename Column Header";
            // 
            // changecolumnnamebutton
            // 
            this.changecolumnnamebutton.Location = new System.Drawing.Point(16, 161);
            this.changecolumnnamebutton.Name = "changecolumnnamebutton";
            this.changecolumnnamebutton.Size = new System.Drawing.Size(158, 23);
            this.changecolumnnamebutton.TabIndex = 8;
            this.changecolumnnamebutton.Text = "Change Column Name";
            this.changecolumnnamebutton.UseVisualStyleBackColor = true;
            this.changecolumnnamebutton.Click += new System.EventHandler(this.changecolumnnamebutton_Click);
            // 
            // newcolumnnametextBox
            // 
            this.newcolumnnametextBox.Location = new System.Drawing.Point(16, 119);
            this.newcolumnnametextBox.Name = "newcolumnnametextBox";
            this.newcolumnnametextBox.Size = new System.Drawing.Size(158, 22);
            this.newcolumnnametextBox.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 97);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(108, 15);
            this.label6.TabIndex = 6;
            this.label6.Text = "New Column Name";
            // 
            // namecolumnnamescomboBox
            // 
            this.namecolumnnamescomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.namecolumnnamescomboBox.FormattingEnabled = true;
            this.namecolumnnamescomboBox.Location = new System.Drawing.Point(12, 61);
            this.namecolumnnamescomboBox.Name = "namecolumnnamescomboBox";
            this.namecolumnnamescomboBox.Size = new System.Drawing.Size(162, 23);
            this.namecolumnnamescomboBox.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 37);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(81, 15);
            this.label7.TabIndex = 4;
            this.label7.Text = "Column Name";
            // 
            // removecolumntabPage
            // 
            this.removecolumntabPage.Controls.Add(this.label11);
            this.removecolumntabPage.Controls.Add(this.removecolumnbutton);
            this.removecolumntabPage.Controls.Add(this.removecolumnnamescomboBox);
            this.removecolumntabPage.Controls.Add(this.label8);
            this.removecolumntabPage.Location = new System.Drawing.Point(4, 4);
            this.removecolumntabPage.Name = "removecolumntabPage";
            this.removecolumntabPage.Padding = new System.Windows.Forms.Padding(3);
            this.removecolumntabPage.Size = new System.Drawing.Size(233, 376);
            this.removecolumntabPage.TabIndex = 3;
            this.removecolumntabPage.Text = "4";
            this.removecolumntabPage.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(6, 3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(95, 15);
            this.label11.TabIndex = 10;
            this.label11.Text = "Remove Column";
            // 
            // removecolumnbutton
            // 
            this.removecolumnbutton.Location = new System.Drawing.Point(6, 92);
            this.removecolumnbutton.Name = "removecolumnbutton";
            this.removecolumnbutton.Size = new System.Drawing.Size(162, 23);
            this.removecolumnbutton.TabIndex = 8;
            this.removecolumnbutton.Text = "Remove Selected Column";
            this.removecolumnbutton.UseVisualStyleBackColor = true;
            this.removecolumnbutton.Click += new System.EventHandler(this.removecolumnbutton_Click);
            // 
            // removecolumnnamescomboBox
            // 
            this.removecolumnnamescomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.removecolumnnamescomboBox.FormattingEnabled = true;
            this.removecolumnnamescomboBox.Location = new System.Drawing.Point(6, 54);
            this.removecolumnnamescomboBox.Name = "removecolumnnamescomboBox";
            this.removecolumnnamescomboBox.Size = new System.Drawing.Size(162, 23);
            this.removecolumnnamescomboBox.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 36);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(81, 15);
            this.label8.TabIndex = 6;
            this.label8.Text = "Column Name";
            // 
            // RemoveRowstabPage
            // 
            this.RemoveRowstabPage.Controls.Add(this.removerowsbutton);
            this.RemoveRowstabPage.Controls.Add(this.rowscountlabel);
            this.RemoveRowstabPage.Controls.Add(this.label17);
            this.RemoveRowstabPage.Location = new System.Drawing.Point(4, 4);
            this.RemoveRowstabPage.Name = "RemoveRowstabPage";
            this.RemoveRowstabPage.Padding = new System.Windows.Forms.Padding(3);
            this.RemoveRowstabPage.Size = new System.Drawing.Size(233, 376);
            this.RemoveRowstabPage.TabIndex = 5;
            this.RemoveRowstabPage.Text = "5";
            this.RemoveRowstabPage.UseVisualStyleBackColor = true;
            // 
            // removerowsbutton
            // 
            this.removerowsbutton.Location = new System.Drawing.Point(9, 61);
            this.removerowsbutton.Name = "removerowsbutton";
            this.removerowsbutton.Size = new System.Drawing.Size(181, 23);
            this.removerowsbutton.TabIndex = 23;
            this.removerowsbutton.Text = "Delete Selected Rows";
            this.removerowsbutton.UseVisualStyleBackColor = true;
            this.removerowsbutton.Click += new System.EventHandler(this.removerowsbutton_Click);
            // 
            // rowscountlabel
            // 
            this.rowscountlabel.AutoSize = true;
            this.rowscountlabel.Location = new System.Drawing.Point(6, 33);
            this.rowscountlabel.Name = "rowscountlabel";
            this.rowscountlabel.Size = new System.Drawing.Size(128, 15);
            this.rowscountlabel.TabIndex = 22;
            this.rowscountlabel.Text = "Total Rows # Selected ";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(6, 3);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(81, 15);
            this.label17.TabIndex = 15;
            this.label17.Text = "Remove Rows";
            // 
            // computedcolumntabPage
            // 
            this.computedcolumntabPage.Controls.Add(this.computedcolumn2namescomboBox);
            this.computedcolumntabPage.Controls.Add(this.label16);
            this.computedcolumntabPage.Controls.Add(this.operatorcomboBox);
            this.computedcolumntabPage.Controls.Add(this.label15);
            this.computedcolumntabPage.Controls.Add(this.validatecomputedcolumnbutton);
            this.computedcolumntabPage.Controls.Add(this.label14);
            this.computedcolumntabPage.Controls.Add(this.newcomputedcolumntextBox);
            this.computedcolumntabPage.Controls.Add(this.label12);
            this.computedcolumntabPage.Controls.Add(this.computedcolumnnamescomboBox);
            this.computedcolumntabPage.Controls.Add(this.label13);
            this.computedcolumntabPage.Location = new System.Drawing.Point(4, 4);
            this.computedcolumntabPage.Name = "computedcolumntabPage";
            this.computedcolumntabPage.Padding = new System.Windows.Forms.Padding(3);
            this.computedcolumntabPage.Size = new System.Drawing.Size(233, 376);
            this.computedcolumntabPage.TabIndex = 4;
            this.computedcolumntabPage.Text = "6";
            this.computedcolumntabPage.UseVisualStyleBackColor = true;
            // 
            // computedcolumn2namescomboBox
            // 
            this.computedcolumn2namescomboBox.FormattingEnabled = true;
            this.computedcolumn2namescomboBox.Location = new System.Drawing.Point(9, 205);
            this.computedcolumn2namescomboBox.Name = "computedcolumn2namescomboBox";
            this.computedcolumn2namescomboBox.Size = new System.Drawing.Size(165, 23);
            this.computedcolumn2namescomboBox.TabIndex = 23;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 187);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(114, 15);
            this.label16.TabIndex = 22;
            this.label16.Text = "Column Name/Value";
            // 
            // operatorcomboBox
            // 
            this.operatorcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.operatorcomboBox.FormattingEnabled = true;
            this.operatorcomboBox.Items.AddRange(new object[] {
            "+| Addition",
            "* | Multilication",
            "/ | Division",
            "- | Substraction"});
            this.operatorcomboBox.Location = new System.Drawing.Point(9, 160);
            this.operatorcomboBox.Name = "operatorcomboBox";
            this.operatorcomboBox.Size = new System.Drawing.Size(165, 23);
            this.operatorcomboBox.TabIndex = 21;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 142);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(60, 15);
            this.label15.TabIndex = 20;
            this.label15.Text = "Operation";
            // 
            // validatecomputedcolumnbutton
            // 
            this.validatecomputedcolumnbutton.Location = new System.Drawing.Point(9, 249);
            this.validatecomputedcolumnbutton.Name = "validatecomputedcolumnbutton";
            this.validatecomputedcolumnbutton.Size = new System.Drawing.Size(165, 23);
            this.validatecomputedcolumnbutton.TabIndex = 19;
            this.validatecomputedcolumnbutton.Text = "Compute Column";
            this.validatecomputedcolumnbutton.UseVisualStyleBackColor = true;
            this.validatecomputedcolumnbutton.Click += new System.EventHandler(this.validatecomputedcolumnbutton_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 37);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(108, 15);
            this.label14.TabIndex = 18;
            this.label14.Text = "New Column Name";
            // 
            // newcomputedcolumntextBox
            // 
            this.newcomputedcolumntextBox.Location = new System.Drawing.Point(5, 55);
            this.newcomputedcolumntextBox.Name = "newcomputedcolumntextBox";
            this.newcomputedcolumntextBox.Size = new System.Drawing.Size(160, 22);
            this.newcomputedcolumntextBox.TabIndex = 16;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(6, 3);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(107, 15);
            this.label12.TabIndex = 14;
            this.label12.Text = "Computed Column";
            // 
            // computedcolumnnamescomboBox
            // 
            this.computedcolumnnamescomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.computedcolumnnamescomboBox.FormattingEnabled = true;
            this.computedcolumnnamescomboBox.Location = new System.Drawing.Point(9, 111);
            this.computedcolumnnamescomboBox.Name = "computedcolumnnamescomboBox";
            this.computedcolumnnamescomboBox.Size = new System.Drawing.Size(165, 23);
            this.computedcolumnnamescomboBox.TabIndex = 12;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 93);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(81, 15);
            this.label13.TabIndex = 11;
            this.label13.Text = "Column Name";
            // 
            // conditionalcolumntabPage
            // 
            this.conditionalcolumntabPage.Controls.Add(this.label25);
            this.conditionalcolumntabPage.Controls.Add(this.comparingvaluecomboBox);
            this.conditionalcolumntabPage.Controls.Add(this.executeConditionbutton);
            this.conditionalcolumntabPage.Controls.Add(this.ConditionFalseColumnNamecomboBox);
            this.conditionalcolumntabPage.Controls.Add(this.label24);
            this.conditionalcolumntabPage.Controls.Add(this.label23);
            this.conditionalcolumntabPage.Controls.Add(this.ConditionTrueColumnNamecomboBox);
            this.conditionalcolumntabPage.Controls.Add(this.label19);
            this.conditionalcolumntabPage.Controls.Add(this.conditionaloperatorcomboBox);
            this.conditionalcolumntabPage.Controls.Add(this.label20);
            this.conditionalcolumntabPage.Controls.Add(this.label21);
            this.conditionalcolumntabPage.Controls.Add(this.columnnameconditionaltextBox);
            this.conditionalcolumntabPage.Controls.Add(this.conditionalcolumnnamecomboBox);
            this.conditionalcolumntabPage.Controls.Add(this.label22);
            this.conditionalcolumntabPage.Controls.Add(this.label18);
            this.conditionalcolumntabPage.Location = new System.Drawing.Point(4, 4);
            this.conditionalcolumntabPage.Name = "conditionalcolumntabPage";
            this.conditionalcolumntabPage.Padding = new System.Windows.Forms.Padding(3);
            this.conditionalcolumntabPage.Size = new System.Drawing.Size(233, 376);
            this.conditionalcolumntabPage.TabIndex = 6;
            this.conditionalcolumntabPage.Text = "7";
            this.conditionalcolumntabPage.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(9, 198);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(97, 15);
            this.label25.TabIndex = 37;
            this.label25.Text = "Comparing Value";
            // 
            // comparingvaluecomboBox
            // 
            this.comparingvaluecomboBox.FormattingEnabled = true;
            this.comparingvaluecomboBox.Location = new System.Drawing.Point(12, 215);
            this.comparingvaluecomboBox.Name = "comparingvaluecomboBox";
            this.comparingvaluecomboBox.Size = new System.Drawing.Size(165, 23);
            this.comparingvaluecomboBox.TabIndex = 36;
            // 
            // executeConditionbutton
            // 
            this.executeConditionbutton.Location = new System.Drawing.Point(13, 336);
            this.executeConditionbutton.Name = "executeConditionbutton";
            this.executeConditionbutton.Size = new System.Drawing.Size(165, 23);
            this.executeConditionbutton.TabIndex = 35;
            this.executeConditionbutton.Text = "Create Column";
            this.executeConditionbutton.UseVisualStyleBackColor = true;
            this.executeConditionbutton.Click += new System.EventHandler(this.executeConditionbutton_Click);
            // 
            // ConditionFalseColumnNamecomboBox
            // 
            this.ConditionFalseColumnNamecomboBox.FormattingEnabled = true;
            this.ConditionFalseColumnNamecomboBox.Location = new System.Drawing.Point(14, 305);
            this.ConditionFalseColumnNamecomboBox.Name = "ConditionFalseColumnNamecomboBox";
            this.ConditionFalseColumnNamecomboBox.Size = new System.Drawing.Size(165, 23);
            this.ConditionFalseColumnNamecomboBox.TabIndex = 34;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(11, 287);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(174, 15);
            this.label24.TabIndex = 33;
            this.label24.Text = "IF FALSE : Column Name/Value";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(9, 82);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(102, 15);
            this.label23.TabIndex = 32;
            this.label23.Text = "Conditional Logic";
            // 
            // ConditionTrueColumnNamecomboBox
            // 
            this.ConditionTrueColumnNamecomboBox.FormattingEnabled = true;
            this.ConditionTrueColumnNamecomboBox.Location = new System.Drawing.Point(13, 259);
            this.ConditionTrueColumnNamecomboBox.Name = "ConditionTrueColumnNamecomboBox";
            this.ConditionTrueColumnNamecomboBox.Size = new System.Drawing.Size(165, 23);
            this.ConditionTrueColumnNamecomboBox.TabIndex = 31;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 241);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(169, 15);
            this.label19.TabIndex = 30;
            this.label19.Text = "IF TRUE : Column Name/Value";
            // 
            // conditionaloperatorcomboBox
            // 
            this.conditionaloperatorcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.conditionaloperatorcomboBox.FormattingEnabled = true;
            this.conditionaloperatorcomboBox.Items.AddRange(new object[] {
            "=   | Equal To",
            "%  | Contain",
            ">   | Greater Than",
            ">=| Greater Than Equal To",
            "<   | Less Than",
            "<=| Less Than Equal To",
            "!=  | Not Equal To"});
            this.conditionaloperatorcomboBox.Location = new System.Drawing.Point(12, 169);
            this.conditionaloperatorcomboBox.Name = "conditionaloperatorcomboBox";
            this.conditionaloperatorcomboBox.Size = new System.Drawing.Size(165, 23);
            this.conditionaloperatorcomboBox.TabIndex = 29;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(9, 154);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(60, 15);
            this.label20.TabIndex = 28;
            this.label20.Text = "Condition";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(14, 28);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(108, 15);
            this.label21.TabIndex = 27;
            this.label21.Text = "New Column Name";
            // 
            // columnnameconditionaltextBox
            // 
            this.columnnameconditionaltextBox.Location = new System.Drawing.Point(13, 46);
            this.columnnameconditionaltextBox.Name = "columnnameconditionaltextBox";
            this.columnnameconditionaltextBox.Size = new System.Drawing.Size(160, 22);
            this.columnnameconditionaltextBox.TabIndex = 26;
            // 
            // conditionalcolumnnamecomboBox
            // 
            this.conditionalcolumnnamecomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.conditionalcolumnnamecomboBox.FormattingEnabled = true;
            this.conditionalcolumnnamecomboBox.Location = new System.Drawing.Point(12, 127);
            this.conditionalcolumnnamecomboBox.Name = "conditionalcolumnnamecomboBox";
            this.conditionalcolumnnamecomboBox.Size = new System.Drawing.Size(165, 23);
            this.conditionalcolumnnamecomboBox.TabIndex = 25;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(9, 109);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(81, 15);
            this.label22.TabIndex = 24;
            this.label22.Text = "Column Name";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(6, 3);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(116, 15);
            this.label18.TabIndex = 15;
            this.label18.Text = "Conditional Column";
            // 
            // descriptivetabPage
            // 
            this.descriptivetabPage.Controls.Add(this.reloadbutton);
            this.descriptivetabPage.Controls.Add(this.label27);
            this.descriptivetabPage.Controls.Add(this.richTextBox1);
            this.descriptivetabPage.Controls.Add(this.descriptiveStatsbutton);
            this.descriptivetabPage.Controls.Add(this.descriptivestatlistBox);
            this.descriptivetabPage.Controls.Add(this.label26);
            this.descriptivetabPage.Location = new System.Drawing.Point(4, 4);
            this.descriptivetabPage.Name = "descriptivetabPage";
            this.descriptivetabPage.Padding = new System.Windows.Forms.Padding(3);
            this.descriptivetabPage.Size = new System.Drawing.Size(233, 376);
            this.descriptivetabPage.TabIndex = 7;
            this.descriptivetabPage.Text = "8";
            this.descriptivetabPage.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(9, 33);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(97, 15);
            this.label27.TabIndex = 21;
            this.label27.Text = "Select Column(s)";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(12, 150);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(186, 180);
            this.richTextBox1.TabIndex = 20;
            this.richTextBox1.Text = "Total Samples\nMean\nMedian\nMode\nMax\nMin\nRange\nVariance(P)\nStandard Deviation(P)\n" +
    "Inter Quartile Range (IQR)";
            // 
            // descriptiveStatsbutton
            // 
            this.descriptiveStatsbutton.Location = new System.Drawing.Point(95, 336);
            this.descriptiveStatsbutton.Name = "descriptiveStatsbutton";
            this.descriptiveStatsbutton.Size = new System.Drawing.Size(103, 23);
            this.descriptiveStatsbutton.TabIndex = 19;
            this.descriptiveStatsbutton.Text = "Calculate";
            this.descriptiveStatsbutton.UseVisualStyleBackColor = true;
            this.descriptiveStatsbutton.Click += new System.EventHandler(this.descriptiveStatsbutton_Click);
            // 
            // descriptivestatlistBox
            // 
            this.descriptivestatlistBox.FormattingEnabled = true;
            this.descriptivestatlistBox.ItemHeight = 15;
            this.descriptivestatlistBox.Location = new System.Drawing.Point(9, 51);
            this.descriptivestatlistBox.Name = "descriptivestatlistBox";
            this.descriptivestatlistBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.descriptivestatlistBox.Size = new System.Drawing.Size(192, 94);
            this.descriptivestatlistBox.TabIndex = 17;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(6, 3);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(124, 15);
            this.label26.TabIndex = 16;
            this.label26.Text = "Descriptive Statistics";
            // 
            // CorrelationtabPage
            // 
            this.CorrelationtabPage.Controls.Add(this.reload1button);
            this.CorrelationtabPage.Controls.Add(this.correlationbutton);
            this.CorrelationtabPage.Controls.Add(this.label28);
            this.CorrelationtabPage.Controls.Add(this.correlationcolumnnamelistBox);
            this.CorrelationtabPage.Controls.Add(this.label29);
            this.CorrelationtabPage.Location = new System.Drawing.Point(4, 4);
            this.CorrelationtabPage.Name = "CorrelationtabPage";
            this.CorrelationtabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CorrelationtabPage.Size = new System.Drawing.Size(233, 376);
            this.CorrelationtabPage.TabIndex = 8;
            this.CorrelationtabPage.Text = "9";
            this.CorrelationtabPage.UseVisualStyleBackColor = true;
            // 
            // correlationbutton
            // 
            this.correlationbutton.Location = new System.Drawing.Point(15, 157);
            this.correlationbutton.Name = "correlationbutton";
            this.correlationbutton.Size = new System.Drawing.Size(170, 23);
            this.correlationbutton.TabIndex = 25;
            this.correlationbutton.Text = "Calculate Correlation";
            this.correlationbutton.UseVisualStyleBackColor = true;
            this.correlationbutton.Click += new System.EventHandler(this.correlationbutton_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(9, 33);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(97, 15);
            this.label28.TabIndex = 24;
            this.label28.Text = "Select Column(s)";
            // 
            // correlationcolumnnamelistBox
            // 
            this.correlationcolumnnamelistBox.FormattingEnabled = true;
            this.correlationcolumnnamelistBox.ItemHeight = 15;
            this.correlationcolumnnamelistBox.Location = new System.Drawing.Point(9, 51);
            this.correlationcolumnnamelistBox.Name = "correlationcolumnnamelistBox";
            this.correlationcolumnnamelistBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.correlationcolumnnamelistBox.Size = new System.Drawing.Size(179, 94);
            this.correlationcolumnnamelistBox.TabIndex = 23;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(6, 3);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(71, 15);
            this.label29.TabIndex = 22;
            this.label29.Text = "Correlation";
            // 
            // LinearRegressiontabPage
            // 
            this.LinearRegressiontabPage.Controls.Add(this.reload2button);
            this.LinearRegressiontabPage.Controls.Add(this.multivariantbutton);
            this.LinearRegressiontabPage.Controls.Add(this.label37);
            this.LinearRegressiontabPage.Controls.Add(this.linearregcolumnname2listBox);
            this.LinearRegressiontabPage.Controls.Add(this.bivariantbutton);
            this.LinearRegressiontabPage.Controls.Add(this.label35);
            this.LinearRegressiontabPage.Controls.Add(this.linearregcolumnnamelistBox);
            this.LinearRegressiontabPage.Controls.Add(this.label36);
            this.LinearRegressiontabPage.Location = new System.Drawing.Point(4, 4);
            this.LinearRegressiontabPage.Name = "LinearRegressiontabPage";
            this.LinearRegressiontabPage.Padding = new System.Windows.Forms.Padding(3);
            this.LinearRegressiontabPage.Size = new System.Drawing.Size(233, 376);
            this.LinearRegressiontabPage.TabIndex = 9;
            this.LinearRegressiontabPage.Text = "10";
            this.LinearRegressiontabPage.UseVisualStyleBackColor = true;
            // 
            // multivariantbutton
            // 
            this.multivariantbutton.Location = new System.Drawing.Point(11, 318);
            this.multivariantbutton.Name = "multivariantbutton";
            this.multivariantbutton.Size = new System.Drawing.Size(164, 23);
            this.multivariantbutton.TabIndex = 28;
            this.multivariantbutton.Text = "Multi-Variant Linear Regression";
            this.multivariantbutton.UseVisualStyleBackColor = true;
            this.multivariantbutton.Click += new System.EventHandler(this.multivariantbutton_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(4, 156);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(94, 15);
            this.label37.TabIndex = 27;
            this.label37.Text = "Input Column(s)";
            // 
            // linearregcolumnname2listBox
            // 
            this.linearregcolumnname2listBox.FormattingEnabled = true;
            this.linearregcolumnname2listBox.ItemHeight = 15;
            this.linearregcolumnname2listBox.Location = new System.Drawing.Point(11, 174);
            this.linearregcolumnname2listBox.Name = "linearregcolumnname2listBox";
            this.linearregcolumnname2listBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.linearregcolumnname2listBox.Size = new System.Drawing.Size(164, 94);
            this.linearregcolumnname2listBox.TabIndex = 26;
            // 
            // bivariantbutton
            // 
            this.bivariantbutton.Location = new System.Drawing.Point(11, 289);
            this.bivariantbutton.Name = "bivariantbutton";
            this.bivariantbutton.Size = new System.Drawing.Size(164, 23);
            this.bivariantbutton.TabIndex = 25;
            this.bivariantbutton.Text = "Bi-Variant Linear Regression";
            this.bivariantbutton.UseVisualStyleBackColor = true;
            this.bivariantbutton.Click += new System.EventHandler(this.bivariantbutton_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(1, 33);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(85, 15);
            this.label35.TabIndex = 24;
            this.label35.Text = "Target Column";
            // 
            // linearregcolumnnamelistBox
            // 
            this.linearregcolumnnamelistBox.FormattingEnabled = true;
            this.linearregcolumnnamelistBox.ItemHeight = 15;
            this.linearregcolumnnamelistBox.Location = new System.Drawing.Point(8, 51);
            this.linearregcolumnnamelistBox.Name = "linearregcolumnnamelistBox";
            this.linearregcolumnnamelistBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.linearregcolumnnamelistBox.Size = new System.Drawing.Size(167, 94);
            this.linearregcolumnnamelistBox.TabIndex = 23;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(6, 3);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(110, 15);
            this.label36.TabIndex = 22;
            this.label36.Text = "Linear Regression";
            // 
            // logisticregressiontabPage
            // 
            this.logisticregressiontabPage.Controls.Add(this.reloadlogisticbutton);
            this.logisticregressiontabPage.Controls.Add(this.label38);
            this.logisticregressiontabPage.Controls.Add(this.logisticInputslistBox);
            this.logisticregressiontabPage.Controls.Add(this.bivariantLogisticRegressionbutton);
            this.logisticregressiontabPage.Controls.Add(this.label39);
            this.logisticregressiontabPage.Controls.Add(this.logisticTargetlistBox);
            this.logisticregressiontabPage.Controls.Add(this.label40);
            this.logisticregressiontabPage.Location = new System.Drawing.Point(4, 4);
            this.logisticregressiontabPage.Name = "logisticregressiontabPage";
            this.logisticregressiontabPage.Padding = new System.Windows.Forms.Padding(3);
            this.logisticregressiontabPage.Size = new System.Drawing.Size(233, 376);
            this.logisticregressiontabPage.TabIndex = 10;
            this.logisticregressiontabPage.Text = "11";
            this.logisticregressiontabPage.UseVisualStyleBackColor = true;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(9, 156);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(94, 15);
            this.label38.TabIndex = 34;
            this.label38.Text = "Input Column(s)";
            // 
            // logisticInputslistBox
            // 
            this.logisticInputslistBox.FormattingEnabled = true;
            this.logisticInputslistBox.ItemHeight = 15;
            this.logisticInputslistBox.Location = new System.Drawing.Point(16, 174);
            this.logisticInputslistBox.Name = "logisticInputslistBox";
            this.logisticInputslistBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.logisticInputslistBox.Size = new System.Drawing.Size(164, 94);
            this.logisticInputslistBox.TabIndex = 33;
            // 
            // bivariantLogisticRegressionbutton
            // 
            this.bivariantLogisticRegressionbutton.Location = new System.Drawing.Point(16, 289);
            this.bivariantLogisticRegressionbutton.Name = "bivariantLogisticRegressionbutton";
            this.bivariantLogisticRegressionbutton.Size = new System.Drawing.Size(164, 23);
            this.bivariantLogisticRegressionbutton.TabIndex = 32;
            this.bivariantLogisticRegressionbutton.Text = "2-Input Variant Logistic Regression";
            this.bivariantLogisticRegressionbutton.UseVisualStyleBackColor = true;
            this.bivariantLogisticRegressionbutton.Click += new System.EventHandler(this.bivariantLogisticRegressionbutton_Click);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(6, 33);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(85, 15);
            this.label39.TabIndex = 31;
            this.label39.Text = "Target Column";
            // 
            // logisticTargetlistBox
            // 
            this.logisticTargetlistBox.FormattingEnabled = true;
            this.logisticTargetlistBox.ItemHeight = 15;
            this.logisticTargetlistBox.Location = new System.Drawing.Point(13, 51);
            this.logisticTargetlistBox.Name = "logisticTargetlistBox";
            this.logisticTargetlistBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.logisticTargetlistBox.Size = new System.Drawing.Size(167, 94);
            this.logisticTargetlistBox.TabIndex = 30;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(3, 3);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(118, 15);
            this.label40.TabIndex = 29;
            this.label40.Text = "Logistic Regression";
            // 
            // annovatabPage
            // 
            this.annovatabPage.Controls.Add(this.reload3button);
            this.annovatabPage.Controls.Add(this.annova2waysbutton);
            this.annovatabPage.Controls.Add(this.label41);
            this.annovatabPage.Controls.Add(this.annovanumericlistBox);
            this.annovatabPage.Controls.Add(this.annovabutton);
            this.annovatabPage.Controls.Add(this.label42);
            this.annovatabPage.Controls.Add(this.annovacategorylistBox);
            this.annovatabPage.Controls.Add(this.label43);
            this.annovatabPage.Location = new System.Drawing.Point(4, 4);
            this.annovatabPage.Name = "annovatabPage";
            this.annovatabPage.Padding = new System.Windows.Forms.Padding(3);
            this.annovatabPage.Size = new System.Drawing.Size(233, 376);
            this.annovatabPage.TabIndex = 11;
            this.annovatabPage.Text = "12";
            this.annovatabPage.UseVisualStyleBackColor = true;
            // 
            // annova2waysbutton
            // 
            this.annova2waysbutton.Location = new System.Drawing.Point(20, 311);
            this.annova2waysbutton.Name = "annova2waysbutton";
            this.annova2waysbutton.Size = new System.Drawing.Size(164, 23);
            this.annova2waysbutton.TabIndex = 41;
            this.annova2waysbutton.Text = "Run 2-Ways Annova Test";
            this.annova2waysbutton.UseVisualStyleBackColor = true;
            this.annova2waysbutton.Click += new System.EventHandler(this.annova2waysbutton_Click);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(13, 161);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(101, 15);
            this.label41.TabIndex = 40;
            this.label41.Text = "Numeric Columns";
            // 
            // annovanumericlistBox
            // 
            this.annovanumericlistBox.FormattingEnabled = true;
            this.annovanumericlistBox.ItemHeight = 15;
            this.annovanumericlistBox.Location = new System.Drawing.Point(20, 179);
            this.annovanumericlistBox.Name = "annovanumericlistBox";
            this.annovanumericlistBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.annovanumericlistBox.Size = new System.Drawing.Size(164, 94);
            this.annovanumericlistBox.TabIndex = 39;
            // 
            // annovabutton
            // 
            this.annovabutton.Location = new System.Drawing.Point(20, 282);
            this.annovabutton.Name = "annovabutton";
            this.annovabutton.Size = new System.Drawing.Size(164, 23);
            this.annovabutton.TabIndex = 38;
            this.annovabutton.Text = "Run One Way Annova Test";
            this.annovabutton.UseVisualStyleBackColor = true;
            this.annovabutton.Click += new System.EventHandler(this.annovabutton_Click);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(10, 38);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(117, 15);
            this.label42.TabIndex = 37;
            this.label42.Text = "Categorical Columns";
            // 
            // annovacategorylistBox
            // 
            this.annovacategorylistBox.FormattingEnabled = true;
            this.annovacategorylistBox.ItemHeight = 15;
            this.annovacategorylistBox.Location = new System.Drawing.Point(17, 56);
            this.annovacategorylistBox.Name = "annovacategorylistBox";
            this.annovacategorylistBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.annovacategorylistBox.Size = new System.Drawing.Size(167, 94);
            this.annovacategorylistBox.TabIndex = 36;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(7, 8);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(93, 15);
            this.label43.TabIndex = 35;
            this.label43.Text = "ANNOVA TEST";
            // 
            // ttesttabPage
            // 
            this.ttesttabPage.Controls.Add(this.reload4button);
            this.ttesttabPage.Controls.Add(this.groupBox1);
            this.ttesttabPage.Controls.Add(this.pairedsamplettestbutton);
            this.ttesttabPage.Controls.Add(this.indepdenttestbutton);
            this.ttesttabPage.Controls.Add(this.label44);
            this.ttesttabPage.Controls.Add(this.ttestnumbercolumnlistBox);
            this.ttesttabPage.Controls.Add(this.label45);
            this.ttesttabPage.Location = new System.Drawing.Point(4, 4);
            this.ttesttabPage.Name = "ttesttabPage";
            this.ttesttabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ttesttabPage.Size = new System.Drawing.Size(233, 376);
            this.ttesttabPage.TabIndex = 12;
            this.ttesttabPage.Text = "13";
            this.ttesttabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.onesamplettestbutton);
            this.groupBox1.Controls.Add(this.populationmeantextBox);
            this.groupBox1.Controls.Add(this.label46);
            this.groupBox1.Location = new System.Drawing.Point(25, 243);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(176, 118);
            this.groupBox1.TabIndex = 46;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "One Sample T-Test";
            // 
            // onesamplettestbutton
            // 
            this.onesamplettestbutton.Location = new System.Drawing.Point(11, 70);
            this.onesamplettestbutton.Name = "onesamplettestbutton";
            this.onesamplettestbutton.Size = new System.Drawing.Size(146, 29);
            this.onesamplettestbutton.TabIndex = 46;
            this.onesamplettestbutton.Text = "One Sample T-Test";
            this.onesamplettestbutton.UseVisualStyleBackColor = true;
            this.onesamplettestbutton.Click += new System.EventHandler(this.onesamplettestbutton_Click);
            // 
            // populationmeantextBox
            // 
            this.populationmeantextBox.Location = new System.Drawing.Point(11, 42);
            this.populationmeantextBox.Name = "populationmeantextBox";
            this.populationmeantextBox.Size = new System.Drawing.Size(100, 22);
            this.populationmeantextBox.TabIndex = 1;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(7, 21);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(99, 15);
            this.label46.TabIndex = 0;
            this.label46.Text = "Population Mean";
            // 
            // pairedsamplettestbutton
            // 
            this.pairedsamplettestbutton.Location = new System.Drawing.Point(26, 199);
            this.pairedsamplettestbutton.Name = "pairedsamplettestbutton";
            this.pairedsamplettestbutton.Size = new System.Drawing.Size(176, 29);
            this.pairedsamplettestbutton.TabIndex = 45;
            this.pairedsamplettestbutton.Text = "Paired Samples T-Test";
            this.pairedsamplettestbutton.UseVisualStyleBackColor = true;
            this.pairedsamplettestbutton.Click += new System.EventHandler(this.pairedsamplettestbutton_Click);
            // 
            // indepdenttestbutton
            // 
            this.indepdenttestbutton.Location = new System.Drawing.Point(26, 164);
            this.indepdenttestbutton.Name = "indepdenttestbutton";
            this.indepdenttestbutton.Size = new System.Drawing.Size(176, 29);
            this.indepdenttestbutton.TabIndex = 44;
            this.indepdenttestbutton.Text = "Independent Samples T-Test";
            this.indepdenttestbutton.UseVisualStyleBackColor = true;
            this.indepdenttestbutton.Click += new System.EventHandler(this.indepdenttestbutton_Click);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(18, 42);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(101, 15);
            this.label44.TabIndex = 43;
            this.label44.Text = "Numeric Columns";
            // 
            // ttestnumbercolumnlistBox
            // 
            this.ttestnumbercolumnlistBox.FormattingEnabled = true;
            this.ttestnumbercolumnlistBox.ItemHeight = 15;
            this.ttestnumbercolumnlistBox.Location = new System.Drawing.Point(21, 60);
            this.ttestnumbercolumnlistBox.Name = "ttestnumbercolumnlistBox";
            this.ttestnumbercolumnlistBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.ttestnumbercolumnlistBox.Size = new System.Drawing.Size(181, 94);
            this.ttestnumbercolumnlistBox.TabIndex = 42;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(6, 15);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(41, 15);
            this.label45.TabIndex = 41;
            this.label45.Text = "T-Test";
            // 
            // chisquaretabPage
            // 
            this.chisquaretabPage.Controls.Add(this.groupBox3);
            this.chisquaretabPage.Controls.Add(this.groupBox2);
            this.chisquaretabPage.Controls.Add(this.label47);
            this.chisquaretabPage.Location = new System.Drawing.Point(4, 4);
            this.chisquaretabPage.Name = "chisquaretabPage";
            this.chisquaretabPage.Padding = new System.Windows.Forms.Padding(3);
            this.chisquaretabPage.Size = new System.Drawing.Size(286, 376);
            this.chisquaretabPage.TabIndex = 13;
            this.chisquaretabPage.Text = "14";
            this.chisquaretabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chisquaregoodnessbutton);
            this.groupBox3.Controls.Add(this.chisquareexpectedcomboBox);
            this.groupBox3.Controls.Add(this.label52);
            this.groupBox3.Controls.Add(this.chisquareobservedcomboBox);
            this.groupBox3.Controls.Add(this.label53);
            this.groupBox3.Location = new System.Drawing.Point(9, 217);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(216, 153);
            this.groupBox3.TabIndex = 44;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Test of Goodness to Fit";
            // 
            // chisquaregoodnessbutton
            // 
            this.chisquaregoodnessbutton.Location = new System.Drawing.Point(18, 106);
            this.chisquaregoodnessbutton.Name = "chisquaregoodnessbutton";
            this.chisquaregoodnessbutton.Size = new System.Drawing.Size(179, 23);
            this.chisquaregoodnessbutton.TabIndex = 4;
            this.chisquaregoodnessbutton.Text = "Chi Sqr.Test of Goodness to Fit";
            this.chisquaregoodnessbutton.UseVisualStyleBackColor = true;
            this.chisquaregoodnessbutton.Click += new System.EventHandler(this.chisquaregoodnessbutton_Click);
            // 
            // chisquareexpectedcomboBox
            // 
            this.chisquareexpectedcomboBox.FormattingEnabled = true;
            this.chisquareexpectedcomboBox.Location = new System.Drawing.Point(18, 77);
            this.chisquareexpectedcomboBox.Name = "chisquareexpectedcomboBox";
            this.chisquareexpectedcomboBox.Size = new System.Drawing.Size(183, 23);
            this.chisquareexpectedcomboBox.TabIndex = 3;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(15, 63);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(99, 15);
            this.label52.TabIndex = 2;
            this.label52.Text = "Expected Column";
            // 
            // chisquareobservedcomboBox
            // 
            this.chisquareobservedcomboBox.FormattingEnabled = true;
            this.chisquareobservedcomboBox.Location = new System.Drawing.Point(16, 36);
            this.chisquareobservedcomboBox.Name = "chisquareobservedcomboBox";
            this.chisquareobservedcomboBox.Size = new System.Drawing.Size(183, 23);
            this.chisquareobservedcomboBox.TabIndex = 1;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(13, 22);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(103, 15);
            this.label53.TabIndex = 0;
            this.label53.Text = "Observed Column";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chisquarefrequencycomboBox);
            this.groupBox2.Controls.Add(this.label50);
            this.groupBox2.Controls.Add(this.chisquareindependancebutton);
            this.groupBox2.Controls.Add(this.chisquarecolumncomboBox);
            this.groupBox2.Controls.Add(this.label49);
            this.groupBox2.Controls.Add(this.chisquarerowcomboBox);
            this.groupBox2.Controls.Add(this.label48);
            this.groupBox2.Location = new System.Drawing.Point(7, 22);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(216, 189);
            this.groupBox2.TabIndex = 43;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Test of Independance";
            // 
            // chisquarefrequencycomboBox
            // 
            this.chisquarefrequencycomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.chisquarefrequencycomboBox.FormattingEnabled = true;
            this.chisquarefrequencycomboBox.Location = new System.Drawing.Point(19, 120);
            this.chisquarefrequencycomboBox.Name = "chisquarefrequencycomboBox";
            this.chisquarefrequencycomboBox.Size = new System.Drawing.Size(183, 23);
            this.chisquarefrequencycomboBox.TabIndex = 6;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(16, 106);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(155, 15);
            this.label50.TabIndex = 5;
            this.label50.Text = "Frequency Numeric Column";
            // 
            // chisquareindependancebutton
            // 
            this.chisquareindependancebutton.Location = new System.Drawing.Point(16, 151);
            this.chisquareindependancebutton.Name = "chisquareindependancebutton";
            this.chisquareindependancebutton.Size = new System.Drawing.Size(187, 23);
            this.chisquareindependancebutton.TabIndex = 4;
            this.chisquareindependancebutton.Text = "Chi Sqr.Test of Independance";
            this.chisquareindependancebutton.UseVisualStyleBackColor = true;
            this.chisquareindependancebutton.Click += new System.EventHandler(this.chisquareindependancebutton_Click);
            // 
            // chisquarecolumncomboBox
            // 
            this.chisquarecolumncomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.chisquarecolumncomboBox.FormattingEnabled = true;
            this.chisquarecolumncomboBox.Location = new System.Drawing.Point(18, 77);
            this.chisquarecolumncomboBox.Name = "chisquarecolumncomboBox";
            this.chisquarecolumncomboBox.Size = new System.Drawing.Size(183, 23);
            this.chisquarecolumncomboBox.TabIndex = 3;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(15, 63);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(117, 15);
            this.label49.TabIndex = 2;
            this.label49.Text = "Column Text Column";
            // 
            // chisquarerowcomboBox
            // 
            this.chisquarerowcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.chisquarerowcomboBox.FormattingEnabled = true;
            this.chisquarerowcomboBox.Location = new System.Drawing.Point(16, 36);
            this.chisquarerowcomboBox.Name = "chisquarerowcomboBox";
            this.chisquarerowcomboBox.Size = new System.Drawing.Size(183, 23);
            this.chisquarerowcomboBox.TabIndex = 1;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(13, 22);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(100, 15);
            this.label48.TabIndex = 0;
            this.label48.Text = "Row Text Column";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(6, 3);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(70, 15);
            this.label47.TabIndex = 42;
            this.label47.Text = "Chi-Square";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.structuredataGridView);
            this.tabPage4.Location = new System.Drawing.Point(4, 4);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(819, 390);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Structure View";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // structuredataGridView
            // 
            this.structuredataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.structuredataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.structuredataGridView.Location = new System.Drawing.Point(3, 3);
            this.structuredataGridView.Name = "structuredataGridView";
            this.structuredataGridView.Size = new System.Drawing.Size(813, 384);
            this.structuredataGridView.TabIndex = 0;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.printbutton);
            this.tabPage5.Controls.Add(this.chart1);
            this.tabPage5.Controls.Add(this.resultwebBrowser);
            this.tabPage5.Location = new System.Drawing.Point(4, 24);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(833, 426);
            this.tabPage5.TabIndex = 2;
            this.tabPage5.Text = "Processing Result";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // printbutton
            // 
            this.printbutton.Location = new System.Drawing.Point(8, 0);
            this.printbutton.Name = "printbutton";
            this.printbutton.Size = new System.Drawing.Size(75, 23);
            this.printbutton.TabIndex = 4;
            this.printbutton.Text = "Print";
            this.printbutton.UseVisualStyleBackColor = true;
            this.printbutton.Click += new System.EventHandler(this.printbutton_Click);
            // 
            // chart1
            // 
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(8, 12);
            this.chart1.Name = "chart1";
            this.chart1.Size = new System.Drawing.Size(540, 406);
            this.chart1.TabIndex = 3;
            this.chart1.Text = "chart1";
            this.chart1.Visible = false;
            // 
            // resultwebBrowser
            // 
            this.resultwebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultwebBrowser.Location = new System.Drawing.Point(0, 0);
            this.resultwebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.resultwebBrowser.Name = "resultwebBrowser";
            this.resultwebBrowser.ScriptErrorsSuppressed = true;
            this.resultwebBrowser.Size = new System.Drawing.Size(833, 426);
            this.resultwebBrowser.TabIndex = 0;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.logprintbutton);
            this.tabPage6.Controls.Add(this.ProcessLogwebBrowser);
            this.tabPage6.Location = new System.Drawing.Point(4, 24);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(833, 426);
            this.tabPage6.TabIndex = 3;
            this.tabPage6.Text = "Processing Log ";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // logprintbutton
            // 
            this.logprintbutton.Location = new System.Drawing.Point(8, 1);
            this.logprintbutton.Name = "logprintbutton";
            this.logprintbutton.Size = new System.Drawing.Size(75, 23);
            this.logprintbutton.TabIndex = 5;
            this.logprintbutton.Text = "Print";
            this.logprintbutton.UseVisualStyleBackColor = true;
            this.logprintbutton.Click += new System.EventHandler(this.logprintbutton_Click);
            // 
            // ProcessLogwebBrowser
            // 
            this.ProcessLogwebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProcessLogwebBrowser.Location = new System.Drawing.Point(0, 0);
            this.ProcessLogwebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.ProcessLogwebBrowser.Name = "ProcessLogwebBrowser";
            this.ProcessLogwebBrowser.Size = new System.Drawing.Size(833, 426);
            this.ProcessLogwebBrowser.TabIndex = 0;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // reloadbutton
            // 
            this.reloadbutton.Location = new System.Drawing.Point(138, 25);
            this.reloadbutton.Name = "reloadbutton";
            this.reloadbutton.Size = new System.Drawing.Size(63, 23);
            this.reloadbutton.TabIndex = 22;
            this.reloadbutton.Text = "Reload";
            this.reloadbutton.UseVisualStyleBackColor = true;
            this.reloadbutton.Visible = false;
            this.reloadbutton.Click += new System.EventHandler(this.reloadbutton_Click);
            // 
            // reload1button
            // 
            this.reload1button.Location = new System.Drawing.Point(122, 25);
            this.reload1button.Name = "reload1button";
            this.reload1button.Size = new System.Drawing.Size(63, 23);
            this.reload1button.TabIndex = 26;
            this.reload1button.Text = "Reload";
            this.reload1button.UseVisualStyleBackColor = true;
            this.reload1button.Visible = false;
            this.reload1button.Click += new System.EventHandler(this.reload1button_Click);
            // 
            // reload2button
            // 
            this.reload2button.Location = new System.Drawing.Point(112, 25);
            this.reload2button.Name = "reload2button";
            this.reload2button.Size = new System.Drawing.Size(63, 23);
            this.reload2button.TabIndex = 29;
            this.reload2button.Text = "Reload";
            this.reload2button.UseVisualStyleBackColor = true;
            this.reload2button.Visible = false;
            this.reload2button.Click += new System.EventHandler(this.reload2button_Click);
            // 
            // reloadlogisticbutton
            // 
            this.reloadlogisticbutton.Location = new System.Drawing.Point(117, 25);
            this.reloadlogisticbutton.Name = "reloadlogisticbutton";
            this.reloadlogisticbutton.Size = new System.Drawing.Size(63, 23);
            this.reloadlogisticbutton.TabIndex = 35;
            this.reloadlogisticbutton.Text = "Reload";
            this.reloadlogisticbutton.UseVisualStyleBackColor = true;
            this.reloadlogisticbutton.Visible = false;
            this.reloadlogisticbutton.Click += new System.EventHandler(this.reloadlogisticbutton_Click);
            // 
            // reload3button
            // 
            this.reload3button.Location = new System.Drawing.Point(133, 30);
            this.reload3button.Name = "reload3button";
            this.reload3button.Size = new System.Drawing.Size(52, 23);
            this.reload3button.TabIndex = 42;
            this.reload3button.Text = "Reload";
            this.reload3button.UseVisualStyleBackColor = true;
            this.reload3button.Visible = false;
            this.reload3button.Click += new System.EventHandler(this.reload3button_Click);
            // 
            // reload4button
            // 
            this.reload4button.Location = new System.Drawing.Point(149, 34);
            this.reload4button.Name = "reload4button";
            this.reload4button.Size = new System.Drawing.Size(52, 23);
            this.reload4button.TabIndex = 47;
            this.reload4button.Text = "Reload";
            this.reload4button.UseVisualStyleBackColor = true;
            this.reload4button.Visible = false;
            this.reload4button.Click += new System.EventHandler(this.reload4button_Click);
            // 
            // ExcelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(991, 454);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ExcelForm";
            this.Text = "Excel Analytics";
            this.Load += new System.EventHandler(this.ExcelForm_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataviewdataGridView)).EndInit();
            this.processtabControl.ResumeLayout(false);
            this.optionstabPage.ResumeLayout(false);
            this.descriptivetoolStrip.ResumeLayout(false);
            this.descriptivetoolStrip.PerformLayout();
            this.datatypetabPage.ResumeLayout(false);
            this.datatypetabPage.PerformLayout();
            this.renametabPage.ResumeLayout(false);
            this.renametabPage.PerformLayout();
            this.removecolumntabPage.ResumeLayout(false);
            this.removecolumntabPage.PerformLayout();
            this.RemoveRowstabPage.ResumeLayout(false);
            this.RemoveRowstabPage.PerformLayout();
            this.computedcolumntabPage.ResumeLayout(false);
            this.computedcolumntabPage.PerformLayout();
            this.conditionalcolumntabPage.ResumeLayout(false);
            this.conditionalcolumntabPage.PerformLayout();
            this.descriptivetabPage.ResumeLayout(false);
            this.descriptivetabPage.PerformLayout();
            this.CorrelationtabPage.ResumeLayout(false);
            this.CorrelationtabPage.PerformLayout();
            this.LinearRegressiontabPage.ResumeLayout(false);
            this.LinearRegressiontabPage.PerformLayout();
            this.logisticregressiontabPage.ResumeLayout(false);
            this.logisticregressiontabPage.PerformLayout();
            this.annovatabPage.ResumeLayout(false);
            this.annovatabPage.PerformLayout();
            this.ttesttabPage.ResumeLayout(false);
            this.ttesttabPage.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.chisquaretabPage.ResumeLayout(false);
            this.chisquaretabPage.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.structuredataGridView)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
