using System;
using System.Data;
using System.IO;
using System.Linq;
using Civil_ElementTemplate_Utility;
using Xunit;

namespace Tests.CivilElementTemplateUtility
{
    public class MDBDataTests
    {
        // Category Roads (1) > Kerbs (2); linear item EP under Kerbs, point item MH under Roads,
        // item NOSYM with no symbology row and no cell or symbol. SMD items say which feature types
        // they define.
        internal static string MakeDatabase(string prefix)
        {
            // SMD tables name the cell column POINT_CELL_NAME and DDB tables name it CELL_NAME;
            // the other columns are shared.
            bool smd = prefix == "SMD";
            DataSet db = new DataSet("Database");
            DataTable items = db.Tables.Add(prefix + "_ITEM");
            items.Columns.Add("ID", typeof(int));
            items.Columns.Add("NAME", typeof(string));
            items.Columns.Add("DESCRIPTION", typeof(string));
            items.Columns.Add("PARENT_ID", typeof(int));
            items.Columns.Add("IS_CATEGORY", typeof(bool));
            items.Columns.Add("PRIORITY", typeof(int));
            items.Columns.Add("TRANSPARENCY", typeof(int));
            items.Columns.Add(smd ? "POINT_CELL_NAME" : "CELL_NAME", typeof(string));
            items.Columns.Add("POINT_SYMBOL_CHARACTER", typeof(string));
            items.Columns.Add("POINT_FEATURE_DEFINED", typeof(bool));
            items.Columns.Add("LINEAR_FEATURE_DEFINED", typeof(bool));
            // Rows are out of ID order and EP comes before its parent Kerbs, so paths built from
            // row order instead of PARENT_ID would come out wrong. NOSYM has no symbology row and
            // so yields no template.
            items.Rows.Add(5, "NOSYM", null, 1, false, 0, 0, null, null, false, false);
            items.Rows.Add(3, "EP", "Edge Pavement", 2, false, 7, 0, "", "", false, true);
            items.Rows.Add(1, "Roads", null, null, true, 0, 0, "", "", false, false);
            items.Rows.Add(2, "Kerbs", null, 1, true, 0, 0, "", "", false, false);
            items.Rows.Add(4, "MH", "Manhole", 1, false, 0, 50, "MHCELL", "X", true, false);
            // Of the four symbology rows, DDB keeps three and SMD keeps two. SMD also drops MH's
            // "Linear Style" row because MH defines only a point feature. The tests find the kept
            // rows under the upper-cased description, such as LINEAR_STYLE.
            DataTable symbology = db.Tables.Add(prefix + "_LINEAR_LEVEL_SYMBOLOGY");
            symbology.Columns.Add("ITEM_ID", typeof(int));
            symbology.Columns.Add("DATA_DESCRIPTION", typeof(string));
            symbology.Columns.Add("LEVEL_NAME", typeof(string));
            symbology.Columns.Add("COLOR", typeof(int));
            symbology.Columns.Add("STYLE", typeof(string));
            symbology.Columns.Add("WEIGHT", typeof(int));
            symbology.Rows.Add(3, "Linear Style", "EP_Level", 3, "0", 2);
            symbology.Rows.Add(3, "Layout", "EP_Layout", 3, "0", 2);
            // The point-cell row leaves STYLE and WEIGHT null; the DDB test expects MH to end up
            // with no line styles.
            symbology.Rows.Add(4, "Point Cell", "MH_Level", 1, null, null);
            symbology.Rows.Add(4, "Linear Style", "MH_Linear", 1, "0", 1);
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, prefix.ToLower() + ".mdb");
            // The schema is written with the data so that column types such as int and bool
            // survive. The file gets an .mdb name but holds DataSet XML.
            db.WriteXml(file, XmlWriteMode.WriteSchema);
            return file;
        }

        /// <summary>
        /// Each path segment must match exactly one node at its level, because Single throws on
        /// none or on several. A missing or duplicated template therefore fails the calling test.
        /// The node at the last segment is returned.
        /// </summary>
        internal static SubCategory Find(DgnData data, string path)
        {
            SubCategory node = null;
            var list = data.ElementTemplates.NodeData;
            foreach (string name in path.Split('\\'))
            {
                // Every entry in a node list is cast to SubCategory.
                node = list.Cast<SubCategory>().Single(c => c.name == name);
                list = node.NodeData;
            }
            return node;
        }

        [Theory]
        [InlineData(DataOption.MDBItemName, "EP", "MH")]
        [InlineData(DataOption.MDBItemDesc, "Edge Pavement", "Manhole")]
        [InlineData(DataOption.MDBItemNameDesc, "EP Edge Pavement", "MH Manhole")]
        public void DdbDatabaseLoadsOneTemplatePerKeptSymbologyRow(DataOption option, string epName, string mhName)
        {
            Program.MainForm = new Form1();
            // The option picks the template's name: the item NAME, its DESCRIPTION, or both joined
            // by a space, as in "EP Edge Pavement".
            ETData data = new ETData(MakeDatabase("DDB"), SourceType.MDB, option, MDBSourceType.DDB);

            Assert.Equal(3, data.CountElementTemplates());
            Ustn_ElementParams ep = Find(data.ElmTemplates, @"Roads\Kerbs\LINEAR_STYLE\" + epName).ECXAttrData.Ustn_ElementParams;
            Assert.Equal("EP_Level", ep.Levels[0].Value);
            // Only the start of the colour value is checked. It carries COLOR 3 from EP's
            // symbology row.
            Assert.StartsWith("0,1,3:", ep.Colors[0].Value);
            Assert.Equal("2", ep.Weights[0].Value);
            // The priority comes from the item row (PRIORITY 7), not from the symbology row.
            Assert.Equal("7", ep.Priorities.Cast<Priority>().Single().Value);
            Ustn_ElementParams mh = Find(data.ElmTemplates, @"Roads\POINT_CELL\" + mhName).ECXAttrData.Ustn_ElementParams;
            Assert.Equal("MHCELL", mh.CellNames.Cast<CellName>().Single().Value);
            Assert.Equal("50", mh.Transparencies.Cast<Transparency>().Single().Value);
            Assert.Null(mh.LineStyles);
            // The count of 3 matches the non-category item rows NOSYM, EP and MH; the two category
            // rows are not counted.
            Assert.Contains("DDB Items obtained: 3", Program.MainForm.txtStatus.Text);
        }

        [Fact]
        public void SmdDatabaseSkipsRowsOfFeatureTypesTheItemDoesNotDefine()
        {
            Program.MainForm = new Form1();
            ETData data = new ETData(MakeDatabase("SMD"), SourceType.MDB, DataOption.MDBItemName, MDBSourceType.SMD);

            Assert.Equal(2, data.CountElementTemplates());
            Assert.Equal("MHCELL", Find(data.ElmTemplates, @"Roads\POINT_CELL\MH").ECXAttrData.Ustn_ElementParams.CellNames.Cast<CellName>().Single().Value);
            Assert.NotNull(Find(data.ElmTemplates, @"Roads\Kerbs\LINEAR_STYLE\EP"));
        }

        [Fact]
        public void DatabaseWithoutTheSourceTablesFailsToLoad()
        {
            Program.MainForm = new Form1();
            // SMD tables loaded as DDB must fail with a plain Exception whose message names the
            // expected DDB_ITEM table.
            Exception ex = Assert.Throws<Exception>(() => new ETData(MakeDatabase("SMD"), SourceType.MDB, DataOption.MDBItemName, MDBSourceType.DDB));
            Assert.Contains("DDB_ITEM", ex.Message);
        }
    }
}
