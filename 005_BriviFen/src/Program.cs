/*
 * Starts the Windows Forms application with a single Form1, stored in MainForm so other classes
 * can write to its status box. The routine below scans an ECInstances XML fragment for
 * superelevation transition rules, entities and parameters. It writes them one labelled line at a
 * time to a text file beside the input.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Globalization;

namespace BriviFen {
    static class Program {
        /// <summary>
        /// Set before Application.Run. Template and TemplatePoint append parse errors to its
        /// txtStatus box, so they expect it to be assigned before they run.
        /// </summary>
        public static Form1 MainForm;
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MainForm = new Form1();
            Application.Run(MainForm);
        }

        static void ExtractSuper(string FileName) {
            XmlReaderSettings settings = new XmlReaderSettings();
            // Fragment conformance lets the reader accept input without a single document root.
            // Skipping whitespace and comments keeps those nodes out of the child lists walked
            // below.
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = true;
            settings.IgnoreComments = true;
            XmlDocument Doc = new XmlDocument();

            List<string> SuperData = new List<string>();
            // Each distance is scaled by 3.2808399, added to this base and printed with the format
            // #0+00.00, in which + is a literal. For example, a distance of 10 gives 7532.808399,
            // written as 75+32.81.
            double StartStation = 7500.0;
            try {
                XmlReader reader = XmlReader.Create(FileName, settings);
                try {
                    reader.ReadToFollowing("ECInstances");
                    XmlNode TopNode;
                    // ReadNode takes the whole ECInstances element with its subtree. A null result
                    // throws, and the bare catch below swallows the exception, so nothing is
                    // collected.
                    TopNode = Doc.ReadNode(reader);

                    if(TopNode == null) {
                        throw new FormatException("Invalid File Format");
                    }

                    // Each rule element is framed by blank lines around its slope and station
                    // lines. An entity adds a blank line and a marker, and each distance or slope
                    // parameter adds one line per matching child. All other elements are ignored.
                    foreach(XmlNode node in TopNode.ChildNodes) {
                        if(node.Name == "SuperTransitionEntityRule") {
                            SuperData.Add("");
                            foreach(var SubNode in node.ChildNodes) {
                                XmlNode subNode = (XmlNode)SubNode;
                                if(subNode.Name == "SuperTransitionEntity_Rule_CrossSlope") {
                                    SuperData.Add("SlopeRule: " + subNode.InnerText);
                                } else if(subNode.Name == "SuperTransitionEntity_Rule_Distance") {
                                    // InnerText is parsed with the invariant culture, so a period
                                    // is always the decimal separator. A parse failure ends the
                                    // scan through the outer catch.
                                    SuperData.Add("StationRule: " + (StartStation + double.Parse(subNode.InnerText, CultureInfo.InvariantCulture) * 3.2808399).ToString("#0+00.00"));
                                }
                            }
                            SuperData.Add("");
                        } else if(node.Name == "SuperTransitionEntity") {
                            SuperData.Add("");
                            SuperData.Add("** Entity **");
                        } else if(node.Name == "DistanceAlongParameter") {
                            foreach(var SubNode in node.ChildNodes) {
                                XmlNode subNode = (XmlNode)SubNode;
                                if(subNode.Name == "Distance") {
                                    SuperData.Add("StationParm: " + (StartStation + double.Parse(subNode.InnerText, CultureInfo.InvariantCulture) * 3.2808399).ToString("#0+00.00"));
                                }
                            }
                        } else if(node.Name == "SlopeParameter") {
                            foreach(var SubNode in node.ChildNodes) {
                                XmlNode subNode = (XmlNode)SubNode;
                                if(subNode.Name == "Slope") {
                                    SuperData.Add("SlopeParm: " + subNode.InnerText);
                                }
                            }
                        }
                    }
                }
                finally {
                    if(reader != null) ((IDisposable)reader).Dispose();
                }
            }
            catch {
            }

            // Any failure during reading keeps the lines collected so far, and those lines are
            // still written out. For C:\data\run.xml the output is C:\data\run.txt, which is
            // overwritten if it already exists.
            string OutputFile = Path.GetDirectoryName(FileName) + "\\" + Path.GetFileNameWithoutExtension(FileName) + ".txt";
            try {
                StreamWriter sw = new StreamWriter(OutputFile);
                try {
                    foreach(string DataString in SuperData) {
                        sw.WriteLine(DataString);
                    }
                }
                finally {
                    if(sw != null) ((IDisposable)sw).Dispose();
                }
            }
            catch {
            }
        }
    }
}
