/*
 * Converts selected XSL stylesheets line by line into copies with a new suffix, rewriting the inr:
 * prefix and format calls to cif: forms and dropping precision and format arguments. Main creates
 * the log form before any conversion, because UpgradeStylesheet writes progress into that form's
 * list box through the shared _logForm field. The log window is shown only after every selected
 * file has been processed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace StylesheetUpgrade
{
    static class Program
    {
        /// <summary>
        /// Null until the dialog returns OK, so UpgradeStylesheet must not run before Main assigns
        /// it.
        /// </summary>
        static frmLog _logForm;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Show an Open File Dialog
            OpenFileDialog ofdStylesheets = new OpenFileDialog();
            ofdStylesheets.Multiselect = true;
            ofdStylesheets.Title = "Select the files to be upgraded from V8i Stylesheets to ORD Stylesheets";
            ofdStylesheets.Filter = "XML Stylesheet Files (*.xsl)|*.xsl|All Files (*.*)|*.*";

            if (!(string.IsNullOrEmpty(Properties.Settings.Default.PreviousFolder)))
            {
                ofdStylesheets.InitialDirectory = Properties.Settings.Default.PreviousFolder;
            }

            // On Cancel nothing is converted, the saved folder is left unchanged and the program
            // exits without showing a window.
            if (ofdStylesheets.ShowDialog() == DialogResult.OK)
            {
                // Show the Log form
                _logForm = new frmLog();

                // Loop through each file
                string strFilePath = Path.GetDirectoryName(ofdStylesheets.FileName);
                // The folder comes from FileName, the first selected file; files picked in one
                // dialog share a folder, so it serves both this message and the saved setting.
                _logForm.lisLog.Items.Add("Processing files in " + strFilePath );

                // An error in one file is logged and the loop moves on to the next.
                foreach(string strFileName in ofdStylesheets.FileNames)
                {
                    UpgradeStylesheet(strFileName);
                }

                // Save the path for future runs
                Properties.Settings.Default.PreviousFolder = strFilePath;
                Properties.Settings.Default.Save();

                // Done
                Application.Run(_logForm);
            }
        }

        public static void UpgradeStylesheet(string FileName)
        {
            _logForm.lisLog.Items.Add("    Upgrading " + Path.GetFileName(FileName) + " ...");

            // Every ".xsl" in the path is replaced, so C:\Data\Roads.xsl is written as
            // C:\Data\Roads_ORD.xsl and the input file is only read.
            string strNewFileName = FileName.Replace(".xsl", "_ORD.xsl");

            try
            {
                using (StreamReader sr = new StreamReader(FileName))
                {
                    using (StreamWriter sw = new StreamWriter(strNewFileName))
                    {
                        // Tracks a stylesheet start tag that has opened but not yet closed, since
                        // its attributes may span several lines.
                        bool bInStylesheetTag = false;
                        while (!sr.EndOfStream)
                        {
                            string strLineIn = sr.ReadLine();

                            string strLineOut = UpgradeStyleSheetLine(strLineIn);

                            // Save the file as a new stylesheet
                            sw.WriteLine(strLineOut);

                            // The xslShowHelp parameter is written directly after the line that
                            // ends the <xsl:stylesheet start tag.
                            if ( strLineOut.StartsWith( "<xsl:stylesheet" ) )
                            {
                                // StartsWith needs the tag at the very start of the line, so an
                                // indented start tag is not detected.
                                bInStylesheetTag = true;
                            }
                            // Checked on the same line as the start test, so a tag opened and
                            // closed on one line gets the parameter straight after it.
                            if ( bInStylesheetTag && strLineOut.Contains( ">" ) )
                            {
                                bInStylesheetTag = false;
                                // Add the xslShowHelp parameter
                                sw.WriteLine("    <xsl:param name=\"xslShowHelp\" select=\"cif:xslShowHelp\" />");
                            }

                        }
                    }
                }

                _logForm.lisLog.Items.Add("        Saved as " + Path.GetFileName(strNewFileName));
            }
            catch (Exception exc)
            {
                // Only the message is logged, and the output file may already hold part of the
                // content.
                _logForm.lisLog.Items.Add("        ERROR: " + exc.Message);
            }
        }

        /// <summary>
        /// Applies plain, case-sensitive substring replacements in a fixed order; a line without
        /// matches comes back unchanged.
        /// </summary>
        public static string UpgradeStyleSheetLine(string LineIn)
        {
            string strOut = "";
            strOut = LineIn;
            strOut = strOut.Replace("xmlns:inr=\"http://mycompany.com/mynamespace\"", "xmlns:cif=\"cif\"");

            // Get rid of the Number formats
            strOut = strOut.Replace("inr:northingFormat(", "cif:ordinateFormat(");
            strOut = strOut.Replace("inr:eastingFormat(", "cif:ordinateFormat(");
            strOut = strOut.Replace("inr:elevationFormat(", "cif:ordinateFormat(");
            // These specific calls must run before the general inr: rename below, or they would
            // meet cif:northingFormat( and never match.
            strOut = strOut.Replace("inr:stationFormat(", "cif:stationFormat(");

            // Replace inr: with cif:
            strOut = strOut.Replace("inr:", "cif:");

            // Get rid of the Precision parameters
            strOut = strOut.Replace(", $xslNorthingPrecision", "");
            // Each argument is removed with and without a space after the comma, e.g.
            // cif:ordinateFormat($x, $xslEastingPrecision) becomes cif:ordinateFormat($x).
            strOut = strOut.Replace(",$xslNorthingPrecision", "");
            strOut = strOut.Replace(", $xslEastingPrecision", "");
            strOut = strOut.Replace(",$xslEastingPrecision", "");
            strOut = strOut.Replace(", $xslStationFormat", "");
            strOut = strOut.Replace(",$xslStationFormat", "");
            strOut = strOut.Replace(", $xslStationPrecision", "");
            strOut = strOut.Replace(",$xslStationPrecision", "");
            strOut = strOut.Replace(", $xslDistancePrecision", "");
            strOut = strOut.Replace(",$xslDistancePrecision", "");
            strOut = strOut.Replace(", $xslElevationPrecision", "");
            strOut = strOut.Replace(",$xslElevationPrecision", "");
            strOut = strOut.Replace(", $xslGradeFormat", "");
            strOut = strOut.Replace(",$xslGradeFormat", "");
            strOut = strOut.Replace(", $xslGradePrecision", "");
            strOut = strOut.Replace(",$xslGradePrecision", "");
            strOut = strOut.Replace(", $xslDirectionFormat", "");
            strOut = strOut.Replace(",$xslDirectionFormat", "");
            strOut = strOut.Replace(", $xslDirectionPrecision", "");
            strOut = strOut.Replace(",$xslDirectionPrecision", "");
            strOut = strOut.Replace(", $xslDirectionModeFormat", "");
            strOut = strOut.Replace(",$xslDirectionModeFormat", "");
            strOut = strOut.Replace(", $xslAngularFormat", "");
            strOut = strOut.Replace(",$xslAngularFormat", "");
            strOut = strOut.Replace(", $xslAngularPrecision", "");
            strOut = strOut.Replace(",$xslAngularPrecision", "");
            strOut = strOut.Replace(", $xslAngularMethod", "");
            strOut = strOut.Replace(",$xslAngularMethod", "");
            return strOut;
        }
    }
}
