/*
 * Converts an SMD Access database into ORD feature content and holds the application entry point.
 * ExtractORContent reads SMD_ITEM in ID order through the JET OLE DB provider and builds category
 * paths in a dictionary as it goes. Each non-category item that has a usable linear or point row
 * in SMD_LINEAR_LEVEL_SYMBOLOGY becomes a FeatureDefinition with survey attributes, plus one
 * FeatureSymbology for each kind matched. The results come back as two ContentManagement wrappers
 * for Form1 to serialize. Program keeps the running form, and the conversion writes its status
 * lines through it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using Bentley.ContentManagementShuttle;
using DataOption = Civil_ElementTemplate_Utility.DataOption;
using System.Windows.Forms;

namespace SMDFeatures_To_ORDFeatures
{
    /// <summary>
    /// Holds the conversion as static members and keeps no state between calls.
    /// </summary>
    public class MDBData
    {

        /// <summary>
        /// Throws FileNotFoundException directly when the file is missing; any other failure inside
        /// comes out as a plain Exception. On success the list has exactly two entries, features
        /// first and symbologies second.
        /// </summary>
        public static List<ContentManagement> ExtractORContent(string MDBFileName, DataOption OptionForLoad)
        {
            if (!File.Exists(MDBFileName)) throw new FileNotFoundException("MDB File not found: " + MDBFileName);

            // Create Fresh Outer Content and Features Inner Section
            ContentManagement outerFeatures = new ContentManagement();
            ContentManagement outerSymbologies = new ContentManagement();
            List<ContentManagement> GeneratedORFeatures = new List<ContentManagement>();
            List<FeatureDefinition> GeneratedFeatures = new List<FeatureDefinition>();
            List<FeatureSymbology> GeneratedSymbologies = new List<FeatureSymbology>();

            string connectionString = "Provider=Microsoft.JET.OLEDB.4.0;data source=" + MDBFileName;

            // Maps category IDs to their backslash-joined paths. Only category rows are added, so
            // items look up their parent path here, and a row whose parent has not been seen yet
            // gets no path.
            Dictionary<int, string> itemPathsByID = new Dictionary<int, string>();
            int featureCount = 0;
            try
            {
                using (OleDbConnection connection = new OleDbConnection(connectionString))
                {
                    connection.Open();

                    // Ordering by ID means a category's path is already stored when later rows
                    // refer to it, as long as parents have lower IDs than their children.
                    OleDbCommand commandFeatures = new OleDbCommand("SELECT * FROM SMD_ITEM ORDER BY ID", connection);
                    OleDbDataAdapter adapterFeatures = new OleDbDataAdapter(commandFeatures);
                    DataTable tableFeatures = new DataTable();
                    adapterFeatures.Fill(tableFeatures);

                    foreach (DataRow row in tableFeatures.Rows)
                    {
                        // ID, NAME and the flag and number columns are cast directly, so a DBNull
                        // in any of them throws and aborts the whole read; only DESCRIPTION and
                        // PARENT_ID tolerate nulls.
                        int itemID = (int)row["ID"];
                        string itemName = ((string)row["NAME"]).Trim();
                        string itemDescription = "";
                        var value = row["DESCRIPTION"];
                        if (value != System.DBNull.Value) itemDescription = ((string)value).Trim();
                        int parentID = 0;
                        value = row["PARENT_ID"];
                        if (value != System.DBNull.Value) parentID = (int)value;
                        string parentPath = "";
                        // A PARENT_ID of zero or null places the row at the root.
                        if (parentID > 0 && itemPathsByID.ContainsKey(parentID)) parentPath = itemPathsByID[parentID];
                        bool isCategory = (bool)row["IS_CATEGORY"];
                        if (isCategory)
                        {
                            // For example, category Roads (ID 1, no parent) maps to Roads, and
                            // category Curb (parent 1) maps to Roads\Curb. A repeated ID makes Add
                            // throw.
                            if (parentPath != "")
                                itemPathsByID.Add(itemID, parentPath + "\\" + itemName);
                            else
                                itemPathsByID.Add(itemID, itemName);
                        }
                        else
                        {
                            // Items with no resolvable category go under the fixed path
                            // AAA_Orphan_Items.
                            if (parentPath.Trim() == "") parentPath = "AAA_Orphan_Items";

                            string itemForLoad = itemName.Trim();
                            // With name EP and description Edge of Pavement, MDBItemName gives EP,
                            // MDBItemDesc gives Edge of Pavement and MDBItemNameDesc gives EP Edge
                            // of Pavement. An empty description yields an empty name or EP
                            // followed by a space.
                            if (OptionForLoad == DataOption.MDBItemDesc)
                                itemForLoad = itemDescription.Trim();
                            else if (OptionForLoad == DataOption.MDBItemNameDesc)
                                itemForLoad += " " + itemDescription.Trim();

                            string numericID = "";
                            int priority = (int)row["PRIORITY"];
                            if (priority > 0) numericID = priority.ToString();
                            string transparency = "";
                            int transLevel = (int)row["TRANSPARENCY"];
                            if (transLevel > 0) transparency = transLevel.ToString();
                            string elementClass = "";
                            if (row.Table.Columns.Contains("CLASS"))
                            {
                                int modelElementClass = (int)row["CLASS"];
                                if (modelElementClass > 0) elementClass = modelElementClass.ToString();
                            }

                            // CELL_NAME and POINT_CELL_NAME are optional columns, and CELL_NAME
                            // wins when both exist. DBNull.ToString returns an empty string, so a
                            // null cell name reads as no cell.
                            string pointWorkspaceSymbology = "";
                            if (row.Table.Columns.Contains("CELL_NAME")) pointWorkspaceSymbology = row["CELL_NAME"].ToString();
                            else if (row.Table.Columns.Contains("POINT_CELL_NAME")) pointWorkspaceSymbology = row["POINT_CELL_NAME"].ToString();

                            string pointMultilineSymbology = "";
                            if (row.Table.Columns.Contains("POINT_SYMBOL_CHARACTER")) pointMultilineSymbology = row["POINT_SYMBOL_CHARACTER"].ToString();

                            // Runs one query per non-category item. OLE DB binds parameters by
                            // position to the ?, so the @ITEM_ID name is not matched against the
                            // SQL.
                            OleDbCommand commandSymbologies = new OleDbCommand("SELECT * FROM SMD_LINEAR_LEVEL_SYMBOLOGY WHERE ITEM_ID = ?", connection);
                            commandSymbologies.Parameters.AddWithValue("@ITEM_ID", itemID);
                            OleDbDataAdapter adapterSymbologies = new OleDbDataAdapter(commandSymbologies);
                            DataTable tableSymbologies = new DataTable();
                            adapterSymbologies.Fill(tableSymbologies);

                            string activeLinearET = "";
                            string activeLinearSymbology = "";
                            // Takes the first symbology row whose description, upper-cased with
                            // spaces turned into underscores, starts with LINEAR. For example,
                            // description Linear Style with parent path Roads\Curb and load name
                            // EP gives template Roads\Curb\LINEAR_STYLE\EP and symbology
                            // Linear\Roads\Curb\EP.
                            if ((bool)row["LINEAR_FEATURE_DEFINED"])
                            {
                                foreach (DataRow symbologyRow in tableSymbologies.Rows)
                                {
                                    // A row that throws, such as one whose description is not a
                                    // string, is skipped and the search goes on.
                                    try
                                    {
                                        var value2 = symbologyRow["DATA_DESCRIPTION"];
                                        if (value2 != System.DBNull.Value)
                                        {
                                            string description = ((string)value2).ToUpper().Replace(" ", "_");
                                            if (description.StartsWith("LINEAR"))
                                            {
                                                activeLinearET = parentPath + "\\" + description + "\\" + itemForLoad;
                                                activeLinearSymbology = "Linear\\" + parentPath + "\\" + itemForLoad; // with Implied Level Symbology Path
                                                break;
                                            }
                                        }
                                    }
                                    catch { }
                                }
                            }

                            string activePointET = "";
                            string activePointSymbology = "";
                            // A POINT_CELL row qualifies only with a non-empty cell name
                            // (POINT_CELL_NAME when that column exists, otherwise the CELL_NAME
                            // value). A POINT_SYMBOL row qualifies only with a non-empty
                            // POINT_SYMBOL_CHARACTER. The first qualifying row wins, and its paths
                            // are built as in the linear case but with a Point prefix.
                            if ((bool)row["POINT_FEATURE_DEFINED"])
                            {
                                foreach (DataRow symbologyRow in tableSymbologies.Rows)
                                {
                                    try
                                    {
                                        var value2 = symbologyRow["DATA_DESCRIPTION"];
                                        if (value2 != System.DBNull.Value)
                                        {
                                            string description = ((string)value2).ToUpper().Replace(" ", "_");
                                            // Note the 1st two points from the older SMD stored in Internal Cell DB not Relational
                                            if ((description.StartsWith("POINT_CELL") && (row.Table.Columns.Contains("POINT_CELL_NAME") ? row["POINT_CELL_NAME"].ToString() : pointWorkspaceSymbology) != "") ||
                                                (description.StartsWith("POINT_SYMBOL") && pointMultilineSymbology != ""))
                                            {
                                                activePointET = parentPath + "\\" + description + "\\" + itemForLoad;
                                                activePointSymbology = "Point\\" + parentPath + "\\" + itemForLoad; // with Implied Level Symbology Path
                                                break;
                                            }
                                        }
                                    }
                                    catch { }
                                }
                            }


                            // A feature is produced only when at least one template path was
                            // found. Items that set either defined flag but matched nothing get a
                            // status line instead, and items with neither flag are skipped
                            // silently.
                            if (activePointET != "" || activeLinearET != "")
                            {
                                var featureDef = new FeatureDefinition();
                                featureDef.name = itemForLoad;
                                featureDef.featurePath = parentPath;
                                featureDef.description = itemDescription;
                                featureDef.nameSeed = itemName.Trim();
                                featureDef.itemType = null; // match SMD & OR Behavior Minimal vs. Default Behavior

                                // Add Survey Attributes
                                SurveyFeatureDefinition surveyAttributes = new SurveyFeatureDefinition();
                                // MapTMAttributeType returns only values from 2 to 13, so this
                                // range check always marks the attribute type as specified.
                                surveyAttributes.PROP_TMAttributeType = MapTMAttributeType((int)row["DTM_CONTROL"]);
                                surveyAttributes.PROP_TMAttributeTypeSpecified = (surveyAttributes.PROP_TMAttributeType > -1 &&
                                                                                surveyAttributes.PROP_TMAttributeType < 15);
                                surveyAttributes.PROP_Zone = (int)row["ZONE_CONTROL"];
                                // A ZONE_CONTROL of -1 or lower leaves PROP_ZoneSpecified false,
                                // which under the XmlSerializer Specified convention leaves the
                                // zone out of the output.
                                surveyAttributes.PROP_ZoneSpecified = surveyAttributes.PROP_Zone > -1;
                                surveyAttributes.PROP_AlphaCode = itemName.Trim();
                                surveyAttributes.PROP_NumericCode = null;
                                // The point reference is added before the linear one, so a feature
                                // with both kinds gets two tagged references in that order.
                                List<TaggedFeatureRef> taggedSymbologies = new List<TaggedFeatureRef>();
                                if (!String.IsNullOrEmpty(activePointSymbology))
                                    taggedSymbologies.Add(Helper.CreateTaggedFeatureSymbologyRef(activePointSymbology, TagType.TagPoint));
                                if (!String.IsNullOrEmpty(activeLinearSymbology))
                                    taggedSymbologies.Add(Helper.CreateTaggedFeatureSymbologyRef(activeLinearSymbology, TagType.TagLinear));
                                surveyAttributes.TaggedFeatureSymbologyRef = taggedSymbologies.ToArray();
                                featureDef.ApplicationFeatureDefinitions = new ApplicationFeatureDefinitions();
                                featureDef.ApplicationFeatureDefinitions.Item = surveyAttributes;
                                GeneratedFeatures.Add(featureDef);

                                // Add the default FeatureSymbolgy
                                if (activePointET != "")
                                {
                                    var pointSettings = new PointFeatureSymbology();
                                    List<FeatureRef> pointETRefs = new List<FeatureRef>();
                                    pointETRefs.Add(Helper.CreateElementTemplateRef(activePointET, ContentType.RoadSymbologies,
                                        FeatureType.Point, ETType.Default));
                                    pointSettings.ElementTemplateRef = pointETRefs.ToArray();
                                    var featureSymDef = new FeatureSymbology();
                                    featureSymDef.name = itemForLoad;
                                    featureSymDef.featurePath = parentPath;
                                    featureSymDef.Item = pointSettings;
                                    GeneratedSymbologies.Add(featureSymDef);
                                }
                                if (activeLinearET != "")
                                {
                                    var linearSettings = new LinearFeatureSymbology();
                                    List<FeatureRef> linearETRefs = new List<FeatureRef>();
                                    linearETRefs.Add(Helper.CreateElementTemplateRef(activeLinearET, ContentType.RoadSymbologies,
                                        FeatureType.Linear, ETType.Default));
                                    linearSettings.ElementTemplateRef = linearETRefs.ToArray();
                                    var featureSymDef = new FeatureSymbology();
                                    featureSymDef.name = itemForLoad;
                                    featureSymDef.featurePath = parentPath;
                                    featureSymDef.Item = linearSettings;
                                    GeneratedSymbologies.Add(featureSymDef);
                                }

                                featureCount++; // Simple Feature Counter    
                            }
                            else if ((bool)row["LINEAR_FEATURE_DEFINED"] || (bool)row["POINT_FEATURE_DEFINED"])
                            {
                                // Writes through Program.MainForm, so that form must exist before
                                // this method is called.
                                Program.MainForm.txtStatus.Text +=
                                    "\r\n" + itemName + " has no symbology defined and has been loaded without a default element template name";
                            }
                        }
                    }

                }

                // Outer File wraps inner file with content element
                FeatureDefinitions serGeneratedFeatures = new FeatureDefinitions();

                // Sorted by path then feature definition name, so that
                // children follow their parents for the implicit call of symbology

                serGeneratedFeatures.FeatureDefinition = (from def in GeneratedFeatures 
                                                          orderby def.featurePath, def.name 
                                                          select def).ToArray();

                outerFeatures.Item = serGeneratedFeatures;
                GeneratedORFeatures.Add(outerFeatures);

                FeatureSymbologies serGeneratedSymbologies = new FeatureSymbologies();
                // Symbologies stay in row order, unlike the features, which are sorted.
                serGeneratedSymbologies.FeatureSymbology = GeneratedSymbologies.ToArray();
                outerSymbologies.Item = serGeneratedSymbologies;
                GeneratedORFeatures.Add(outerSymbologies);


                // The list always holds the features wrapper followed by the symbologies wrapper,
                // even when either array is empty.
                return GeneratedORFeatures;
            }

            catch (Exception ex)
            {
                // Only the message is kept; the original exception type and stack trace are not
                // carried along.
                throw new Exception(ex.Message);
            }

        }
        /// <summary>
        /// Maps an SMD DTM_CONTROL code to the value stored as PROP_TMAttributeType. For example, 1
        /// becomes 3 and 8 becomes 7; any code outside 0 to 8 falls back to 2, the same as 0.
        /// </summary>
        private static int MapTMAttributeType(int OldDTMControl)
        {
            switch (OldDTMControl)
            {
                case 0: // Feature
                    return 2;
                case 1:  // Breakline
                    return 3;
                case 2:
                    return 4; // Water Edge
                case 3:
                    return 6; // Ridge
                case 4:
                    return 8; // TinInclude
                case 5:
                    return 13; // Island
                case 6:
                    return 9; // Valley
                case 7:
                    return 11; // Tin Exclude
                case 8:
                    return 7; // TinHole
                default:
                    return 2; // Feature
            }
        }
    }

    /// <summary>
    /// Creates one Form1 and keeps it in MainForm, which MDBData and Form1 use to append status
    /// text. MainForm is set before Application.Run, so it is in place for every event the form
    /// handles.
    /// </summary>
    internal static class Program
    {
        public static Form1 MainForm;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MainForm = new Form1();
            Application.Run(MainForm);
        }
    }
}
