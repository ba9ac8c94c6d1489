/*
 * Runs one window that loads element template data from one of five source kinds (element template
 * XML, Excel workbook, XIN file, or either of two MDB exports) and writes it out as Excel or
 * element template XML. The checked source radio button sets the browse dialog's filter, which
 * option group is visible, which export button is enabled, and which of five remembered paths
 * refills the path box, so each source kind keeps its own last path. Browsing builds a new ETData
 * and holds it in ActiveETData, which both export handlers need and check for null before doing
 * anything. The unit radio buttons write the chosen system to Program.Units.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Civil_ElementTemplate_Utility
{            
   public partial class Form1 : Form
    {        
        /// <summary>
        /// Data from the last successful browse; null until one succeeds, and set back to null when
        /// loading throws.
        /// </summary>
        public  ETData                ActiveETData = null;
        /// <summary>
        /// Window title with the version, set in Form1_Shown and reused as the caption of the
        /// export handlers' message boxes.
        /// </summary>
        public String                 BaseTitle = "";

        /// <summary>
        /// Last path for each source kind; rdoSource_CheckedChanged copies the one for the checked
        /// kind back into the path box. The XML and XLS entries are also overwritten by the targets
        /// chosen in the export save dialogs.
        /// </summary>
        private String                _sourceFileXML   = "";
        private String                _sourceFileXLS   = "";
        private String                _sourceFileXIN   = "";
        private String                _sourceFileDDBMDB = "";
        private String                _sourceFileSMDMDB = "";
                
        /// <summary>
        /// Only the controls are built here; the title and option defaults wait for Form1_Shown,
        /// after Main has put any command-line path in the box.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }
        
        
        //------------------------------------------------------------------------------
        // @mth Form1_Shown(object sender, EventArgs e)
        // @brief Sets main form version number and options when first shown
        // @param N/A
        //------------------------------------------------------------------------------
        private void Form1_Shown(object sender, EventArgs e)
        {
            var vers = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            // Each version part is padded to two digits, so version 1.2.3 gives the suffix
            // v01.02.03.
            var ver = "v" + vers.Major.ToString("00") + "." + vers.Minor.ToString("00") + "." + vers.Build.ToString("00");

            BaseTitle = "Civil Element Template Utility - " + ver;
            this.Text = BaseTitle;

            // Setting Checked raises rdoSource_CheckedChanged. That sets the option group
            // visibility and export button states, and refills the path box from _sourceFileXML,
            // which first takes the path given on the command line.
            _sourceFileXML = txtSourceFile.Text;
            rdoSourceXML.Checked = true;
            // Default data options for XIN and MDB sources; each assignment raises
            // rdoDataOption_CheckedChanged.
            rdoFeaturesBased.Checked = true;
            rdoItemName.Checked = true;
        }

        //------------------------------------------------------------------------------
        // @mth btnGetSourceFile(sender, e)
        // @brief Open File Dialog for selection of Element Template source file
        // @param N/A
        //------------------------------------------------------------------------------
        private void btnGetSourceFile_Click(object sender, EventArgs e)
        {
           // The title and filter follow the checked source kind; both MDB kinds share one filter.
           OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Multiselect = false;

            if      (rdoSourceXML.Checked)
            {                
                fileDialog.Title = "Identify Element Template XML File";
                fileDialog.Filter = "XML Files (*.xml)|*.xml|" +
                                    "All Files (*.*)|*.*";
            }
            else if (rdoSourceXLS.Checked)
            {
                fileDialog.Title = "Identify Microsoft Excel File";
                fileDialog.Filter = "Microsoft Excel Files (*.xlsx)|*.xlsx|" +
                                    "All Files (*.*)|*.*";
            }
            else if (rdoSourceXIN.Checked)
            {
                fileDialog.Title = "Identify XIN File";
                fileDialog.Filter = "InRoads Feature Files (*.xin)|*.xin|" +
                                    "All Files (*.*)|*.*";
            }
            else if (rdoSourceDDBMDB.Checked || rdoSourceSMDMDB.Checked)
            {
                fileDialog.Title = "Identify Microsoft Access Database File";
                fileDialog.Filter = "Microsoft Access Database Files (*.mdb)|*.mdb|" +
                                    "All Files (*.*)|*.*";
            }
            
            // Cancelling leaves the path, status and ActiveETData as they were.
            System.Windows.Forms.DialogResult result = fileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The tooltip carries the full path, which may be wider than the box.
                txtSourceFile.Text = fileDialog.FileName;
                toolTip1.SetToolTip (txtSourceFile, fileDialog.FileName);
                
                txtStatus.Text = "";
                // An empty name clears the tooltip instead of loading.
                if (txtSourceFile.Text != "")
                {
                    txtStatus.Text = "Loading Source File Data...";
                    try
                    {
                        if      (rdoSourceXML.Checked)
                        {
                            // The path is remembered before ETData is built, so it is kept for
                            // this source kind even when loading throws.
                            _sourceFileXML = txtSourceFile.Text;
                            ActiveETData = new ETData(txtSourceFile.Text, 
                                                      SourceType.XML,
                                                      DataOption.None,
                                                      MDBSourceType.NONE);
                        }
                        else if (rdoSourceXLS.Checked)
                        {
                            _sourceFileXLS = txtSourceFile.Text;
                            ActiveETData = new ETData(txtSourceFile.Text,
                                                      SourceType.XLS,
                                                      DataOption.None,
                                                      MDBSourceType.NONE);
                        }
                        else if (rdoSourceXIN.Checked)
                        {
                            // XIN sources use symbology-based data unless Based on Styles is
                            // checked.
                            DataOption dataOption = DataOption.XINSymbology;
                            if (rdoFeaturesBased.Checked)
                                 dataOption = DataOption.XINFeatures;
                           
                            _sourceFileXIN = txtSourceFile.Text;
                            ActiveETData = new ETData(txtSourceFile.Text,
                                                      SourceType.XIN,
                                                      dataOption,
                                                      MDBSourceType.NONE);
                        }
                        else if (rdoSourceDDBMDB.Checked || rdoSourceSMDMDB.Checked)
                        {
                            // MDB sources use item names unless one of the other two item buttons
                            // is checked.
                            DataOption dataOption = DataOption.MDBItemName;
                            if      (rdoItemDescription.Checked)
                                dataOption = DataOption.MDBItemDesc;
                            else if (rdoItemNameDescription.Checked)
                                dataOption = DataOption.MDBItemNameDesc;

                            if (rdoSourceDDBMDB.Checked)
                                _sourceFileDDBMDB = txtSourceFile.Text;
                            else
                                _sourceFileSMDMDB = txtSourceFile.Text;

							// Both MDB kinds share the data option and differ only in the
							// MDBSourceType passed.
							if (rdoSourceDDBMDB.Checked)
							{
								ActiveETData = new ETData(txtSourceFile.Text,
								                          SourceType.MDB,
								                          dataOption,
													      MDBSourceType.DDB);
							}
							else
							{
								ActiveETData = new ETData(txtSourceFile.Text,
								                          SourceType.MDB,
								                          dataOption,
													      MDBSourceType.SMD);
							}
                        }
        
                        // The count is added only when templates were loaded; otherwise the status
                        // keeps just the loading line.
                        if (ActiveETData != null && ActiveETData.ElmTemplates != null)
                        {                           
                            toolTip1.SetToolTip(txtSourceFile, txtSourceFile.Text);
                            int numLoaded = ActiveETData.CountElementTemplates();
                            txtStatus.Text += "\r\nElement Templates Loaded: " + numLoaded.ToString();
                        }
                    }

                    catch (Exception ex)
                    {
                        // On failure the status is replaced rather than appended, and ActiveETData
                        // is cleared so the exports do not run on data from an earlier load.
                        txtStatus.Text = "\r\nError loading Element Template data from file: " + ex.Message;
                        ActiveETData = null;
                    }
                }
                else
                {
                    toolTip1.SetToolTip(txtSourceFile, "");
                }
            }
        }
        
        
        /// <summary>
        /// Entering the read-only status box moves focus on to the Excel export button.
        /// </summary>
        private void txtStatus_Enter(object sender, EventArgs e)
        {
            btnExportToXLS.Focus();
        }


        //------------------------------------------------------------------------------
        // @mth btnExportToXLS_Click(object sender, EventArgs e)
        // @brief Initiates transfer to HAF version of an Element Template XLS file
        // @param N/A
        //------------------------------------------------------------------------------
        private void btnExportToXLS_Click(object sender, EventArgs e)
        {
            if (ActiveETData == null)
            {
                MessageBox.Show("Please select a valid Source File to obtain Element Templates from", 
                                 BaseTitle, MessageBoxButtons.OK, 
                                 MessageBoxIcon.Information);
                return;
            }

            // The status is set before the dialog opens, so it reads as exporting even when the
            // dialog is cancelled.
            txtStatus.Text = "Exporting to XLSX...";

            SaveFileDialog fileDialog = new SaveFileDialog();
            // The dialog asks before replacing an existing file.
            fileDialog.OverwritePrompt = true;
            fileDialog.Title = "Save Excel File As...";
            fileDialog.Filter = "Excel Files (*.xlsx)|*.xlsx|" +
                                "All Files (*.*)|*.*";

            // The suggested name reuses the source name: C:\Data\roads.xml suggests
            // roads_Export.xlsx in C:\Data, while an empty path box gives _Export.xlsx with no
            // starting folder.
            fileDialog.FileName = System.IO.Path.GetFileNameWithoutExtension(txtSourceFile.Text) +
                                                                            "_Export.xlsx";
            fileDialog.InitialDirectory = txtSourceFile.Text == "" ? "" : System.IO.Path.GetDirectoryName(txtSourceFile.Text);

            System.Windows.Forms.DialogResult result = fileDialog.ShowDialog();

            if (result == System.Windows.Forms.DialogResult.OK)
            {
                // The export target becomes the remembered Excel path, so choosing the Excel
                // source later shows it.
                _sourceFileXLS = fileDialog.FileName;

                try
                {
                    // Imperial is the label passed unless Metric is checked.
                    String symSource = "Imperial";

                    if (rdoMetric.Checked)
                    {
                        symSource = "Metric";
                    }
                    ActiveETData.SaveToExcelSpreadsheet(_sourceFileXLS, symSource);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error exporting to Excel Spreadsheet File: " + ex.Message);
                    // A failed export clears the status box after the message is dismissed.
                    txtStatus.Clear();
                }
            }  
        }


        //------------------------------------------------------------------------------
        // @mth btnExportToXML_Click(object sender, EventArgs e)
        // @brief Initiates transfer to XML for Bentleys CEL utility
        // @param N/A
        //------------------------------------------------------------------------------
        private void btnExportToXML_Click(object sender, EventArgs e)
        {
            if (ActiveETData == null)
            {
                MessageBox.Show("Please select a valid Source File to obtain Element Templates from",
                                 BaseTitle, MessageBoxButtons.OK,
                                 MessageBoxIcon.Information);
                return;
            }

            txtStatus.Text = "Exporting to XML...";

            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.OverwritePrompt = true;
            fileDialog.Title = "Save Element Template XML File As...";
            fileDialog.Filter = "XML Files (*.xml)|*.xml|" +
                                "All Files (*.*)|*.*";

            fileDialog.FileName = System.IO.Path.GetFileNameWithoutExtension(txtSourceFile.Text) +
                                                                            "_Export.xml";
            fileDialog.InitialDirectory = txtSourceFile.Text == "" ? "" : System.IO.Path.GetDirectoryName(txtSourceFile.Text);
            
           System.Windows.Forms.DialogResult result = fileDialog.ShowDialog();

            if (result == System.Windows.Forms.DialogResult.OK)
            {
                // The export target becomes the remembered XML path, so choosing the XML source
                // later shows it.
                _sourceFileXML = fileDialog.FileName;

                try
                {

                    // The returned count is appended to the status after the exporting line.
                    int numExport = ActiveETData.SaveToElementTemplateXML(_sourceFileXML);
                    txtStatus.Text += "\r\n" + numExport.ToString() + " Element Templates were written to XML " + 
                                               _sourceFileXML;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error Writing the Element Template XML: " + ex.Message);
                    txtStatus.Clear();
                }                
            }        
        }

        /// <summary>
        /// The path box is read-only and hands focus to the browse button, so the path changes only
        /// through the file dialog or the source buttons.
        /// </summary>
        private void txtSourceFile_Enter(object sender, EventArgs e)
        {
            btnGetSourceFile.Focus();
        }
        

        private void txtSourceFile_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Each source button raises this both when checked and when unchecked, so the handler
        /// recomputes everything from the current button states rather than from sender.
        /// </summary>
        private void rdoSource_CheckedChanged(object sender, EventArgs e)
        {
            grpOptionsMDB.Visible = rdoSourceDDBMDB.Checked || rdoSourceSMDMDB.Checked;
            grpOptionsXML.Visible = rdoSourceXML.Checked;
            
            // Exporting to the same kind as the source is turned off.
            btnExportToXLS.Enabled = !rdoSourceXLS.Checked;
            btnExportToXML.Enabled = !rdoSourceXML.Checked;

            // An XML source also needs a unit system before the Excel export, since that export
            // passes Imperial or Metric.
            if (rdoSourceXML.Checked && !rdoImperial.Checked && !rdoMetric.Checked)
            {
                btnExportToXLS.Enabled = false;
            }

            // Swapping the path does not reload; ActiveETData keeps the last load until the user
            // browses again.
            if (rdoSourceXML.Checked)
            {
                txtSourceFile.Text = _sourceFileXML;
            }
            else if (rdoSourceXLS.Checked)
            {
                txtSourceFile.Text = _sourceFileXLS;
            }
            else if (rdoSourceXIN.Checked)
            {
                txtSourceFile.Text = _sourceFileXIN;
            }
            else if (rdoSourceDDBMDB.Checked)
            {
                txtSourceFile.Text = _sourceFileDDBMDB;
            }
            else if (rdoSourceSMDMDB.Checked)
            {
                txtSourceFile.Text = _sourceFileSMDMDB;
            }
        }

        private void rdoDataOption_CheckedChanged(object sender, EventArgs e)
        {
            //check(s) that if the radio button is being checked, and not unchecked 
            if (((RadioButton)sender).Checked)
                txtSourceFile_TextChanged(sender, e);
        }

        /// <summary>
        /// Both unit radio buttons are wired to this handler, so choosing either one enables the
        /// Excel export and sets Units to the checked system.
        /// </summary>
        private void rdoSystem_CheckedChanged(object sender, EventArgs e)
        {
            btnExportToXLS.Enabled = rdoImperial.Checked || rdoMetric.Checked;
            // Units is Metric whenever Imperial is not checked.
            if (rdoImperial.Checked)
            {
                Program.Units = UnitSystem.Imperial;
            }
            else
            {
                Program.Units = UnitSystem.Metric;
            }
        }
    }
}
