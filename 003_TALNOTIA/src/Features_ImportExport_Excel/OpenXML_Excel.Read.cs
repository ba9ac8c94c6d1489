/*
 * Builds a TALNOTIA.ContentManagement object from an Excel workbook. It opens the file read-only
 * and picks one of two import modes from the workbook's Comments document property, then turns
 * each data row of the known worksheets into a content object. In the feature-definition mode,
 * each fixed-name sheet gives one definition per row with a per-type settings object attached.
 * Sheets whose names start with Rail_Turnout or Rail_Crossing are read as grouped blocks of
 * turnout, branch and element rows. In the feature-symbology mode, five fixed-name sheets each
 * give one symbology per row. Cells are read through the partial class's ReadBaseDefinition,
 * ReadBaseSymbology, ReadPathValue and TryToParseCellValue helpers, and the collected list is
 * stored in CMData.Item.
 */
using System;
using System.IO;
using ClosedXML;
using ClosedXML.Excel;
using Features_ExportImport_ContentManagement;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Linq;

namespace Features_ImportExport_Excel
{
    partial class OpenXML_Excel
    {
        /// <summary>
        /// Takes the path of a workbook and returns a new content object; the file itself is only
        /// read, never written. The Comments property decides which branch runs. If it matches
        /// neither mode, the result still has its version set, but Item is never assigned in this
        /// method. Any exception thrown by a helper, an Enum.Parse or the workbook loader is not
        /// caught here and goes to the caller; the using blocks still close the file on the way
        /// out.
        /// </summary>
        static public TALNOTIA.ContentManagement ReadContentFromExcel(string ExcelFileName)
        {
            //Get data from Excel and put into content manager 

            TALNOTIA.ContentManagement CMData = new TALNOTIA.ContentManagement();
            // Stamped on every result: in both import modes, and also when the workbook's comment
            // matches neither mode.
            CMData.version = "OpenRail Designer Update 4";

            // FileShare.ReadWrite lets the workbook be opened even while another program has it
            // open for writing. FileMode.Open throws if the path does not exist. Both the stream
            // and the workbook are disposed at the end of the block, before CMData is returned, so
            // the returned object holds no handle on the file.
            using (FileStream fileStream = new FileStream(ExcelFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (XLWorkbook xlWorkbook = new XLWorkbook(fileStream))
            {
                // The match is case-sensitive and only looks at the prefix. A workbook with no
                // comment can leave Comments null, which matches neither mode.
                if (xlWorkbook.Properties.Comments?.StartsWith("From Feature Definition") == true)
                {
                    // One slot per fixed-name sheet. Each slot stays null when the workbook has no
                    // sheet of that name, and a null slot makes the whole matching section below
                    // be skipped.
                    ClosedXML.Excel.IXLWorksheet sheetPoint = null;
                    ClosedXML.Excel.IXLWorksheet sheetLinear = null;
                    ClosedXML.Excel.IXLWorksheet sheetAlignment = null;
                    ClosedXML.Excel.IXLWorksheet sheetSuperelevation = null;
                    ClosedXML.Excel.IXLWorksheet sheetCorridor = null;
                    ClosedXML.Excel.IXLWorksheet sheetLinearTemplate = null;
                    ClosedXML.Excel.IXLWorksheet sheetSurfaceTemplate = null;
                    ClosedXML.Excel.IXLWorksheet sheetTerrain = null;
                    ClosedXML.Excel.IXLWorksheet sheetMesh = null;
                    ClosedXML.Excel.IXLWorksheet sheetSurvey = null;
                    ClosedXML.Excel.IXLWorksheet sheetSlopeTrace = null;
                    ClosedXML.Excel.IXLWorksheet sheetAquaplaning = null;
                    ClosedXML.Excel.IXLWorksheet sheetCant = null;
                    ClosedXML.Excel.IXLWorksheet sheetSightVisibility = null;

                    // Rail sheets are matched by name prefix rather than by a fixed name, so a
                    // workbook may hold any number of each kind. They are collected in the
                    // workbook's tab order and read one by one further down.
                    List<IXLWorksheet> sheetTurnout = new List<IXLWorksheet>();
                    List<IXLWorksheet> sheetCrossing = new List<IXLWorksheet>();

                    // Looking up a missing sheet by name throws. The empty catch turns that into a
                    // null slot, so every fixed sheet is optional and a workbook holding only,
                    // say, a Linear sheet still imports its rows.
                    try { sheetPoint = xlWorkbook.Worksheet("Point"); } catch { }
                    try { sheetLinear = xlWorkbook.Worksheet("Linear"); } catch { }
                    try { sheetAlignment = xlWorkbook.Worksheet("Alignment"); } catch { }
                    try { sheetSuperelevation = xlWorkbook.Worksheet("Superelevation"); } catch { }
                    try { sheetCorridor = xlWorkbook.Worksheet("Corridor"); } catch { }
                    try { sheetLinearTemplate = xlWorkbook.Worksheet("Linear Template"); } catch { }
                    try { sheetSurfaceTemplate = xlWorkbook.Worksheet("Surface Template"); } catch { }
                    try { sheetTerrain = xlWorkbook.Worksheet("Terrain"); } catch { }
                    try { sheetMesh = xlWorkbook.Worksheet("Mesh"); } catch { }
                    try { sheetSurvey = xlWorkbook.Worksheet("Survey"); } catch { }
                    try { sheetSlopeTrace = xlWorkbook.Worksheet("Slope Trace"); } catch { }
                    try { sheetAquaplaning = xlWorkbook.Worksheet("Aquaplaning"); } catch { }
                    try { sheetCant = xlWorkbook.Worksheet("Cant"); } catch { }
                    try { sheetSightVisibility = xlWorkbook.Worksheet("Sight Visibility"); } catch { }

                    // Every sheet is scanned here, the fixed-name ones too, but only names
                    // starting with one of the two rail prefixes are kept. The test is a
                    // case-sensitive prefix match, so "Rail_Turnout_LH" goes to the turnout list
                    // while "rail_turnout_LH" is ignored.
                    foreach (var sheet in xlWorkbook.Worksheets)
                    {
                        if (sheet.Name.StartsWith("Rail_Turnout"))
                            sheetTurnout.Add(sheet);
                        else if (sheet.Name.StartsWith("Rail_Crossing"))
                            sheetCrossing.Add(sheet);
                    }

                    // Definitions are appended in a fixed order: the fixed sheets in the order of
                    // the blocks below, then all turnouts, then all crossings. The workbook's tab
                    // order matters only within the two rail lists.
                    List<TALNOTIA.FeatureDefinition> objectSettingsList = new List<TALNOTIA.FeatureDefinition>();
                    // A running count of data rows, built from each sheet's used-row count minus
                    // its header. The rail blocks also add one for each definition they emit.
                    int totalSteps = 0;

                    // Each Point row gives one definition. Its settings carry at most one
                    // symbology ref, read from column 6 and tagged as a point; columns from 6 on
                    // hold the type-specific values in every definition sheet.
                    if (sheetPoint != null)
                    {
                        // Subtracts one for the header row. For example, a sheet with a header and
                        // ten filled data rows reports 11 used rows and adds 10.
                        totalSteps += sheetPoint.RowsUsed(false).Count() - 1;
                        foreach (IXLRow Row in sheetPoint.RowsUsed(false))
                        {
                            // The header is skipped by its worksheet row number, not by its
                            // position among the used rows. The header must therefore sit on row
                            // 1; if row 1 were empty and the header were on row 2, the header
                            // would be read as data.
                            if (Row.RowNumber() == 1)
                                continue;

                            // read the base class common properties
                            var t = ReadBaseDefinition(Row);

                            // A new settings object is created for every row, so no value read for
                            // one row can reach the next.
                            TALNOTIA.PointFeatureDefinition settings = new TALNOTIA.PointFeatureDefinition();
                            settings.ApplicationObjectSettingsProviderName = "Point";
                            // add properties
                            string strPath = ReadPathValue(Row.Cell(6));
                            // A blank path leaves TaggedFeatureSymbologyRef unassigned. The Linear
                            // and Alignment blocks instead always assign an array, which may be
                            // empty.
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                settings.TaggedFeatureSymbologyRef = new TALNOTIA.TaggedFeatureRef[1];
                                settings.TaggedFeatureSymbologyRef[0] = TALNOTIA.Helper.CreateTaggedFeatureSymbologyRef(strPath, TALNOTIA.TagType.TagPoint);
                            }

                            // Puts the per-type settings on the base definition read from the same
                            // row, inside a new ApplicationFeatureDefinitions container, then adds
                            // the pair to the result list.
                            t.ApplicationFeatureDefinitions = new TALNOTIA.ApplicationFeatureDefinitions();
                            t.ApplicationFeatureDefinitions.Item = settings;
                            objectSettingsList.Add(t);

                        }
                    }

                    // Linear rows: column 6 is a flag for creating template geometry, and columns
                    // 7 and 8 are symbology paths tagged linear and profile.
                    if (sheetLinear != null)
                    {
                        totalSteps += sheetLinear.RowsUsed(false).Count() - 1;
                        foreach (IXLRow Row in sheetLinear.RowsUsed(false))
                        {
                            if (Row.RowNumber() == 1)
                                continue;

                            // read the base class common properties
                            var t = ReadBaseDefinition(Row);

                            TALNOTIA.LinearFeatureDefinition settings = new TALNOTIA.LinearFeatureDefinition();
                            settings.ApplicationObjectSettingsProviderName = "Linear";
                            // In the XmlSerializer convention that this ...Specified naming
                            // follows, a value-type member is written only when its flag is true.
                            // Setting the flag for every row means the parsed value, even false,
                            // is always kept. The same pattern repeats for most flags and numbers
                            // below.
                            settings.AlignmentObjectSettingsCreateTemplateGeometrySpecified = true;
                            settings.AlignmentObjectSettingsCreateTemplateGeometry = (bool)TryToParseCellValue<bool>(Row.Cell(6).Value);

                            // Refs are added in column order, linear first and profile second. A
                            // blank column is simply left out, so a row with only a profile path
                            // gets a one-element array holding the profile ref.
                            List<TALNOTIA.TaggedFeatureRef> o1 = new List<TALNOTIA.TaggedFeatureRef>();

                            string strPath = ReadPathValue(Row.Cell(7));
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o1.Add(TALNOTIA.Helper.CreateTaggedFeatureSymbologyRef(strPath, TALNOTIA.TagType.TagLinear));
                            }

                            strPath = ReadPathValue(Row.Cell(8));
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o1.Add(TALNOTIA.Helper.CreateTaggedFeatureSymbologyRef(strPath, TALNOTIA.TagType.TagProfile));
                            }

                            // Always assigned, which gives an empty array when both path cells are
                            // blank.
                            settings.TaggedFeatureSymbologyRef = o1.ToArray();

                            t.ApplicationFeatureDefinitions = new TALNOTIA.ApplicationFeatureDefinitions();
                            t.ApplicationFeatureDefinitions.Item = settings;
                            objectSettingsList.Add(t);

                        }
                    }

                    // Alignment rows: column 6 names a corridor template, and columns 7 and 8 hold
                    // linear and profile symbology paths in the same layout the Linear sheet uses.
                    if (sheetAlignment != null)
                    {
                        totalSteps += sheetAlignment.RowsUsed(false).Count() - 1;
                        foreach (IXLRow Row in sheetAlignment.RowsUsed(false))
                        {
                            if (Row.RowNumber() == 1)
                                continue;

                            // read the base class common properties
                            var t = ReadBaseDefinition(Row);

                            TALNOTIA.AlignmentFeatureDefinition settings = new TALNOTIA.AlignmentFeatureDefinition();

                            settings.ApplicationObjectSettingsProviderName = "Alignment";
                            // The template name is read as a plain string, not through
                            // ReadPathValue as the symbology paths are.
                            settings.AlignmentObjectSettingsCorridorTemplate = (string)TryToParseCellValue<string>(Row.Cell(6).Value);
                            // A null from the helper becomes an empty string, so the corridor
                            // template name on the output is never null.
                            if (settings.AlignmentObjectSettingsCorridorTemplate == null)
                                settings.AlignmentObjectSettingsCorridorTemplate = "";
                            List<TALNOTIA.TaggedFeatureRef> o1 = new List<TALNOTIA.TaggedFeatureRef>();

                            string strPath = ReadPathValue(Row.Cell(7));
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o1.Add(TALNOTIA.Helper.CreateTaggedFeatureSymbologyRef(strPath, TALNOTIA.TagType.TagLinear));
                            }

                            strPath = ReadPathValue(Row.Cell(8));
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o1.Add(TALNOTIA.Helper.CreateTaggedFeatureSymbologyRef(strPath, TALNOTIA.TagType.TagProfile));
                            }

                            settings.TaggedFeatureSymbologyRef = o1.ToArray();

                            t.ApplicationFeatureDefinitions = new TALNOTIA.ApplicationFeatureDefinitions();
                            t.ApplicationFeatureDefinitions.Item = settings;
                            objectSettingsList.Add(t);

                        }
                    }

