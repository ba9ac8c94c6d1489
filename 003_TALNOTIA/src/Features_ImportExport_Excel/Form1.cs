/*
 * Loads feature content from either an XML file (deserialized with XmlSerializer into
 * ContentManagement) or an Excel workbook (through ClosedXML_Excel.ReadContentFromExcel), and can
 * write that content back out in the other format. Both browse handlers overwrite the shared
 * fields m_ActiveContent and m_ActiveContentType, and both export handlers read those fields, so
 * an export writes whatever content the latest successful read left there. m_ActiveContentType
 * decides whether Item is cast to FeatureDefinitions or FeatureSymbologies, and each handler
 * appends its counts to txtStatus. The TextChanged handlers of the two path boxes turn the export
 * buttons on or off. AlphanumComparatorFast orders FeatureDefinition objects by path plus name,
 * comparing digit runs as numbers, and ColumnHide holds a feature type name paired with a property
 * name.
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
using ClosedXML.Excel;

namespace Features_ImportExport_Excel
    {
    public partial class Form1 : Form
        {

        #region Constructor

        /// <summary>
        /// The content fields start as null and ContentType.None, so both export handlers refuse to
        /// run until a file has been read.
        /// </summary>
        public Form1 ( )
            {
            InitializeComponent();
            }

        /// <summary>
        /// The title is set here rather than in the constructor and uses the executing assembly's
        /// version; the schema label shows Helper.SchemaVersion.
        /// </summary>
        private void Form1_Shown ( object sender , EventArgs e )
            {
            Version VersionNumber = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            string sVersionNumber = "v" + VersionNumber.Major.ToString("00") + "." + VersionNumber.Minor.ToString("00") + "." + VersionNumber.Build.ToString("00");
            this.Text = "Features XML To/From Excel - " + sVersionNumber;
            lblSchemaVersion.Text = "Schema: " + Bentley.ContentManagementShuttle.Helper.SchemaVersion;
            }

        #endregion

        #region Load XML File Events

        private void btnBrowseForFeatureFile_Click ( object sender , EventArgs e )
            {
            OpenFileDialog fd = new OpenFileDialog();
            fd.Multiselect = false;
            fd.Title = "Identify Feature XML File";
            fd.Filter = "XML Files (*.xml)|*.xml|All Files (*.*)|*.*";
            // The dialog starts at the current feature file if its folder still exists, and
            // otherwise at the Excel file, so browsing opens near the file last used.
            if ( txtFeatureFile.Text != "" && Directory.Exists ( Path.GetDirectoryName ( txtFeatureFile.Text ) ) )
                {
                fd.FileName = txtFeatureFile.Text;
                }
            else if ( txtExcelFile.Text != "" && Directory.Exists(Path.GetDirectoryName(txtExcelFile.Text)) )
                {
                fd.FileName = txtExcelFile.Text;
                }
            DialogResult result = fd.ShowDialog();
            if ( result == DialogResult.OK )
                {
                // The status box is cleared first, so the counts shown afterwards describe only
                // this file.
                txtStatus.Clear();
                try
                    {
                    XmlSerializer xs = new XmlSerializer(typeof(ContentManagement));
                    using ( FileStream fs = new FileStream(fd.FileName, FileMode.Open, FileAccess.Read) )
                        {
                        // The as cast gives null when the deserialized root is not
                        // ContentManagement, and the else branch below reports that case.
                        m_ActiveContent = xs.Deserialize(fs) as ContentManagement;
                        if ( m_ActiveContent != null )
                            {
                            // The content type found here decides which cast of Item is valid, and
                            // every branch below depends on it.
                            m_ActiveContentType = Helper.GetContentType(m_ActiveContent);
                            if ( m_ActiveContentType == ContentType.RoadDefinitions || m_ActiveContentType == ContentType.BridgeDefinitions )
                                {
                                int ValidFeatures = 0;
                                int InValidFeatures = 0;
                                // A definition whose ApplicationFeatureDefinitions.Item is null is
                                // counted as invalid but stays in the array. For example, 10
                                // entries with 2 null Items report "8 Feature Definitions" and "2
                                // Invalid Feature Definitions".
                                foreach ( FeatureDefinition fd1 in ((Bentley.ContentManagementShuttle.FeatureDefinitions)(m_ActiveContent.Item)).FeatureDefinition )
                                    {
                                    if ( fd1.ApplicationFeatureDefinitions.Item == null )
                                        {
                                        InValidFeatures += 1;
                                        continue;
                                        }
                                    ValidFeatures += 1;
                                    }
                                // The counts are written before the array is replaced with the
                                // result of Helper.SortFeatures, so sorting does not affect them.
                                txtStatus.Text += ValidFeatures.ToString() + " Feature Definitions read from the Feature XML File" + "\r\n";
                                if ( InValidFeatures > 0 )
                                    {
                                    txtStatus.Text += InValidFeatures.ToString() + " Invalid Feature Definitions read from the Feature XML File" + "\r\n";
                                    }
                                ((Bentley.ContentManagementShuttle.FeatureDefinitions)(m_ActiveContent.Item)).FeatureDefinition = Helper.SortFeatures(((Bentley.ContentManagementShuttle.FeatureDefinitions)(m_ActiveContent.Item)).FeatureDefinition);
                                }
                        else if ( m_ActiveContentType == ContentType.RoadSymbologies || m_ActiveContentType == ContentType.BridgeSymbologies )
                                {
                                txtStatus.Text += ((Bentley.ContentManagementShuttle.FeatureSymbologies)(m_ActiveContent.Item)).FeatureSymbology.Length.ToString() + " Feature Symbologies read from the Feature XML File" + "\r\n";
                                }
                            else
                                {
                                // Any other content type, including None, is rejected, the status
                                // is cleared and txtFeatureFile keeps its earlier value.
                                MessageBox.Show("Unknown error reading the Feature XML File", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txtStatus.Clear();
                                return;
                                }
                            // The path is shown only after a successful read. Setting Text raises
                            // txtFeatureFile_TextChanged, which enables Export to Excel, and the
                            // tooltip carries the full path in case the box cuts it off.
                            txtFeatureFile.Text = fd.FileName;
                            toolTip1.SetToolTip(txtFeatureFile, fd.FileName);
                            }
                        else
                            {
                            MessageBox.Show("Unknown error reading the Feature XML File", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtStatus.Clear();
                            return;
                            }
                        }
                    }
                catch ( Exception ex )
                    {
                    // Errors from opening the file or deserializing it end here, with the status
                    // cleared and the feature path box left unchanged.
                    MessageBox.Show("Error reading the Feature XML File: " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtStatus.Clear();
                    }
                }
            }

        private void btnBrowseForExcelFile_Click ( object sender , EventArgs e )
            {
            OpenFileDialog fd = new OpenFileDialog();
            fd.Multiselect = false;
            fd.Title = "Identify Feature Excel File";
            fd.Filter = "Excel Files (*.xlsx)|*.xlsx|All Files (*.*)|*.*";
            // This mirrors the feature browse: the Excel path is tried first, then the feature
            // file path.
            if ( txtExcelFile.Text != "" && Directory.Exists ( Path.GetDirectoryName ( txtExcelFile.Text ) ) )
                {
                fd.FileName = txtExcelFile.Text;
                }
            else if ( txtFeatureFile.Text != "" && Directory.Exists ( Path.GetDirectoryName ( txtFeatureFile.Text ) ) )
                {
                fd.FileName = txtFeatureFile.Text;
                }
            DialogResult result = fd.ShowDialog();
            if ( result == DialogResult.OK )
                {
                txtStatus.Clear();
                try
                    {
                    // The Excel path is cleared before reading, so a failed read leaves the box
                    // empty, and its TextChanged handler disables Export to XML.
                    txtExcelFile.Text = "";
                    toolTip1.SetToolTip(txtExcelFile, "");
                    // ReadContentFromExcel may return null, and that case is reported by the else
                    // branch below.
                    m_ActiveContent = ClosedXML_Excel.ReadContentFromExcel(fd.FileName);
                    if ( m_ActiveContent != null )
                        {
                        m_ActiveContentType = Helper.GetContentType(m_ActiveContent);
                        if ( m_ActiveContentType == ContentType.RoadDefinitions || m_ActiveContentType == ContentType.BridgeDefinitions )
                            {
                            // Unlike the XML read, this reports the full array length with no
                            // invalid count, and then the definitions are sorted in place.
                            Program.MainForm.txtStatus.Text += ((Bentley.ContentManagementShuttle.FeatureDefinitions)(m_ActiveContent.Item)).FeatureDefinition.Length.ToString() + " Feature Definitions read from the Feature Excel File" + "\r\n";
                            ((Bentley.ContentManagementShuttle.FeatureDefinitions)(m_ActiveContent.Item)).FeatureDefinition = Helper.SortFeatures(((Bentley.ContentManagementShuttle.FeatureDefinitions)(m_ActiveContent.Item)).FeatureDefinition);
                            }
                    else if ( m_ActiveContentType == ContentType.RoadSymbologies || m_ActiveContentType == ContentType.BridgeSymbologies )
                            {
                            Program.MainForm.txtStatus.Text += ((Bentley.ContentManagementShuttle.FeatureSymbologies)(m_ActiveContent.Item)).FeatureSymbology.Length.ToString() + " Feature Symbologies read from the Feature Excel File" + "\r\n";
                            }
                        else
                            {
                            MessageBox.Show("Unknown error reading the Feature Excel File", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtStatus.Clear();
                            return;
                            }
                        txtExcelFile.Text = fd.FileName;
                        toolTip1.SetToolTip(txtExcelFile, fd.FileName);
                        }
                    else
                        {
                        MessageBox.Show("Unknown error reading the Feature Excel File", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtStatus.Clear();
                        return;
                        }
                    }
                catch ( Exception ex )
                    {
                    MessageBox.Show("Error reading Feature content from the Excel File: " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtStatus.Clear();
                    }
                }
            }

        /// <summary>
        /// The path boxes are read-only and TabStop is false, so entering one moves focus to its
        /// browse button.
        /// </summary>
        private void txtFeatureFile_Enter ( object sender , EventArgs e )
            {
            btnBrowseForFeatureFile.Focus();
            }

        /// <summary>
        /// Trimming means a path made only of spaces still leaves Export to Excel disabled.
        /// </summary>
        private void txtFeatureFile_TextChanged ( object sender , EventArgs e )
            {
            if ( !string.IsNullOrEmpty ( txtFeatureFile.Text.Trim() ) )
                {
                btnExportToExcel.Enabled = true;
                }
            else
                {
                btnExportToExcel.Enabled = false;
                }
            }

        private void txtExcelFile_Enter ( object sender , EventArgs e )
            {
            btnBrowseForExcelFile.Focus();
            }

        /// <summary>
        /// Export to XML is enabled only when the Excel path box holds text other than whitespace.
        /// </summary>
        private void txtExcelFile_TextChanged ( object sender , EventArgs e )
            {
            if ( !string.IsNullOrEmpty ( txtExcelFile.Text.Trim() ) )
                {
                btnExportToXML.Enabled = true;
                }
            else
                {
                btnExportToXML.Enabled = false;
                }
            }

        /// <summary>
        /// Focus entering the read-only status box moves to the Export to Excel button.
        /// </summary>
        private void txtStatus_Enter ( object sender , EventArgs e )
            {
            btnExportToExcel.Focus();
            }

        #endregion

        #region Export Excel Events

        /// <summary>
        /// Export needs loaded content with a non-null Item and a known content type; otherwise it
        /// stops with a message.
        /// </summary>
        private void btnExportToExcel_Click ( object sender , EventArgs e )
            {
            if ( m_ActiveContent == null || m_ActiveContent.Item == null )
                {
                MessageBox.Show("No Features or Symbologies loaded to export", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
                }
            if ( m_ActiveContentType == ContentType.None )
                {
                MessageBox.Show("The Type of the Feature data cannot be determined, please select a valid Feature XML File", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
                }
            saveFileDialog1.OverwritePrompt = true;
            saveFileDialog1.Title = "Save Excel File As...";
            saveFileDialog1.Filter = "Excel Files (*.xlsx)|*.xlsx|All Files (*.*)|*.*";
            // A loaded Excel path is offered as the save target. Otherwise the feature file's base
            // name gets "_Export.xlsx", so C:\data\Roads.xml suggests Roads_Export.xlsx in
            // C:\data.
            if ( !string.IsNullOrEmpty(txtExcelFile.Text ) )
                {
                saveFileDialog1.FileName = Path.GetFileName(txtExcelFile.Text);
                saveFileDialog1.InitialDirectory = Path.GetDirectoryName(txtExcelFile.Text);
                }
            else
                {
                saveFileDialog1.FileName = Path.GetFileNameWithoutExtension(txtFeatureFile.Text) + "_Export.xlsx";
                saveFileDialog1.InitialDirectory = Path.GetDirectoryName(txtFeatureFile.Text);
                }
            DialogResult result = saveFileDialog1.ShowDialog();
            if ( result == DialogResult.OK )
                {
                try
                    {
                    // SaveContentToExcel returns the number of items written. The status label is
                    // chosen by the runtime type of Item, not by m_ActiveContentType.
                    int iContentCount = ClosedXML_Excel.SaveContentToExcel(saveFileDialog1.FileName, m_ActiveContent);
                    if ( m_ActiveContent.Item.GetType() == typeof(Bentley.ContentManagementShuttle.FeatureDefinitions) )
                        {
                        txtStatus.Text += iContentCount.ToString() + " Feature Definitions written to the Feature Excel File" + "\r\n";
                        }
                    else
                        {
                        txtStatus.Text += iContentCount.ToString() + " Feature Symbologies written to the Feature Excel File" + "\r\n";
                        }
                    }
                catch ( Exception ex )
                    {
                    MessageBox.Show("Error exporting features to Excel: " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtStatus.Clear();
                    }
                }
            }

        private void btnExportToXML_Click ( object sender , EventArgs e )
            {
            if ( m_ActiveContent == null || m_ActiveContent.Item == null )
                {
                MessageBox.Show("No Features or Symbologies loaded to export", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
                }
            if ( m_ActiveContentType == ContentType.None )
                {
                MessageBox.Show("The Type of the Feature data cannot be determined, please select a valid Feature Excel File", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
                }
            saveFileDialog1.OverwritePrompt = true;
            saveFileDialog1.Title = "Export Excel Feature File to XML...";
            saveFileDialog1.Filter = "XML Files (*.xml)|*.xml|All Files (*.*)|*.*";
            if ( !string.IsNullOrEmpty(txtFeatureFile.Text ) )
                {
                saveFileDialog1.FileName = Path.GetFileName(txtFeatureFile.Text);
                saveFileDialog1.InitialDirectory = Path.GetDirectoryName(txtFeatureFile.Text);
                }
            else
                {
                // Without a feature path, the Excel file's name is reused with an .xml extension,
                // so Roads.xlsx suggests Roads.xml in the same folder.
                saveFileDialog1.FileName = Path.GetFileNameWithoutExtension(txtExcelFile.Text) + ".xml";
                saveFileDialog1.InitialDirectory = Path.GetDirectoryName(txtExcelFile.Text);
                }
            DialogResult result = saveFileDialog1.ShowDialog();
            if ( result == DialogResult.OK )
                {
                try
                    {
                    // The StreamWriter is opened with append set to false and UTF-8 encoding, so
                    // an existing file is replaced, and the using block closes it before the
                    // counts are reported.
                    XmlSerializer x = new XmlSerializer( typeof( ContentManagement ) );
                    using ( TextWriter writer = new StreamWriter(saveFileDialog1.FileName, false, Encoding.UTF8) )
                        {
                        x.SerializeWithDecimalFormatting(writer, m_ActiveContent);
                        }
                    // The count comes from the in-memory array after writing. A content type
                    // outside the four handled here adds no status line.
                    int iContentCount = 0;
                    if (m_ActiveContentType == ContentType.RoadDefinitions || m_ActiveContentType == ContentType.BridgeDefinitions)
                        {
                        iContentCount = ((Bentley.ContentManagementShuttle.FeatureDefinitions)(m_ActiveContent.Item)).FeatureDefinition.Length;
                        txtStatus.Text += iContentCount.ToString() + " Feature Definitions written to the Feature XML File" + "\r\n";
                        }
                    else if (m_ActiveContentType == ContentType.RoadSymbologies || m_ActiveContentType == ContentType.BridgeSymbologies)
                        {
                        iContentCount = ((Bentley.ContentManagementShuttle.FeatureSymbologies)(m_ActiveContent.Item)).FeatureSymbology.Length;
                        txtStatus.Text += iContentCount.ToString() + " Feature Symbologies written to the Feature XML File" + "\r\n";
                        }
                    }
                catch ( Exception ex )
                    {
                    // Unlike the read handlers, a write error leaves txtStatus unchanged.
                    MessageBox.Show("Error writing to Feature XML File: " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }

        #endregion

        #region Public Controls

        /// <summary>
        /// The field is public so that code outside the form can append to it, as
        /// Program.MainForm.txtStatus does above. The designer creates and places it.
        /// </summary>
        public TextBox txtStatus;

        #endregion

    }

    /// <summary>
    /// Sorts FeatureDefinition objects so that embedded numbers compare by value, which puts
    /// "Lane9" before "Lane10".
    /// </summary>
    public class AlphanumComparatorFast : IComparer<FeatureDefinition>
        {

        /// <summary>
        /// Compares featurePath plus name by splitting each string into runs that are all digits or
        /// all non-digits and comparing the runs pair by pair.
        /// </summary>
        public int Compare ( FeatureDefinition fd1 , FeatureDefinition fd2 )
            {
            string s1 = fd1.featurePath + fd1.name;
            string s2 = fd2.featurePath + fd2.name;
            if ( s1 == null )
                {
                return 0;
                }
            if ( s2 == null )
                {
                return 0;
                }
            // Each marker moves forward one whole run per pass of the loop, and the loop ends as
            // soon as either string runs out.
            int len1 = s1.Length;
            int len2 = s2.Length;
            int marker1 = 0;
            int marker2 = 0;
            // Walk through two the strings with two markers.
            while ( marker1 < len1 && marker2 < len2 )
                {
                char ch1 = s1[marker1];
                char ch2 = s2[marker2];
                // Some buffers we can build up characters in for each chunk.
                char[] space1 = new char[len1];
                int loc1 = 0;
                char[] space2 = new char[len2];
                int loc2 = 0;
                // Walk through all following characters that are digits or
                // characters in BOTH strings starting at the appropriate marker.
                // Collect char arrays.
                do
                    {
                    // The first character is always taken. Collection continues while each next
                    // character matches the first one in being a digit or not, and the marker is
                    // left on the character that ends the run so the next pass starts there.
                    space1[loc1++] = ch1;
                    marker1++;
                    if ( marker1 < len1 )
                        {
                        ch1 = s1[marker1];
                        }
                    else
                        {
                        break;
                        }
                    } while ( char.IsDigit(ch1) == char.IsDigit(space1[0]) );
                do
                    {
                    space2[loc2++] = ch2;
                    marker2++;
                    if ( marker2 < len2 )
                        {
                        ch2 = s2[marker2];
                        }
                    else
                        {
                        break;
                        }
                    } while ( char.IsDigit(ch2) == char.IsDigit(space2[0]) );
                // If we have collected numbers, compare them numerically.
                // Otherwise, if we have strings, compare them alphabetically.
                string str1 = new string(space1);
                string str2 = new string(space2);
                int result;
                // Runs are compared as numbers only when both are digit runs. A digit run against
                // a letter run, or two letter runs, uses string.CompareTo, which follows the
                // current culture.
                if ( char.IsDigit(space1[0]) && char.IsDigit(space2[0]) )
                    {
                    // Comparing "Road10" with "Road9" gives equal "Road" runs, then 10 against 9,
                    // so Road9 sorts first. A digit run too large for a long makes long.Parse
                    // throw OverflowException.
                    long thisNumericChunk = long.Parse(str1);
                    long thatNumericChunk = long.Parse(str2);
                    result = thisNumericChunk.CompareTo(thatNumericChunk);
                    }
                else
                    {
                    result = str1.CompareTo(str2);
                    }
                if ( result != 0 )
                    {
                    // The first run that differs decides the order, and later runs are not
                    // examined.
                    return result;
                    }
                }
            // When every compared run is equal, the shorter string sorts first. "A1" against "A1b"
            // returns -1, and "A01" against "A1" compares 1 with 1 and then returns 1 from the
            // lengths.
            return len1 - len2;
            }

        }

    /// <summary>
    /// Holds a feature type name and a property name that are set once in the constructor; the
    /// private setters keep them fixed afterwards.
    /// </summary>
    public class ColumnHide
        {

        #region Constructor

        public ColumnHide ( string featureTypeName , string propertyName )
            {
            this.FeatureTypeName = featureTypeName;
            this.PropertyName = propertyName;
            }

        #endregion

        #region Properties

        public string FeatureTypeName { get; private set; }
        public string PropertyName { get; private set; }

        #endregion

        }
    }
