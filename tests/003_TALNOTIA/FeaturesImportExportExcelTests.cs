/*
 * Sends a definition of each civil feature kind, and a symbology of each geometry kind, from XML
 * through an Excel workbook and back to XML, following Form1's load, export, import and export
 * steps. It then compares the two documents property by property. D, S, T, R, A and Refs build the
 * features and their references, and Settings fills every bool and decimal setting so nearly every
 * column carries a value. RoundTrip performs the four steps. Flatten and Item reduce each feature
 * to text lines, and AssertSameContent reports the lines lost or added. Further tests check single
 * workbook behaviours: hidden columns, drop-down validation, a blank cell, and a reference without
 * a folder.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Bentley.ContentManagementShuttle;
using ClosedXML.Excel;
using Features_ImportExport_Excel;
using Xunit;

namespace Tests.FeaturesImportExportExcel
{
    public class FeaturesImportExportExcelTests
    {
        /// <summary>
        /// These are the relationship strings used by every tagged reference and annotation group
        /// reference built below.
        /// </summary>
        const string Aspect = "ApplicationObjectSettings__GeometryAspect";
        const string AnnGroup = "GeometryAspect__AnnotationGroupReference";

        static FeatureRef R(string path, string relationship) => new FeatureRef { featurePath = path, relationship = relationship };
        static TaggedFeatureRef T(string path, string tag) => new TaggedFeatureRef { featurePath = path, relationship = Aspect, tag = tag };
        static AnnotationGroupReferenceRef A(string path, string tag) => new AnnotationGroupReferenceRef { tag = tag, relationship = AnnGroup, AnnotationGroupRef = R(path, AnnGroup) };
        /// <summary>
        /// Each name becomes one reference with path Refs\name and relationship settings__name. For
        /// example, Refs("CorridorObjectSettings", "TopMeshObjectSettings") gives
        /// Refs\TopMeshObjectSettings with relationship
        /// CorridorObjectSettings__TopMeshObjectSettings.
        /// </summary>
        static FeatureRef[] Refs(string settings, params string[] names) => names.Select(n => R(@"Refs\" + n, settings + "__" + n)).ToArray();

        /// <summary>
        /// The path is Road\name and nameSeed is the first two letters of the name. Substring(0, 2)
        /// needs at least two characters, which every name below has.
        /// </summary>
        static FeatureDefinition D(string name, object item) => new FeatureDefinition
        {
            name = name, featurePath = @"Road\" + name, description = name + " definition", nameSeed = name.Substring(0, 2), itemType = "Site::::" + name,
            ApplicationFeatureDefinitions = new ApplicationFeatureDefinitions { Item = item }
        };

        static FeatureSymbology S(string name, object item) => new FeatureSymbology { name = name, featurePath = @"Styles\" + name, Item = item };

        /// <summary>Sets every bool and decimal setting (and its Specified flag): bools alternate, decimals differ.</summary>
        static T Settings<T>(T item)
        {
            // i counts only the non-Specified settings, and a bool gets true when i is even. For a
            // bool, then a decimal, then a bool, the values are false (i=1), 0.50 (i=2) and false
            // (i=3). Each decimal differs from the others, so a value moved to the wrong column
            // would be noticed.
            int i = 0;
            foreach (var p in typeof(T).GetProperties().Where(p => p.PropertyType == typeof(bool) || p.PropertyType == typeof(decimal)))
            {
                // Specified flags are bools themselves and would otherwise get alternating values.
                // Forcing them true keeps every paired setting marked as present, since Flatten
                // drops unspecified values.
                if (p.Name.EndsWith("Specified")) p.SetValue(item, true, null);
                else p.SetValue(item, p.PropertyType == typeof(bool) ? (object)(++i % 2 == 0) : 0.25m * ++i, null);
            }
            return item;
        }

        /// <summary>
        /// There is one definition per kind, each with a few settings and references typical of
        /// that kind. Node's user data Id is beyond the int range, so a large integer must survive
        /// the workbook.
        /// </summary>
        static ContentManagement Definitions() => new ContentManagement { version = "10.9", Item = new FeatureDefinitions { FeatureDefinition = new[]
        {
            D("Point", new PointFeatureDefinition { TaggedFeatureSymbologyRef = new[] { T(@"Sym\Pt>~Pnt", "TagPoint") } }),
            D("Linear", new LinearFeatureDefinition { AlignmentObjectSettingsCreateTemplateGeometry = true, AlignmentObjectSettingsCreateTemplateGeometrySpecified = true, TaggedFeatureSymbologyRef = new[] { T(@"Sym\Ln>~Lin", "TagLinear") } }),
            D("Alignment", new AlignmentFeatureDefinition { AlignmentObjectSettingsCorridorTemplate = @"Templates\Lane", TaggedFeatureSymbologyRef = new[] { T(@"Sym\Al>~Lin", "TagLinear"), T(@"Sym\Pr>~Prf", "TagProfile") } }),
            D("Superelevation", new SuperelevationFeatureDefinition { SuperElevationObjectSettingsDisplayFill = true, SuperElevationObjectSettingsDisplayFillSpecified = true, SuperElevationObjectSettingsEnableGradient = true, SuperElevationObjectSettingsEnableGradientSpecified = true,
                TaggedFeatureSymbologyRef = new[] { T(@"Sym\Se>~Lin", "TagLinear") }, ElementTemplateRef = Refs("SuperElevationObjectSettings", "LeftSideElementTemplate", "RightSideElementTemplate") }),
            D("Corridor", Settings(new CorridorFeatureDefinition
            {
                FeatureDefinitionRef = Refs("CorridorObjectSettings", "TopMeshObjectSettings", "BottomMeshObjectSettings", "MajorContoursObjectSettings", "MinorContoursObjectSettings"),
                ElementTemplateRef = Refs("CorridorObjectSettings", "CorridorElementTemplate", "TemplateDropElementTemplate", "SingleStationDropElementTemplate", "TransitionElementTemplate",
                    "PointControlElementTemplate", "KeyStationElementTemplate", "EndConditionExceptionElementTemplate", "SecondaryAlignmentElementTemplate")
            })),
            D("LinearTemplate", Settings(new LinearTemplateFeatureDefinition
            {
                FeatureDefinitionRef = Refs("LinearTemplateObjectSettings", "TopMeshObjectSettings", "BottomMeshObjectSettings", "MajorContoursObjectSettings", "MinorContoursObjectSettings"),
                ElementTemplateRef = Refs("LinearTemplateObjectSettings", "CorridorElementTemplate", "TemplateDropElementTemplate", "PointControlElementTemplate")
            })),
            D("SurfaceTemplate", Settings(new SurfaceTemplateFeatureDefinition { FeatureDefinitionRef = Refs("SurfaceTemplateObjectSettings", "TopMeshObjectSettings", "BottomMeshObjectSettings", "MajorContoursObjectSettings", "MinorContoursObjectSettings") })),
            D("Terrain", new TerrainFeatureDefinition { TerrainObjectSettingsVolumeOption = (int)VolumeOption.Existing, TerrainObjectSettingsVolumeOptionSpecified = true, TaggedFeatureSymbologyRef = new[] { T(@"Sym\Tn>~Srf", "TagSurface") } }),
            D("Mesh", new MeshFeatureDefinition { MeshObjectSettingsVolumeOption = (int)VolumeOption.Cut, MeshObjectSettingsVolumeOptionSpecified = true, MeshObjectSettingsCutFactor = 1.25m, MeshObjectSettingsCutFactorSpecified = true,
                MeshObjectSettingsFillFactor = 0.75m, MeshObjectSettingsFillFactorSpecified = true, MeshObjectSettingsSplitMaterial = true, MeshObjectSettingsSplitMaterialSpecified = true,
                TaggedFeatureSymbologyRef = new[] { T(@"Sym\Me>~Srf", "TagSurface") }, FeatureSymbologyRef = new[] { R(@"Sym\Keep", "MeshObjectSettings__NotReplacedFeatureSymbology"), R(@"Sym\Swap", "MeshObjectSettings__ReplacedFeatureSymbology") } }),
            D("Survey", new SurveyFeatureDefinition { PROP_TMAttributeType = (int)TMAttributeTypeOption.Break_Line, PROP_TMAttributeTypeSpecified = true, PROP_Zone = 2, PROP_ZoneSpecified = true, PROP_AlphaCode = "EP", PROP_NumericCode = "12",
                TaggedFeatureSymbologyRef = new[] { T(@"Sym\Sv>~Lin", "TagLinear"), T(@"Sym\Sp>~Pnt", "TagPoint") } }),
            D("SlopeTrace", new SlopeTraceFeatureDefinition { TaggedFeatureSymbologyRef = new[] { T(@"Sym\Tr>~Lin", "TagTrace"), T(@"Sym\Po>~Lin", "TagPond"), T(@"Sym\Lo>~Pnt", "TagLowPoint") } }),
            D("Node", new NodeFeatureDefinition { CrosssectionOffset = 0.5m, CrosssectionOffsetSpecified = true, OrientTopToSurface = true, OrientTopToSurfaceSpecified = true, PROP_CommNetworkType = 3, PROP_CommNetworkTypeSpecified = true,
                AnnotationGroupReferenceRef = new[] { A(@"Ann\Node", "NodeObjectSettings_AnnotationGroup_Plan") }, TaggedFeatureSymbologyRef = new[] { T(@"Sym\No>~Pnt", "TagPoint") },
                Bentley_Civil__Model_HydContentManagementSchemaNodeObjectSettings__UserDataExtensions = new[] { new Bentley_Civil__Model_HydBaseSchemaUserDataExtensions { UserDataExtensions_Id = 5000000000, UserDataExtensions_IdSpecified = true, UserDataExtensions_Name = "Owner", UserDataExtensions_DefaultValue = "City" } } }),
            D("Conduit", new ConduitFeatureDefinition { ConduitMaterial = "Concrete", ConduitShapeOption = 2, TaggedFeatureSymbologyRef = new[] { T(@"Sym\Co>~Lin", "TagLinear") },
                Bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__ConduitCategoryEntity = new Bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__ConduitCategoryEntity { Item = new Bentley_Civil__Model_HydBaseSchemaCLASS_ConduitDefaultsEntity { Id = "Pipes", Description = "Round pipes" } },
                Bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__ConduitFeatureDefaults = new Bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__ConduitFeatureDefaults { Item = new Bentley_Civil__Model_HydBaseSchemaConduitFeatureDefaults { ConduitFeatureDefaults_TypeOption = 1, ConduitFeatureDefaults_Material = "PVC" } },
                Bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__CatalogInstances = new[] { new Bentley_Civil__Model_HydBaseSchemaCLASS_ConduitDefaultsEntity { Id = "DN300", InsideDiameter = 0.3m, InsideDiameterSpecified = true } } }),
            D("DrainageArea", new DrainageAreaFeatureDefinition { PROP_PolygonTypesOption = 1, PROP_PolygonTypesOptionSpecified = true, PrototypeLabel = "Catchment", TaggedFeatureSymbologyRef = new[] { T(@"Sym\Da>~Srf", "TagSurface") } }),
            D("Turnout", new TurnoutFeatureDefinition { ECBaseTurnout_Type = "Simple", ECBaseTurnout_Name = "T190", ECBaseTurnout_Description = "Simple turnout", ECBaseTurnout_BendingMethod = "Curved", ECBaseTurnout_LengthAlong = "25",
                ECBaseTurnout_MininumBendingRadius = 190m, ECBaseTurnout_MininumBendingRadiusSpecified = true,
                AnnotationGroupReferenceRef = new[] { A(@"Ann\Turnout", "TurnoutObjectSettings_AnnotationGroup_Plan") }, TaggedFeatureSymbologyRef = new[] { T(@"Sym\Rl>~Lin", "TagLinear") },
                Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettings__Branch = new[] { Settings(new Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettings
                {
                    Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__Element = new[] { Settings(new Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings()) }
                }) } }),
            D("TurnoutWithoutAnnotation", Settings(new TurnoutFeatureDefinition { ECBaseTurnout_Type = "Simple", ECBaseTurnout_Name = "T300", TaggedFeatureSymbologyRef = new[] { T(@"Sym\Rl3>~Lin", "TagLinear") },
                Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettings__Branch = new[] { Settings(new Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettings()) } })),
            D("Aquaplaning", new AquaplaningFeatureDefinition { FlowLineSettingsFormulaOption = 2, FlowLineSettingsFormulaOptionSpecified = true, TaggedFeatureSymbologyRef = new[] { T(@"Sym\Aq>~Srf", "TagSurface"), T(@"Sym\Aql>~Lin", "TagLinear"), T(@"Sym\Low", "TagLowRisk"), T(@"Sym\Acc", "TagAcceptableRisk"), T(@"Sym\High", "TagHighRisk"), T(@"Sym\Un", "TagUnacceptableRisk") } }),
            D("Cant", new CantFeatureDefinition { AnnotationGroupReferenceRef = new[] { A(@"Ann\Cant", "CantObjectSettings_AnnotationGroup_Plan") }, TaggedFeatureSymbologyRef = new[] { T(@"Sym\Ca>~Lin", "TagLinear") } }),
            D("SightVisibility", new SightVisibilitySectionFeatureDefinition { TaggedFeatureSymbologyRef = new[] { T(@"Sym\De>~Lin", "TagDesiredLinear"), T(@"Sym\Re>~Lin", "TagRelaxedLinear"), T(@"Sym\Ua>~Lin", "TagUnacceptableLinear") } }),
            D("Crossing", new CrossingFeatureDefinition { ECBaseTurnout_Type = "Diamond", ECBaseTurnout_Name = "X1", ECBaseTurnout_Description = "Crossing", ECBaseTurnout_BendingMethod = "Curved", ECBaseTurnout_LengthAlong = "30",
                ECBaseTurnout_MininumBendingRadius = 500m, ECBaseTurnout_MininumBendingRadiusSpecified = true, TaggedFeatureSymbologyRef = new[] { T(@"Sym\Hub>~Pnt", "TagPoint"), T(@"Sym\XL>~Lin", "TagLinear") },
                Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettings__Branch = new[] { Settings(new Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettings
                {
                    Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__Element = new[] { Settings(new Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings()) }
                }) } }),
            D("Pad", new PadFeatureDefinition { TaggedFeatureSymbologyRef = new[] { T(@"Sym\Pad>~Srf", "TagPadExteriorBoundary") }, FeatureDefinitionRef = new[] { R(@"FD\Sw", "PadObjectSettings__SidewalkAreaPad") } }),
        } } };

        /// <summary>
        /// There is one symbology per geometry kind, each with its element template references and
        /// any annotation group references.
        /// </summary>
        static ContentManagement Symbologies() => new ContentManagement { version = "10.9", Item = new FeatureSymbologies { FeatureSymbology = new[]
        {
            S("Point", new PointFeatureSymbology { ElementTemplateRef = Refs("PointGeometryAspect", "DefaultElementTemplate", "PlanElementTemplate", "ProfileElementTemplate", "ThreeDElementTemplate"),
                AnnotationGroupReferenceRef = new[] { A(@"Ann\Pt", "PointGeometryAspect_Annotation_Point"), A(@"Ann\PtPrf", "PointGeometryAspect_Annotation_Profile_Point") } }),
            S("Linear", new LinearFeatureSymbology { ElementTemplateRef = Refs("LinearGeometryAspect", "DefaultElementTemplate", "PlanElementTemplate", "PlanArcElementTemplate", "PlanSpiralElementTemplate", "ThreeDElementTemplate", "CrossSectionElementTemplate", "ProfileIntersectionElementTemplate"),
                AnnotationGroupReferenceRef = new[] { A(@"Ann\Al", "LinearGeometryAspect_Annotation_Alignment"), A(@"Ann\3d", "LinearGeometryAspect_Annotation_LinearEntity3d") } }),
            S("Profile", new ProfileFeatureSymbology { ElementTemplateRef = Refs("ProfileGeometryAspect", "DefaultElementTemplate", "ProfileElementTemplate", "ProfileCurveElementTemplate", "ProfileProjectionElementTemplate", "ProfileIntersectionElementTemplate"),
                AnnotationGroupReferenceRef = new[] { A(@"Ann\Prf", "ProfileGeometryAspect_Annotation_Profile") } }),
            S("Surface", new SurfaceFeatureSymbology { ElementTemplateRef = Refs("SurfaceGeometryAspect", "DefaultElementTemplate", "ProfileElementTemplate", "ThreeDElementTemplate"),
                AnnotationGroupReferenceRef = new[] { A(@"Ann\Srf", "SurfaceGeometryAspect_Annotation_Profile") } }),
            S("Solid", new SolidFeatureSymbology { ElementTemplateRef = Refs("SolidGeometryAspect", "DefaultElementTemplate", "TopElementTemplateHolder", "BottomElementTemplateHolder") }),
        } } };

        static string TempDir() => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        /// <summary>Exports the test definitions to a new workbook, as Export to Excel does; returns its path.</summary>
        static string ExportDefinitions()
        {
            // The workbook goes into a fresh directory under the name the export gives it.
            string xlsx = Path.Combine(TempDir(), "Roads_Export.xlsx");
            ClosedXML_Excel.SaveContentToExcel(xlsx, Definitions());
            return xlsx;
        }

        /// <summary>
        /// The four jobs in Form1's order: load the XML (type, sort), export it to Excel, load the
        /// workbook (type, sort), export that to XML; returns the XML written by the last job.
        /// </summary>
        static ContentManagement RoundTrip(ContentManagement source, ContentType expectedType)
        {
            string dir = TempDir();
            var xs = new XmlSerializer(typeof(ContentManagement));
            // The source is written with the plain serializer, as a user's file would be; only the
            // final step uses decimal formatting.
            using (var writer = new StreamWriter(Path.Combine(dir, "Roads.xml"))) xs.Serialize(writer, source);

            ContentManagement loaded;
            using (var fs = new FileStream(Path.Combine(dir, "Roads.xml"), FileMode.Open, FileAccess.Read)) loaded = xs.Deserialize(fs) as ContentManagement;
            Assert.Equal(expectedType, Helper.GetContentType(loaded));
            if (loaded.Item is FeatureDefinitions loadedDefs)
            {
                loadedDefs.FeatureDefinition = Helper.SortFeatures(loadedDefs.FeatureDefinition);
                // OrderBy is stable, so this holds only when the sorted array is already grouped
                // by the ordinal full type name of each definition's kind. The order inside each
                // group is left to SortFeatures.
                Assert.Equal(loadedDefs.FeatureDefinition.OrderBy(d => d.ApplicationFeatureDefinitions.Item.GetType().FullName, StringComparer.Ordinal).Select(d => d.name), loadedDefs.FeatureDefinition.Select(d => d.name));
            }

            string xlsx = Path.Combine(dir, "Roads_Export.xlsx");
            // The count returned by the export is later checked against the number of features
            // read back, so no row may be dropped.
            int written = ClosedXML_Excel.SaveContentToExcel(xlsx, loaded);

            ContentManagement read = ClosedXML_Excel.ReadContentFromExcel(xlsx);
            Assert.Equal(expectedType, Helper.GetContentType(read));
            if (read.Item is FeatureDefinitions readDefs)
            {
                readDefs.FeatureDefinition = Helper.SortFeatures(readDefs.FeatureDefinition);
                Assert.Equal(written, readDefs.FeatureDefinition.Length);
            }
            else
                Assert.Equal(written, ((FeatureSymbologies)read.Item).FeatureSymbology.Length);

            // The workbook's content is written with SerializeWithDecimalFormatting in UTF-8, then
            // read back with the same serializer so the comparison sees what a user would load.
            using (TextWriter writer = new StreamWriter(Path.Combine(dir, "Roads_back.xml"), false, Encoding.UTF8)) xs.SerializeWithDecimalFormatting(writer, read);
            using (var fs = new FileStream(Path.Combine(dir, "Roads_back.xml"), FileMode.Open, FileAccess.Read)) return (ContentManagement)xs.Deserialize(fs);
        }

        /// <summary>
        /// One line per value set (false, 0, empty and unspecified values are left out, as are
        /// schema names and provider names, which the reader fills in itself); a reference is one
        /// line of its path, relationship and tag, in any order.
        /// </summary>
        static void Flatten(object o, string prefix, List<string> lines)
        {
            foreach (var p in o.GetType().GetProperties())
            {
                var specified = o.GetType().GetProperty(p.Name + "Specified");
                object v = p.GetValue(o, null);
                // The skipped values are schema and provider names, Specified flags themselves,
                // values whose flag is false, and null, empty, false or zero values. A setting
                // that comes back absent therefore compares the same as one that was false or
                // zero.
                if (p.Name == "schema" || p.Name == "ApplicationObjectSettingsProviderName" || p.Name.EndsWith("Specified") || v == null || v as string == ""
                    || (specified != null && !(bool)specified.GetValue(o, null)) || v is bool b && !b || (v is int || v is long || v is decimal) && Convert.ToDecimal(v) == 0)
                    continue;
                if (v is string || v is bool || v is int || v is long || v is decimal)
                    lines.Add(prefix + p.Name + "=" + (v is decimal d ? d.ToString("0.############", CultureInfo.InvariantCulture) : v.ToString()));
                else if (v is Array a)
                    for (int i = 0; i < a.Length; i++)
                        Item(a.GetValue(i), prefix + p.Name + "[" + (a.GetValue(i) is FeatureRef || a.GetValue(i) is AnnotationGroupReferenceRef ? "" : i.ToString()) + "]", lines);
                else
                    Item(v, prefix + p.Name, lines);
            }
        }

        /// <summary>
        /// A reference's whole identity goes on one line. For a reference that is not a
        /// TaggedFeatureRef, the tag part is empty because the as cast gives null.
        /// </summary>
        static void Item(object v, string name, List<string> lines)
        {
            if (v is FeatureRef r)
                lines.Add(name + "=" + r.featurePath + "|" + r.relationship + "|" + (v as TaggedFeatureRef)?.tag);
            else if (v is AnnotationGroupReferenceRef g)
                lines.Add(name + "=" + g.tag + "|" + g.relationship + "|" + g.AnnotationGroupRef.featurePath + "|" + g.AnnotationGroupRef.relationship);
            else
            {
                // A nested object first records its type name, so a kind that comes back as
                // another class shows up. Its properties then follow under a dotted prefix.
                lines.Add(name + ":" + v.GetType().Name);
                Flatten(v, name + ".", lines);
            }
        }

        /// <summary>
        /// Lines are prefixed with the feature name, so features are matched by name whatever their
        /// order. Except compares the lines as sets, so repeated identical lines count once.
        /// </summary>
        static void AssertSameContent(IEnumerable<object> expected, IEnumerable<object> actual, Func<string, bool> notCarried)
        {
            var before = new List<string>();
            var after = new List<string>();
            foreach (object e in expected) Flatten(e, e.GetType().GetProperty("name").GetValue(e, null) + "/", before);
            foreach (object a in actual) Flatten(a, a.GetType().GetProperty("name").GetValue(a, null) + "/", after);
            // Only expected lines are filtered, so a line the exclusion covers still counts as
            // added if it turns up after the trip.
            before.RemoveAll(l => notCarried(l));
            var differences = before.Except(after).Select(l => "lost " + l).Concat(after.Except(before).Select(l => "added " + l)).ToList();
            // The failure message lists every lost and added line, one per row.
            Assert.True(differences.Count == 0, string.Join(Environment.NewLine, differences));
        }

        [Fact]
        public void FeatureDefinitionsGoToExcelAndBackToXml()
        {
            ContentManagement source = Definitions();
            ContentManagement back = RoundTrip(source, ContentType.RoadDefinitions);

            // A node's annotation group references have no column on either side (both skip them).
            AssertSameContent(((FeatureDefinitions)source.Item).FeatureDefinition, ((FeatureDefinitions)back.Item).FeatureDefinition,
                l => l.StartsWith("Node/") && l.Contains("AnnotationGroupReferenceRef"));
        }

        [Fact]
        public void FeatureSymbologiesGoToExcelAndBackToXml()
        {
            ContentManagement source = Symbologies();
            ContentManagement back = RoundTrip(source, ContentType.RoadSymbologies);

            // No symbology property is excluded, so every reference and annotation group must come
            // back.
            AssertSameContent(((FeatureSymbologies)source.Item).FeatureSymbology, ((FeatureSymbologies)back.Item).FeatureSymbology, l => false);
        }

        [Fact]
        public void ExportHidesTheColumnsNamedInColumnHidesBesideTheProgram()
        {
            // The file sits beside the program, where the export looks for it. It is deleted in
            // finally so later exports in the same run hide nothing.
            string hides = Path.Combine(Program.GetApplicationPath(), "ColumnHides.csv");
            // Each row names a sheet and a column header. The second row names a header that does
            // not exist, and the export must still succeed.
            File.WriteAllText(hides, "Survey,Zone\r\nSurvey,No such column\r\n");
            try
            {
                string xlsx = ExportDefinitions();
                using (var workbook = new XLWorkbook(xlsx))
                {
                    // The test expects Zone in column 7 of the Survey sheet, and the column after
                    // it to stay visible.
                    Assert.True(workbook.Worksheet("Survey").Column(7).IsHidden);
                    Assert.False(workbook.Worksheet("Survey").Column(8).IsHidden);
                }
            }
            finally
            {
                File.Delete(hides);
            }
        }

        [Fact]
        public void DisplayFlagsGetTheTrueFalseListAndPathsStayFreeText()
        {
            string xlsx = ExportDefinitions();
            using (var workbook = new XLWorkbook(xlsx))
                foreach (var (sheet, flags, paths) in new[] { ("Corridor", new[] { 14, 16, 21, 24 }, new[] { 15, 17, 23, 26 }), ("Linear Template", new[] { 9, 11, 16, 19 }, new[] { 10, 12, 18, 21 }) })
                {
                    Assert.All(flags, c => Assert.True(workbook.Worksheet(sheet).Cell(2, c).HasDataValidation, sheet + " " + c));
                    Assert.All(paths, c => Assert.False(workbook.Worksheet(sheet).Cell(2, c).HasDataValidation, sheet + " " + c));
                }
        }

        [Fact]
        public void SurveyRowWithABlankAttributeTypeIsReadWithTheTypeUnspecified()
        {
            string xlsx = ExportDefinitions();
            using (var workbook = new XLWorkbook(xlsx))
            {
                // Row 2, column 6 of the Survey sheet holds the attribute type. Blanking it must
                // clear the Specified flag without disturbing the other values on the row.
                workbook.Worksheet("Survey").Cell(2, 6).Value = "";
                workbook.Save();
            }

            var survey = ((FeatureDefinitions)ClosedXML_Excel.ReadContentFromExcel(xlsx).Item).FeatureDefinition.Select(d => d.ApplicationFeatureDefinitions.Item).OfType<SurveyFeatureDefinition>().Single();
            Assert.False(survey.PROP_TMAttributeTypeSpecified);
            Assert.Equal("EP", survey.PROP_AlphaCode);
        }

        [Fact]
        public void WorkbookReferenceWithoutAFolderIsRefused()
        {
            string xlsx = ExportDefinitions();
            using (var workbook = new XLWorkbook(xlsx))
            {
                // Column 7 of the Alignment sheet holds a linear symbology reference; "Centerline"
                // has no folder part.
                workbook.Worksheet("Alignment").Cell(2, 7).Value = "Centerline";
                workbook.Save();
            }

            var error = Assert.Throws<ArgumentException>(() => ClosedXML_Excel.ReadContentFromExcel(xlsx));
            // The message names the sheet, the reference kind and the refused value, so a user can
            // find the cell.
            Assert.Contains("Alignment - Linear Feature Symbology - Centerline", error.Message);
        }
    }
}