                    // Superelevation rows: column 6 is a linear-tagged symbology path, 7 the
                    // display-fill flag, 8 and 9 the left and right element templates, and 10 the
                    // gradient flag.
                    if (sheetSuperelevation != null)
                    {
                        totalSteps += sheetSuperelevation.RowsUsed(false).Count() - 1;
                        foreach (IXLRow Row in sheetSuperelevation.RowsUsed(false))
                        {
                            if (Row.RowNumber() == 1)
                                continue;

                            // read the base class common properties
                            var t = ReadBaseDefinition(Row);
                            TALNOTIA.SuperelevationFeatureDefinition settings = new TALNOTIA.SuperelevationFeatureDefinition();

                            settings.ApplicationObjectSettingsProviderName = "SuperElevation";

                            // A blank path leaves the symbology array unassigned, the same as on
                            // the Point sheet.
                            string strPath = ReadPathValue(Row.Cell(6));
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                settings.TaggedFeatureSymbologyRef = new TALNOTIA.TaggedFeatureRef[1];
                                settings.TaggedFeatureSymbologyRef[0] = TALNOTIA.Helper.CreateTaggedFeatureSymbologyRef(strPath, TALNOTIA.TagType.TagLinear);
                            }

                            settings.SuperElevationObjectSettingsDisplayFillSpecified = true;
                            settings.SuperElevationObjectSettingsDisplayFill = (bool)TryToParseCellValue<bool>(Row.Cell(7).Value);

                            // Left and right templates go into one list, left first when both are
                            // present. Each is built as a definition template with the
                            // superelevation aspect and its side.
                            List<TALNOTIA.FeatureRef> o1 = new List<TALNOTIA.FeatureRef>();

                            strPath = ReadPathValue(Row.Cell(8));
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o1.Add(TALNOTIA.Helper.CreateElementTemplateRef(strPath, TALNOTIA.FeatureType.Definition, TALNOTIA.GeometryAspectType.SuperElevation, TALNOTIA.ETType.LeftSide));
                            }

                            strPath = ReadPathValue(Row.Cell(9));
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o1.Add(TALNOTIA.Helper.CreateElementTemplateRef(strPath, TALNOTIA.FeatureType.Definition, TALNOTIA.GeometryAspectType.SuperElevation, TALNOTIA.ETType.RightSide));
                            }

                            // Always assigned; the array is empty when columns 8 and 9 are both
                            // blank.
                            settings.ElementTemplateRef = o1.ToArray();

                            settings.SuperElevationObjectSettingsEnableGradientSpecified = true;
                            settings.SuperElevationObjectSettingsEnableGradient = (bool)TryToParseCellValue<bool>(Row.Cell(10).Value);

