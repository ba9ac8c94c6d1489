/*
 * Window listing the upgrade log; Close shuts it, and once first shown it stays above other
 * windows.
 */
using System;
using System.Windows.Forms;

namespace StylesheetUpgrade
{
    public partial class frmLog : Form
    {
        public frmLog()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmLog_Shown(object sender, EventArgs e)
        {
            this.TopMost = true;
        }
    }
}
