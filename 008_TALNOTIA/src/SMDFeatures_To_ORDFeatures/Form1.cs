/*
 * Lets the user load an SMD MDB file and save its content as ORD feature XML, all from one window.
 * Browsing for a file reads it through MDBData.ExtractORContent, using the feature-name source
 * chosen in the radio group. The returned wrappers go into _ActiveORContent and their counts are
 * shown in txtStatus. Export walks that same list, asks for a save path for each wrapper and
 * serializes each one whole. A successful read must come before an export; until then the list is
 * empty and export stops with a message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Bentley.ContentManagementShuttle;
using DataOption = Civil_ElementTemplate_Utility.DataOption;

namespace SMDFeatures_To_ORDFeatures
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Holds the list from the last read that returned without throwing, or an empty list if
        /// that read returned a null entry. It starts empty, so Export refuses to run until an MDB
        /// has been read.
        /// </summary>
        List<ContentManagement> _ActiveORContent = new List<ContentManagement>();
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            Version v = Assembly.GetExecutingAssembly().GetName().Version;
            // Formats each version part with at least two digits, so version 1.2.3 shows as
            // v01.02.03; a part of 100 or more keeps all its digits.
            string releaseVersion = "v" + v.Major.ToString("00") + "." + v.Minor.ToString("00") + "." + v.Build.ToString("00");

            this.Text = "SMD Features to ORD Features XML - " + releaseVersion;
            lblSchemaVersion.Text = "Schema: " + Helper.SchemaVersion;

        }

        private void btnBrowseForMDBFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Multiselect = false;
            ofd.Title = "Identify SMD MDB File";
            ofd.Filter = "MDB Files (*.mdb)|*.mdb|All Files (*.*)|*.*";
            // Reopens at the last chosen file only when its folder still exists; otherwise the
            // dialog uses its own default location.
            if (txtMDBFile.Text != "" && Directory.Exists(Path.GetDirectoryName(txtMDBFile.Text)))
                ofd.FileName = txtMDBFile.Text;

            DialogResult openDialogResult = ofd.ShowDialog();

            if (openDialogResult == DialogResult.OK)
            {
                txtStatus.Clear();
                try
                {
                    // Item Name is the fallback when neither of the other radio buttons is
                    // checked, matching its designer default.
                    DataOption selectedDataOption = DataOption.MDBItemName;
                    if (rdoItemDescription.Checked)
                        selectedDataOption = DataOption.MDBItemDesc;
                    else if (rdoItemNameDescription.Checked)
                        selectedDataOption = DataOption.MDBItemNameDesc;

                    // If this call throws, _ActiveORContent and the path box keep the previous
                    // read, since the assignment never happens.
                    _ActiveORContent = MDBData.ExtractORContent(ofd.FileName, selectedDataOption);

                    foreach (ContentManagement content in _ActiveORContent)
                    {
                        if (content != null)
                        {
                            // Any Item that is not FeatureDefinitions is treated as
                            // FeatureSymbologies; a different type would make the cast throw and
                            // land in the catch below.
                            if (content.Item.GetType() == typeof(FeatureDefinitions))
                            {
                                Program.MainForm.txtStatus.Text += ((FeatureDefinitions)content.Item).FeatureDefinition.Length.ToString() + " Feature Definitions read from the MDB File\r\n";
                            }
                            else
                            {
                                Program.MainForm.txtStatus.Text += ((FeatureSymbologies)content.Item).FeatureSymbology.Length.ToString() + " Feature Symbologies read from the MDB File\r\n";
                            }
                            // Setting the path fires txtMDBFile_TextChanged, which enables the
                            // export button; it is set once per entry, always to the same name.
                            txtMDBFile.Text = ofd.FileName;
                            toolTip1.SetToolTip(txtMDBFile, ofd.FileName);
                        }
                        else
                        {
                            MessageBox.Show("Unknown error reading the MDB File", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txtStatus.Clear();
                            _ActiveORContent = new List<ContentManagement>();
                            return;
                        }
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error reading the Feature XML File: " + ex.Message, this.Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtStatus.Clear();
                }
            }
        }

        /// <summary>
        /// The path box is read-only and is filled only by browsing, so focus that enters it is
        /// passed on to the browse button.
        /// </summary>
        private void txtMDBFile_Enter(object sender, EventArgs e)
        {
            btnBrowseForMDBFile.Focus();

        }

        private void txtMDBFile_TextChanged(object sender, EventArgs e)
        {
            // Whitespace-only text counts as empty. The designer leaves the export button enabled
            // at start, so before any read it is the Count check in btnExportToXML_Click that
            // stops an export.
            if (!string.IsNullOrEmpty(txtMDBFile.Text.Trim()))
                btnExportToXML.Enabled = true;
            else
                btnExportToXML.Enabled = false;
        }

        /// <summary>
        /// Focus that enters the read-only status box is passed on to the export button.
        /// </summary>
        private void txtStatus_Enter(object sender, EventArgs e)
        {
            btnExportToXML.Focus();
        }

        private void btnExportToXML_Click(object sender, EventArgs e)
        {
            if (_ActiveORContent.Count == 0)
            {
                MessageBox.Show("No Features or Symbologies loaded to export", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // ExtractORContent returns the features wrapper first and the symbologies wrapper
            // second, so the user is asked for the feature file first and the symbology file
            // second; cancelling one dialog skips only that file.
            foreach (ContentManagement content in _ActiveORContent)
            {
                if (content.Item.GetType() == typeof(FeatureDefinitions))
                {

                    saveFileDialog1.OverwritePrompt = true;
                    saveFileDialog1.Title = "Export Features to ORD Feature XML...";
                    saveFileDialog1.Filter = "XML Files (*.xml)|*.xml|All Files (*.*)|*.*";
                    // The default name comes from the MDB name; for example, C:\data\Site.mdb
                    // suggests Site_Features.xml in C:\data.
                    saveFileDialog1.FileName = Path.GetFileNameWithoutExtension(txtMDBFile.Text) + "_Features.xml";
                    saveFileDialog1.InitialDirectory = Path.GetDirectoryName(txtMDBFile.Text);

                    DialogResult saveFileResult = saveFileDialog1.ShowDialog();
                    if (saveFileResult == DialogResult.OK)
                    {
                        try
                        {
                            // The whole ContentManagement wrapper is serialized, not just its
                            // Item, so the file has the outer content element around the
                            // definitions. FileMode.Create truncates an existing file, which
                            // OverwritePrompt has already had the user confirm.
                            XmlSerializer serializer = new XmlSerializer(typeof(ContentManagement));
                            using (Stream outfile = new FileStream(saveFileDialog1.FileName, FileMode.Create))
                            {
                                using (System.Xml.XmlWriter xmlWrite = new System.Xml.XmlTextWriter(outfile, Encoding.UTF8))
                                {
                                    serializer.Serialize(xmlWrite, content);
                                }
                            }

                            // The count is reported only after serialization finishes without
                            // throwing.
                            int featureCount = ((FeatureDefinitions)content.Item).FeatureDefinition.Length;
                            txtStatus.Text += featureCount.ToString() + " Feature Definitions written to the Feature XML File\r\n";
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Error writing to ORD Feature XML File: " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }

                }
                else
                {

                    // Follows the same flow as the feature branch, with a _Symbologies.xml default
                    // name and a symbology count.
                    saveFileDialog1.OverwritePrompt = true;
                    saveFileDialog1.Title = "Export Symbologies to ORD Feature XML...";
                    saveFileDialog1.Filter = "XML Files (*.xml)|*.xml|All Files (*.*)|*.*";
                    saveFileDialog1.FileName = Path.GetFileNameWithoutExtension(txtMDBFile.Text) + "_Symbologies.xml";
                    saveFileDialog1.InitialDirectory = Path.GetDirectoryName(txtMDBFile.Text);

                    DialogResult saveFileResult = saveFileDialog1.ShowDialog();
                    if (saveFileResult == DialogResult.OK)
                    {
                        try
                        {
                            XmlSerializer serializer = new XmlSerializer(typeof(ContentManagement));
                            using (Stream outfile = new FileStream(saveFileDialog1.FileName, FileMode.Create))
                            {
                                using (System.Xml.XmlWriter xmlWrite = new System.Xml.XmlTextWriter(outfile, Encoding.UTF8))
                                {
                                    serializer.Serialize(xmlWrite, content);
                                }
                            }

                            int symbologyCount = ((FeatureSymbologies)content.Item).FeatureSymbology.Length;
                            txtStatus.Text += symbologyCount.ToString() + " Feature Symbologies written to the Feature XML File\r\n";

                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Error writing to ORD Feature XML File: " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }

                }
            }
            
        }
    }
}