                            t.ApplicationFeatureDefinitions = new TALNOTIA.ApplicationFeatureDefinitions();
                            t.ApplicationFeatureDefinitions.Item = settings;
                            objectSettingsList.Add(t);

                        }
                    }

                    // Corridor rows use columns 6 to 40. Flags and numbers go straight onto the
                    // settings, feature-definition names go into o1, and element-template paths go
                    // into o2, so each column's role is fixed by its position.
                    if (sheetCorridor != null)
                    {
                        totalSteps += sheetCorridor.RowsUsed(false).Count() - 1;
                        foreach (IXLRow Row in sheetCorridor.RowsUsed(false))
                        {
                            if (Row.RowNumber() == 1)
                                continue;

                            // read the base class common properties
                            var t = ReadBaseDefinition(Row);

                            TALNOTIA.CorridorFeatureDefinition settings = new TALNOTIA.CorridorFeatureDefinition();
                            settings.ApplicationObjectSettingsProviderName = "Corridor";

                            // o1 becomes FeatureDefinitionRef, holding the mesh and contour
                            // definitions, and o2 becomes ElementTemplateRef. Each list keeps its
                            // refs in column order, and each ref is added only when its cell is
                            // non-empty.
                            List<TALNOTIA.FeatureRef> o1 = new List<TALNOTIA.FeatureRef>();
                            List<TALNOTIA.FeatureRef> o2 = new List<TALNOTIA.FeatureRef>();

                            settings.CorridorObjectSettings_EnableTunnelBooleanSpecified = false;

                            settings.CorridorObjectSettings_TemplateDropIntervalMultiplierSpecified = true;
                            // The drop interval multiplier is read as a decimal. Like every
                            // numeric cell on this sheet, it is converted by TryToParseCellValue
                            // rather than read as the raw cell value.
                            settings.CorridorObjectSettings_TemplateDropIntervalMultiplier = (decimal)TryToParseCellValue<decimal>(Row.Cell(6).Value);

                            settings.CorridorObjectSettings_HorizontalCardinalPointsDisplaySpecified = true;
                            settings.CorridorObjectSettings_HorizontalCardinalPointsDisplay = (bool)TryToParseCellValue<bool>(Row.Cell(7).Value);

                            settings.CorridorObjectSettings_VerticalCardinalPointsDisplaySpecified = true;
                            settings.CorridorObjectSettings_VerticalCardinalPointsDisplay = (bool)TryToParseCellValue<bool>(Row.Cell(8).Value);

                            settings.CorridorObjectSettings_ExternalControlPointsDisplaySpecified = true;
                            settings.CorridorObjectSettings_ExternalControlPointsDisplay = (bool)TryToParseCellValue<bool>(Row.Cell(9).Value);

                            settings.CorridorObjectSettings_DensifyHorizontalSpecified = true;
                            settings.CorridorObjectSettings_DensifyHorizontal = (bool)TryToParseCellValue<bool>(Row.Cell(10).Value);

                            settings.CorridorObjectSettings_DensifyVerticalSpecified = true;
                            settings.CorridorObjectSettings_DensifyVertical = (bool)TryToParseCellValue<bool>(Row.Cell(11).Value);

                            settings.CorridorObjectSettings_EnableClippingSpecified = true;
                            settings.CorridorObjectSettings_EnableClipping = (bool)TryToParseCellValue<bool>(Row.Cell(12).Value);

                            settings.CorridorObjectSettings_TopMeshDisplaySpecified = true;
                            settings.CorridorObjectSettings_TopMeshDisplay = (bool)TryToParseCellValue<bool>(Row.Cell(13).Value);

                            // Feature-definition names in columns 14, 16, 22 and 25 are read as
                            // plain strings, while the element-template paths from column 27 on go
                            // through ReadPathValue. A new column should follow whichever split
                            // matches its kind.
                            string strPath = (string)TryToParseCellValue<string>(Row.Cell(14).Value);
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o1.Add(TALNOTIA.Helper.CreateFeatureDefinitionRef(strPath, TALNOTIA.GeometryAspectType.Corridor, TALNOTIA.FDType.TopMesh));
                            }

                            // Each display flag sits just before its related cells: 13 and 14 for
                            // the top mesh flag and name, 15 and 16 for the bottom mesh, 20 to 22
                            // for the major contour flag, interval and name, and 23 to 25 for the
                            // minor contour.
                            settings.CorridorObjectSettings_BottomMeshDisplaySpecified = true;
                            settings.CorridorObjectSettings_BottomMeshDisplay = (bool)TryToParseCellValue<bool>(Row.Cell(15).Value);

                            strPath = (string)TryToParseCellValue<string>(Row.Cell(16).Value);
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o1.Add(TALNOTIA.Helper.CreateFeatureDefinitionRef(strPath, TALNOTIA.GeometryAspectType.Corridor, TALNOTIA.FDType.BottomMesh));
                            }

                            settings.CorridorObjectSettings_ComponentsDisplaySpecified = true;
                            settings.CorridorObjectSettings_ComponentsDisplay = (bool)TryToParseCellValue<bool>(Row.Cell(17).Value);

                            settings.CorridorObjectSettings_LinearFeaturesDisplaySpecified = true;
                            settings.CorridorObjectSettings_LinearFeaturesDisplay = (bool)TryToParseCellValue<bool>(Row.Cell(18).Value);

                            settings.CorridorObjectSettings_IncludeNullPointLinearFeaturesDisplaySpecified = true;
                            settings.CorridorObjectSettings_IncludeNullPointLinearFeaturesDisplay = (bool)TryToParseCellValue<bool>(Row.Cell(19).Value);

                            settings.CorridorObjectSettings_MajorContourDisplaySpecified = true;
                            settings.CorridorObjectSettings_MajorContourDisplay = (bool)TryToParseCellValue<bool>(Row.Cell(20).Value);

                            settings.CorridorObjectSettings_MajorContourIntervalSpecified = true;
                            // Corridor contour intervals are read as decimal. The Surface Template
                            // sheet reads its intervals through the int variant instead.
                            settings.CorridorObjectSettings_MajorContourInterval = (decimal)TryToParseCellValue<decimal>(Row.Cell(21).Value);

                            strPath = (string)TryToParseCellValue<string>(Row.Cell(22).Value);
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o1.Add(TALNOTIA.Helper.CreateFeatureDefinitionRef(strPath, TALNOTIA.GeometryAspectType.Corridor, TALNOTIA.FDType.MajorContours));
                            }

                            settings.CorridorObjectSettings_MinorContourDisplaySpecified = true;
                            settings.CorridorObjectSettings_MinorContourDisplay = (bool)TryToParseCellValue<bool>(Row.Cell(23).Value);

                            settings.CorridorObjectSettings_MinorContourIntervalSpecified = true;
                            settings.CorridorObjectSettings_MinorContourInterval = (decimal)TryToParseCellValue<decimal>(Row.Cell(24).Value);

                            strPath = (string)TryToParseCellValue<string>(Row.Cell(25).Value);
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o1.Add(TALNOTIA.Helper.CreateFeatureDefinitionRef(strPath, TALNOTIA.GeometryAspectType.Corridor, TALNOTIA.FDType.MinorContours));
                            }

                            settings.CorridorObjectSettings_TransverseDisplaySpecified = true;
                            settings.CorridorObjectSettings_TransverseDisplay = (bool)TryToParseCellValue<bool>(Row.Cell(26).Value);

                            // Each template path from column 27 on is followed by its handle
                            // values: 27 the corridor template with 28 length factor and 29
                            // spacing, 30 template drop with 31, 32 single-station drop with 33,
                            // and 34 transition with 35.
                            strPath = ReadPathValue(Row.Cell(27));
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o2.Add(TALNOTIA.Helper.CreateElementTemplateRef(strPath, TALNOTIA.FeatureType.Definition, TALNOTIA.GeometryAspectType.Corridor, TALNOTIA.ETType.Corridor));
                            }

                            settings.CorridorObjectSettings_CorridorHandleLengthFactorSpecified = true;
                            settings.CorridorObjectSettings_CorridorHandleLengthFactor = (decimal)TryToParseCellValue<decimal>(Row.Cell(28).Value);

                            settings.CorridorObjectSettings_CorridorHandleSpacingSpecified = true;
                            settings.CorridorObjectSettings_CorridorHandleSpacing = (decimal)TryToParseCellValue<decimal>(Row.Cell(29).Value);

                            strPath = ReadPathValue(Row.Cell(30));
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o2.Add(TALNOTIA.Helper.CreateElementTemplateRef(strPath, TALNOTIA.FeatureType.Definition, TALNOTIA.GeometryAspectType.Corridor, TALNOTIA.ETType.TemplateDrop));
                            }

                            settings.CorridorObjectSettings_TemplateDropHandleLengthFactorSpecified = true;
                            settings.CorridorObjectSettings_TemplateDropHandleLengthFactor = (decimal)TryToParseCellValue<decimal>(Row.Cell(31).Value);

                            strPath = ReadPathValue(Row.Cell(32));
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o2.Add(TALNOTIA.Helper.CreateElementTemplateRef(strPath, TALNOTIA.FeatureType.Definition, TALNOTIA.GeometryAspectType.Corridor, TALNOTIA.ETType.SingleStationDrop));
                            }

                            settings.CorridorObjectSettings_SingleStationDropHandleLengthFactorSpecified = true;
                            settings.CorridorObjectSettings_SingleStationDropHandleLengthFactor = (decimal)TryToParseCellValue<decimal>(Row.Cell(33).Value);

                            strPath = ReadPathValue(Row.Cell(34));
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o2.Add(TALNOTIA.Helper.CreateElementTemplateRef(strPath, TALNOTIA.FeatureType.Definition, TALNOTIA.GeometryAspectType.Corridor, TALNOTIA.ETType.Transition));
                            }

                            settings.CorridorObjectSettings_TransitionHandleLengthFactorSpecified = true;
                            settings.CorridorObjectSettings_TransitionHandleLengthFactor = (decimal)TryToParseCellValue<decimal>(Row.Cell(35).Value);

                            // The tunnel flag comes from column 36. The four template paths after
                            // it, in columns 37 to 40, have no flags or factors of their own.
                            settings.CorridorObjectSettings_EnableTunnelBooleanSpecified = true;
                            settings.CorridorObjectSettings_EnableTunnelBoolean = (bool)TryToParseCellValue<bool>(Row.Cell(36).Value);

                            strPath = ReadPathValue(Row.Cell(37));
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o2.Add(TALNOTIA.Helper.CreateElementTemplateRef(strPath, TALNOTIA.FeatureType.Definition, TALNOTIA.GeometryAspectType.Corridor, TALNOTIA.ETType.PointControl));
                            }

                            strPath = ReadPathValue(Row.Cell(38));
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o2.Add(TALNOTIA.Helper.CreateElementTemplateRef(strPath, TALNOTIA.FeatureType.Definition, TALNOTIA.GeometryAspectType.Corridor, TALNOTIA.ETType.KeyStation));
                            }

                            strPath = ReadPathValue(Row.Cell(39));
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o2.Add(TALNOTIA.Helper.CreateElementTemplateRef(strPath, TALNOTIA.FeatureType.Definition, TALNOTIA.GeometryAspectType.Corridor, TALNOTIA.ETType.EndConditionException));
                            }

                            strPath = ReadPathValue(Row.Cell(40));
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o2.Add(TALNOTIA.Helper.CreateElementTemplateRef(strPath, TALNOTIA.FeatureType.Definition, TALNOTIA.GeometryAspectType.Corridor, TALNOTIA.ETType.SecondaryAlignment));
                            }

                            // Both arrays are always assigned, each empty when none of its columns
                            // had a value.
                            settings.ElementTemplateRef = o2.ToArray();
                            settings.FeatureDefinitionRef = o1.ToArray();

                            t.ApplicationFeatureDefinitions = new TALNOTIA.ApplicationFeatureDefinitions();
                            t.ApplicationFeatureDefinitions.Item = settings;
                            objectSettingsList.Add(t);

                        }
                    }

                    // Linear Template rows use columns 6 to 27 with the same pattern as Corridor:
                    // flags, then definition names read as strings, then template paths with
                    // handle values. There are fewer template kinds and no drop interval, tunnel
                    // or extra template columns.
                    if (sheetLinearTemplate != null)
                    {
                        totalSteps += sheetLinearTemplate.RowsUsed(false).Count() - 1;
                        foreach (IXLRow Row in sheetLinearTemplate.RowsUsed(false))
                        {
                            if (Row.RowNumber() == 1)
                                continue;

                            // read the base class common properties
                            var t = ReadBaseDefinition(Row);

                            TALNOTIA.LinearTemplateFeatureDefinition settings = new TALNOTIA.LinearTemplateFeatureDefinition();
                            settings.ApplicationObjectSettingsProviderName = "LinearTemplate";

                            // o1 collects mesh and contour feature-definition refs and o2 collects
                            // element-template refs, the same roles as on the Corridor sheet but
                            // built with the LinearTemplate aspect.
                            List<TALNOTIA.FeatureRef> o1 = new List<TALNOTIA.FeatureRef>();
                            List<TALNOTIA.FeatureRef> o2 = new List<TALNOTIA.FeatureRef>();

                            settings.LinearTemplateObjectSettings_EnableClippingSpecified = true;
                            settings.LinearTemplateObjectSettings_EnableClipping = (bool)TryToParseCellValue<bool>(Row.Cell(6).Value);

                            settings.LinearTemplateObjectSettings_ExternalControlPointsSpecified = true;
                            settings.LinearTemplateObjectSettings_ExternalControlPoints = (bool)TryToParseCellValue<bool>(Row.Cell(7).Value);

                            settings.LinearTemplateObjectSettings_TopMeshDisplaySpecified = true;
                            settings.LinearTemplateObjectSettings_TopMeshDisplay = (bool)TryToParseCellValue<bool>(Row.Cell(8).Value);

                            // Top mesh name from column 9, just after its display flag in column
                            // 8; bottom mesh follows as 10 and 11.
                            string strPath = (string)TryToParseCellValue<string>(Row.Cell(9).Value);
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o1.Add(TALNOTIA.Helper.CreateFeatureDefinitionRef(strPath, TALNOTIA.GeometryAspectType.LinearTemplate, TALNOTIA.FDType.TopMesh));
                            }

                            settings.LinearTemplateObjectSettings_BottomMeshDisplaySpecified = true;
                            settings.LinearTemplateObjectSettings_BottomMeshDisplay = (bool)TryToParseCellValue<bool>(Row.Cell(10).Value);

                            strPath = (string)TryToParseCellValue<string>(Row.Cell(11).Value);
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o1.Add(TALNOTIA.Helper.CreateFeatureDefinitionRef(strPath, TALNOTIA.GeometryAspectType.LinearTemplate, TALNOTIA.FDType.BottomMesh));
                            }

                            settings.LinearTemplateObjectSettings_ComponentsDisplaySpecified = true;
                            settings.LinearTemplateObjectSettings_ComponentsDisplay = (bool)TryToParseCellValue<bool>(Row.Cell(12).Value);

                            settings.LinearTemplateObjectSettings_LinearFeaturesDisplaySpecified = true;
                            settings.LinearTemplateObjectSettings_LinearFeaturesDisplay = (bool)TryToParseCellValue<bool>(Row.Cell(13).Value);

                            settings.LinearTemplateObjectSettings_IncludeNullPointLinearFeaturesDisplaySpecified = true;
                            settings.LinearTemplateObjectSettings_IncludeNullPointLinearFeaturesDisplay = (bool)TryToParseCellValue<bool>(Row.Cell(14).Value);

                            settings.LinearTemplateObjectSettings_MajorContoursDisplaySpecified = true;
                            settings.LinearTemplateObjectSettings_MajorContoursDisplay = (bool)TryToParseCellValue<bool>(Row.Cell(15).Value);

                            settings.LinearTemplateObjectSettings_MajorContourIntervalSpecified = true;
                            // Major contour interval read as decimal, with the flag in 15 and the
                            // definition name in 17; the minor contour uses 18 to 20 in the same
                            // layout.
                            settings.LinearTemplateObjectSettings_MajorContourInterval = (decimal)TryToParseCellValue<decimal>(Row.Cell(16).Value);

                            strPath = (string)TryToParseCellValue<string>(Row.Cell(17).Value);
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o1.Add(TALNOTIA.Helper.CreateFeatureDefinitionRef(strPath, TALNOTIA.GeometryAspectType.LinearTemplate, TALNOTIA.FDType.MajorContours));
                            }

                            settings.LinearTemplateObjectSettings_MinorContoursDisplaySpecified = true;
                            settings.LinearTemplateObjectSettings_MinorContoursDisplay = (bool)TryToParseCellValue<bool>(Row.Cell(18).Value);

                            settings.LinearTemplateObjectSettings_MinorContourIntervalSpecified = true;
                            settings.LinearTemplateObjectSettings_MinorContourInterval = (decimal)TryToParseCellValue<decimal>(Row.Cell(19).Value);

                            strPath = (string)TryToParseCellValue<string>(Row.Cell(20).Value);
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o1.Add(TALNOTIA.Helper.CreateFeatureDefinitionRef(strPath, TALNOTIA.GeometryAspectType.LinearTemplate, TALNOTIA.FDType.MinorContours));
                            }

                            settings.LinearTemplateObjectSettings_TransverseDisplaySpecified = true;
                            settings.LinearTemplateObjectSettings_TransverseDisplay = (bool)TryToParseCellValue<bool>(Row.Cell(21).Value);

                            // Template paths come from columns 22, 25 and 27. The corridor
                            // template is followed by its length factor and spacing in 23 and 24,
                            // and the template drop by its length factor in 26.
                            strPath = ReadPathValue(Row.Cell(22));
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o2.Add(TALNOTIA.Helper.CreateElementTemplateRef(strPath, TALNOTIA.FeatureType.Definition, TALNOTIA.GeometryAspectType.LinearTemplate, TALNOTIA.ETType.Corridor));
                            }

                            settings.LinearTemplateObjectSettings_CorridorHandleLengthFactorSpecified = true;
                            settings.LinearTemplateObjectSettings_CorridorHandleLengthFactor = (decimal)TryToParseCellValue<decimal>(Row.Cell(23).Value);

                            settings.LinearTemplateObjectSettings_CorridorHandleSpacingSpecified = true;
                            settings.LinearTemplateObjectSettings_CorridorHandleSpacing = (decimal)TryToParseCellValue<decimal>(Row.Cell(24).Value);

                            strPath = ReadPathValue(Row.Cell(25));
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o2.Add(TALNOTIA.Helper.CreateElementTemplateRef(strPath, TALNOTIA.FeatureType.Definition, TALNOTIA.GeometryAspectType.LinearTemplate, TALNOTIA.ETType.TemplateDrop));
                            }

                            settings.LinearTemplateObjectSettings_TemplateDropHandleLengthFactorSpecified = true;
                            settings.LinearTemplateObjectSettings_TemplateDropHandleLengthFactor = (decimal)TryToParseCellValue<decimal>(Row.Cell(26).Value);

                            strPath = ReadPathValue(Row.Cell(27));
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o2.Add(TALNOTIA.Helper.CreateElementTemplateRef(strPath, TALNOTIA.FeatureType.Definition, TALNOTIA.GeometryAspectType.LinearTemplate, TALNOTIA.ETType.PointControl));
                            }

                            // Both arrays are always assigned, empty when none of their columns
                            // were filled.
                            settings.FeatureDefinitionRef = o1.ToArray();
                            settings.ElementTemplateRef = o2.ToArray();

                            t.ApplicationFeatureDefinitions = new TALNOTIA.ApplicationFeatureDefinitions();
                            t.ApplicationFeatureDefinitions.Item = settings;
                            objectSettingsList.Add(t);

                        }
                    }

                    // Surface Template rows use columns 6 to 17. The flags are paired with
                    // definition names, and there are no element-template paths, so only
                    // FeatureDefinitionRef is filled.
                    if (sheetSurfaceTemplate != null)
                    {
                        totalSteps += sheetSurfaceTemplate.RowsUsed(false).Count() - 1;
                        foreach (IXLRow Row in sheetSurfaceTemplate.RowsUsed(false))
                        {
                            if (Row.RowNumber() == 1)
                                continue;

                            // read the base class common properties
                            var t = ReadBaseDefinition(Row);
                            // Holds only feature-definition refs, in column order: top mesh from
                            // column 8, bottom mesh from 10, major contours from 13, minor
                            // contours from 16.
                            List<TALNOTIA.FeatureRef> o1 = new List<TALNOTIA.FeatureRef>();

                            TALNOTIA.SurfaceTemplateFeatureDefinition settings = new TALNOTIA.SurfaceTemplateFeatureDefinition();
                            settings.ApplicationObjectSettingsProviderName = "SurfaceTemplate";

                            settings.SurfaceTemplateObjectSettings_3dLinearFeaturesDisplaySpecified = true;
                            // The 3D linear features flag in column 6 appears only on this sheet,
                            // before the mesh columns.
                            settings.SurfaceTemplateObjectSettings_3dLinearFeaturesDisplay = (bool)TryToParseCellValue<bool>(Row.Cell(6).Value);

                            settings.SurfaceTemplateObjectSettings_TopMeshDisplaySpecified = true;
                            settings.SurfaceTemplateObjectSettings_TopMeshDisplay = (bool)TryToParseCellValue<bool>(Row.Cell(7).Value);

                            string strPath = (string)TryToParseCellValue<string>(Row.Cell(8).Value);
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o1.Add(TALNOTIA.Helper.CreateFeatureDefinitionRef(strPath, TALNOTIA.GeometryAspectType.Corridor, TALNOTIA.FDType.TopMesh));
                            }

                            settings.SurfaceTemplateObjectSettings_BottomMeshDisplaySpecified = true;
                            settings.SurfaceTemplateObjectSettings_BottomMeshDisplay = (bool)TryToParseCellValue<bool>(Row.Cell(9).Value);

                            strPath = (string)TryToParseCellValue<string>(Row.Cell(10).Value);
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o1.Add(TALNOTIA.Helper.CreateFeatureDefinitionRef(strPath, TALNOTIA.GeometryAspectType.Corridor, TALNOTIA.FDType.BottomMesh));
                            }

                            settings.SurfaceTemplateObjectSettings_ComponentsDisplaySpecified = true;
                            settings.SurfaceTemplateObjectSettings_ComponentsDisplay = (bool)TryToParseCellValue<bool>(Row.Cell(11).Value);

                            settings.SurfaceTemplateObjectSettings_MajorContourDisplaySpecified = true;
                            settings.SurfaceTemplateObjectSettings_MajorContourDisplay = (bool)TryToParseCellValue<bool>(Row.Cell(12).Value);

                            strPath = (string)TryToParseCellValue<string>(Row.Cell(13).Value);
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o1.Add(TALNOTIA.Helper.CreateFeatureDefinitionRef(strPath, TALNOTIA.GeometryAspectType.Corridor, TALNOTIA.FDType.MajorContours));
                            }

                            settings.SurfaceTemplateObjectSettings_MajorContourIntervalSpecified = true;
                            // The interval is read through the int variant of the helper and then
                            // widened to decimal, so the stored value is whatever the int
                            // conversion of the cell gives. The Corridor and Linear Template
                            // sheets parse their intervals straight to decimal.
                            settings.SurfaceTemplateObjectSettings_MajorContourInterval = (decimal)(int)TryToParseCellValue<int>(Row.Cell(14).Value);

                            settings.SurfaceTemplateObjectSettings_MinorContourDisplaySpecified = true;
                            settings.SurfaceTemplateObjectSettings_MinorContourDisplay = (bool)TryToParseCellValue<bool>(Row.Cell(15).Value);

                            strPath = (string)TryToParseCellValue<string>(Row.Cell(16).Value);
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o1.Add(TALNOTIA.Helper.CreateFeatureDefinitionRef(strPath, TALNOTIA.GeometryAspectType.Corridor, TALNOTIA.FDType.MinorContours));
                            }

                            settings.SurfaceTemplateObjectSettings_MinorContourIntervalSpecified = true;
                            settings.SurfaceTemplateObjectSettings_MinorContourInterval = (decimal)(int)TryToParseCellValue<int>(Row.Cell(17).Value);

                            // Always assigned, empty when no definition name was given.
                            settings.FeatureDefinitionRef = o1.ToArray();

                            t.ApplicationFeatureDefinitions = new TALNOTIA.ApplicationFeatureDefinitions();
                            t.ApplicationFeatureDefinitions.Item = settings;
                            objectSettingsList.Add(t);

                        }
                    }

                    // Terrain rows: column 6 is a surface-tagged symbology path, and column 7 is a
                    // volume option.
                    if (sheetTerrain != null)
                    {
                        totalSteps += sheetTerrain.RowsUsed(false).Count() - 1;
                        foreach (IXLRow Row in sheetTerrain.RowsUsed(false))
                        {
                            if (Row.RowNumber() == 1)
                                continue;

                            // read the base class common properties
                            var t = ReadBaseDefinition(Row);

                            TALNOTIA.TerrainFeatureDefinition settings = new TALNOTIA.TerrainFeatureDefinition();
                            settings.ApplicationObjectSettingsProviderName = "Terrain";

                            string strPath = ReadPathValue(Row.Cell(6));
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                settings.TaggedFeatureSymbologyRef = new TALNOTIA.TaggedFeatureRef[1];
                                settings.TaggedFeatureSymbologyRef[0] = TALNOTIA.Helper.CreateTaggedFeatureSymbologyRef(strPath, TALNOTIA.TagType.TagSurface);
                            }

                            settings.TerrainObjectSettingsVolumeOptionSpecified = true;
                            // The cell is parsed as the VolumeOption enum and then stored by its
                            // underlying integer value, because the settings property is an int.
                            settings.TerrainObjectSettingsVolumeOption = (int)TryToParseCellValue<TALNOTIA.VolumeOption>(Row.Cell(7).Value);

                            t.ApplicationFeatureDefinitions = new TALNOTIA.ApplicationFeatureDefinitions();
                            t.ApplicationFeatureDefinitions.Item = settings;
                            objectSettingsList.Add(t);

                        }
                    }

                    // Mesh rows have the same two-column layout as Terrain: a surface symbology
                    // path in 6 and a volume option in 7.
                    if (sheetMesh != null)
                    {
                        totalSteps += sheetMesh.RowsUsed(false).Count() - 1;
                        foreach (IXLRow Row in sheetMesh.RowsUsed(false))
                        {
                            if (Row.RowNumber() == 1)
                                continue;

                            // read the base class common properties
                            var t = ReadBaseDefinition(Row);

                            TALNOTIA.MeshFeatureDefinition settings = new TALNOTIA.MeshFeatureDefinition();
                            settings.ApplicationObjectSettingsProviderName = "Mesh";

                            string strPath = ReadPathValue(Row.Cell(6));
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                settings.TaggedFeatureSymbologyRef = new TALNOTIA.TaggedFeatureRef[1];
                                settings.TaggedFeatureSymbologyRef[0] = TALNOTIA.Helper.CreateTaggedFeatureSymbologyRef(strPath, TALNOTIA.TagType.TagSurface);
                            }

                            settings.MeshObjectSettingsVolumeOptionSpecified = true;
                            // Parsed as the VolumeOption enum and stored as its integer value, the
                            // same as the terrain volume option.
                            settings.MeshObjectSettingsVolumeOption = (int)TryToParseCellValue<TALNOTIA.VolumeOption>(Row.Cell(7).Value);

                            t.ApplicationFeatureDefinitions = new TALNOTIA.ApplicationFeatureDefinitions();
                            t.ApplicationFeatureDefinitions.Item = settings;
                            objectSettingsList.Add(t);

                        }
                    }

                    // Survey rows: column 6 is an attribute type name, 7 a zone number, 8 and 9
                    // the alpha and numeric codes, and 10 and 11 linear and point symbology paths.
                    if (sheetSurvey != null)
                    {
                        totalSteps += sheetSurvey.RowsUsed(false).Count() - 1;
                        foreach (IXLRow Row in sheetSurvey.RowsUsed(false))
                        {
                            if (Row.RowNumber() == 1)
                                continue;

                            // read the base class common properties
                            var t = ReadBaseDefinition(Row);

                            TALNOTIA.SurveyFeatureDefinition settings = new TALNOTIA.SurveyFeatureDefinition();
                            settings.ApplicationObjectSettingsProviderName = "Survey";

                            // The cell text has each space replaced by an underscore before being
                            // matched to an enum member name. For example, "Some Type" is looked
                            // up as "Some_Type". Enum.Parse throws on an unknown name, which
                            // aborts the whole import. A blank cell leaves the type unspecified.
                            string strAttributeType = (string)TryToParseCellValue<string>(Row.Cell(6).Value);
                            settings.PROP_TMAttributeType = string.IsNullOrWhiteSpace(strAttributeType) ? -1 : (int)Enum.Parse(typeof(TALNOTIA.TMAttributeTypeOption), strAttributeType.Replace(' ', '_'));
                            // Only values from 0 to 14 are flagged as specified. A blank cell
                            // gives -1 and is left out; a parsed name whose member value is 15 or
                            // more is stored but also left unspecified.
                            settings.PROP_TMAttributeTypeSpecified = (settings.PROP_TMAttributeType > -1 && settings.PROP_TMAttributeType < 15);

                            // The zone is flagged as specified only when it is zero or more. A
                            // negative value is still stored on the object but marked as not
                            // specified.
                            settings.PROP_Zone = (int)TryToParseCellValue<int>(Row.Cell(7).Value);
                            settings.PROP_ZoneSpecified = (settings.PROP_Zone > -1);

                            // Both codes are stored exactly as the helper returns them, with no
                            // Specified flag and no replacement of null.
                            settings.PROP_AlphaCode = (string)TryToParseCellValue<string>(Row.Cell(8).Value);
                            settings.PROP_NumericCode = (string)TryToParseCellValue<string>(Row.Cell(9).Value);

                            List<TALNOTIA.TaggedFeatureRef> o1 = new List<TALNOTIA.TaggedFeatureRef>();

                            // Column 11 is read before column 10, so when both are present the
                            // point ref comes before the linear ref in the array, opposite to the
                            // column order.
                            string strPath = ReadPathValue(Row.Cell(11));
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o1.Add(TALNOTIA.Helper.CreateTaggedFeatureSymbologyRef(strPath, TALNOTIA.TagType.TagPoint));
                            }

                            strPath = ReadPathValue(Row.Cell(10));
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o1.Add(TALNOTIA.Helper.CreateTaggedFeatureSymbologyRef(strPath, TALNOTIA.TagType.TagLinear));
                            }

                            // Always assigned, empty when both path cells are blank.
                            settings.TaggedFeatureSymbologyRef = o1.ToArray();

                            t.ApplicationFeatureDefinitions = new TALNOTIA.ApplicationFeatureDefinitions();
                            t.ApplicationFeatureDefinitions.Item = settings;
                            objectSettingsList.Add(t);

                        }
                    }

                    // Slope Trace rows: columns 6, 7 and 8 are symbology paths tagged trace, pond
                    // and low point. The provider name set below is "TraceSlope", which does not
                    // match the sheet name.
                    if (sheetSlopeTrace != null)
                    {
                        totalSteps += sheetSlopeTrace.RowsUsed(false).Count() - 1;
                        foreach (IXLRow Row in sheetSlopeTrace.RowsUsed(false))
                        {
                            if (Row.RowNumber() == 1)
                                continue;

                            // read the base class common properties
                            var t = ReadBaseDefinition(Row);

                            TALNOTIA.SlopeTraceFeatureDefinition settings = new TALNOTIA.SlopeTraceFeatureDefinition();
                            settings.ApplicationObjectSettingsProviderName = "TraceSlope";

                            // Refs are added in column order, and blank cells are skipped, so the
                            // array holds zero to three entries.
                            List<TALNOTIA.TaggedFeatureRef> o1 = new List<TALNOTIA.TaggedFeatureRef>();

                            string strPath = ReadPathValue(Row.Cell(6));
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o1.Add(TALNOTIA.Helper.CreateTaggedFeatureSymbologyRef(strPath, TALNOTIA.TagType.TagTrace));
                            }

                            strPath = ReadPathValue(Row.Cell(7));
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o1.Add(TALNOTIA.Helper.CreateTaggedFeatureSymbologyRef(strPath, TALNOTIA.TagType.TagPond));
                            }

                            strPath = ReadPathValue(Row.Cell(8));
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o1.Add(TALNOTIA.Helper.CreateTaggedFeatureSymbologyRef(strPath, TALNOTIA.TagType.TagLowPoint));
                            }

                            settings.TaggedFeatureSymbologyRef = o1.ToArray();

                            t.ApplicationFeatureDefinitions = new TALNOTIA.ApplicationFeatureDefinitions();
                            t.ApplicationFeatureDefinitions.Item = settings;
                            objectSettingsList.Add(t);

                        }
                    }

                    // Aquaplaning rows: column 6 is a flow-line formula option, and columns 7 and
                    // 8 are linear and surface symbology paths.
                    if (sheetAquaplaning != null)
                    {
                        totalSteps += sheetAquaplaning.RowsUsed(false).Count() - 1;
                        foreach (IXLRow Row in sheetAquaplaning.RowsUsed(false))
                        {
                            if (Row.RowNumber() == 1)
                                continue;

                            // read the base class common properties
                            var t = ReadBaseDefinition(Row);

                            TALNOTIA.AquaplaningFeatureDefinition settings = new TALNOTIA.AquaplaningFeatureDefinition();
                            settings.ApplicationObjectSettingsProviderName = "Aquaplaning";

                            settings.FlowLineSettingsFormulaOption = (int)TryToParseCellValue<int>(Row.Cell(6).Value);
                            // Flagged as specified for any value of zero or more, so a negative
                            // value is kept on the object but marked as not specified.
                            settings.FlowLineSettingsFormulaOptionSpecified = (settings.FlowLineSettingsFormulaOption > -1 ? true : false);

                            List<TALNOTIA.TaggedFeatureRef> o1 = new List<TALNOTIA.TaggedFeatureRef>();

                            string strPath = ReadPathValue(Row.Cell(7));
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o1.Add(TALNOTIA.Helper.CreateTaggedFeatureSymbologyRef(strPath, TALNOTIA.TagType.TagLinear));
                            }

                            strPath = ReadPathValue(Row.Cell(8));
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o1.Add(TALNOTIA.Helper.CreateTaggedFeatureSymbologyRef(strPath, TALNOTIA.TagType.TagSurface));
                            }

                            // Linear ref before surface ref when both are present; always
                            // assigned, even when empty.
                            settings.TaggedFeatureSymbologyRef = o1.ToArray();

                            t.ApplicationFeatureDefinitions = new TALNOTIA.ApplicationFeatureDefinitions();
                            t.ApplicationFeatureDefinitions.Item = settings;
                            objectSettingsList.Add(t);

                        }
                    }

                    // Cant rows carry only one type-specific value: a linear-tagged symbology path
                    // in column 6.
                    if (sheetCant != null)
                    {
                        totalSteps += sheetCant.RowsUsed(false).Count() - 1;
                        foreach (IXLRow Row in sheetCant.RowsUsed(false))
                        {
                            if (Row.RowNumber() == 1)
                                continue;

                            // read the base class common properties
                            var t = ReadBaseDefinition(Row);

                            TALNOTIA.CantFeatureDefinition settings = new TALNOTIA.CantFeatureDefinition();
                            settings.ApplicationObjectSettingsProviderName = "Cant";

                            // A blank path leaves the symbology array unassigned.
                            string strPath = ReadPathValue(Row.Cell(6));
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                settings.TaggedFeatureSymbologyRef = new TALNOTIA.TaggedFeatureRef[1];
                                settings.TaggedFeatureSymbologyRef[0] = TALNOTIA.Helper.CreateTaggedFeatureSymbologyRef(strPath, TALNOTIA.TagType.TagLinear);
                            }

                            t.ApplicationFeatureDefinitions = new TALNOTIA.ApplicationFeatureDefinitions();
                            t.ApplicationFeatureDefinitions.Item = settings;
                            objectSettingsList.Add(t);

                        }
                    }

                    // Sight Visibility rows: columns 6, 7 and 8 are linear symbology paths for the
                    // desired, relaxed and unacceptable cases, stored in that order.
                    if (sheetSightVisibility != null)
                    {
                        totalSteps += sheetSightVisibility.RowsUsed(false).Count() - 1;
                        foreach (IXLRow Row in sheetSightVisibility.RowsUsed(false))
                        {
                            if (Row.RowNumber() == 1)
                                continue;

                            // read the base class common properties
                            var t = ReadBaseDefinition(Row);

                            TALNOTIA.SightVisibilitySectionFeatureDefinition settings = new TALNOTIA.SightVisibilitySectionFeatureDefinition();
                            settings.ApplicationObjectSettingsProviderName = "SightVisibility";

                            List<TALNOTIA.TaggedFeatureRef> o1 = new List<TALNOTIA.TaggedFeatureRef>();
                            string strPath = ReadPathValue(Row.Cell(6));

                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o1.Add(TALNOTIA.Helper.CreateTaggedFeatureSymbologyRef(strPath, TALNOTIA.TagType.TagDesiredLinear));
                            }

                            strPath = ReadPathValue(Row.Cell(7));
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o1.Add(TALNOTIA.Helper.CreateTaggedFeatureSymbologyRef(strPath, TALNOTIA.TagType.TagRelaxedLinear));
                            }

                            strPath = ReadPathValue(Row.Cell(8));
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                o1.Add(TALNOTIA.Helper.CreateTaggedFeatureSymbologyRef(strPath, TALNOTIA.TagType.TagUnacceptableLinear));
                            }

                            // Always assigned, with zero to three refs depending on which columns
                            // are filled.
                            settings.TaggedFeatureSymbologyRef = o1.ToArray();

                            t.ApplicationFeatureDefinitions = new TALNOTIA.ApplicationFeatureDefinitions();
                            t.ApplicationFeatureDefinitions.Item = settings;
                            objectSettingsList.Add(t);

                        }
                    }

                    // Turnout sheets are read as a small grammar rather than one object per row. A
                    // non-empty column 6 starts a turnout, a non-empty column 12 starts a branch
                    // of it, and a non-empty column 23 adds an element to that branch. One row may
                    // do all three, and each finished piece is attached when the next piece of the
                    // same or a higher level begins.
                    if (sheetTurnout.Count > 0)
                    {
                        // Each Rail_Turnout sheet is read on its own. The state below is recreated
                        // for every sheet, so a turnout never spans two sheets.
                        foreach (var sht in sheetTurnout)
                        {
                            // t, settings and bSettings hold the turnout and branch being built.
                            // They stay null until the first name row, which is why branch and
                            // element rows that come before it are ignored.
                            var t = (TALNOTIA.FeatureDefinition)null;
                            TALNOTIA.TurnoutFeatureDefinition settings = null;
                            TALNOTIA.Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettings bSettings = null;

                            // branchList collects the finished branches of the current turnout,
                            // and elementList collects the elements of the current branch.
                            List<TALNOTIA.Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettings> branchList =
                                new List<TALNOTIA.Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettings>();

                            List<TALNOTIA.Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings> elementList =
                                new List<TALNOTIA.Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings>();

                            // The type is the text after the last underscore of the sheet name.
                            // For example, "Rail_Turnout_LH" gives "LH", and a sheet named just
                            // "Rail_Turnout" gives "Turnout" because its last underscore is at
                            // index 4.
                            string turnoutType = sht.Name.Substring(sht.Name.LastIndexOf('_') + 1);

                            // Counts data rows; each emitted turnout then adds one more. A sheet
                            // with 5 data rows holding 2 turnouts adds 5 + 1 + 1 = 7.
                            totalSteps += sht.RowsUsed(false).Count() - 1;
                            foreach (IXLRow Row in sht.RowsUsed(false))
                            {
                                if (Row.RowNumber() == 1)
                                    continue;

                                // A non-empty name in column 6 starts a new turnout. The branch
                                // and element checks below still run on this same row, so a name
                                // row can also carry the first branch and its first element.
                                if (Row.Cell(6).Value.ToString() != "")
                                {
                                    // Before the new turnout starts, the one in progress is
                                    // finished: its open branch takes its elements and joins
                                    // branchList, the branch array is attached, and the turnout is
                                    // added to the result.
                                    if (t != null)
                                    {
                                        // The open branch is closed here because only a later
                                        // branch row or the end of the sheet would close it
                                        // otherwise.
                                        if (bSettings != null)
                                        {
                                            bSettings.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__Element = elementList.ToArray();
                                            branchList.Add(bSettings);
                                        }
                                        if (settings != null)
                                        {
                                            // Assigned whenever a turnout is finished on a name
                                            // row, so the array can be empty if that turnout had
                                            // no branch rows.
                                            settings.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettings__Branch = branchList.ToArray();
                                        }
                                        settings.ApplicationObjectSettingsProviderName = "Turnout";

                                        t.ApplicationFeatureDefinitions = new TALNOTIA.ApplicationFeatureDefinitions();
                                        t.ApplicationFeatureDefinitions.Item = settings;
                                        objectSettingsList.Add(t);
                                        totalSteps += 1;
                                    }



                                    // Fresh lists for the new turnout, so the previous turnout's
                                    // branches and elements do not carry over into it.
                                    branchList = new List<TALNOTIA.Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettings>();
                                    elementList = new List<TALNOTIA.Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings>();

                                    settings = new TALNOTIA.TurnoutFeatureDefinition();
                                    // Every turnout on this sheet gets the same type, taken from
                                    // the sheet name.
                                    settings.ECBaseTurnout_Type = turnoutType;

                                    // Column 9 holds an optional linear symbology path. Columns 7,
                                    // 8 and 10 are then copied as text through ToString, with no
                                    // parsing.
                                    string strPath = ReadPathValue(Row.Cell(9));
                                    if (!string.IsNullOrEmpty(strPath))
                                    {
                                        settings.TaggedFeatureSymbologyRef = new TALNOTIA.TaggedFeatureRef[1];
                                        settings.TaggedFeatureSymbologyRef[0] = TALNOTIA.Helper.CreateTaggedFeatureSymbologyRef(strPath, TALNOTIA.TagType.TagLinear);
                                    }
                                    settings.ECBaseTurnout_Name = Row.Cell(6).Value.ToString();
                                    settings.ECBaseTurnout_Description = Row.Cell(7).Value.ToString();
                                    settings.ECBaseTurnout_BendingMethod = Row.Cell(8).Value.ToString();
                                    settings.ECBaseTurnout_LengthAlong = Row.Cell(10).Value.ToString();
                                    // The minimum bending radius from column 11 is the only
                                    // turnout-level number that is parsed; it is always flagged as
                                    // specified.
                                    settings.ECBaseTurnout_MininumBendingRadius = (decimal)TryToParseCellValue<decimal>(Row.Cell(11).Value);
                                    settings.ECBaseTurnout_MininumBendingRadiusSpecified = true;

                                    // The base definition is read from the same name row. t
                                    // becoming non-null is what marks a turnout as open, so the
                                    // next name row or the end of the sheet will emit it.
                                    t = ReadBaseDefinition(Row);
                                    // Clears the branch so the new turnout starts with none.
                                    // Without this, the previous turnout's last branch, already
                                    // added to its list, would be added again to this turnout when
                                    // its first branch row arrives.
                                    bSettings = null;
                                }

                                // A non-empty column 12 opens a new branch of the current turnout.
                                // Column 12 acts only as a marker: its own content is not stored,
                                // and the branch values come from columns 13 to 22.
                                if (Row.Cell(12).Value.ToString() != "" && settings != null)
                                {
                                    // The branch that is still open is closed first: it takes a
                                    // snapshot of the current element list and joins branchList.
                                    if (bSettings != null)
                                    {
                                        bSettings.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__Element = elementList.ToArray();
                                        branchList.Add(bSettings);
                                    }

                                    bSettings = new TALNOTIA.Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettings();

                                    // Columns 13 to 22 fill the branch: nine decimals and one flag
                                    // in column 20. Each one is flagged as specified whatever the
                                    // cell holds.
                                    bSettings.ECBaseTurnoutBranchObjectSettings_TheoreticalToActual = (decimal)TryToParseCellValue<decimal>(Row.Cell(13).Value);
                                    bSettings.ECBaseTurnoutBranchObjectSettings_TheoreticalToActualSpecified = true;
                                    bSettings.ECBaseTurnoutBranchObjectSettings_LengthAlongMainline = (decimal)TryToParseCellValue<decimal>(Row.Cell(14).Value);
                                    bSettings.ECBaseTurnoutBranchObjectSettings_LengthAlongMainlineSpecified = true;
                                    bSettings.ECBaseTurnoutBranchObjectSettings_Length0To2 = (decimal)TryToParseCellValue<decimal>(Row.Cell(15).Value);
                                    bSettings.ECBaseTurnoutBranchObjectSettings_Length0To2Specified = true;
                                    bSettings.ECBaseTurnoutBranchObjectSettings_Length0To3 = (decimal)TryToParseCellValue<decimal>(Row.Cell(16).Value);
                                    bSettings.ECBaseTurnoutBranchObjectSettings_Length0To3Specified = true;
                                    bSettings.ECBaseTurnoutBranchObjectSettings_RatioAt0 = (decimal)TryToParseCellValue<decimal>(Row.Cell(17).Value);
                                    bSettings.ECBaseTurnoutBranchObjectSettings_RatioAt0Specified = true;
                                    bSettings.ECBaseTurnoutBranchObjectSettings_RatioAt1 = (decimal)TryToParseCellValue<decimal>(Row.Cell(18).Value);
                                    bSettings.ECBaseTurnoutBranchObjectSettings_RatioAt1Specified = true;
                                    bSettings.ECBaseTurnoutBranchObjectSettings_DistanceLLSlpr = (decimal)TryToParseCellValue<decimal>(Row.Cell(19).Value);
                                    bSettings.ECBaseTurnoutBranchObjectSettings_DistanceLLSlprSpecified = true;
                                    bSettings.ECBaseTurnoutBranchObjectSettings_LeadingLinear = (bool)TryToParseCellValue<bool>(Row.Cell(20).Value);
                                    bSettings.ECBaseTurnoutBranchObjectSettings_LeadingLinearSpecified = true;
                                    bSettings.ECBaseTurnoutBranchObjectSettings_LinearSlpr = (decimal)TryToParseCellValue<decimal>(Row.Cell(21).Value);
                                    bSettings.ECBaseTurnoutBranchObjectSettings_LinearSlprSpecified = true;
                                    bSettings.ECBaseTurnoutBranchObjectSettings_CircularSlpr = (decimal)TryToParseCellValue<decimal>(Row.Cell(22).Value);
                                    bSettings.ECBaseTurnoutBranchObjectSettings_CircularSlprSpecified = true;

                                    // A fresh element list for the new branch, made after the old
                                    // branch took its snapshot. Elements on this same row are then
                                    // added to it.
                                    elementList = new List<TALNOTIA.Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings>();
                                }

                                // A non-empty column 23 adds an element to the open branch;
                                // element rows with no open branch are dropped. Column 23 is only
                                // a marker, and the element's values come from columns 24 to 26.
                                if (Row.Cell(23).Value.ToString() != "" && bSettings != null)
                                {
                                    var Item = new TALNOTIA.Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings();
                                    Item.ECBaseTurnoutElementObjectSettings_Length = (decimal)TryToParseCellValue<decimal>(Row.Cell(24).Value);
                                    Item.ECBaseTurnoutElementObjectSettings_LengthSpecified = true;
                                    Item.ECBaseTurnoutElementObjectSettings_EntranceRadius = (decimal)TryToParseCellValue<decimal>(Row.Cell(25).Value);
                                    Item.ECBaseTurnoutElementObjectSettings_EntranceRadiusSpecified = true;
                                    Item.ECBaseTurnoutElementObjectSettings_ExitRadius = (decimal)TryToParseCellValue<decimal>(Row.Cell(26).Value);
                                    Item.ECBaseTurnoutElementObjectSettings_ExitRadiusSpecified = true;

                                    elementList.Add(Item);
                                }

                            }
                            // After the last row, the open turnout is emitted. For example, rows 2
                            // (name A, branch, element), 3 (element), 4 (branch, element) and 5
                            // (name B, branch) give: at row 5, A is emitted with two branches
                            // holding two and one elements; here, B is emitted with one branch and
                            // no elements.
                            if (t != null)
                            {
                                if (bSettings != null)
                                {
                                    bSettings.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__Element = elementList.ToArray();
                                    branchList.Add(bSettings);
                                    // Unlike the flush on a name row, the branch array is assigned
                                    // only when a branch is open. A last turnout with no branch
                                    // rows therefore leaves Branch unassigned instead of getting
                                    // an empty array.
                                    if (settings != null)
                                    {
                                        settings.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettings__Branch = branchList.ToArray();
                                    }

                                }
                                settings.ApplicationObjectSettingsProviderName = "Turnout";

                                t.ApplicationFeatureDefinitions = new TALNOTIA.ApplicationFeatureDefinitions();
                                t.ApplicationFeatureDefinitions.Item = settings;
                                objectSettingsList.Add(t);
                                totalSteps += 1;
                            }
                        }
                    }

                    // Crossing sheets use the same row grammar and columns as turnout sheets, but
                    // build CrossingFeatureDefinition objects with the provider name "Crossing".
                    // Branches and elements reuse the turnout branch and element types, so a
                    // change to either section's column layout needs the same change in the other.
                    if (sheetCrossing.Count > 0)
                    {
                        foreach (var sht in sheetCrossing)
                        {
                            // The same per-sheet state as for turnouts: nothing carries from one
                            // crossing sheet to the next.
                            var t = (TALNOTIA.FeatureDefinition)null;
                            TALNOTIA.CrossingFeatureDefinition settings = null;
                            TALNOTIA.Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettings bSettings = null;

                            List<TALNOTIA.Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettings> branchList =
                                new List<TALNOTIA.Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettings>();

                            List<TALNOTIA.Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings> elementList =
                                new List<TALNOTIA.Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings>();

                            // The crossing type is the name suffix after the last underscore, for
                            // example "Rail_Crossing_Diamond" gives "Diamond".
                            string crossingType = sht.Name.Substring(sht.Name.LastIndexOf('_') + 1);

                            // Counts data rows; each emitted crossing adds one more, the same as
                            // for turnouts.
                            totalSteps += sht.RowsUsed(false).Count() - 1;
                            foreach (IXLRow Row in sht.RowsUsed(false))
                            {
                                if (Row.RowNumber() == 1)
                                    continue;

                                // A non-empty column 6 starts a new crossing after the one in
                                // progress has been finished and added.
                                if (Row.Cell(6).Value.ToString() != "")
                                {
                                    if (t != null)
                                    {
                                        if (bSettings != null)
                                        {
                                            bSettings.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__Element = elementList.ToArray();
                                            branchList.Add(bSettings);
                                        }
                                        if (settings != null)
                                        {
                                            settings.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettings__Branch = branchList.ToArray();
                                        }
                                        settings.ApplicationObjectSettingsProviderName = "Crossing";

                                        t.ApplicationFeatureDefinitions = new TALNOTIA.ApplicationFeatureDefinitions();
                                        t.ApplicationFeatureDefinitions.Item = settings;
                                        objectSettingsList.Add(t);
                                        totalSteps += 1;
                                    }



                                    // Fresh lists so the previous crossing's branches and elements
                                    // stay with it.
                                    branchList = new List<TALNOTIA.Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettings>();
                                    elementList = new List<TALNOTIA.Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings>();

                                    settings = new TALNOTIA.CrossingFeatureDefinition();
                                    settings.ECBaseTurnout_Type = crossingType;

                                    string strPath = ReadPathValue(Row.Cell(9));
                                    if (!string.IsNullOrEmpty(strPath))
                                    {
                                        settings.TaggedFeatureSymbologyRef = new TALNOTIA.TaggedFeatureRef[1];
                                        settings.TaggedFeatureSymbologyRef[0] = TALNOTIA.Helper.CreateTaggedFeatureSymbologyRef(strPath, TALNOTIA.TagType.TagLinear);
                                    }
                                    settings.ECBaseTurnout_Name = Row.Cell(6).Value.ToString();
                                    settings.ECBaseTurnout_Description = Row.Cell(7).Value.ToString();
                                    settings.ECBaseTurnout_BendingMethod = Row.Cell(8).Value.ToString();
                                    settings.ECBaseTurnout_LengthAlong = Row.Cell(10).Value.ToString();
                                    settings.ECBaseTurnout_MininumBendingRadius = (decimal)TryToParseCellValue<decimal>(Row.Cell(11).Value);
                                    settings.ECBaseTurnout_MininumBendingRadiusSpecified = true;

                                    // The base definition comes from the crossing's name row;
                                    // setting t marks the crossing as open for the next flush.
                                    t = ReadBaseDefinition(Row);
                                    // Cleared so the previous crossing's last branch is not added
                                    // again to this one.
                                    bSettings = null;
                                }

                                // Opens a branch only once a crossing exists; column 12 is a
                                // marker whose content is not stored.
                                if (Row.Cell(12).Value.ToString() != "" && settings != null)
                                {
                                    if (bSettings != null)
                                    {
                                        bSettings.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__Element = elementList.ToArray();
                                        branchList.Add(bSettings);
                                    }

                                    bSettings = new TALNOTIA.Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettings();

                                    bSettings.ECBaseTurnoutBranchObjectSettings_TheoreticalToActual = (decimal)TryToParseCellValue<decimal>(Row.Cell(13).Value);
                                    bSettings.ECBaseTurnoutBranchObjectSettings_TheoreticalToActualSpecified = true;
                                    bSettings.ECBaseTurnoutBranchObjectSettings_LengthAlongMainline = (decimal)TryToParseCellValue<decimal>(Row.Cell(14).Value);
                                    bSettings.ECBaseTurnoutBranchObjectSettings_LengthAlongMainlineSpecified = true;
                                    bSettings.ECBaseTurnoutBranchObjectSettings_Length0To2 = (decimal)TryToParseCellValue<decimal>(Row.Cell(15).Value);
                                    bSettings.ECBaseTurnoutBranchObjectSettings_Length0To2Specified = true;
                                    bSettings.ECBaseTurnoutBranchObjectSettings_Length0To3 = (decimal)TryToParseCellValue<decimal>(Row.Cell(16).Value);
                                    bSettings.ECBaseTurnoutBranchObjectSettings_Length0To3Specified = true;
                                    bSettings.ECBaseTurnoutBranchObjectSettings_RatioAt0 = (decimal)TryToParseCellValue<decimal>(Row.Cell(17).Value);
                                    bSettings.ECBaseTurnoutBranchObjectSettings_RatioAt0Specified = true;
                                    bSettings.ECBaseTurnoutBranchObjectSettings_RatioAt1 = (decimal)TryToParseCellValue<decimal>(Row.Cell(18).Value);
                                    bSettings.ECBaseTurnoutBranchObjectSettings_RatioAt1Specified = true;
                                    bSettings.ECBaseTurnoutBranchObjectSettings_DistanceLLSlpr = (decimal)TryToParseCellValue<decimal>(Row.Cell(19).Value);
                                    bSettings.ECBaseTurnoutBranchObjectSettings_DistanceLLSlprSpecified = true;
                                    bSettings.ECBaseTurnoutBranchObjectSettings_LeadingLinear = (bool)TryToParseCellValue<bool>(Row.Cell(20).Value);
                                    bSettings.ECBaseTurnoutBranchObjectSettings_LeadingLinearSpecified = true;
                                    bSettings.ECBaseTurnoutBranchObjectSettings_LinearSlpr = (decimal)TryToParseCellValue<decimal>(Row.Cell(21).Value);
                                    bSettings.ECBaseTurnoutBranchObjectSettings_LinearSlprSpecified = true;
                                    bSettings.ECBaseTurnoutBranchObjectSettings_CircularSlpr = (decimal)TryToParseCellValue<decimal>(Row.Cell(22).Value);
                                    bSettings.ECBaseTurnoutBranchObjectSettings_CircularSlprSpecified = true;

                                    // A new element list for the new branch, made after the old
                                    // branch took its snapshot.
                                    elementList = new List<TALNOTIA.Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings>();
                                }

                                // Elements need an open branch; their values come from columns 24
                                // to 26, with column 23 as a marker only.
                                if (Row.Cell(23).Value.ToString() != "" && bSettings != null)
                                {
                                    var Item = new TALNOTIA.Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings();
                                    Item.ECBaseTurnoutElementObjectSettings_Length = (decimal)TryToParseCellValue<decimal>(Row.Cell(24).Value);
                                    Item.ECBaseTurnoutElementObjectSettings_LengthSpecified = true;
                                    Item.ECBaseTurnoutElementObjectSettings_EntranceRadius = (decimal)TryToParseCellValue<decimal>(Row.Cell(25).Value);
                                    Item.ECBaseTurnoutElementObjectSettings_EntranceRadiusSpecified = true;
                                    Item.ECBaseTurnoutElementObjectSettings_ExitRadius = (decimal)TryToParseCellValue<decimal>(Row.Cell(26).Value);
                                    Item.ECBaseTurnoutElementObjectSettings_ExitRadiusSpecified = true;

                                    elementList.Add(Item);
                                }

                            }
                            // Emits the last crossing of the sheet. As with turnouts, Branch is
                            // assigned here only when a branch is still open.
                            if (t != null)
                            {
                                if (bSettings != null)
                                {
                                    bSettings.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__Element = elementList.ToArray();
                                    branchList.Add(bSettings);
                                    if (settings != null)
                                    {
                                        settings.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettings__Branch = branchList.ToArray();
                                    }

                                }
                                settings.ApplicationObjectSettingsProviderName = "Crossing";

                                t.ApplicationFeatureDefinitions = new TALNOTIA.ApplicationFeatureDefinitions();
                                t.ApplicationFeatureDefinitions.Item = settings;
                                objectSettingsList.Add(t);
                                totalSteps += 1;
                            }
                        }
                    }

                    // All collected definitions become the content's Item, in the order they were
                    // appended above.
                    var objectSettings = new TALNOTIA.FeatureDefinitions();
                    objectSettings.FeatureDefinition = objectSettingsList.ToArray();
                    CMData.Item = objectSettings;

                }
                else if (xlWorkbook.Properties.Comments?.StartsWith("From Feature Symbology") == true)
                {
                    // Symbology mode uses its own set of five fixed sheets. Point and Linear share
                    // names with the definition-mode sheets but are read with a different column
                    // layout.
                    ClosedXML.Excel.IXLWorksheet sheetPoint = null;
                    ClosedXML.Excel.IXLWorksheet sheetLinear = null;
                    ClosedXML.Excel.IXLWorksheet sheetProfile = null;
                    ClosedXML.Excel.IXLWorksheet sheetSurface = null;
                    ClosedXML.Excel.IXLWorksheet sheetSolid = null;

                    // Each missing sheet leaves its slot null through the empty catch, and its
                    // section is then skipped.
                    try { sheetPoint = xlWorkbook.Worksheet("Point"); } catch { }
                    try { sheetLinear = xlWorkbook.Worksheet("Linear"); } catch { }
                    try { sheetProfile = xlWorkbook.Worksheet("Profile"); } catch { }
                    try { sheetSurface = xlWorkbook.Worksheet("Surface"); } catch { }
                    try { sheetSolid = xlWorkbook.Worksheet("Solid"); } catch { }

                    // Each entry is a base symbology read from a row, with the per-type settings
                    // placed in its Item.
                    List<TALNOTIA.FeatureSymbology> objectSettingsList = new List<TALNOTIA.FeatureSymbology>();
                    int totalSteps = 0;

                    // Scratch variables shared by all sheets and rows. Each one is reassigned
                    // before every read, so no path, style name or reference from one row leaks
                    // into the next.
                    var StrFilePath = "";
                    var StrPlanStyle = "";
                    var PointAnnotationGroupReference = (TALNOTIA.AnnotationGroupReferenceRef)null;

                    // Point symbology rows: column 3 is the default template path, 4 and 5 are
                    // plan and profile annotation group names, and 6, 7 and 8 are plan, profile
                    // and 3D template paths.
                    if (sheetPoint != null)
                    {
                        totalSteps += sheetPoint.RowsUsed(false).Count() - 1;

                        foreach (IXLRow Row in sheetPoint.RowsUsed(false))
                        {
                            // The header is skipped by its worksheet row number, so it must be on
                            // row 1 here too.
                            if (Row.RowNumber() == 1)
                                continue;

                            // read the base class common properties
                            var bSettings = ReadBaseSymbology(Row);

                            // Per-type settings for this row, attached to the base symbology as
                            // its Item once both lists have been filled.
                            TALNOTIA.PointFeatureSymbology settings = new TALNOTIA.PointFeatureSymbology();
                            var o1 = new List<TALNOTIA.AnnotationGroupReferenceRef>();

                            // Annotation group names are read as plain strings, not through
                            // ReadPathValue as the template paths are.
                            StrPlanStyle = (string)TryToParseCellValue<string>(Row.Cell(4).Value);
                            if (!string.IsNullOrEmpty(StrPlanStyle))
                            {
                                // A new reference object is created each time before the group is
                                // attached, so the two entries added for one row are distinct
                                // objects even though they share a variable.
                                PointAnnotationGroupReference = TALNOTIA.Helper.CreateAnnotationGroupReferenceRef(TALNOTIA.AnnotationTagType.PointGeometryAspect_Annotation_Point);
                                PointAnnotationGroupReference.AnnotationGroupRef = TALNOTIA.Helper.CreateAnnotationGroupRef(StrPlanStyle);
                                o1.Add(PointAnnotationGroupReference);
                            }

                            StrPlanStyle = (string)TryToParseCellValue<string>(Row.Cell(5).Value);
                            if (!string.IsNullOrEmpty(StrPlanStyle))
                            {
                                PointAnnotationGroupReference = TALNOTIA.Helper.CreateAnnotationGroupReferenceRef(TALNOTIA.AnnotationTagType.PointGeometryAspect_Annotation_Profile_Point);
                                PointAnnotationGroupReference.AnnotationGroupRef = TALNOTIA.Helper.CreateAnnotationGroupRef(StrPlanStyle);
                                o1.Add(PointAnnotationGroupReference);
                            }

                            // Always assigned, empty when both annotation columns are blank.
                            settings.AnnotationGroupReferenceRef = o1.ToArray();

                            var o2 = new List<TALNOTIA.FeatureRef>();

                            // Template refs are added in this order: default from column 3 first,
                            // then plan, profile and 3D. Blank columns are left out of the array.
                            StrFilePath = ReadPathValue(Row.Cell(3));
                            if (!string.IsNullOrEmpty(StrFilePath))
                            {
                                o2.Add(TALNOTIA.Helper.CreateElementTemplateRef(StrFilePath, TALNOTIA.FeatureType.Symbology, TALNOTIA.GeometryAspectType.Geometric, TALNOTIA.ETType.Default));
                            }
                            StrFilePath = ReadPathValue(Row.Cell(6));
                            if (!string.IsNullOrEmpty(StrFilePath))
                            {
                                o2.Add(TALNOTIA.Helper.CreateElementTemplateRef(StrFilePath, TALNOTIA.FeatureType.Symbology, TALNOTIA.GeometryAspectType.Geometric, TALNOTIA.ETType.Plan));
                            }
                            StrFilePath = ReadPathValue(Row.Cell(7));
                            if (!string.IsNullOrEmpty(StrFilePath))
                            {
                                o2.Add(TALNOTIA.Helper.CreateElementTemplateRef(StrFilePath, TALNOTIA.FeatureType.Symbology, TALNOTIA.GeometryAspectType.Geometric, TALNOTIA.ETType.Profile));
                            }
                            StrFilePath = ReadPathValue(Row.Cell(8));
                            if (!string.IsNullOrEmpty(StrFilePath))
                            {
                                o2.Add(TALNOTIA.Helper.CreateElementTemplateRef(StrFilePath, TALNOTIA.FeatureType.Symbology, TALNOTIA.GeometryAspectType.Geometric, TALNOTIA.ETType.ThreeD));
                            }


                            settings.ElementTemplateRef = o2.ToArray();

                            // The per-type settings become the Item of the base symbology, which
                            // is what is added to the result.
                            bSettings.Item = settings;
                            objectSettingsList.Add(bSettings);

                        }
                    }

                    // Linear symbology rows: column 3 is the default template, 4 and 5 are
                    // alignment and 3D-entity annotation names, and 6 to 11 are further template
                    // paths.
                    if (sheetLinear != null)
                    {
                        totalSteps += sheetLinear.RowsUsed(false).Count() - 1;
                        foreach (IXLRow Row in sheetLinear.RowsUsed(false))
                        {
                            if (Row.RowNumber() == 1)
                                continue;

                            // read the base class common properties
                            var bSettings = ReadBaseSymbology(Row);

                            TALNOTIA.LinearFeatureSymbology settings = new TALNOTIA.LinearFeatureSymbology();
                            var o1 = new List<TALNOTIA.AnnotationGroupReferenceRef>();

                            // The annotation layout matches the Point sheet, but with linear tag
                            // types.
                            StrPlanStyle = (string)TryToParseCellValue<string>(Row.Cell(4).Value);
                            if (!string.IsNullOrEmpty(StrPlanStyle))
                            {
                                PointAnnotationGroupReference = TALNOTIA.Helper.CreateAnnotationGroupReferenceRef(TALNOTIA.AnnotationTagType.LinearGeometryAspect_Annotation_Alignment);
                                PointAnnotationGroupReference.AnnotationGroupRef = TALNOTIA.Helper.CreateAnnotationGroupRef(StrPlanStyle);
                                o1.Add(PointAnnotationGroupReference);
                            }

                            StrPlanStyle = (string)TryToParseCellValue<string>(Row.Cell(5).Value);
                            if (!string.IsNullOrEmpty(StrPlanStyle))
                            {
                                PointAnnotationGroupReference = TALNOTIA.Helper.CreateAnnotationGroupReferenceRef(TALNOTIA.AnnotationTagType.LinearGeometryAspect_Annotation_LinearEntity3d);
                                PointAnnotationGroupReference.AnnotationGroupRef = TALNOTIA.Helper.CreateAnnotationGroupRef(StrPlanStyle);
                                o1.Add(PointAnnotationGroupReference);
                            }

                            settings.AnnotationGroupReferenceRef = o1.ToArray();

                            var o2 = new List<TALNOTIA.FeatureRef>();

                            // Array order follows this sequence: 3 default, 6 plan, 7 plan arc, 8
                            // plan spiral, 9 3D, 10 cross section, 11 profile intersection. The
                            // aspect switches between Geometric and Linear depending on the kind
                            // of template.
                            StrFilePath = ReadPathValue(Row.Cell(3));
                            if (!string.IsNullOrEmpty(StrFilePath))
                            {
                                o2.Add(TALNOTIA.Helper.CreateElementTemplateRef(StrFilePath, TALNOTIA.FeatureType.Symbology, TALNOTIA.GeometryAspectType.Geometric, TALNOTIA.ETType.Default));
                            }
                            StrFilePath = ReadPathValue(Row.Cell(6));
                            if (!string.IsNullOrEmpty(StrFilePath))
                            {
                                o2.Add(TALNOTIA.Helper.CreateElementTemplateRef(StrFilePath, TALNOTIA.FeatureType.Symbology, TALNOTIA.GeometryAspectType.Geometric, TALNOTIA.ETType.Plan));
                            }
                            StrFilePath = ReadPathValue(Row.Cell(7));
                            if (!string.IsNullOrEmpty(StrFilePath))
                            {
                                o2.Add(TALNOTIA.Helper.CreateElementTemplateRef(StrFilePath, TALNOTIA.FeatureType.Symbology, TALNOTIA.GeometryAspectType.Linear, TALNOTIA.ETType.PlanArc));
                            }
                            StrFilePath = ReadPathValue(Row.Cell(8));
                            if (!string.IsNullOrEmpty(StrFilePath))
                            {
                                o2.Add(TALNOTIA.Helper.CreateElementTemplateRef(StrFilePath, TALNOTIA.FeatureType.Symbology, TALNOTIA.GeometryAspectType.Linear, TALNOTIA.ETType.PlanSpiral));
                            }
                            StrFilePath = ReadPathValue(Row.Cell(9));
                            if (!string.IsNullOrEmpty(StrFilePath))
                            {
                                o2.Add(TALNOTIA.Helper.CreateElementTemplateRef(StrFilePath, TALNOTIA.FeatureType.Symbology, TALNOTIA.GeometryAspectType.Geometric, TALNOTIA.ETType.ThreeD));
                            }
                            StrFilePath = ReadPathValue(Row.Cell(10));
                            if (!string.IsNullOrEmpty(StrFilePath))
                            {
                                o2.Add(TALNOTIA.Helper.CreateElementTemplateRef(StrFilePath, TALNOTIA.FeatureType.Symbology, TALNOTIA.GeometryAspectType.Geometric, TALNOTIA.ETType.CrossSection));
                            }
                            StrFilePath = ReadPathValue(Row.Cell(11));
                            if (!string.IsNullOrEmpty(StrFilePath))
                            {
                                o2.Add(TALNOTIA.Helper.CreateElementTemplateRef(StrFilePath, TALNOTIA.FeatureType.Symbology, TALNOTIA.GeometryAspectType.Linear, TALNOTIA.ETType.ProfileIntersection));
                            }

                            settings.ElementTemplateRef = o2.ToArray();

                            bSettings.Item = settings;
                            objectSettingsList.Add(bSettings);

                        }
                    }

                    // Profile symbology rows: column 3 is the default template, 4 a single
                    // annotation name, and 5 to 8 the profile, curve, projection and intersection
                    // templates.
                    if (sheetProfile != null)
                    {
                        totalSteps += sheetProfile.RowsUsed(false).Count() - 1;
                        foreach (IXLRow Row in sheetProfile.RowsUsed(false))
                        {
                            if (Row.RowNumber() == 1)
                                continue;

                            // read the base class common properties
                            var bSettings = ReadBaseSymbology(Row);

                            TALNOTIA.ProfileFeatureSymbology settings = new TALNOTIA.ProfileFeatureSymbology();

                            // Only one annotation column exists here. The array is created only
                            // when it is filled and is otherwise left unassigned, while Point and
                            // Linear always assign a possibly empty array.
                            StrPlanStyle = (string)TryToParseCellValue<string>(Row.Cell(4).Value);
                            if (!string.IsNullOrEmpty(StrPlanStyle))
                            {
                                settings.AnnotationGroupReferenceRef = new TALNOTIA.AnnotationGroupReferenceRef[1];
                                settings.AnnotationGroupReferenceRef[0] = TALNOTIA.Helper.CreateAnnotationGroupReferenceRef(TALNOTIA.AnnotationTagType.ProfileGeometryAspect_Annotation_Profile);
                                settings.AnnotationGroupReferenceRef[0].AnnotationGroupRef = TALNOTIA.Helper.CreateAnnotationGroupRef(StrPlanStyle);
                            }

                            var o2 = new List<TALNOTIA.FeatureRef>();

                            // Template columns skip 4, which holds the annotation name, so the
                            // order is 3, 5, 6, 7, 8.
                            StrFilePath = ReadPathValue(Row.Cell(3));
                            if (!string.IsNullOrEmpty(StrFilePath))
                            {
                                o2.Add(TALNOTIA.Helper.CreateElementTemplateRef(StrFilePath, TALNOTIA.FeatureType.Symbology, TALNOTIA.GeometryAspectType.Geometric, TALNOTIA.ETType.Default));
                            }
                            StrFilePath = ReadPathValue(Row.Cell(5));
                            if (!string.IsNullOrEmpty(StrFilePath))
                            {
                                o2.Add(TALNOTIA.Helper.CreateElementTemplateRef(StrFilePath, TALNOTIA.FeatureType.Symbology, TALNOTIA.GeometryAspectType.Geometric, TALNOTIA.ETType.Profile));
                            }
                            StrFilePath = ReadPathValue(Row.Cell(6));
                            if (!string.IsNullOrEmpty(StrFilePath))
                            {
                                o2.Add(TALNOTIA.Helper.CreateElementTemplateRef(StrFilePath, TALNOTIA.FeatureType.Symbology, TALNOTIA.GeometryAspectType.Profile, TALNOTIA.ETType.ProfileCurve));
                            }
                            StrFilePath = ReadPathValue(Row.Cell(7));
                            if (!string.IsNullOrEmpty(StrFilePath))
                            {
                                o2.Add(TALNOTIA.Helper.CreateElementTemplateRef(StrFilePath, TALNOTIA.FeatureType.Symbology, TALNOTIA.GeometryAspectType.Profile, TALNOTIA.ETType.ProfileProjection));
                            }
                            StrFilePath = ReadPathValue(Row.Cell(8));
                            if (!string.IsNullOrEmpty(StrFilePath))
                            {
                                o2.Add(TALNOTIA.Helper.CreateElementTemplateRef(StrFilePath, TALNOTIA.FeatureType.Symbology, TALNOTIA.GeometryAspectType.Profile, TALNOTIA.ETType.ProfileIntersection));
                            }

                            settings.ElementTemplateRef = o2.ToArray();

                            bSettings.Item = settings;
                            objectSettingsList.Add(bSettings);

                        }
                    }

                    // Surface symbology rows: columns 3 to 5 are default, profile and 3D
                    // templates, and column 6 is an optional annotation name, after the templates
                    // rather than before them.
                    if (sheetSurface != null)
                    {
                        totalSteps += sheetSurface.RowsUsed(false).Count() - 1;
                        foreach (IXLRow Row in sheetSurface.RowsUsed(false))
                        {
                            if (Row.RowNumber() == 1)
                                continue;

                            // read the base class common properties
                            var bSettings = ReadBaseSymbology(Row);

                            TALNOTIA.SurfaceFeatureSymbology settings = new TALNOTIA.SurfaceFeatureSymbology();

                            // add properties 
                            var o2 = new List<TALNOTIA.FeatureRef>();

                            StrFilePath = ReadPathValue(Row.Cell(3));
                            if (!string.IsNullOrEmpty(StrFilePath))
                            {
                                o2.Add(TALNOTIA.Helper.CreateElementTemplateRef(StrFilePath, TALNOTIA.FeatureType.Symbology, TALNOTIA.GeometryAspectType.Geometric, TALNOTIA.ETType.Default));
                            }
                            StrFilePath = ReadPathValue(Row.Cell(4));
                            if (!string.IsNullOrEmpty(StrFilePath))
                            {
                                o2.Add(TALNOTIA.Helper.CreateElementTemplateRef(StrFilePath, TALNOTIA.FeatureType.Symbology, TALNOTIA.GeometryAspectType.Geometric, TALNOTIA.ETType.Profile));
                            }
                            StrFilePath = ReadPathValue(Row.Cell(5));
                            if (!string.IsNullOrEmpty(StrFilePath))
                            {
                                o2.Add(TALNOTIA.Helper.CreateElementTemplateRef(StrFilePath, TALNOTIA.FeatureType.Symbology, TALNOTIA.GeometryAspectType.Geometric, TALNOTIA.ETType.ThreeD));
                            }

                            settings.ElementTemplateRef = o2.ToArray();

                            // A blank annotation name leaves the array unassigned.
                            StrPlanStyle = (string)TryToParseCellValue<string>(Row.Cell(6).Value);
                            if (!string.IsNullOrEmpty(StrPlanStyle))
                            {
                                settings.AnnotationGroupReferenceRef = new TALNOTIA.AnnotationGroupReferenceRef[1];
                                settings.AnnotationGroupReferenceRef[0] = TALNOTIA.Helper.CreateAnnotationGroupReferenceRef(TALNOTIA.AnnotationTagType.SurfaceGeometryAspect_Annotation_Profile);
                                settings.AnnotationGroupReferenceRef[0].AnnotationGroupRef = TALNOTIA.Helper.CreateAnnotationGroupRef(StrPlanStyle);
                            }

                            bSettings.Item = settings;
                            objectSettingsList.Add(bSettings);

                        }
                    }

                    // Solid symbology rows: columns 3 to 5 are default, top and bottom templates,
                    // and there is no annotation column.
                    if (sheetSolid != null)
                    {
                        totalSteps += sheetSolid.RowsUsed(false).Count() - 1;
                        foreach (IXLRow Row in sheetSolid.RowsUsed(false))
                        {
                            if (Row.RowNumber() == 1)
                                continue;

                            // read the base class common properties
                            var bSettings = ReadBaseSymbology(Row);

                            TALNOTIA.SolidFeatureSymbology settings = new TALNOTIA.SolidFeatureSymbology();

                            // add properties 
                            var o2 = new List<TALNOTIA.FeatureRef>();

                            StrFilePath = ReadPathValue(Row.Cell(3));
                            if (!string.IsNullOrEmpty(StrFilePath))
                            {
                                o2.Add(TALNOTIA.Helper.CreateElementTemplateRef(StrFilePath, TALNOTIA.FeatureType.Symbology, TALNOTIA.GeometryAspectType.Geometric, TALNOTIA.ETType.Default));
                            }
                            StrFilePath = ReadPathValue(Row.Cell(4));
                            if (!string.IsNullOrEmpty(StrFilePath))
                            {
                                o2.Add(TALNOTIA.Helper.CreateElementTemplateRef(StrFilePath, TALNOTIA.FeatureType.Symbology, TALNOTIA.GeometryAspectType.Solid, TALNOTIA.ETType.Top));
                            }
                            StrFilePath = ReadPathValue(Row.Cell(5));
                            if (!string.IsNullOrEmpty(StrFilePath))
                            {
                                o2.Add(TALNOTIA.Helper.CreateElementTemplateRef(StrFilePath, TALNOTIA.FeatureType.Symbology, TALNOTIA.GeometryAspectType.Solid, TALNOTIA.ETType.Bottom));
                            }

                            // Always assigned, with zero to three template refs depending on which
                            // columns are filled.
                            settings.ElementTemplateRef = o2.ToArray();

                            bSettings.Item = settings;
                            objectSettingsList.Add(bSettings);

                        }
                    }

                    // All collected symbologies become the content's Item, in the order of the
                    // sheet blocks above.
                    var objectSettings = new TALNOTIA.FeatureSymbologies();
                    objectSettings.FeatureSymbology = objectSettingsList.ToArray();
                    CMData.Item = objectSettings;
                }
            }

            // Returned after the workbook and stream are disposed. In either mode, Item holds a
            // container whose array may be empty when no matching sheet had data rows.
            return CMData;
        }


    }
}
