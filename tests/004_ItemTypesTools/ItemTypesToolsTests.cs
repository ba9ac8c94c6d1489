/*
 * Drives the add-in's item type panel end to end through its private controls. The constructor
 * writes a supplement workbook, a lookup workbook and a design file that names both through
 * configuration variables, then opens the design, loads ITPAddIn, runs its key-in and keeps the
 * panel that opens. Tests reach the panel's fields by reflection through Get, fill the property
 * grid with AddPipeToGrid, and attach with AttachPipeToSelection by clicking Attach and sending
 * one data button to the element set tool. They read stored values back with Value. Dispose closes
 * whatever panel ITPAddIn holds as active when the test ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Bentley.DgnPlatformNET;
using Bentley.GeometryNET;
using Bentley.MstnPlatformNET;
using ClosedXML.Excel;
using ItemTypesTools;
using Xunit;

namespace Tests.ItemTypesToolsParts
{
    /// <summary>
    /// Each test makes a design file and two workbooks in a temp folder, opens the file in the host
    /// stand-in, loads the add-in and runs its key-in, so the panel is open as in the host.
    /// </summary>
    public class ItemTypesToolsTests : IDisposable
    {
        /// <summary>
        /// A random name under the temp folder, so each test instance has its own folder for the
        /// workbooks, the design file, the mapping file and any exported shapefiles.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Taken from ITPAddIn.ActiveForm right after the key-in runs in the constructor.
        /// </summary>
        private readonly ItemTypesPlusForm _form;

        public ItemTypesToolsTests()
        {
            Directory.CreateDirectory(_dir);
            using (var book = new XLWorkbook())
            {
                // The first row is the header, then one row per supplemented property. An empty
                // Property column marks a top-level property. The last row puts Depth under the
                // Size struct, which the supplement test reads back as PropertyName Size and
                // SubPropertyName Depth.
                var sheet = book.AddWorksheet("Supplement");
                var rows = new[]
                {
                    new[] { "Library", "ItemType", "Property", "Name", "Expression", "Options" },
                    new[] { "Utilities", "Pipe", "", "Material", "", "PVC,Steel" },
                    new[] { "Utilities", "Pipe", "", "Code", "PipeLookup[Material]", "" },
                    new[] { "Utilities", "Pipe", "", "Volume", "Diameter*10", "" },
                    new[] { "Utilities", "Pipe", "", "Length", "Element[LENGTH(0.00)]", "" },
                    new[] { "Utilities", "Pipe", "", "Easting", "Element[START_EASTING(0.0)]", "" },
                    new[] { "Utilities", "Pipe", "", "Latitude", "Element[START_LATITUDE(0.00)]", "" },
                    new[] { "Utilities", "Pipe", "", "Network", "Element[NAMED_GROUP_NAME]", "" },
                    new[] { "Utilities", "Marker", "", "Northing", "Element[START_NORTHING(0.0)]", "" },
                    new[] { "Utilities", "Marker", "", "Longitude", "Element[START_LONGITUDE(0.00)]", "" },
                    new[] { "Utilities", "Marker", "", "Group", "Element[NAMED_GROUP_NAME]", "" },
                    new[] { "Utilities", "Pipe", "Size", "Depth", "Width*2", "" },
                };
                // Cells are one-based, so rows[0] lands in row 1 as the header and each field
                // lands in the column after its index.
                for (var r = 0; r < rows.Length; r++)
                    for (var c = 0; c < rows[r].Length; c++)
                        sheet.Cell(r + 1, c + 1).Value = rows[r][c];
                book.SaveAs(Path.Combine(_dir, "supplement.xlsx"));
            }
            using (var book = new XLWorkbook())
            {
                // The sheet name matches the PipeLookup prefix in the Code expression. The steel
                // key is stored in lower case so the expression test can show that lookups ignore
                // case.
                var sheet = book.AddWorksheet("PipeLookup");
                sheet.Cell(1, 1).Value = "Material"; sheet.Cell(1, 2).Value = "Code";
                sheet.Cell(2, 1).Value = "PVC"; sheet.Cell(2, 2).Value = "P1";
                sheet.Cell(3, 1).Value = "steel"; sheet.Cell(3, 2).Value = "S9";
                book.SaveAs(Path.Combine(_dir, "lookup.xlsx"));
            }
            // Element 1 runs 30 east and 40 north, so its length is 50. Element 2 is a 100 by 100
            // square with perimeter 400 and area 10000. Element 3 is a cell at 500400,5000000.
            // Only element 1 belongs to the North named group.
            File.WriteAllText(Path.Combine(_dir, "design.xml"), @"<DesignFile>
  <ConfigurationVariable Name='ITP_SupplementalFile' Value='supplement.xlsx' />
  <ConfigurationVariable Name='ITP_LookupTablesFile' Value='lookup.xlsx' />
  <CoordinateSystem>PROJCS[""UTM_10N"",GEOGCS[""GCS_WGS_1984"",DATUM[""D_WGS_1984"",SPHEROID[""WGS_1984"",6378137.0,298.257223563]],PRIMEM[""Greenwich"",0.0],UNIT[""Degree"",0.0174532925199433]],PROJECTION[""Transverse_Mercator""],PARAMETER[""False_Easting"",500000.0],PARAMETER[""False_Northing"",0.0],PARAMETER[""Central_Meridian"",-123.0],PARAMETER[""Scale_Factor"",0.9996],PARAMETER[""Latitude_Of_Origin"",0.0],UNIT[""Meter"",1.0]]</CoordinateSystem>
  <ItemTypeLibrary Name='Utilities'>
    <ItemType Name='Pipe'>
      <Property Name='Material' Type='String' Default='PVC' Priority='9' />
      <Property Name='Code' Type='String' Priority='8' />
      <Property Name='Diameter' Type='Double' Default='0.3' Priority='7' />
      <Property Name='Volume' Type='Double' Priority='6' />
      <Property Name='Length' Type='Double' Priority='5' />
      <Property Name='Easting' Type='Double' Priority='4' />
      <Property Name='Latitude' Type='String' Priority='3' />
      <Property Name='Network' Type='String' Priority='2' />
      <Property Name='Size' Priority='1'>
        <Property Name='Width' Type='Double' Default='1.5' />
        <Property Name='Depth' Type='Double' />
      </Property>
    </ItemType>
    <ItemType Name='Marker'>
      <Property Name='Northing' Type='Double' />
      <Property Name='Longitude' Type='String' />
      <Property Name='Group' Type='String' />
    </ItemType>
  </ItemTypeLibrary>
  <Model Name='Default' UorPerMaster='1000'>
    <Element Id='1' Type='LineString' Points='500000,5000000,0 500030,5000040,0' />
    <Element Id='2' Type='Shape' Points='500100,5000000,0 500200,5000000,0 500200,5000100,0 500100,5000100,0' />
    <Element Id='3' Type='Cell' Points='500400,5000000,0'><Element Id='4' Type='Line' Points='500399,5000000,0 500401,5000000,0' /></Element>
    <NamedGroup Name='North' Description='North network' Members='1' />
  </Model>
</DesignFile>");
            // The design is opened first so its configuration variables and item type libraries
            // are in place when the key-in opens the panel.
            Session.Instance.OpenDesignFile(Path.Combine(_dir, "design.xml"));
            AddIn.Load(typeof(ITPAddIn), new string[0]);
            KeyinCommands.Start("");
            _form = ITPAddIn.ActiveForm;
            // Lets the panel's pending load and layout messages run before a test touches its
            // controls.
            Application.DoEvents();
        }

        public void Dispose()
        {
            // Closes ITPAddIn.ActiveForm rather than _form, because the supplement test closes
            // _form and opens a new panel.
            ITPAddIn.ActiveForm.Close();
            Application.DoEvents();
        }

        /// <summary>
        /// Reads a private instance field by name through reflection. If the name is misspelled,
        /// GetField returns null and the call throws NullReferenceException.
        /// </summary>
        private T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private Element ElementById(long id)
        {
            // Returns the first graphic element in the active model with that id; First throws if
            // no element has it.
            return Session.Instance.GetActiveDgnModel().GetGraphicElements().First(e => e.ElementId == id);
        }

        private void AddPipeToGrid(string itemType = "Pipe")
        {
            var tree = Get<TreeView>(_form, "tvwItemTypes");
            // Selects the item type's node under the Utilities library node and clicks Add, the
            // same steps a user takes to put its properties in the grid.
            tree.SelectedNode = tree.Nodes["Utilities"].Nodes.Cast<TreeNode>().First(n => n.Text == itemType);
            Get<Button>(_form, "btnAddItemTypeToList").PerformClick();
        }

        private static object Value(Element element, string accessString)
        {
            // Reads a stored value from the element's Utilities Pipe item by access string. Nested
            // members use a dotted path such as Size.Depth.
            return new CustomItemHost(element, false).GetCustomItem("Utilities", "Pipe")[accessString].NativeValue;
        }

        [Fact]
        public void AddShowsTheItemTypesPropertiesInTheGrid()
        {
            AddPipeToGrid();

            // The grid shows this same collection, so the rest of the test can check the grid by
            // reading the collection.
            var props = _form.ActiveItemProperties;
            Assert.Same(props, Get<PropertyGrid>(_form, "pgrAddedItemTypes").SelectedObject);
            // Only top-level properties appear here, in declared order. Width and Depth sit in
            // Size's nested collection instead.
            Assert.Equal(new[] { "Material", "Code", "Diameter", "Volume", "Length", "Easting", "Latitude", "Network", "Size" },
                props.Cast<ItemProperty>().Select(p => p.PropertyName));
            // Keys take the form Library\ItemType\Property.
            var size = (ItemPropertyCollection)props["Utilities\\Pipe\\Size"].Value;
            Assert.Equal(new[] { "Width", "Depth" }, size.Cast<ItemProperty>().Select(p => p.PropertyName));
            Assert.Equal(9, props.GetProperties(null).Count);
            // While Pipe is in the grid, Add is disabled and Attach is enabled.
            Assert.False(Get<Button>(_form, "btnAddItemTypeToList").Enabled);
            Assert.True(Get<Button>(_form, "btnAttachItemTypesToElement").Enabled);

            // removing with a category row selected takes that item type's rows out
            var grid = Get<PropertyGrid>(_form, "pgrAddedItemTypes");
            // Climbs from the selected row to the grid root. The root's children include the
            // single category row for the added item type.
            var root = grid.SelectedGridItem;
            while (root.Parent != null)
                root = root.Parent;
            grid.SelectedGridItem = root.GridItems.Cast<GridItem>().Single(g => g.GridItemType == GridItemType.Category);
            Get<Button>(_form, "btnRemoveItemTypeFromList").PerformClick();
            // The collection is emptied in place, so the reference taken before the removal sees
            // it.
            Assert.Empty(props);
            Assert.True(Get<Button>(_form, "btnAddItemTypeToList").Enabled);

            AddPipeToGrid();
            // Remove All empties the grid the same way after Pipe is added again.
            Get<Button>(_form, "btnRemoveAllItemTypes").PerformClick();
            Assert.Empty(props);
        }

        /// <summary>
        /// Puts each id in the selection set, adds Pipe, clicks Attach and sends one data button.
        /// With a selection the tool acts on the selected elements, so the point sent does not
        /// matter.
        /// </summary>
        private void AttachPipeToSelection(params long[] ids)
        {
            foreach (var id in ids)
                SelectionSetManager.AddElement(ElementById(id));
            AddPipeToGrid();
            Get<Button>(_form, "btnAttachItemTypesToElement").PerformClick();
            DgnElementSetTool.SendDataButton(new DgnButtonEvent(new DPoint3d()));
        }

        [Fact]
        public void SupplementWorkbookGivesOptionsAndExpressions()
        {
            // Eleven data rows, with the header excluded; the last one is the nested Depth row.
            Assert.Equal(11, ItemTypesHelper.ItemTypeSupplementInfo.Count);
            var depth = ItemTypesHelper.ItemTypeSupplementInfo.Last();
            Assert.Equal(new[] { "Size", "Depth", "Width*2" }, new[] { depth.PropertyName, depth.SubPropertyName, depth.Expression });

            AddPipeToGrid();

            var material = _form.ActiveItemProperties["Utilities\\Pipe\\Material"];
            // Splitting the Options column on commas gives the choice list and makes the
            // property's type ItemPropertyOptions.
            Assert.Equal(new[] { "PVC", "Steel" }, material.Options);
            Assert.Equal(typeof(ItemPropertyOptions), material.Type);
            var code = _form.ActiveItemProperties["Utilities\\Pipe\\Code"];
            // Code has an expression, so the grid shows it as read-only.
            Assert.True(code.IsExpression && code.IsReadOnly);

            // without the variable the panel reads the workbook of that name beside the add-in
            var beside = Path.Combine(Path.GetDirectoryName(new Uri(typeof(ITPAddIn).Assembly.CodeBase).LocalPath), "ItemTypeSupplementInfo.xlsx");
            File.Copy(Path.Combine(_dir, "supplement.xlsx"), beside, true);
            var design = Path.Combine(_dir, "design.xml");
            // Renaming the variable in the design means the reopened panel no longer finds
            // ITP_SupplementalFile.
            File.WriteAllText(design, File.ReadAllText(design).Replace("ITP_SupplementalFile", "ITP_Unused"));
            _form.Close();
            // Every 200 ms the timer closes any open modal form, so a message box raised while
            // reopening cannot block the test.
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) => { foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) box.Close(); };
            closer.Start();
            try
            {
                Session.Instance.OpenDesignFile(design);
                KeyinCommands.Start("");
                Application.DoEvents();
                // A count that is still 11 shows the workbook copied beside the add-in was read.
                Assert.Equal(11, ItemTypesHelper.ItemTypeSupplementInfo.Count);
            }
            finally
            {
                closer.Dispose();
                File.Delete(beside);
            }
        }

        [Fact]
        public void ExpressionsComputeLookUpAndReadElementValues()
        {
            AddPipeToGrid();
            var props = _form.ActiveItemProperties;
            // Depth is Size's second member, index 1.
            var depth = ((ItemPropertyCollection)props["Utilities\\Pipe\\Size"].Value)[1];
            // With the defaults Material PVC and Diameter 0.3, Code looks up PVC to get P1, Volume
            // is 0.3*10 = 3, and Depth is Width 1.5*2 = 3.
            Assert.Equal("P1", props["Utilities\\Pipe\\Code"].Value);
            Assert.Equal(3.0, Convert.ToDouble(props["Utilities\\Pipe\\Volume"].Value), 6);
            Assert.Equal(3.0, Convert.ToDouble(depth.Value), 6);
            // Element expressions have no element to read while the grid is only a template, so
            // they show this text.
            Assert.Equal("No Points Available", props["Utilities\\Pipe\\Easting"].Value);

            // a grid edit evaluates again: the lookup key is matched in any case
            props["Utilities\\Pipe\\Material"].Value = "Steel";
            props["Utilities\\Pipe\\Diameter"].Value = 0.5;
            // Calls the grid's change handler directly, as a user edit would. It re-evaluates the
            // expressions: Steel matches the lower-case steel key to give S9, and Volume becomes
            // 0.5*10 = 5.
            typeof(ItemTypesPlusForm).GetMethod("pgrAddedItemTypes_PropertyValueChanged", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(_form, new object[] { null, null });
            Assert.Equal("S9", props["Utilities\\Pipe\\Code"].Value);
            Assert.Equal(5.0, Convert.ToDouble(props["Utilities\\Pipe\\Volume"].Value), 6);
            // a key the table lacks leaves the value as it was
            props["Utilities\\Pipe\\Material"].Value = "Copper";
            // Copper is not in the table, so Code keeps S9 after the evaluation.
            props.EvaluateExpressions();
            Assert.Equal("S9", props["Utilities\\Pipe\\Code"].Value);
            props["Utilities\\Pipe\\Material"].Value = "Steel";

            // attaching evaluates against the element's geometry, group and coordinate system
            var line = ElementById(1);
            // Returns the number of item types attached, here only Pipe.
            Assert.Equal(1, props.AttachItemTypesToElement(line));
            // Length is the distance from 500000,5000000 to 500030,5000040: the square root of 30²
            // + 40², which is 50.
            Assert.Equal(50.0, Value(line, "Length"));
            Assert.Equal(500000.0, Value(line, "Easting"));
            Assert.Equal("North", Value(line, "Network"));
            // Latitude is a String property, so it is parsed before the range check.
            Assert.InRange(double.Parse((string)Value(line, "Latitude")), 45.0, 45.3);
            // Size.Depth is Width 1.5 times 2.
            Assert.Equal(3.0, Value(line, "Size.Depth"));
        }

        [Fact]
        public void AttachWritesTheItemTypeToSelectedOrPickedElements()
        {
            AttachPipeToSelection(1, 2);

            // With a selection, the tool ends after a single data button.
            Assert.Null(DgnElementSetTool.ActiveTool);
            Assert.Equal("PVC", Value(ElementById(1), "Material"));
            // Element 2's length is its perimeter: four sides of 100 make 400.
            Assert.Equal(400.0, Value(ElementById(2), "Length"));
            // Element 2 is in no named group, so Network is stored empty.
            Assert.Equal("", Value(ElementById(2), "Network"));

            // without a selection the tool attaches to each element picked, and stays for the next
            Session.ClearSelectionSet();
            Get<Button>(_form, "btnAttachItemTypesToElement").PerformClick();
            // The point lies inside the cell at 500400,5000000, so element 3 is picked. With no
            // selection, the tool stays active for more picks.
            DgnElementSetTool.SendDataButton(new DgnButtonEvent(new DPoint3d(500400.5, 5000000.2, 0)));
            Assert.Equal("P1", Value(ElementById(3), "Code"));
            Assert.NotNull(DgnElementSetTool.ActiveTool);
        }

        [Fact]
        public void EditReadsAnElementsItemsAndApplyWritesThemBack()
        {
            AttachPipeToSelection(1);
            Session.ClearSelectionSet();

            Get<Button>(_form, "btnEditItemTypesOnElement").PerformClick();
            // This point is the midpoint of element 1's line string, so Edit picks it, loads its
            // items into the grid and highlights it.
            DgnElementSetTool.SendDataButton(new DgnButtonEvent(new DPoint3d(500015, 5000020, 0)));
            Assert.Equal(9, _form.ActiveItemProperties.Count);
            Assert.Equal(50.0, _form.ActiveItemProperties["Utilities\\Pipe\\Length"].Value);
            Assert.True(ElementById(1).IsHilited);

            _form.ActiveItemProperties["Utilities\\Pipe\\Material"].Value = "Steel";
            var apply = Get<Button>(_form, "btnAttachItemTypesToElement");
            // In edit mode, the attach button reads Apply.
            Assert.Equal("Apply", apply.Text);
            apply.PerformClick();

            // Applying writes the edited Material back and re-evaluates Code to S9.
            Assert.Equal("Steel", Value(ElementById(1), "Material"));
            Assert.Equal("S9", Value(ElementById(1), "Code"));
            // The element still carries one item, so Apply updated it in place rather than adding
            // a second item.
            Assert.Single(new CustomItemHost(ElementById(1), false).CustomItems);
            Assert.Empty(_form.ActiveItemProperties);
        }

        [Fact]
        public void RemoveTakesAllItemTypesOffTheElements()
        {
            AttachPipeToSelection(1, 2, 3);

            // an active fence comes before the selection set: only what lies inside it is cleared
            FenceManager.DefineByCorners(new DPoint3d(500090, 4999990, 0), new DPoint3d(500210, 5000110, 0));
            Get<Button>(_form, "btnRemoveItemTypesFromElement").PerformClick();
            DgnElementSetTool.SendDataButton(new DgnButtonEvent(new DPoint3d()));
            Assert.Empty(new CustomItemHost(ElementById(2), false).CustomItems);
            Assert.Single(new CustomItemHost(ElementById(1), false).CustomItems);

            FenceManager.ClearFence();
            // With the fence cleared, the selection still holds elements 1, 2 and 3 from the
            // attach, so their items are removed.
            Get<Button>(_form, "btnRemoveItemTypesFromElement").PerformClick();
            DgnElementSetTool.SendDataButton(new DgnButtonEvent(new DPoint3d()));
            Assert.Empty(new CustomItemHost(ElementById(1), false).CustomItems);
            Assert.Empty(new CustomItemHost(ElementById(3), false).CustomItems);
        }

        [Fact]
        public void ExportWritesOneShapefileSetPerItemTypeAndGeometry()
        {
            // the elements carry two item types, each with element values
            AddPipeToGrid("Marker");
            // Marker is already in the grid, so the helper adds Pipe beside it and attaches both
            // item types to elements 1, 2 and 3.
            AttachPipeToSelection(1, 2, 3);
            Get<ToolStripMenuItem>(_form, "tsmiExportToSHP").PerformClick();
            // The export dialog is owned by the panel, so it is found through OwnedForms.
            var export = _form.OwnedForms.OfType<frmExportSHP>().Single();
            Application.DoEvents();
            Get<TextBox>(export, "txtExportFolder").Text = _dir;
            // the mapping file renames attribute columns
            File.WriteAllLines(Path.Combine(_dir, "map.csv"), new[] { "# source,target", "Material,PIPE_MAT" });
            Get<CheckBox>(export, "chkUseMappingFile").Checked = true;
            Get<TextBox>(export, "txtMappingFile").Text = Path.Combine(_dir, "map.csv");

            // The timer closes any modal box the export raises so that PerformClick can return.
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) => { foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) box.Close(); };
            closer.Start();
            Get<Button>(export, "btnExport").PerformClick();
            closer.Dispose();

            // Each item type gets one set per geometry kind: line string to PolyLine, shape to
            // Polygon and cell to Point. Each set has .shp, .shx, .dbf and .prj files.
            foreach (var set in new[] { "Pipe_PolyLine", "Pipe_Polygon", "Pipe_Point" })
                foreach (var extension in new[] { ".shp", ".shx", ".dbf", ".prj" })
                    Assert.True(File.Exists(Path.Combine(_dir, set + extension)), set + extension);
            var line = NetTopologySuite.IO.Esri.Shapefile.ReadAllFeatures(Path.Combine(_dir, "Pipe_PolyLine.shp")).Single();
            Assert.Equal("North", line.Attributes["Network"]);
            Assert.Equal("PVC", line.Attributes["PIPE_MAT"]);
            Assert.Equal(50.0, Convert.ToDouble(line.Attributes["Length"]));
            // The line string has two vertices.
            Assert.Equal(2, line.Geometry.NumPoints);
            var shape = NetTopologySuite.IO.Esri.Shapefile.ReadAllFeatures(Path.Combine(_dir, "Pipe_Polygon.shp")).Single();
            // The 100 by 100 square gives an area of 10000.
            Assert.Equal(10000.0, shape.Geometry.Area, 6);
            Assert.Equal("P1", shape.Attributes["Code"]);
            // The .prj file holds the design's projected coordinate system text.
            Assert.StartsWith("PROJCS[", File.ReadAllText(Path.Combine(_dir, "Pipe_Point.prj")));
            var marker = NetTopologySuite.IO.Esri.Shapefile.ReadAllFeatures(Path.Combine(_dir, "Marker_PolyLine.shp")).Single();
            // Element 1 starts at northing 5000000. Its easting of 500000 equals the false
            // easting, so its longitude is the central meridian, -123.00.
            Assert.Equal(5000000.0, Convert.ToDouble(marker.Attributes["Northing"]));
            Assert.Equal("-123.00", marker.Attributes["Longitude"]);
            Assert.Equal("North", marker.Attributes["Group"]);
        }
    }
}
