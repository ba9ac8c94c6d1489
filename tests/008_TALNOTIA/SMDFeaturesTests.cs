/*
 * Drives the SMD-to-ORD feature conversion end to end against a small throwaway database.
 * MakeDatabase writes a DataSet with its schema as XML to a temporary file. Browse creates a fresh
 * main form and hands that file to MDBData.ExtractORContent with a naming option. The tests then
 * inspect the two ContentManagement entries it returns, definitions first and symbologies second,
 * and read warnings back from the form's status text.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Bentley.ContentManagementShuttle;
using SMDFeatures_To_ORDFeatures;
using Xunit;
using DataOption = Civil_ElementTemplate_Utility.DataOption;

namespace Tests.SMDFeatures
{
    public class SMDFeaturesTests
    {
        // Category Roads (1); linear EP and point MH under it; linear TREE with no parent; linear
        // GONE whose symbology row is missing and which has no cell or symbol.
        static string MakeDatabase()
        {
            DataSet db = new DataSet("Database");
            DataTable items = db.Tables.Add("SMD_ITEM");
            foreach (string column in new[] { "ID", "NAME", "DESCRIPTION", "PARENT_ID", "IS_CATEGORY", "PRIORITY", "TRANSPARENCY", "POINT_CELL_NAME", "POINT_SYMBOL_CHARACTER", "POINT_FEATURE_DEFINED", "LINEAR_FEATURE_DEFINED", "DTM_CONTROL", "ZONE_CONTROL" })
                items.Columns.Add(column, column.EndsWith("DEFINED") || column == "IS_CATEGORY" ? typeof(bool) : column.Contains("NAME") || column.Contains("CHAR") || column == "DESCRIPTION" ? typeof(string) : typeof(int));
            items.Rows.Add(1, "Roads", null, null, true, 0, 0, "", "", false, false, 0, 0);
            items.Rows.Add(2, "EP", "Edge Pavement", 1, false, 0, 0, "", "", false, true, 1, 0);
            // MH is the only item with its point flag set, and the only one with a cell name.
            items.Rows.Add(3, "MH", "Manhole", 1, false, 0, 0, "MHCELL", "", true, false, 0, -1);
            items.Rows.Add(4, "TREE", "Tree Line", null, false, 0, 0, "", "", false, true, 0, 0);
            // GONE has no row in the symbology table below, and the theory expects a status
            // warning that names it.
            items.Rows.Add(5, "GONE", "No Symbology", 1, false, 0, 0, null, null, false, true, 0, 0);
            DataTable symbology = db.Tables.Add("SMD_LINEAR_LEVEL_SYMBOLOGY");
            symbology.Columns.Add("ITEM_ID", typeof(int));
            symbology.Columns.Add("DATA_DESCRIPTION", typeof(string));
            symbology.Rows.Add(2, "Linear Style");
            symbology.Rows.Add(3, "Point Cell");
            symbology.Rows.Add(4, "Linear Style");
            // A random folder per call keeps each test's file apart; despite the .mdb extension,
            // the file holds DataSet XML with an inline schema.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "smd.mdb");
            db.WriteXml(file, XmlWriteMode.WriteSchema);
            return file;
        }

        static List<ContentManagement> Browse(DataOption option)
        {
            // A new form for each browse starts the status text afresh, so warnings from earlier
            // tests cannot satisfy the assertion on it.
            Program.MainForm = new Form1();
            return MDBData.ExtractORContent(MakeDatabase(), option);
        }

        [Theory]
        [InlineData(DataOption.MDBItemName, "EP", "MH", "TREE")]
        [InlineData(DataOption.MDBItemDesc, "Edge Pavement", "Manhole", "Tree Line")]
        [InlineData(DataOption.MDBItemNameDesc, "EP Edge Pavement", "MH Manhole", "TREE Tree Line")]
        public void BrowseReadsDefinitionsAndSymbologiesNamedByTheOption(DataOption option, string ep, string mh, string tree)
        {
            List<ContentManagement> content = Browse(option);

            FeatureDefinition[] definitions = ((FeatureDefinitions)content[0].Item).FeatureDefinition;
            // Only the three leaf items with symbology appear, in this order: TREE has no parent
            // and is filed under AAA_Orphan_Items, while the Roads category row and GONE are
            // absent.
            Assert.Equal(new[] { @"AAA_Orphan_Items\" + tree, @"Roads\" + ep, @"Roads\" + mh }, definitions.Select(d => d.featurePath + "\\" + d.name));
            FeatureSymbology[] symbologies = ((FeatureSymbologies)content[1].Item).FeatureSymbology;
            // Symbologies are named by the same option, and each references an element template
            // under its category's POINT_CELL or LINEAR_STYLE folder, depending on whether it is a
            // point or linear symbology.
            Assert.Equal(new[] { ep, mh, tree }, symbologies.Select(s => s.name));
            Assert.Equal(@"Roads\POINT_CELL\" + mh, ((PointFeatureSymbology)symbologies[1].Item).ElementTemplateRef.Single().featurePath);
            Assert.Equal(@"Roads\LINEAR_STYLE\" + ep, ((LinearFeatureSymbology)symbologies[0].Item).ElementTemplateRef.Single().featurePath);
            Assert.Contains("GONE has no symbology defined", Program.MainForm.txtStatus.Text);
        }

        [Fact]
        public void ExportWritesTwoXmlFilesThatLoadBackAsContentManagement()
        {
            List<ContentManagement> content = Browse(DataOption.MDBItemName);
            var loaded = new List<ContentManagement>();
            foreach (ContentManagement cm in content)
            {
                // As Form1.btnExportToXML_Click writes each file, and the 003 program reads it.
                string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
                XmlSerializer serializer = new XmlSerializer(typeof(ContentManagement));
                using (Stream outfile = new FileStream(file, FileMode.Create))
                using (System.Xml.XmlWriter xmlWrite = new System.Xml.XmlTextWriter(outfile, Encoding.UTF8))
                    serializer.Serialize(xmlWrite, cm);
                using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read))
                    loaded.Add((ContentManagement)serializer.Deserialize(fs));
            }

            // The order survives the round trip: definitions first, then symbologies.
            Assert.Equal(ContentType.RoadDefinitions, Helper.GetContentType(loaded[0]));
            Assert.Equal(ContentType.RoadSymbologies, Helper.GetContentType(loaded[1]));
            // Index 2 is MH, given the path order asserted in the theory.
            FeatureDefinition mh = ((FeatureDefinitions)loaded[0].Item).FeatureDefinition[2];
            var survey = (SurveyFeatureDefinition)mh.ApplicationFeatureDefinitions.Item;
            Assert.Equal("MH", survey.PROP_AlphaCode);
            Assert.False(survey.PROP_ZoneSpecified);
            // The survey data uses the item name as its alpha code and links to the point
            // symbology through a Point-prefixed path tagged TagPoint.
            Assert.Equal(@"Point\Roads\MH>~Pnt", survey.TaggedFeatureSymbologyRef.Single().featurePath);
            Assert.Equal("TagPoint", survey.TaggedFeatureSymbologyRef.Single().tag);
            // GONE stays excluded after reloading, leaving three symbologies.
            Assert.Equal(3, ((FeatureSymbologies)loaded[1].Item).FeatureSymbology.Length);
        }
    }
}
