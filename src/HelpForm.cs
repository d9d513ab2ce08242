/*
 * Shows bundled HTML help pages in an embedded browser control, one page per topic picked from the
 * Documentation menu. Each handler appends a fixed relative path under the Documentation folder to
 * Application.StartupPath and assigns the resulting Uri to the browser's Url, which starts
 * navigation to that file. The Load handler opens the descriptive statistics page so the browser
 * already shows a page when the form appears. No state is kept besides the browser's current
 * address.
 */
using System;
using System.Windows.Forms;

namespace MiteTro
{
    public partial class HelpForm : Form
    {
        public HelpForm()
        {
            // Must run first, since it creates webBrowser1 and wires the Load and Click handlers
            // used below.
            InitializeComponent();
        }

        private void HelpForm_Load(object sender, EventArgs e)
        {
            // StartupPath is an absolute directory, so the Uri constructor reads the joined string
            // as a local file path.
            this.webBrowser1.Url = new Uri(Application.StartupPath+"/Documentation/DescriptiveStats.html");
        }

        private void correlationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click replaces the Url, so the browser leaves whatever page it was showing.
            this.webBrowser1.Url = new Uri(Application.StartupPath + "/Documentation/Correlation.html");
        }

        private void joiningTablesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.webBrowser1.Url = new Uri(Application.StartupPath + "/Documentation/Joining.html");
        }

        private void unionTablesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.webBrowser1.Url = new Uri(Application.StartupPath + "/Documentation/Unions.html");
        }

        private void independentTTestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.webBrowser1.Url = new Uri(Application.StartupPath + "/Documentation/Independent-Sample-T-Test.html");
        }

        private void pairedSampleTTestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.webBrowser1.Url = new Uri(Application.StartupPath + "/Documentation/Paired-Sample-T-Test.html");
        }

        private void oneSampleTTestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.webBrowser1.Url = new Uri(Application.StartupPath + "/Documentation/One-Sample-T-Test.html");
        }

        private void annovaTestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.webBrowser1.Url = new Uri(Application.StartupPath + "/Documentation/OneWayAnnova.html");
        }

        private void twoWayAnnovaTestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.webBrowser1.Url = new Uri(Application.StartupPath + "/Documentation/TwoWayAnnova.html");
        }

        private void chiSquareTestOfIndependenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.webBrowser1.Url = new Uri(Application.StartupPath + "/Documentation/Chi-Square-Test-of-Independence.html");
        }

        private void chiSquareTestOfGoodnessOfFitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.webBrowser1.Url = new Uri(Application.StartupPath + "/Documentation/Chi-Square-Test of-Goodness-of-Fit.html");
        }

        private void descriptiveStatisticsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reopens the same page HelpForm_Load shows at startup.
            this.webBrowser1.Url = new Uri(Application.StartupPath + "/Documentation/DescriptiveStats.html");
        }
    }
}
