using System;
using System.Windows.Forms;

namespace BriviFen
{
    public partial class Form1 : Form
    {
        public string BaseTitle = "";

        /// <summary>   Constructor. </summary>
        ///
        /// <remarks>   2013-12-20. </remarks>
        public Form1()
        {
            InitializeComponent();
        }

        #region UI and EventHandlers

        /// <summary>   Event handler. Called by Form1 for shown events. </summary>
        ///
        /// <remarks>   2013-12-20. </remarks>
        ///
        /// <param name="sender">   Source of the event. </param>
        /// <param name="e">        Event information. </param>
        private void Form1_Shown(object sender, EventArgs e)
        {
            // Each part of the assembly version is padded to two digits in the title. For example,
            // 1.2.3 shows as "v01.02.03"; the revision number is left out.
            System.Version dllVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            string versionString = "v" + dllVersion.Major.ToString("00") + "." + dllVersion.Minor.ToString("00") + "." + dllVersion.Build.ToString("00");
            BaseTitle =
                "BriviFen - " + versionString;
            this.Text = BaseTitle;
        }


        /// <summary>   Event handler. Called by btnGetMelmelin for click events. </summary>
        ///
        /// <remarks>   2013-12-20. </remarks>
        ///
        /// <param name="sender">   Source of the event. </param>
        /// <param name="e">        Event information. </param>
        private void btnGetMelmelin_Click(object sender, EventArgs e)
        {
            // Each click builds a fresh dialog, so the last folder and file chosen carry over only
            // as far as Windows itself remembers them.
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Multiselect = false;
            dlg.Title = "Identify MELMELIN File";
            dlg.Filter = "InRoads Template Files (*.melmelin)|*.melmelin|All Files (*.*)|*.*";
            System.Windows.Forms.DialogResult result = dlg.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                this.txtMelmelinFile.Text = dlg.FileName;
                toolTip1.SetToolTip(this.txtMelmelinFile, dlg.FileName);
                // A template that is already metric needs no conversion, so the checkbox is
                // disabled for it. It stays disabled until a file is picked, as the designer sets
                // it off.
                if (MELMELINData.IsMelmelinMetric(this.txtMelmelinFile.Text))
                {
                    chkMetric.Checked = false;
                    chkMetric.Enabled = false;
                }
                else
                {
                    chkMetric.Enabled = true;
                }
                this.txtStatus.Clear();
            }
        }

        /// <summary>   Event handler. Called by txtMelmelinFile for enter events. </summary>
        ///
        /// <remarks>   2013-12-20. </remarks>
        ///
        /// <param name="sender">   Source of the event. </param>
        /// <param name="e">        Event information. </param>
        private void txtMelmelinFile_Enter(object sender, EventArgs e)
        {
            // The path box is read-only and not a tab stop. Focus is sent on to the browse button,
            // so the path can only change through the dialog.
            btnGetMelmelin.Focus();
        }

        /// <summary>   Event handler. Called by txtStatus for enter events. </summary>
        ///
        /// <remarks>   2013-12-20. </remarks>
        ///
        /// <param name="sender">   Source of the event. </param>
        /// <param name="e">        Event information. </param>
        private void txtStatus_Enter(object sender, EventArgs e)
        {
            // Focus is moved away from the status box so it stays a read-only log the user cannot
            // tab into.
            btnCreateXLSX.Focus();
        }

        #endregion UI and EventHandlers

        /// <summary>   Event handler. Called by btnCreateXLSX for click events. </summary>
        ///
        /// <remarks>   2013-12-20. </remarks>
        ///
        /// <param name="sender">   Source of the event. </param>
        /// <param name="e">        Event information. </param>
        private void btnCreateXLSX_Click(object sender, EventArgs e)
        {
            this.txtStatus.Clear();
            if (string.IsNullOrEmpty(this.txtMelmelinFile.Text))
            {
                MessageBox.Show("Please select an MELMELIN file to extract from", BaseTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (!System.IO.File.Exists(this.txtMelmelinFile.Text))
            {
                MessageBox.Show("The MELMELIN file indicated cannot be found", BaseTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            MELMELINData melmelinData = null;
            try
            {
                melmelinData = new MELMELINData(this.txtMelmelinFile.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error reading the MELMELIN: " + ex.Message);
                this.txtStatus.Clear();
                return;
            }
            // The constructor either returns an object or throws, and the catch above returns, so
            // this check always passes here.
            if (melmelinData != null)
            {
                saveFileDialog1.OverwritePrompt = true;
                saveFileDialog1.Title = "Save Excel File As...";
                saveFileDialog1.Filter = "Excel Files (*.xlsx)|*.xlsx|All Files (*.*)|*.*";
                // The export name defaults to the template's base name plus "_Export.xlsx" in the
                // template's folder. For example, C:\Jobs\Road.melmelin suggests
                // C:\Jobs\Road_Export.xlsx.
                saveFileDialog1.FileName = 
                    System.IO.Path.GetFileNameWithoutExtension(txtMelmelinFile.Text) + "_Export.xlsx";
                saveFileDialog1.InitialDirectory =
                    System.IO.Path.GetDirectoryName(txtMelmelinFile.Text);
                System.Windows.Forms.DialogResult result = saveFileDialog1.ShowDialog();
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    try
                    {
                        // The metric flag is read only at save time. A box left over from an
                        // earlier file is unchecked when it is disabled, so its Checked value
                        // is passed as it stands.
                        melmelinData.SaveToExcel(saveFileDialog1.FileName, chkMetric.Checked);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error exporting to CSV: " + ex.Message);
                        this.txtStatus.Clear();
                        return;
                    }
                }
            }
        }

        /// <summary>   Event handler. Called by btnMergeFromXLSX for click events. </summary>
        ///
        /// <remarks>   2013-12-20. </remarks>
        ///
        /// <param name="sender">   Source of the event. </param>
        /// <param name="e">        Event information. </param>
        private void btnMergeFromXLSX_Click(object sender, EventArgs e)
        {
            // Both the template path and the file's existence are checked before the spreadsheet
            // dialog opens, so a missing template never prompts for a spreadsheet.
            this.txtStatus.Clear();
            if (string.IsNullOrEmpty(this.txtMelmelinFile.Text))
            {
                MessageBox.Show("Please select an MELMELIN file to merge to", BaseTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (!System.IO.File.Exists(this.txtMelmelinFile.Text))
            {
                MessageBox.Show("The MELMELIN file indicated cannot be found", BaseTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Multiselect = false;
            dlg.Title = "Identify Microsoft Excel File";
            dlg.Filter = "Microsoft Excel Files (*.xlsx)|*.xlsx|All Files (*.*)|*.*";
            System.Windows.Forms.DialogResult result = dlg.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                MELMELINData melmelinData = null;
                try
                {
                    // The two-argument constructor loads from the spreadsheet rather than from a
                    // template. The one-argument form reads the template itself.
                    melmelinData = new MELMELINData(dlg.FileName, true);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error reading the Spreadsheet: " + ex.Message);
                    this.txtStatus.Clear();
                    return;
                }
                if (melmelinData != null)
                {
                    // An exception thrown during the merge is reported to the user.
                    try
                    {
                        melmelinData.MergeIntoMelmelinFile(txtMelmelinFile.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error merging into the MELMELIN: " + ex.Message);
                        this.txtStatus.Clear();
                        return;
                    }
                }
            }
        }
    }
}
