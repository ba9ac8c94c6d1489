/*
 * Turns a workbook file into one ContentManagement object whose Item holds either a list of
 * feature definitions or a list of feature symbologies. The workbook's Comments property picks the
 * branch and can also supply the version text. In the definition branch, known sheets are found by
 * exact name and rail sheets by name prefix. Each data row becomes a FeatureDefinition from
 * ReadBaseDefinition, plus a subtype object built from fixed column numbers or from
 * ReadFeatureProperties. Turnout and crossing sheets are read as parent, branch and element rows,
 * using state variables that have to be closed off in a set order. In the symbology branch, each
 * row of five sheets becomes a FeatureSymbology from ReadBaseSymbology, plus element template and
 * annotation references.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;
using ClosedXML.Excel;
using Bentley.ContentManagementShuttle;

namespace Features_ImportExport_Excel
{
    internal partial class ClosedXML_Excel
    {
        /// <summary>
        /// Builds the content management model from a workbook. The comment property chooses the
        /// mode: "From Feature Definition" builds feature definitions, "From Feature Symbology"
        /// builds feature symbologies. With any other comment, or none, Item stays unset and only the
        /// version is returned.
        /// </summary>
        public static ContentManagement ReadContentFromExcel(string ExcelFileName)
        {
            // The content management object.
            ContentManagement cmcontent = new ContentManagement();

            // This is set before the file is opened, so the returned object always carries a
            // version. The default survives when the Comments property is null, has no colon, or
            // names neither mode.
            cmcontent.version = "OpenRail Designer Update 4";

            // Open the file for reading.
            using (FileStream filestream = new FileStream(ExcelFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                // Interpret file as excel workbook.
                using (var workbook = new XLWorkbook(filestream))
                {
                    // Version?
                    if (workbook.Properties.Comments?.Contains(":") == true)
                    {
                        // The version is the text between the first and second colon. For "From
                        // Feature Definition:Update 9" it is "Update 9", and for "A:B:C" it is
                        // only "B". Any space right after the colon is kept, as in " X" from
                        // "Name: X". If Comments is null, the ?. test above gives null, which is
                        // not equal to true, so this line is never reached.
                        cmcontent.version = workbook.Properties.Comments.Split(':')[1];
                    }

                    // Subtype Content.
                    if (workbook.Properties.Comments?.StartsWith("From Feature Definition") == true)
                    {
                        // Some specific worksheets.
                        IXLWorksheet wspoints = null;
                        // Each sheet reference stays null while its sheet is missing. Every region
                        // below checks for null before reading, so a workbook can hold any subset
                        // of these sheets, including none.
                        IXLWorksheet wslinear = null;
                        IXLWorksheet wsalign = null;
                        IXLWorksheet wssuperelev = null;
                        IXLWorksheet wscorridor = null;
                        IXLWorksheet wslinearsubtype = null;
                        IXLWorksheet wssurfacesubtype = null;
                        IXLWorksheet wsterrain = null;
                        IXLWorksheet wsmesh = null;
                        IXLWorksheet wssurvey = null;
                        IXLWorksheet wsslopetrace = null;
                        IXLWorksheet wsaquaplaning = null;
                        IXLWorksheet wscant = null;
                        IXLWorksheet wssightvisibility = null;
                        IXLWorksheet wsnode = null;
                        IXLWorksheet wsconduit = null;
                        IXLWorksheet wsdrainagearea = null;
                        // Worksheets that need to be handled ad hoc.
                        List<IXLWorksheet> wsturnout = new List<IXLWorksheet>();
                        // Rail sheets are matched by a name prefix rather than an exact name, so
                        // one workbook may hold several turnout and several crossing sheets. Each
                        // list keeps the order in which the workbook enumerates its sheets.
                        List<IXLWorksheet> wscrossing = new List<IXLWorksheet>();

                        // Populate specific worksheets.
                        try
                        {
                            // ClosedXML's Worksheet(name) throws when no sheet has that name. The
                            // empty catch turns that into a null reference, and the region for
                            // that sheet then skips it. The catch swallows any other exception
                            // from the lookup in the same way.
                            wspoints = workbook.Worksheet("Point");
                        }
                        catch { }
                        try
                        {
                            wslinear = workbook.Worksheet("Linear");
                        }
                        catch { }
                        try
                        {
                            wsalign = workbook.Worksheet("Alignment");
                        }
                        catch { }
                        try
                        {
                            wssuperelev = workbook.Worksheet("Superelevation");
                        }
                        catch { }
                        try
                        {
                            wscorridor = workbook.Worksheet("Corridor");
                        }
                        catch { }
                        try
                        {
                            // The lookups use these literal strings, some of which contain spaces
                            // ("Linear Template", "Surface Template"). A sheet renamed in the
                            // workbook is not found here, and its rows are silently not read.
                            wslinearsubtype = workbook.Worksheet("Linear Template");
                        }
                        catch { }
                        try
                        {
                            wssurfacesubtype = workbook.Worksheet("Surface Template");
                        }
                        catch { }
                        try
                        {
                            wsterrain = workbook.Worksheet("Terrain");
                        }
                        catch { }
                        try
                        {
                            wsmesh = workbook.Worksheet("Mesh");
                        }
                        catch { }
                        try
                        {
                            wssurvey = workbook.Worksheet("Survey");
                        }
                        catch { }
                        try
                        {
                            // The sheet is looked up as "Slope Trace", but the provider name
                            // written for its rows later is "TraceSlope". Sheet names and provider
                            // names are separate strings and need not match.
                            wsslopetrace = workbook.Worksheet("Slope Trace");
                        }
                        catch { }
                        try
                        {
                            wsaquaplaning = workbook.Worksheet("Aquaplaning");
                        }
                        catch { }
                        try
                        {
                            wscant = workbook.Worksheet("Cant");
                        }
                        catch { }
                        try
                        {
                            wssightvisibility = workbook.Worksheet("Sight Visibility");
                        }
                        catch { }
                        // These three sheets are probed with Contains instead of try/catch, with
                        // the same result: a null reference when the sheet is absent.
                        // "DrainageArea" is written without a space, unlike the other multi-word
                        // sheet names.
                        if (workbook.Worksheets.Contains("Node"))
                        {
                            wsnode = workbook.Worksheet("Node");
                        }
                        if (workbook.Worksheets.Contains("Conduit"))
                        {
                            wsconduit = workbook.Worksheet("Conduit");
                        }
                        if (workbook.Worksheets.Contains("DrainageArea"))
                        {
                            wsdrainagearea = workbook.Worksheet("DrainageArea");
                        }
                        // Populate other worksheets.
                        foreach (IXLWorksheet worksheet in workbook.Worksheets)
                        {
                            // StartsWith is case-sensitive, so "Rail_Turnout_Left" and
                            // "Rail_TurnoutX" both match while "rail_turnout" does not. A sheet
                            // that also has a fixed name above would be read twice only if it
                            // matched both; the prefixes here do not overlap those names.
                            if (worksheet.Name.StartsWith("Rail_Turnout"))
                            {
                                wsturnout.Add(worksheet);
                            }
                            else if (worksheet.Name.StartsWith("Rail_Crossing"))
                            {
                                // The turnout prefix is tested first, and the two prefixes differ,
                                // so a sheet lands in at most one of the lists. Sheets matching
                                // neither prefix go into neither list.
                                wscrossing.Add(worksheet);
                            }
                        }

                        // The list that will be populated with the feature defintions.
                        List<FeatureDefinition> fdlist = new List<FeatureDefinition>();

                        // Read worksheets.
                        #region POINT
                        if (wspoints != null && wspoints.Visibility == XLWorksheetVisibility.Visible) // Point.
                        {
                            // Read rows
                            foreach (IXLRow row in wspoints.RowsUsed())
                            {
                                // fd is declared per row and filled only by ReadBaseDefinition. A
                                // row for which that call returns false, or leaves fd null, is
                                // dropped without any message, and the loop moves on to the next
                                // row of the sheet.
                                FeatureDefinition fd;
                                // RowsUsed yields only rows that contain data, so blank rows never
                                // reach this test. Row 1 is treated as the header whatever it
                                // holds; if the header sat lower, it would be passed to
                                // ReadBaseDefinition as data.
                                if (row.RowNumber() == 1) // Skip header.
                                {
                                    continue;
                                }
                                else if (ReadBaseDefinition(row, out fd) == false || fd == null) // Skip if failed to read base element properties.
                                {
                                    continue;
                                }
                                else
                                {
                                    // Specific subtype for Point.
                                    PointFeatureDefinition pfd = new PointFeatureDefinition();
                                    // Each subtype gets a fixed provider name written as a string
                                    // literal. Most match the sheet name, but superelevation uses
                                    // "SuperElevation", slope trace "TraceSlope" and the template
                                    // sheets "LinearTemplate" and "SurfaceTemplate".
                                    pfd.ApplicationObjectSettingsProviderName = "Point";

                                    // Create Symbologies.
                                    List<TaggedFeatureRef> TaggedFeatureSymbologyRef = ReadFeatureDefinitionSymbologies(row);
                                    // The property is set by reflection, through its name, rather
                                    // than by direct assignment as on the alignment sheet.
                                    // GetProperty returns null if no public property has exactly
                                    // this name, and the SetValue call would then throw a
                                    // NullReferenceException for the row.
                                    typeof(PointFeatureDefinition).GetProperty("TaggedFeatureSymbologyRef").SetValue(pfd, TaggedFeatureSymbologyRef.ToArray(), null);

                                    // Add point subtype to feature definition. Add feature definition to list.
                                    fd.ApplicationFeatureDefinitions = new ApplicationFeatureDefinitions();
                                    // A new ApplicationFeatureDefinitions is created for every
                                    // row, so no two feature definitions share a subtype
                                    // container. Item holds exactly one subtype object.
                                    fd.ApplicationFeatureDefinitions.Item = pfd;
                                    // Entries are appended in row order within a sheet. Sheets are
                                    // processed in the fixed order of these regions, not the
                                    // workbook's tab order, so Point rows always come before
                                    // Linear rows in the result.
                                    fdlist.Add(fd);
                                }
                            }
                        }
                        #endregion

                        #region LINEAR
                        // Hidden and very hidden sheets fail the Visible test and are skipped
                        // entirely in this branch, even when they exist. The symbology branch
                        // further down has no visibility test.
                        if (wslinear != null && wslinear.Visibility == XLWorksheetVisibility.Visible) // Linear.
                        {
                            // Read rows
                            foreach (IXLRow row in wslinear.RowsUsed())
                            {
                                FeatureDefinition fd;
                                if (row.RowNumber() == 1) // Skip header.
                                {
                                    continue;
                                }
                                else if (ReadBaseDefinition(row, out fd) == false || fd == null) // Skip if failed to read base element properties.
                                {
                                    continue;
                                }
                                else
                                {
                                    // Specific subtype for Linear.
                                    LinearFeatureDefinition lfd = new LinearFeatureDefinition();
                                    lfd.ApplicationObjectSettingsProviderName = "Linear";
                                    // The Specified flag is set unconditionally. The value read
                                    // from column 6 is therefore always marked as present in the
                                    // output, whether or not the cell held anything.
                                    lfd.AlignmentObjectSettingsCreateTemplateGeometrySpecified = true;
                                    // On the fixed-layout sheets, the subtype data starts at
                                    // column 6, and this method reads no column before it. Any
                                    // earlier columns are handled, if at all, by
                                    // ReadBaseDefinition.
                                    lfd.AlignmentObjectSettingsCreateTemplateGeometry = (bool)((TryToParseCellValue<bool>(row.Cell(6).Value)));

                                    // Create Symbologies.
                                    List<TaggedFeatureRef> TaggedFeatureSymbologyRef = ReadFeatureDefinitionSymbologies(row);
                                    // As with points, the symbology array is attached by
                                    // reflection on the property name TaggedFeatureSymbologyRef.
                                    // It is built by the same ReadFeatureDefinitionSymbologies
                                    // call that the Node, Conduit and DrainageArea sheets use.
                                    typeof(LinearFeatureDefinition).GetProperty("TaggedFeatureSymbologyRef").SetValue(lfd, TaggedFeatureSymbologyRef.ToArray(), null);

                                    // Add linear subtype to feature definition. Add feature definition to list.
                                    fd.ApplicationFeatureDefinitions = new ApplicationFeatureDefinitions();
                                    fd.ApplicationFeatureDefinitions.Item = lfd;
                                    // A linear definition thus carries one boolean setting plus
                                    // whatever symbology references
                                    // ReadFeatureDefinitionSymbologies returned for the row.
                                    fdlist.Add(fd);
                                }
                            }
                        }
                        #endregion

                        #region ALIGNMENT
                        // The alignment sheet builds its symbology list itself from two fixed
                        // columns, instead of calling ReadFeatureDefinitionSymbologies as the
                        // point and linear sheets do.
                        if (wsalign != null && wsalign.Visibility == XLWorksheetVisibility.Visible) // Alignment.
                        {
                            // Read rows
                            foreach (IXLRow row in wsalign.RowsUsed())
                            {
                                FeatureDefinition fd;
                                if (row.RowNumber() == 1) // Skip header.
                                {
                                    continue;
                                }
                                else if (ReadBaseDefinition(row, out fd) == false || fd == null) // Skip if failed to read base element properties.
                                {
                                    continue;
                                }
                                else
                                {
                                    // Specific subtype for Alignment.
                                    AlignmentFeatureDefinition afd = new AlignmentFeatureDefinition();
                                    afd.ApplicationObjectSettingsProviderName = "Alignment";
                                    // The corridor template name comes from column 6 as text. A
                                    // null result is replaced by an empty string on the next line,
                                    // so this property is never null in the output even when the
                                    // cell is blank.
                                    afd.AlignmentObjectSettingsCorridorTemplate = (string)((TryToParseCellValue<string>(row.Cell(6).Value)));
                                    if (afd.AlignmentObjectSettingsCorridorTemplate == null) afd.AlignmentObjectSettingsCorridorTemplate = "";

                                    // Create Symbologies.
                                    List<TaggedFeatureRef> TaggedFeatureSymbologyRef = new List<TaggedFeatureRef>();
                                    // Column 7 is the linear symbology and column 8 the profile
                                    // symbology; a blank cell adds no tag, so
                                    // the array can have 0, 1 or 2 entries.
                                    string filepath = ReadPathValue(row.Cell(7));
                                    // ReadPathValue results are used only when non-empty, so both
                                    // null and "" mean no reference. The same test guards every
                                    // path column in this method.
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        // The tag type fixes the role of each reference: the
                                        // linear tag comes from column 7 and the profile tag from
                                        // column 8. Order in the array follows the columns.
                                        TaggedFeatureSymbologyRef.Add(Helper.CreateTaggedFeatureSymbologyRef(filepath, TagType.TagLinear));
                                    }
                                    filepath = ReadPathValue(row.Cell(8));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        TaggedFeatureSymbologyRef.Add(Helper.CreateTaggedFeatureSymbologyRef(filepath, TagType.TagProfile));
                                    }
                                    // The array is assigned even when empty, giving a zero-length
                                    // array rather than leaving the property unassigned. The
                                    // superelevation, terrain and cant sheets instead leave
                                    // TaggedFeatureSymbologyRef unassigned when their single path
                                    // cell is blank.
                                    afd.TaggedFeatureSymbologyRef = TaggedFeatureSymbologyRef.ToArray();

                                    // Add alignment subtype to feature definition. Add feature definition to list.
                                    fd.ApplicationFeatureDefinitions = new ApplicationFeatureDefinitions();
                                    fd.ApplicationFeatureDefinitions.Item = afd;
                                    // One alignment definition is appended per valid data row,
                                    // carrying the template name and up to two tagged symbology
                                    // references.
                                    fdlist.Add(fd);
                                }
                            }
                        }
                        #endregion

                        #region SUPERELEVATION
                        // The superelevation sheet mixes a single symbology (column 6), a boolean
                        // (7), two side element templates (8 and 9) and a second boolean (10).
                        if (wssuperelev != null && wssuperelev.Visibility == XLWorksheetVisibility.Visible) // Superelevation.
                        {
                            // Read rows
                            foreach (IXLRow row in wssuperelev.RowsUsed())
                            {
                                FeatureDefinition fd;
                                if (row.RowNumber() == 1) // Skip header.
                                {
                                    continue;
                                }
                                else if (ReadBaseDefinition(row, out fd) == false || fd == null) // Skip if failed to read base element properties.
                                {
                                    continue;
                                }
                                else
                                {
                                    // Specific subtype for Superelevation.
                                    SuperelevationFeatureDefinition sfd = new SuperelevationFeatureDefinition();
                                    // The provider name uses a capital E ("SuperElevation"), which
                                    // differs from the sheet name "Superelevation".
                                    sfd.ApplicationObjectSettingsProviderName = "SuperElevation";

                                    // Create Symbologies.
                                    string filepath = ReadPathValue(row.Cell(6));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        // The one-element array is created only when column 6
                                        // holds a path. Otherwise TaggedFeatureSymbologyRef is not
                                        // assigned on this subtype.
                                        sfd.TaggedFeatureSymbologyRef = new TaggedFeatureRef[1];
                                        sfd.TaggedFeatureSymbologyRef[0] = Helper.CreateTaggedFeatureSymbologyRef(filepath, TagType.TagLinear);
                                    }
                                    sfd.SuperElevationObjectSettingsDisplayFillSpecified = true;
                                    // The display-fill flag from column 7 is always marked
                                    // Specified, like every boolean and decimal setting in these
                                    // regions.
                                    sfd.SuperElevationObjectSettingsDisplayFill = (bool)((TryToParseCellValue<bool>(row.Cell(7).Value)));
                                    List<FeatureRef> elementTemplateRef = new List<FeatureRef>();
                                    // Column 8 gives the left-side element template and column 9
                                    // the right-side one. Both are registered under
                                    // RoadDefinitions content and the SuperElevation feature type.
                                    filepath = ReadPathValue(row.Cell(8));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        //Alignment.Superelevation SettingsStation Points ET
                                        elementTemplateRef.Add(Helper.CreateElementTemplateRef(filepath, ContentType.RoadDefinitions, FeatureType.SuperElevation, ETType.LeftSide));
                                    }
                                    filepath = ReadPathValue(row.Cell(9));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        //Alignment.Superelevation SettingsStation Points (Elevation) 
                                        elementTemplateRef.Add(Helper.CreateElementTemplateRef(filepath, ContentType.RoadDefinitions, FeatureType.SuperElevation, ETType.RightSide));
                                    }
                                    // The array is assigned even when empty. If only column 9 is
                                    // filled, it holds one entry tagged RightSide, so the ETType
                                    // on each entry, not its position, tells which side it belongs
                                    // to.
                                    sfd.ElementTemplateRef = elementTemplateRef.ToArray();
                                    sfd.SuperElevationObjectSettingsEnableGradientSpecified = true;
                                    // Column 10 is the last column read on this sheet.
                                    sfd.SuperElevationObjectSettingsEnableGradient = (bool)((TryToParseCellValue<bool>(row.Cell(10).Value)));

                                    // Add superelevation subtype to feature definition. Add feature definition to list.
                                    fd.ApplicationFeatureDefinitions = new ApplicationFeatureDefinitions();
                                    fd.ApplicationFeatureDefinitions.Item = sfd;
                                    fdlist.Add(fd);
                                }
                            }
                        }
                        #endregion

                        #region CORRIDOR
                        // The corridor sheet is the widest fixed layout, read from column 6
                        // through column 41. Every plain setting is flagged Specified whatever the
                        // cell held, while each reference is added only when its cell is
                        // non-empty.
                        if (wscorridor != null && wscorridor.Visibility == XLWorksheetVisibility.Visible) // Corridor.
                        {
                            // Read rows
                            foreach (IXLRow row in wscorridor.RowsUsed())
                            {
                                FeatureDefinition fd;
                                if (row.RowNumber() == 1) // Skip header.
                                {
                                    continue;
                                }
                                else if (ReadBaseDefinition(row, out fd) == false || fd == null) // Skip if failed to read base element properties.
                                {
                                    continue;
                                }
                                else
                                {
                                    // Specific subtype for Corridor.
                                    CorridorFeatureDefinition cfd = new CorridorFeatureDefinition();
                                    // Two separate lists are collected for this row: feature
                                    // definition references (mesh and contour definitions) and
                                    // element template references (handles and display templates).
                                    cfd.ApplicationObjectSettingsProviderName = "Corridor";
                                    // Create Feature Refs.
                                    List<FeatureRef> featureDefinitionRef = new List<FeatureRef>();
                                    // Create Element Template Refs.
                                    List<FeatureRef> elementTemplateRef = new List<FeatureRef>();

                                    cfd.CorridorObjectSettings_TemplateDropIntervalMultiplierSpecified = true;
                                    // Decimal settings go through TryToParseCellValue<decimal> and
                                    // are cast. The drop interval multiplier in column 6 is the
                                    // only decimal before the run of booleans in columns 7 to 14.
                                    cfd.CorridorObjectSettings_TemplateDropIntervalMultiplier = (decimal)((TryToParseCellValue<decimal>(row.Cell(6).Value)));
                                    cfd.CorridorObjectSettings_HorizontalCardinalPointsDisplaySpecified = true;
                                    cfd.CorridorObjectSettings_HorizontalCardinalPointsDisplay = (bool)((TryToParseCellValue<bool>(row.Cell(7).Value)));
                                    cfd.CorridorObjectSettings_VerticalCardinalPointsDisplaySpecified = true;
                                    cfd.CorridorObjectSettings_VerticalCardinalPointsDisplay = (bool)((TryToParseCellValue<bool>(row.Cell(8).Value)));
                                    cfd.CorridorObjectSettings_ExternalControlPointsDisplaySpecified = true;
                                    cfd.CorridorObjectSettings_ExternalControlPointsDisplay = (bool)((TryToParseCellValue<bool>(row.Cell(9).Value)));
                                    cfd.CorridorObjectSettings_DensifyHorizontalSpecified = true;
                                    cfd.CorridorObjectSettings_DensifyHorizontal = (bool)((TryToParseCellValue<bool>(row.Cell(10).Value)));
                                    cfd.CorridorObjectSettings_DensifyVerticalSpecified = true;
                                    cfd.CorridorObjectSettings_DensifyVertical = (bool)((TryToParseCellValue<bool>(row.Cell(11).Value)));
                                    cfd.CorridorObjectSettings_EnableClippingSpecified = true;
                                    cfd.CorridorObjectSettings_EnableClipping = (bool)((TryToParseCellValue<bool>(row.Cell(12).Value)));
                                    cfd.CorridorObjectSettings_EnablePerpendicularTemplateDropsSpecified = true;
                                    cfd.CorridorObjectSettings_EnablePerpendicularTemplateDrops = (bool)((TryToParseCellValue<bool>(row.Cell(13).Value)));
                                    cfd.CorridorObjectSettings_TopMeshDisplaySpecified = true;
                                    cfd.CorridorObjectSettings_TopMeshDisplay = (bool)((TryToParseCellValue<bool>(row.Cell(14).Value)));
                                    // Columns 15, 17, 23 and 26 are read as plain strings through
                                    // TryToParseCellValue<string>, not ReadPathValue. They become
                                    // feature definition references, whereas the columns read with
                                    // ReadPathValue become element template references.
                                    string filepath = (string)((TryToParseCellValue<string>(row.Cell(15).Value)));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        // Column 15 is the top mesh feature definition.
                                        featureDefinitionRef.Add(Helper.CreateFeatureDefinitionRef(filepath, FeatureType.Corridor, RelationshipType.TopMeshObjectSettings, SchemaType.Geometry));
                                    }
                                    cfd.CorridorObjectSettings_BottomMeshDisplaySpecified = true;
                                    cfd.CorridorObjectSettings_BottomMeshDisplay = (bool)((TryToParseCellValue<bool>(row.Cell(16).Value)));
                                    // This is the bottom mesh counterpart to column 15; its
                                    // display flag sits in the column just before it (16).
                                    filepath = (string)((TryToParseCellValue<string>(row.Cell(17).Value)));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        // Column 17 is the bottom mesh feature definition.
                                        featureDefinitionRef.Add(Helper.CreateFeatureDefinitionRef(filepath, FeatureType.Corridor, RelationshipType.BottomMeshObjectSettings, SchemaType.Geometry));
                                    }
                                    cfd.CorridorObjectSettings_ComponentsDisplaySpecified = true;
                                    cfd.CorridorObjectSettings_ComponentsDisplay = (bool)((TryToParseCellValue<bool>(row.Cell(18).Value)));
                                    cfd.CorridorObjectSettings_LinearFeaturesDisplaySpecified = true;
                                    cfd.CorridorObjectSettings_LinearFeaturesDisplay = (bool)((TryToParseCellValue<bool>(row.Cell(19).Value)));
                                    cfd.CorridorObjectSettings_IncludeNullPointLinearFeaturesDisplaySpecified = true;
                                    cfd.CorridorObjectSettings_IncludeNullPointLinearFeaturesDisplay = (bool)((TryToParseCellValue<bool>(row.Cell(20).Value)));
                                    cfd.CorridorObjectSettings_MajorContourDisplaySpecified = true;
                                    cfd.CorridorObjectSettings_MajorContourDisplay = (bool)((TryToParseCellValue<bool>(row.Cell(21).Value)));
                                    cfd.CorridorObjectSettings_MajorContourIntervalSpecified = true;
                                    cfd.CorridorObjectSettings_MajorContourInterval = (decimal)((TryToParseCellValue<decimal>(row.Cell(22).Value)));
                                    // The major contour group runs display (21), interval (22),
                                    // then reference (23). The minor contour group repeats that
                                    // order in columns 24 to 26.
                                    filepath = (string)((TryToParseCellValue<string>(row.Cell(23).Value)));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        // Each reference is created with the Corridor feature type
                                        // and a relationship type naming its role, so several
                                        // references can coexist in one array without ambiguity.
                                        featureDefinitionRef.Add(Helper.CreateFeatureDefinitionRef(filepath, FeatureType.Corridor, RelationshipType.MajorContoursObjectSettings, SchemaType.Geometry));
                                    }
                                    cfd.CorridorObjectSettings_MinorContourDisplaySpecified = true;
                                    cfd.CorridorObjectSettings_MinorContourDisplay = (bool)((TryToParseCellValue<bool>(row.Cell(24).Value)));
                                    cfd.CorridorObjectSettings_MinorContourIntervalSpecified = true;
                                    cfd.CorridorObjectSettings_MinorContourInterval = (decimal)((TryToParseCellValue<decimal>(row.Cell(25).Value)));
                                    filepath = (string)((TryToParseCellValue<string>(row.Cell(26).Value)));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        // This is the last feature definition reference on the
                                        // sheet. All later paths become element template
                                        // references.
                                        featureDefinitionRef.Add(Helper.CreateFeatureDefinitionRef(filepath, FeatureType.Corridor, RelationshipType.MinorContoursObjectSettings, SchemaType.Geometry));
                                    }
                                    cfd.CorridorObjectSettings_TransverseDisplaySpecified = true;
                                    cfd.CorridorObjectSettings_TransverseDisplay = (bool)((TryToParseCellValue<bool>(row.Cell(27).Value)));
                                    // Column 28 is read through ReadPathValue and gives the
                                    // element template with ETType.Corridor. It is followed by its
                                    // two handle settings in columns 29 and 30.
                                    filepath = ReadPathValue(row.Cell(28));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        //Corridor.Model.Region.Linear Templates.PROPERTIES
                                        elementTemplateRef.Add(Helper.CreateElementTemplateRef(filepath, ContentType.RoadDefinitions, FeatureType.Corridor, ETType.Corridor));
                                    }
                                    cfd.CorridorObjectSettings_CorridorHandleLengthFactorSpecified = true;
                                    cfd.CorridorObjectSettings_CorridorHandleLengthFactor = (decimal)((TryToParseCellValue<decimal>(row.Cell(29).Value)));
                                    cfd.CorridorObjectSettings_CorridorHandleSpacingSpecified = true;
                                    cfd.CorridorObjectSettings_CorridorHandleSpacing = (decimal)((TryToParseCellValue<decimal>(row.Cell(30).Value)));
                                    // Each handle-bearing template (Corridor, TemplateDrop,
                                    // SingleStationDrop, Transition) is followed by a handle
                                    // length factor in the next column.
                                    filepath = ReadPathValue(row.Cell(31));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        //Corridor.Model.Region.Linear Templates.PLACEMENT
                                        elementTemplateRef.Add(Helper.CreateElementTemplateRef(filepath, ContentType.RoadDefinitions, FeatureType.Corridor, ETType.TemplateDrop));
                                    }
                                    cfd.CorridorObjectSettings_TemplateDropHandleLengthFactorSpecified = true;
                                    cfd.CorridorObjectSettings_TemplateDropHandleLengthFactor = (decimal)((TryToParseCellValue<decimal>(row.Cell(32).Value)));
                                    filepath = ReadPathValue(row.Cell(33));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        //Corridor.Model.Region.Linear Templates.PROPERTIES.Include Null-Point Linear Features in Reports
                                        elementTemplateRef.Add(Helper.CreateElementTemplateRef(filepath, ContentType.RoadDefinitions, FeatureType.Corridor, ETType.SingleStationDrop));
                                    }
                                    cfd.CorridorObjectSettings_SingleStationDropHandleLengthFactorSpecified = true;
                                    cfd.CorridorObjectSettings_SingleStationDropHandleLengthFactor = (decimal)((TryToParseCellValue<decimal>(row.Cell(34).Value)));
                                    filepath = ReadPathValue(row.Cell(35));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        //Corridor.Model.Region.Linear Templates.PLACEMENT.Include Null Point Linear Features
                                        elementTemplateRef.Add(Helper.CreateElementTemplateRef(filepath, ContentType.RoadDefinitions, FeatureType.Corridor, ETType.Transition));
                                    }
                                    cfd.CorridorObjectSettings_TransitionHandleLengthFactorSpecified = true;
                                    cfd.CorridorObjectSettings_TransitionHandleLengthFactor = (decimal)((TryToParseCellValue<decimal>(row.Cell(36).Value)));
                                    // Column 37 is not read on this sheet: after the transition
                                    // handle factor in column 36, reading resumes at column 38.
                                    filepath = ReadPathValue(row.Cell(38));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        //Corridor.Model.Feature Settings.Components (Default Feature Style)
                                        elementTemplateRef.Add(Helper.CreateElementTemplateRef(filepath, ContentType.RoadDefinitions, FeatureType.Corridor, ETType.PointControl));
                                    }
                                    filepath = ReadPathValue(row.Cell(39));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        //Corridor.Model.Feature Settings.Linear Feature Designation (Default Feature Style)
                                        elementTemplateRef.Add(Helper.CreateElementTemplateRef(filepath, ContentType.RoadDefinitions, FeatureType.Corridor, ETType.KeyStation));
                                    }
                                    filepath = ReadPathValue(row.Cell(40));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        //Corridor.Model.Region.Top/Bottom Mesh
                                        elementTemplateRef.Add(Helper.CreateElementTemplateRef(filepath, ContentType.RoadDefinitions, FeatureType.Corridor, ETType.EndConditionException));
                                    }
                                    // Columns 38 to 41 map to the PointControl, KeyStation,
                                    // EndConditionException and SecondaryAlignment templates, in
                                    // that order.
                                    filepath = ReadPathValue(row.Cell(41));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        //Corridor.Model.Region.Linear Templates.PROPERTIES.Minor Contours
                                        elementTemplateRef.Add(Helper.CreateElementTemplateRef(filepath, ContentType.RoadDefinitions, FeatureType.Corridor, ETType.SecondaryAlignment));
                                    }

                                    // Both arrays are assigned even when empty. Entries exist only
                                    // for filled cells, in column order, so a row with only column
                                    // 40 filled gets a one-entry element template array tagged
                                    // EndConditionException.
                                    cfd.ElementTemplateRef = elementTemplateRef.ToArray();
                                    cfd.FeatureDefinitionRef = featureDefinitionRef.ToArray();

                                    // Add corridor subtype to feature definition. Add feature definition to list.
                                    fd.ApplicationFeatureDefinitions = new ApplicationFeatureDefinitions();
                                    fd.ApplicationFeatureDefinitions.Item = cfd;
                                    // Each valid corridor row yields one definition, regardless of
                                    // how many of its reference cells were blank.
                                    fdlist.Add(fd);
                                }
                            }
                        }
                        #endregion

                        #region LINEAR SUBTYPE
                        // The linear template sheet repeats most of the corridor layout, shifted
                        // to start earlier, without the corridor-only drop multiplier, cardinal
                        // point and densify settings.
                        if (wslinearsubtype != null && wslinearsubtype.Visibility == XLWorksheetVisibility.Visible) // Linear Subtype.
                        {
                            // Read rows
                            foreach (IXLRow row in wslinearsubtype.RowsUsed())
                            {
                                FeatureDefinition fd;
                                if (row.RowNumber() == 1) // Skip header.
                                {
                                    continue;
                                }
                                else if (ReadBaseDefinition(row, out fd) == false || fd == null) // Skip if failed to read base element properties.
                                {
                                    continue;
                                }
                                else
                                {
                                    // Specific subtype for Linear Subtype.
                                    LinearTemplateFeatureDefinition lfd = new LinearTemplateFeatureDefinition();
                                    // The provider name "LinearTemplate" is written without the
                                    // space that the sheet name "Linear Template" has.
                                    lfd.ApplicationObjectSettingsProviderName = "LinearTemplate";
                                    // Create Feature Refs.
                                    List<FeatureRef> featureDefinitionRef = new List<FeatureRef>();
                                    // Create Element Template Refs.
                                    List<FeatureRef> elementTemplateRef = new List<FeatureRef>();

                                    lfd.LinearTemplateObjectSettings_EnableClippingSpecified = true;
                                    // Columns 6 to 9 are booleans for clipping, perpendicular
                                    // drops, external control points and top mesh display.
                                    lfd.LinearTemplateObjectSettings_EnableClipping = (bool)((TryToParseCellValue<bool>(row.Cell(6).Value)));
                                    lfd.LinearTemplateObjectSettings_EnablePerpendicularTemplateDropsSpecified = true;
                                    lfd.LinearTemplateObjectSettings_EnablePerpendicularTemplateDrops = (bool)((TryToParseCellValue<bool>(row.Cell(7).Value)));
                                    lfd.LinearTemplateObjectSettings_ExternalControlPointsSpecified = true;
                                    lfd.LinearTemplateObjectSettings_ExternalControlPoints = (bool)((TryToParseCellValue<bool>(row.Cell(8).Value)));
                                    lfd.LinearTemplateObjectSettings_TopMeshDisplaySpecified = true;
                                    lfd.LinearTemplateObjectSettings_TopMeshDisplay = (bool)((TryToParseCellValue<bool>(row.Cell(9).Value)));
                                    // Feature definition references here use the LinearTemplate
                                    // feature type, unlike the Corridor type used on the corridor
                                    // sheet.
                                    string filepath = (string)((TryToParseCellValue<string>(row.Cell(10).Value)));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        featureDefinitionRef.Add(Helper.CreateFeatureDefinitionRef(filepath, FeatureType.LinearTemplate, RelationshipType.TopMeshObjectSettings, SchemaType.Geometry));
                                    }
                                    lfd.LinearTemplateObjectSettings_BottomMeshDisplaySpecified = true;
                                    lfd.LinearTemplateObjectSettings_BottomMeshDisplay = (bool)((TryToParseCellValue<bool>(row.Cell(11).Value)));
                                    // Column 12 gives the bottom mesh reference, and its display
                                    // flag is in column 11.
                                    filepath = (string)((TryToParseCellValue<string>(row.Cell(12).Value)));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        // Column 12 is the bottom mesh feature definition.
                                        featureDefinitionRef.Add(Helper.CreateFeatureDefinitionRef(filepath, FeatureType.LinearTemplate, RelationshipType.BottomMeshObjectSettings, SchemaType.Geometry));
                                    }
                                    lfd.LinearTemplateObjectSettings_ComponentsDisplaySpecified = true;
                                    lfd.LinearTemplateObjectSettings_ComponentsDisplay = (bool)((TryToParseCellValue<bool>(row.Cell(13).Value)));
                                    lfd.LinearTemplateObjectSettings_LinearFeaturesDisplaySpecified = true;
                                    lfd.LinearTemplateObjectSettings_LinearFeaturesDisplay = (bool)((TryToParseCellValue<bool>(row.Cell(14).Value)));
                                    lfd.LinearTemplateObjectSettings_IncludeNullPointLinearFeaturesDisplaySpecified = true;
                                    lfd.LinearTemplateObjectSettings_IncludeNullPointLinearFeaturesDisplay = (bool)((TryToParseCellValue<bool>(row.Cell(15).Value)));
                                    lfd.LinearTemplateObjectSettings_MajorContoursDisplaySpecified = true;
                                    lfd.LinearTemplateObjectSettings_MajorContoursDisplay = (bool)((TryToParseCellValue<bool>(row.Cell(16).Value)));
                                    lfd.LinearTemplateObjectSettings_MajorContourIntervalSpecified = true;
                                    lfd.LinearTemplateObjectSettings_MajorContourInterval = (decimal)((TryToParseCellValue<decimal>(row.Cell(17).Value)));
                                    // The contour groups follow the corridor order of display,
                                    // interval, reference: major in columns 16 to 18, minor in 19
                                    // to 21.
                                    filepath = (string)((TryToParseCellValue<string>(row.Cell(18).Value)));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        featureDefinitionRef.Add(Helper.CreateFeatureDefinitionRef(filepath, FeatureType.LinearTemplate, RelationshipType.MajorContoursObjectSettings, SchemaType.Geometry));
                                    }
                                    lfd.LinearTemplateObjectSettings_MinorContoursDisplaySpecified = true;
                                    lfd.LinearTemplateObjectSettings_MinorContoursDisplay = (bool)((TryToParseCellValue<bool>(row.Cell(19).Value)));
                                    lfd.LinearTemplateObjectSettings_MinorContourIntervalSpecified = true;
                                    lfd.LinearTemplateObjectSettings_MinorContourInterval = (decimal)((TryToParseCellValue<decimal>(row.Cell(20).Value)));
                                    filepath = (string)((TryToParseCellValue<string>(row.Cell(21).Value)));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        featureDefinitionRef.Add(Helper.CreateFeatureDefinitionRef(filepath, FeatureType.LinearTemplate, RelationshipType.MinorContoursObjectSettings, SchemaType.Geometry));
                                    }
                                    lfd.LinearTemplateObjectSettings_TransverseDisplaySpecified = true;
                                    lfd.LinearTemplateObjectSettings_TransverseDisplay = (bool)((TryToParseCellValue<bool>(row.Cell(22).Value)));
                                    // The element template columns (23, 26, 28) use ReadPathValue,
                                    // matching the corridor sheet's split between plain-string and
                                    // path columns.
                                    filepath = ReadPathValue(row.Cell(23));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        //Linear Template.PROPERTIES
                                        elementTemplateRef.Add(Helper.CreateElementTemplateRef(filepath, ContentType.RoadDefinitions, FeatureType.LinearTemplate, ETType.Corridor));
                                    }
                                    lfd.LinearTemplateObjectSettings_CorridorHandleLengthFactorSpecified = true;
                                    lfd.LinearTemplateObjectSettings_CorridorHandleLengthFactor = (decimal)((TryToParseCellValue<decimal>(row.Cell(24).Value)));
                                    lfd.LinearTemplateObjectSettings_CorridorHandleSpacingSpecified = true;
                                    // The corridor handle spacing in column 25 sits between the
                                    // corridor template (23) and the template drop template (26).
                                    lfd.LinearTemplateObjectSettings_CorridorHandleSpacing = (decimal)((TryToParseCellValue<decimal>(row.Cell(25).Value)));
                                    filepath = ReadPathValue(row.Cell(26));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        //Linear Template.PLACEMENT
                                        elementTemplateRef.Add(Helper.CreateElementTemplateRef(filepath, ContentType.RoadDefinitions, FeatureType.LinearTemplate, ETType.TemplateDrop));
                                    }
                                    lfd.LinearTemplateObjectSettings_TemplateDropHandleLengthFactorSpecified = true;
                                    lfd.LinearTemplateObjectSettings_TemplateDropHandleLengthFactor = (decimal)((TryToParseCellValue<decimal>(row.Cell(27).Value)));
                                    // Column 28 is the last column read. This sheet has no single
                                    // station drop, transition, key station, end condition or
                                    // secondary alignment templates.
                                    filepath = ReadPathValue(row.Cell(28));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        //Linear Template.Top Mesh and Bottom Mesh
                                        elementTemplateRef.Add(Helper.CreateElementTemplateRef(filepath, ContentType.RoadDefinitions, FeatureType.LinearTemplate, ETType.PointControl));
                                    }

                                    // Both arrays are assigned even when empty, as on the corridor
                                    // sheet.
                                    lfd.FeatureDefinitionRef = featureDefinitionRef.ToArray();
                                    lfd.ElementTemplateRef = elementTemplateRef.ToArray();

                                    // Add linear subtype subtype to feature definition. Add feature definition to list.
                                    fd.ApplicationFeatureDefinitions = new ApplicationFeatureDefinitions();
                                    fd.ApplicationFeatureDefinitions.Item = lfd;
                                    fdlist.Add(fd);
                                }
                            }
                        }
                        #endregion

                        #region SURFACE SUBTYPE
                        // The surface template sheet reads columns 6 to 17 and produces feature
                        // definition references only.
                        if (wssurfacesubtype != null && wssurfacesubtype.Visibility == XLWorksheetVisibility.Visible) // Surface Subtype.
                        {
                            // Read rows
                            foreach (IXLRow row in wssurfacesubtype.RowsUsed())
                            {
                                FeatureDefinition fd;
                                if (row.RowNumber() == 1) // Skip header.
                                {
                                    continue;
                                }
                                else if (ReadBaseDefinition(row, out fd) == false || fd == null) // Skip if failed to read base element properties.
                                {
                                    continue;
                                }
                                else
                                {
                                    // Specific subtype for Surface Subtype.
                                    List<FeatureRef> featureDefinitionRef = new List<FeatureRef>();
                                    // Only feature definition references are collected here. This
                                    // subtype gets no element templates and no tagged symbologies
                                    // from the sheet.
                                    SurfaceTemplateFeatureDefinition sfd = new SurfaceTemplateFeatureDefinition();
                                    sfd.ApplicationObjectSettingsProviderName = "SurfaceTemplate";
                                    // The property name starts with "3d". Column 6 gives that
                                    // display flag, and column 7 the top mesh display.
                                    sfd.SurfaceTemplateObjectSettings_3dLinearFeaturesDisplaySpecified = true;
                                    sfd.SurfaceTemplateObjectSettings_3dLinearFeaturesDisplay = (bool)((TryToParseCellValue<bool>(row.Cell(6).Value)));
                                    sfd.SurfaceTemplateObjectSettings_TopMeshDisplaySpecified = true;
                                    sfd.SurfaceTemplateObjectSettings_TopMeshDisplay = (bool)((TryToParseCellValue<bool>(row.Cell(7).Value)));
                                    // The top mesh reference follows its display flag directly.
                                    // Bottom mesh repeats the pair in columns 9 and 10.
                                    string filepath = (string)((TryToParseCellValue<string>(row.Cell(8).Value)));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        featureDefinitionRef.Add(Helper.CreateFeatureDefinitionRef(filepath, FeatureType.SurfaceTemplate, RelationshipType.TopMeshObjectSettings, SchemaType.Geometry));
                                    }
                                    sfd.SurfaceTemplateObjectSettings_BottomMeshDisplaySpecified = true;
                                    sfd.SurfaceTemplateObjectSettings_BottomMeshDisplay = (bool)((TryToParseCellValue<bool>(row.Cell(9).Value)));
                                    filepath = (string)((TryToParseCellValue<string>(row.Cell(10).Value)));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        featureDefinitionRef.Add(Helper.CreateFeatureDefinitionRef(filepath, FeatureType.SurfaceTemplate, RelationshipType.BottomMeshObjectSettings, SchemaType.Geometry));
                                    }
                                    sfd.SurfaceTemplateObjectSettings_ComponentsDisplaySpecified = true;
                                    sfd.SurfaceTemplateObjectSettings_ComponentsDisplay = (bool)((TryToParseCellValue<bool>(row.Cell(11).Value)));
                                    sfd.SurfaceTemplateObjectSettings_MajorContourDisplaySpecified = true;
                                    sfd.SurfaceTemplateObjectSettings_MajorContourDisplay = (bool)((TryToParseCellValue<bool>(row.Cell(12).Value)));
                                    // On this sheet each contour reference comes before its
                                    // interval: major display 12, reference 13, interval 14. The
                                    // corridor and linear template sheets put the interval before
                                    // the reference.
                                    filepath = (string)((TryToParseCellValue<string>(row.Cell(13).Value)));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        featureDefinitionRef.Add(Helper.CreateFeatureDefinitionRef(filepath, FeatureType.SurfaceTemplate, RelationshipType.MajorContoursObjectSettings, SchemaType.Geometry));
                                    }
                                    sfd.SurfaceTemplateObjectSettings_MajorContourIntervalSpecified = true;
                                    sfd.SurfaceTemplateObjectSettings_MajorContourInterval = (decimal)((TryToParseCellValue<decimal>(row.Cell(14).Value)));
                                    sfd.SurfaceTemplateObjectSettings_MinorContourDisplaySpecified = true;
                                    sfd.SurfaceTemplateObjectSettings_MinorContourDisplay = (bool)((TryToParseCellValue<bool>(row.Cell(15).Value)));
                                    filepath = (string)((TryToParseCellValue<string>(row.Cell(16).Value)));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        // The minor contour group mirrors the major one, in
                                        // columns 15 to 17.
                                        featureDefinitionRef.Add(Helper.CreateFeatureDefinitionRef(filepath, FeatureType.SurfaceTemplate, RelationshipType.MinorContoursObjectSettings, SchemaType.Geometry));
                                    }
                                    sfd.SurfaceTemplateObjectSettings_MinorContourIntervalSpecified = true;
                                    sfd.SurfaceTemplateObjectSettings_MinorContourInterval = (decimal)((TryToParseCellValue<decimal>(row.Cell(17).Value)));
                                    // The array is assigned even when empty, so a row with no mesh
                                    // or contour paths still produces a definition with a
                                    // zero-length reference array.
                                    sfd.FeatureDefinitionRef = featureDefinitionRef.ToArray();

                                    // Add surface subtype subtype to feature definition. Add feature definition to list.
                                    fd.ApplicationFeatureDefinitions = new ApplicationFeatureDefinitions();
                                    fd.ApplicationFeatureDefinitions.Item = sfd;
                                    fdlist.Add(fd);
                                }
                            }
                        }
                        #endregion

                        #region TERRAIN
                        if (wsterrain != null && wsterrain.Visibility == XLWorksheetVisibility.Visible) // Terrain.
                        {
                            // Read rows
                            foreach (IXLRow row in wsterrain.RowsUsed())
                            {
                                FeatureDefinition fd;
                                if (row.RowNumber() == 1) // Skip header.
                                {
                                    continue;
                                }
                                else if (ReadBaseDefinition(row, out fd) == false || fd == null) // Skip if failed to read base element properties.
                                {
                                    continue;
                                }
                                else
                                {
                                    // Specific subtype for Terrain.
                                    TerrainFeatureDefinition tfd = new TerrainFeatureDefinition();
                                    // Terrain rows read two columns: a surface symbology path (6)
                                    // and a volume option (7).
                                    tfd.ApplicationObjectSettingsProviderName = "Terrain";

                                    // Create Symbologies.
                                    string surfacefilepath = ReadPathValue(row.Cell(6));
                                    // A blank column 6 leaves TaggedFeatureSymbologyRef unassigned
                                    // on the terrain subtype, not an empty array.
                                    if (!String.IsNullOrEmpty(surfacefilepath))
                                    {
                                        tfd.TaggedFeatureSymbologyRef = new TaggedFeatureRef[1];
                                        tfd.TaggedFeatureSymbologyRef[0] = Helper.CreateTaggedFeatureSymbologyRef(surfacefilepath, TagType.TagSurface);
                                    }

                                    tfd.TerrainObjectSettingsVolumeOptionSpecified = true;
                                    // The cell is parsed as the VolumeOption enum and stored as
                                    // its integer value. The Specified flag is always set, so
                                    // whatever TryToParseCellValue returns for an empty cell is
                                    // written out as a number.
                                    tfd.TerrainObjectSettingsVolumeOption = (int)TryToParseCellValue<VolumeOption>(row.Cell(7).Value);

                                    // Add terrain subtype to feature definition. Add feature definition to list.
                                    fd.ApplicationFeatureDefinitions = new ApplicationFeatureDefinitions();
                                    fd.ApplicationFeatureDefinitions.Item = tfd;
                                    fdlist.Add(fd);
                                }
                            }
                        }
                        #endregion

                        #region MESH
                        // Mesh rows combine a surface symbology, a volume option, cut and fill
                        // factors, a split flag and two filter references, read from columns 6 to
                        // 12.
                        if (wsmesh != null && wsmesh.Visibility == XLWorksheetVisibility.Visible) // Mesh.
                        {
                            // Read rows
                            foreach (IXLRow row in wsmesh.RowsUsed())
                            {
                                FeatureDefinition fd;
                                if (row.RowNumber() == 1) // Skip header.
                                {
                                    continue;
                                }
                                else if (ReadBaseDefinition(row, out fd) == false || fd == null) // Skip if failed to read base element properties.
                                {
                                    continue;
                                }
                                else
                                {
                                    // Specific subtype for Mesh.
                                    MeshFeatureDefinition mfd = new MeshFeatureDefinition();
                                    mfd.ApplicationObjectSettingsProviderName = "Mesh";

                                    // Create Symbologies.
                                    List<TaggedFeatureRef> TaggedFeatureSymbologyRef = new List<TaggedFeatureRef>();
                                    // Column 6 is the surface symbology, as on the terrain sheet.
                                    // Here the result is always an array, possibly empty, rather
                                    // than unassigned.
                                    string surfacefilepath = ReadPathValue(row.Cell(6));
                                    if (!String.IsNullOrEmpty(surfacefilepath))
                                    {
                                        TaggedFeatureSymbologyRef.Add(Helper.CreateTaggedFeatureSymbologyRef(surfacefilepath, TagType.TagSurface));
                                    }
                                    mfd.TaggedFeatureSymbologyRef = TaggedFeatureSymbologyRef.ToArray();

                                    List<FeatureRef> featureRef = new List<FeatureRef>();
                                    // Columns 11 and 12 are read before columns 7 to 10. They
                                    // become plain feature symbology references whose second
                                    // argument is "NotReplaced" for column 11 and "Replaced" for
                                    // column 12, kept in that order.
                                    string filterfilepath = ReadPathValue(row.Cell(11));
                                    if (!String.IsNullOrEmpty(filterfilepath))
                                    {
                                        featureRef.Add(Helper.CreateFeatureSymbologyRef(filterfilepath, "NotReplaced"));
                                    }
                                    filterfilepath = ReadPathValue(row.Cell(12));
                                    if (!String.IsNullOrEmpty(filterfilepath))
                                    {
                                        featureRef.Add(Helper.CreateFeatureSymbologyRef(filterfilepath, "Replaced"));
                                    }
                                    // The array is assigned even when both filter cells are blank.
                                    mfd.FeatureSymbologyRef = featureRef.ToArray();

                                    mfd.MeshObjectSettingsVolumeOptionSpecified = true;
                                    // The volume option uses the same enum-to-integer conversion
                                    // as the terrain sheet, with the Specified flag always set.
                                    mfd.MeshObjectSettingsVolumeOption = (int)TryToParseCellValue<VolumeOption>(row.Cell(7).Value);
                                    mfd.MeshObjectSettingsCutFactorSpecified = true;
                                    // The cut factor (column 8) and fill factor (column 9) are
                                    // decimals, flagged Specified whatever the cell held.
                                    mfd.MeshObjectSettingsCutFactor = (decimal)((TryToParseCellValue<decimal>(row.Cell(8).Value)));
                                    mfd.MeshObjectSettingsFillFactorSpecified = true;
                                    mfd.MeshObjectSettingsFillFactor = (decimal)((TryToParseCellValue<decimal>(row.Cell(9).Value)));
                                    mfd.MeshObjectSettingsSplitMaterialSpecified = true;
                                    // Column 10 is the split-material flag and the last setting
                                    // column before the filter paths already read.
                                    mfd.MeshObjectSettingsSplitMaterial = (bool)((TryToParseCellValue<bool>(row.Cell(10).Value)));

                                    // Add mesh subtype to feature definition. Add feature definition to list.
                                    fd.ApplicationFeatureDefinitions = new ApplicationFeatureDefinitions();
                                    fd.ApplicationFeatureDefinitions.Item = mfd;
                                    fdlist.Add(fd);
                                }
                            }
                        }
                        #endregion

                        #region SURVEY
                        // Survey rows read an attribute type, zone, alpha and numeric codes and
                        // two symbology paths. Unlike the other sheets, a row can still be dropped
                        // after ReadBaseDefinition succeeded.
                        if (wssurvey != null && wssurvey.Visibility == XLWorksheetVisibility.Visible) // Survey.
                        {
                            // Read rows
                            foreach (IXLRow row in wssurvey.RowsUsed())
                            {
                                FeatureDefinition fd;
                                if (row.RowNumber() == 1) // Skip header.
                                {
                                    continue;
                                }
                                else if (ReadBaseDefinition(row, out fd) == false || fd == null) // Skip if failed to read base element properties.
                                {
                                    continue;
                                }
                                else
                                {
                                    // Specific subtype for Survey.
                                    SurveyFeatureDefinition sfd = new SurveyFeatureDefinition();
                                    sfd.ApplicationObjectSettingsProviderName = "Survey";

                                    // The attribute type name comes from column 6 as text. A null
                                    // result skips the parse below.
                                    string att = (string)((TryToParseCellValue<string>(row.Cell(6).Value)));
                                    // Spaces become underscores so the text matches the enum
                                    // member names, e.g. "Breakline Soft" becomes
                                    // "Breakline_Soft". A name that is not in the enum skips
                                    // the row; an empty cell leaves the type unspecified.
                                    TMAttributeTypeOption attType = (TMAttributeTypeOption)(-1);
                                    // Enum.TryParse is case-sensitive in this overload, so
                                    // "breakline soft" does not match "Breakline_Soft" and the row
                                    // is dropped. A numeric string such as "3" also parses, as
                                    // that number, whether or not the enum defines it.
                                    if (att != null && !Enum.TryParse(att.Replace(' ','_'), out attType)) continue;
                                    sfd.PROP_TMAttributeType = (int)attType;
                                    // With an empty cell attType keeps -1, so the stored integer
                                    // is -1 and this flag is false. The flag is true only for
                                    // values 0 to 14; any parsed value outside that range is still
                                    // stored, but marked unspecified.
                                    sfd.PROP_TMAttributeTypeSpecified = (sfd.PROP_TMAttributeType > -1 && sfd.PROP_TMAttributeType < 15);
                                    sfd.PROP_Zone = (int)TryToParseCellValue<Int32>(row.Cell(7).Value);
                                    // Zone is marked specified for any value of 0 or more. A
                                    // negative value is stored but left unspecified.
                                    sfd.PROP_ZoneSpecified = (sfd.PROP_Zone > -1);
                                    sfd.PROP_AlphaCode = (string)((TryToParseCellValue<string>(row.Cell(8).Value)));
                                    // The alpha and numeric codes are stored as text with no
                                    // Specified flag, so whatever the parse returns, null
                                    // included, goes straight into the object.
                                    sfd.PROP_NumericCode = (string)((TryToParseCellValue<string>(row.Cell(9).Value)));

                                    // Create Symbologies.
                                    List<TaggedFeatureRef> TaggedFeatureSymbologyRef = new List<TaggedFeatureRef>();
                                    // Column 11 is added before column 10, so the point tag
                                    // always precedes the linear tag in the array.
                                    string filepath = ReadPathValue(row.Cell(11));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        TaggedFeatureSymbologyRef.Add(Helper.CreateTaggedFeatureSymbologyRef(filepath, TagType.TagPoint));
                                    }
                                    filepath = ReadPathValue(row.Cell(10));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        TaggedFeatureSymbologyRef.Add(Helper.CreateTaggedFeatureSymbologyRef(filepath, TagType.TagLinear));
                                    }
                                    // The array is assigned even when empty. When both cells are
                                    // filled, the point tag is first and the linear tag second.
                                    sfd.TaggedFeatureSymbologyRef = TaggedFeatureSymbologyRef.ToArray();

                                    // Add surface subtype subtype to feature definition. Add feature definition to list.
                                    fd.ApplicationFeatureDefinitions = new ApplicationFeatureDefinitions();
                                    fd.ApplicationFeatureDefinitions.Item = sfd;
                                    fdlist.Add(fd);
                                }
                            }
                        }
                        #endregion

                        #region SLOPE TRACE
                        // Slope trace rows carry only three tagged symbologies, from columns 6 to
                        // 8.
                        if (wsslopetrace != null && wsslopetrace.Visibility == XLWorksheetVisibility.Visible) // Slope Trace.
                        {
                            // Read rows
                            foreach (IXLRow row in wsslopetrace.RowsUsed())
                            {
                                FeatureDefinition fd;
                                if (row.RowNumber() == 1) // Skip header.
                                {
                                    continue;
                                }
                                else if (ReadBaseDefinition(row, out fd) == false || fd == null) // Skip if failed to read base element properties.
                                {
                                    continue;
                                }
                                else
                                {
                                    // Specific subtype for Slope Trace.
                                    SlopeTraceFeatureDefinition tfd = new SlopeTraceFeatureDefinition();
                                    // The provider name "TraceSlope" reverses the word order of
                                    // the sheet name.
                                    tfd.ApplicationObjectSettingsProviderName = "TraceSlope";

                                    // Create Symbologies.
                                    List<TaggedFeatureRef> TaggedFeatureSymbologyRef = new List<TaggedFeatureRef>();
                                    // Columns 6, 7 and 8 give the trace, pond and low-point
                                    // symbologies. Blank cells add nothing, so the array has
                                    // between zero and three entries, in column order.
                                    string filepath = ReadPathValue(row.Cell(6));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        TaggedFeatureSymbologyRef.Add(Helper.CreateTaggedFeatureSymbologyRef(filepath, TagType.TagTrace));
                                    }
                                    filepath = ReadPathValue(row.Cell(7));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        TaggedFeatureSymbologyRef.Add(Helper.CreateTaggedFeatureSymbologyRef(filepath, TagType.TagPond));
                                    }
                                    filepath = ReadPathValue(row.Cell(8));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        TaggedFeatureSymbologyRef.Add(Helper.CreateTaggedFeatureSymbologyRef(filepath, TagType.TagLowPoint));
                                    }
                                    // The array is assigned even when empty.
                                    tfd.TaggedFeatureSymbologyRef = TaggedFeatureSymbologyRef.ToArray();

                                    // Add slope trace subtype to feature definition. Add feature definition to list.
                                    fd.ApplicationFeatureDefinitions = new ApplicationFeatureDefinitions();
                                    fd.ApplicationFeatureDefinitions.Item = tfd;
                                    fdlist.Add(fd);
                                }
                            }
                        }
                        #endregion

                        #region AQUAPLANING
                        // Aquaplaning rows read one integer option and six symbology paths.
                        if (wsaquaplaning != null && wsaquaplaning.Visibility == XLWorksheetVisibility.Visible) // Aquaplaning.
                        {
                            // Read rows
                            foreach (IXLRow row in wsaquaplaning.RowsUsed())
                            {
                                FeatureDefinition fd;
                                if (row.RowNumber() == 1) // Skip header.
                                {
                                    continue;
                                }
                                else if (ReadBaseDefinition(row, out fd) == false || fd == null) // Skip if failed to read base element properties.
                                {
                                    continue;
                                }
                                else
                                {
                                    // Specific subtype for Aquaplaning.
                                    AquaplaningFeatureDefinition afd = new AquaplaningFeatureDefinition();
                                    afd.ApplicationObjectSettingsProviderName = "Aquaplaning";
                                    afd.FlowLineSettingsFormulaOption = (int)((TryToParseCellValue<Int32>(row.Cell(6).Value)));
                                    // The formula option from column 6 is marked specified only
                                    // when it is 0 or more, so a negative value is stored but
                                    // flagged absent.
                                    afd.FlowLineSettingsFormulaOptionSpecified = (afd.FlowLineSettingsFormulaOption > -1);

                                    // Create Symbologies.
                                    List<TaggedFeatureRef> TaggedFeatureSymbologyRef = new List<TaggedFeatureRef>();
                                    // Columns 7 to 12 give, in order, the surface and linear
                                    // symbologies and then four risk levels (low, acceptable,
                                    // high, unacceptable). Each filled cell adds one tagged
                                    // reference, so the array holds between zero and six entries.
                                    string filepath = ReadPathValue(row.Cell(7));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        TaggedFeatureSymbologyRef.Add(Helper.CreateTaggedFeatureSymbologyRef(filepath, TagType.TagSurface));
                                    }
                                    filepath = ReadPathValue(row.Cell(8));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        TaggedFeatureSymbologyRef.Add(Helper.CreateTaggedFeatureSymbologyRef(filepath, TagType.TagLinear));
                                    }
                                    filepath = ReadPathValue(row.Cell(9));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        TaggedFeatureSymbologyRef.Add(Helper.CreateTaggedFeatureSymbologyRef(filepath, TagType.TagLowRisk));
                                    }
                                    filepath = ReadPathValue(row.Cell(10));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        TaggedFeatureSymbologyRef.Add(Helper.CreateTaggedFeatureSymbologyRef(filepath, TagType.TagAcceptableRisk));
                                    }
                                    filepath = ReadPathValue(row.Cell(11));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        TaggedFeatureSymbologyRef.Add(Helper.CreateTaggedFeatureSymbologyRef(filepath, TagType.TagHighRisk));
                                    }
                                    filepath = ReadPathValue(row.Cell(12));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        TaggedFeatureSymbologyRef.Add(Helper.CreateTaggedFeatureSymbologyRef(filepath, TagType.TagUnacceptableRisk));
                                    }
                                    // The array is assigned even when no risk paths were given.
                                    afd.TaggedFeatureSymbologyRef = TaggedFeatureSymbologyRef.ToArray();

                                    // Add aquaplaning subtype to feature definition. Add feature definition to list.
                                    fd.ApplicationFeatureDefinitions = new ApplicationFeatureDefinitions();
                                    fd.ApplicationFeatureDefinitions.Item = afd;
                                    fdlist.Add(fd);
                                }
                            }
                        }
                        #endregion

                        #region CANT
                        // Cant rows read an annotation group name (column 6) and a linear
                        // symbology path (column 7).
                        if (wscant != null && wscant.Visibility == XLWorksheetVisibility.Visible) // Cant.
                        {
                            // Read rows
                            foreach (IXLRow row in wscant.RowsUsed())
                            {
                                FeatureDefinition fd;
                                if (row.RowNumber() == 1) // Skip header.
                                {
                                    continue;
                                }
                                else if (ReadBaseDefinition(row, out fd) == false || fd == null) // Skip if failed to read base element properties.
                                {
                                    continue;
                                }
                                else
                                {
                                    // Specific subtype for Cant.
                                    CantFeatureDefinition cfd = new CantFeatureDefinition();
                                    cfd.ApplicationObjectSettingsProviderName = "Cant";

                                    // Create Annotation Tag Refs.
                                    string lastfilepath = (string)((TryToParseCellValue<string>(row.Cell(6).Value)));
                                    // Column 6 is read as a plain string rather than through
                                    // ReadPathValue. When it is present, it yields exactly one
                                    // plan annotation reference.
                                    if (!String.IsNullOrEmpty(lastfilepath))
                                    {
                                        cfd.AnnotationGroupReferenceRef = new AnnotationGroupReferenceRef[1];
                                        cfd.AnnotationGroupReferenceRef[0] = Helper.CreateAnnotationGroupReferenceRef(AnnotationTagType.CantObjectSettings_AnnotationGroup_Plan);
                                        // The reference made on the previous line gets its group
                                        // from this separate call, which uses the name from column
                                        // 6.
                                        cfd.AnnotationGroupReferenceRef[0].AnnotationGroupRef = Helper.CreateAnnotationGroupRef(lastfilepath);
                                    }
                                    // Create Symbologies.
                                    string filepath = ReadPathValue(row.Cell(7));
                                    // As on the superelevation and terrain sheets, a blank path
                                    // leaves TaggedFeatureSymbologyRef unassigned rather than
                                    // empty.
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        cfd.TaggedFeatureSymbologyRef = new TaggedFeatureRef[1];
                                        cfd.TaggedFeatureSymbologyRef[0] = Helper.CreateTaggedFeatureSymbologyRef(filepath, TagType.TagLinear);
                                    }

                                    // Add cant subtype to feature definition. Add feature definition to list.
                                    fd.ApplicationFeatureDefinitions = new ApplicationFeatureDefinitions();
                                    fd.ApplicationFeatureDefinitions.Item = cfd;
                                    fdlist.Add(fd);
                                }
                            }
                        }
                        #endregion

                        #region SIGHT VISIBILITY
                        // Sight visibility rows carry only three tagged linear symbologies.
                        if (wssightvisibility != null && wssightvisibility.Visibility == XLWorksheetVisibility.Visible) // Sight Visibility.
                        {
                            // Read rows
                            foreach (IXLRow row in wssightvisibility.RowsUsed())
                            {
                                FeatureDefinition fd;
                                if (row.RowNumber() == 1) // Skip header.
                                {
                                    continue;
                                }
                                else if (ReadBaseDefinition(row, out fd) == false || fd == null) // Skip if failed to read base element properties.
                                {
                                    continue;
                                }
                                else
                                {
                                    // Specific subtype for Sight Visibility.
                                    SightVisibilitySectionFeatureDefinition sfd = new SightVisibilitySectionFeatureDefinition();
                                    // This subtype is a section definition type, but it is read
                                    // from the "Sight Visibility" sheet with the provider name
                                    // "SightVisibility".
                                    sfd.ApplicationObjectSettingsProviderName = "SightVisibility";

                                    // Create Symbologies.
                                    List<TaggedFeatureRef> TaggedFeatureSymbologyRef = new List<TaggedFeatureRef>();
                                    // Columns 6, 7 and 8 map to the desired, relaxed and unacceptable linear tags.
                                    string filepath = ReadPathValue(row.Cell(6));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        TaggedFeatureSymbologyRef.Add(Helper.CreateTaggedFeatureSymbologyRef(filepath, TagType.TagDesiredLinear));
                                    }
                                    filepath = ReadPathValue(row.Cell(7));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        TaggedFeatureSymbologyRef.Add(Helper.CreateTaggedFeatureSymbologyRef(filepath, TagType.TagRelaxedLinear));
                                    }
                                    filepath = ReadPathValue(row.Cell(8));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        TaggedFeatureSymbologyRef.Add(Helper.CreateTaggedFeatureSymbologyRef(filepath, TagType.TagUnacceptableLinear));
                                    }
                                    // The array is assigned even when empty, with entries in the
                                    // order desired, relaxed, unacceptable for the cells that are
                                    // filled.
                                    sfd.TaggedFeatureSymbologyRef = TaggedFeatureSymbologyRef.ToArray();

                                    // Add sight visibility subtype to feature definition. Add feature definition to list.
                                    fd.ApplicationFeatureDefinitions = new ApplicationFeatureDefinitions();
                                    fd.ApplicationFeatureDefinitions.Item = sfd;
                                    fdlist.Add(fd);
                                }
                            }
                        }
                        #endregion

                        #region NODE
                        // The hydraulic sheets (Node, Conduit, DrainageArea) read subtype fields
                        // through ReadFeatureProperties rather than fixed column numbers.
                        if (wsnode != null && wsnode.Visibility == XLWorksheetVisibility.Visible) // Node.
                        {
                            // Read rows
                            foreach (IXLRow row in wsnode.RowsUsed())
                            {
                                FeatureDefinition fd;
                                if (row.RowNumber() == 1) // Skip header.
                                {
                                    continue;
                                }
                                else if (ReadBaseDefinition(row, out fd) == false || fd == null) // Skip if failed to read base element properties.
                                {
                                    continue;
                                }
                                else
                                {
                                    // Specific subtype for Node.
                                    NodeFeatureDefinition ndef = new NodeFeatureDefinition();
                                    // ReadFeatureProperties fills ndef from the row with an empty
                                    // prefix. No provider name is set on this subtype by this
                                    // method, unlike the fixed-layout sheets above.
                                    ReadFeatureProperties(row, ndef, "");
                                    // Create Symbologies.
                                    List<TaggedFeatureRef> TaggedFeatureSymbologyRef = ReadFeatureDefinitionSymbologies(row);
                                    // The symbology list comes from the same helper the point and
                                    // linear sheets use, but it is assigned directly instead of
                                    // through reflection.
                                    ndef.TaggedFeatureSymbologyRef = TaggedFeatureSymbologyRef.ToArray();
                                    // Add user data extensions.
                                    List<Bentley_Civil__Model_HydBaseSchemaUserDataExtensions> cud = ReadUserDataExtensions(row);
                                    // The extensions array is assigned only when at least one
                                    // entry was read, so an empty result leaves the property
                                    // unassigned rather than holding an empty array.
                                    if (cud.Count > 0) ndef.Bentley_Civil__Model_HydContentManagementSchemaNodeObjectSettings__UserDataExtensions = cud.ToArray();

                                    // Add node subtype to feature definition. Add feature definition to list.
                                    fd.ApplicationFeatureDefinitions = new ApplicationFeatureDefinitions();
                                    fd.ApplicationFeatureDefinitions.Item = ndef;
                                    fdlist.Add(fd);
                                }
                            }
                        }
                        #endregion

                        #region CONDUIT
                        if (wsconduit != null && wsconduit.Visibility == XLWorksheetVisibility.Visible) // Conduit.
                        {
                            // Read rows
                            foreach (IXLRow row in wsconduit.RowsUsed())
                            {
                                FeatureDefinition fd;
                                if (row.RowNumber() == 1) // Skip header.
                                {
                                    continue;
                                }
                                else if (ReadBaseDefinition(row, out fd) == false || fd == null) // Skip if failed to read base element properties.
                                {
                                    continue;
                                }
                                else
                                {
                                    // Specific subtype for Conduit.
                                    ConduitFeatureDefinition cdef = new ConduitFeatureDefinition();
                                    // The conduit itself is filled with an empty prefix, just like
                                    // nodes. The category entity and catalog items below use
                                    // prefixed column names.
                                    ReadFeatureProperties(row, cdef, "");
                                    // Create Symbologies.
                                    List<TaggedFeatureRef> TaggedFeatureSymbologyRef = ReadFeatureDefinitionSymbologies(row);
                                    cdef.TaggedFeatureSymbologyRef = TaggedFeatureSymbologyRef.ToArray();

                                    // Now add specific extension subtypes.
                                    Bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__ConduitCategoryEntity cent = new Bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__ConduitCategoryEntity();
                                    // Item is created before ReadFeatureProperties runs, so that
                                    // the call has an object to fill.
                                    cent.Item = new Bentley_Civil__Model_HydBaseSchemaCLASS_ConduitDefaultsEntity();
                                    // The category entity uses columns prefixed
                                    // "ConduitCategoryEntity_" and is attached only when an Id was
                                    // read.
                                    ReadFeatureProperties(row, cent.Item, "ConduitCategoryEntity_");
                                    // A null or empty Id drops the whole category entity, even
                                    // when other prefixed columns held values.
                                    if (!String.IsNullOrEmpty(cent.Item.Id)) cdef.Bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__ConduitCategoryEntity = cent;

                                    Bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__ConduitFeatureDefaults cfd = new Bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__ConduitFeatureDefaults();
                                    cfd.Item = new Bentley_Civil__Model_HydBaseSchemaConduitFeatureDefaults();
                                    // The defaults are read with an empty prefix, the same as the
                                    // conduit object on the earlier call, but into a different
                                    // target type.
                                    ReadFeatureProperties(row, cfd.Item, "");
                                    // The defaults are attached only when
                                    // ConduitFeatureDefaults_TypeOption is 0 or more. A negative
                                    // type option leaves the defaults off the conduit entirely.
                                    if (cfd.Item.ConduitFeatureDefaults_TypeOption >= 0) cdef.Bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__ConduitFeatureDefaults = cfd;

                                    // Add user data extensions.
                                    List<Bentley_Civil__Model_HydBaseSchemaUserDataExtensions> cud = ReadUserDataExtensions(row);
                                    // As for nodes, an empty extensions list leaves the property
                                    // unassigned.
                                    if (cud.Count>0) cdef.Bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__UserDataExtensions = cud.ToArray();

                                    // Conduit Catalog.
                                    List<Bentley_Civil__Model_HydBaseSchemaCLASS_ConduitDefaultsEntity> ctloglist = new List<Bentley_Civil__Model_HydBaseSchemaCLASS_ConduitDefaultsEntity>();
                                    // Catalog items use numbered column names. Index 0 looks for
                                    // columns like "ConduitTableItem1_*", index 1 for
                                    // "ConduitTableItem2_*", and so on. The loop stops at the
                                    // first number with no matching column, so a gap in the
                                    // numbering hides every later item, and it never looks past
                                    // item 1000.
                                    for (int index = 0; index < 1000; index++)
                                    {
                                        string fieldname = "ConduitTableItem" + (index + 1).ToString() + "_";

                                        // ContainsColumnLike is passed the row's worksheet, not
                                        // the row, so the existence test is about the sheet's
                                        // columns. Whether a given row contributes an item is
                                        // decided by its Id below.
                                        bool exists = ContainsColumnLike(row.Worksheet, fieldname + "*");

                                        if (exists)
                                        {
                                            Bentley_Civil__Model_HydBaseSchemaCLASS_ConduitDefaultsEntity item = new Bentley_Civil__Model_HydBaseSchemaCLASS_ConduitDefaultsEntity();
                                            ReadFeatureProperties(row, item, fieldname);
                                            // An item with no Id is skipped, but the loop goes on.
                                            // For example, with items 1 to 3 present in the sheet
                                            // and only item 2 blank in this row, the catalog holds
                                            // items 1 and 3.
                                            if (!string.IsNullOrEmpty(item.Id)) ctloglist.Add(item);
                                        }
                                        else
                                        {
                                            break;
                                        }
                                    }
                                    // The catalog array is assigned even when empty, unlike the
                                    // extensions and defaults above, which are attached only when
                                    // present.
                                    cdef.Bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__CatalogInstances = ctloglist.ToArray();

                                    // Add conduit subtype to feature definition. Add feature definition to list.
                                    fd.ApplicationFeatureDefinitions = new ApplicationFeatureDefinitions();
                                    fd.ApplicationFeatureDefinitions.Item = cdef;
                                    fdlist.Add(fd);
                                }
                            }
                        }
                        #endregion

                        #region DRAINAGEAREA
                        // Drainage areas follow the node pattern, but no user data extensions are
                        // read for them here.
                        if (wsdrainagearea != null && wsdrainagearea.Visibility == XLWorksheetVisibility.Visible) // Drainage Area.
                        {
                            // Read rows
                            foreach (IXLRow row in wsdrainagearea.RowsUsed())
                            {
                                FeatureDefinition fd;
                                if (row.RowNumber() == 1) // Skip header.
                                {
                                    continue;
                                }
                                else if (ReadBaseDefinition(row, out fd) == false || fd == null) // Skip if failed to read base element properties.
                                {
                                    continue;
                                }
                                else
                                {
                                    // Specific subtype for Drainage Area.
                                    DrainageAreaFeatureDefinition ndef = new DrainageAreaFeatureDefinition();
                                    // As for nodes, the subtype fields come from
                                    // ReadFeatureProperties with an empty prefix, and no provider
                                    // name is set by this method.
                                    ReadFeatureProperties(row, ndef, "");
                                    // Create Symbologies.
                                    List<TaggedFeatureRef> TaggedFeatureSymbologyRef = ReadFeatureDefinitionSymbologies(row);
                                    // The symbology array is assigned directly and may be empty.
                                    ndef.TaggedFeatureSymbologyRef = TaggedFeatureSymbologyRef.ToArray();

                                    // Add drainageArea subtype to feature definition. Add feature definition to list.
                                    fd.ApplicationFeatureDefinitions = new ApplicationFeatureDefinitions();
                                    fd.ApplicationFeatureDefinitions.Item = ndef;
                                    fdlist.Add(fd);
                                }
                            }
                        }
                        #endregion

                        // Read remainder worksheets.

                        // Civil Builder
                        fdlist.AddRange(ReadTypeContent<PadFeatureDefinition>(workbook, SchemaType.SiteSchema));
                        // Each call is given the whole workbook and one definition type. Its
                        // results are appended in the order of these calls, after all fixed-layout
                        // sheets and before any turnouts or crossings.
                        fdlist.AddRange(ReadTypeContent<DrivewayFeatureDefinition>(workbook, SchemaType.SiteSchema));
                        fdlist.AddRange(ReadTypeContent<SidewalkFeatureDefinition>(workbook, SchemaType.SiteSchema));

                        // Civil Parcel
                        fdlist.AddRange(ReadTypeContent<ParkingRowFeatureDefinition>(workbook, SchemaType.SiteSchema));
                        // The site types all use SchemaType.SiteSchema, and the bridge entity
                        // types below all use SchemaType.Geometry.
                        fdlist.AddRange(ReadTypeContent<ParkingLotAreaFeatureDefinition>(workbook, SchemaType.SiteSchema));
                        fdlist.AddRange(ReadTypeContent<ParcelingAreaFeatureDefinition>(workbook, SchemaType.SiteSchema));
                        fdlist.AddRange(ReadTypeContent<PropertyBoundaryFeatureDefinition>(workbook, SchemaType.SiteSchema));
                        fdlist.AddRange(ReadTypeContent<BuildingFootprintFeatureDefinition>(workbook, SchemaType.SiteSchema));
                        fdlist.AddRange(ReadTypeContent<GradingConstraintAreaFeatureDefinition>(workbook, SchemaType.SiteSchema));

                        // Feature Definitions
                        // Bridge content product
                        fdlist.AddRange(ReadTypeContent<AbutmentWingWallEntityFeatureDefinition3d>(workbook, SchemaType.Geometry));
                        // Each bridge entity type is read by its own call. Adding a new entity
                        // type needs another call here, and its position sets where its
                        // definitions appear in the result.
                        fdlist.AddRange(ReadTypeContent<AppurtenanceEntityFeatureDefinition3d>(workbook, SchemaType.Geometry));
                        fdlist.AddRange(ReadTypeContent<BarrierEntityFeatureDefinition3d>(workbook, SchemaType.Geometry));
                        fdlist.AddRange(ReadTypeContent<BeamEntityFeatureDefinition3d>(workbook, SchemaType.Geometry));
                        fdlist.AddRange(ReadTypeContent<BearingEntityFeatureDefinition3d>(workbook, SchemaType.Geometry));
                        fdlist.AddRange(ReadTypeContent<ConcreteDiaphragmEntityFeatureDefinition3d>(workbook, SchemaType.Geometry));
                        fdlist.AddRange(ReadTypeContent<CrossFrameEntityFeatureDefinition3d>(workbook, SchemaType.Geometry));
                        fdlist.AddRange(ReadTypeContent<DeckEntityFeatureDefinition3d>(workbook, SchemaType.Geometry));
                        fdlist.AddRange(ReadTypeContent<ExcavationEntityFeatureDefinition3d>(workbook, SchemaType.Geometry));
                        fdlist.AddRange(ReadTypeContent<ExtrasEntityFeatureDefinition3d>(workbook, SchemaType.Geometry));
                        fdlist.AddRange(ReadTypeContent<FieldSpliceEntityFeatureDefinition3d>(workbook, SchemaType.Geometry));
                        fdlist.AddRange(ReadTypeContent<PierEntityFeatureDefinition3d>(workbook, SchemaType.Geometry));
                        fdlist.AddRange(ReadTypeContent<SegmentEntityFeatureDefinition3d>(workbook, SchemaType.Geometry));
                        fdlist.AddRange(ReadTypeContent<ShearConnectorEntityFeatureDefinition3d>(workbook, SchemaType.Geometry));
                        fdlist.AddRange(ReadTypeContent<StiffenerEntityFeatureDefinition3d>(workbook, SchemaType.Geometry));
                        fdlist.AddRange(ReadTypeContent<SupportLineEntityFeatureDefinition3d>(workbook, SchemaType.Geometry));
                        fdlist.AddRange(ReadTypeContent<TendonEntityFeatureDefinition3d>(workbook, SchemaType.Geometry));

                        // Turnouts
                        if (wsturnout.Count > 0)
                        {
                            // Iterate the turnout worksheets.
                            foreach (IXLWorksheet worksheet in wsturnout)
                            {
                                // Parent definition.
                                FeatureDefinition fd = null;
                                // Object base.
                                TurnoutFeatureDefinition tfd = null;
                                // Branch.
                                Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettings sfd = null;
                                // Lists.
                                List<Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettings> branchlist = new List<Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettings>();
                                // The turnout sheet is a tree spread across rows: a parent row
                                // (column 6 or 7), branch rows (column 13) and element rows (column
                                // 24). These variables hold the parent, branch and lists that are
                                // still open.
                                List<Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings> elementlist = new List<Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings>();
                                // Type.
                                string wstype = worksheet.Name.Substring(worksheet.Name.LastIndexOf('_') + 1);

                                // Iterate the rows of the worksheet.
                                foreach (IXLRow row in worksheet.RowsUsed())
                                {
                                    #region SKIP HEADER
                                    // Each turnout sheet is parsed on its own: fd, tfd, sfd and
                                    // both lists are declared inside the sheet loop, so no open
                                    // parent or branch carries over from one sheet to the next.
                                    if (row.RowNumber() == 1) // Skip header.
                                    {
                                        continue;
                                    }
                                    #endregion
                                    // Read each row into parent, child or element type.
                                    #region PARENT
                                    if (row.Cell(6).Value.ToString() != "" || row.Cell(7).Value.ToString() != "") // Parent definition.
                                    {
                                        // Close off lists.
                                        if (fd != null)
                                        {
                                            // Before a new parent starts, the previous turnout is
                                            // finished in order: the open branch takes the pending
                                            // elements, all branches then go onto the turnout, and
                                            // only then is it added to fdlist. Without this, every
                                            // turnout but the last would lose its final branch.
                                            if (sfd != null)
                                            {
                                                // ToArray copies the element list at this point.
                                                // Elements added to the list later would not reach
                                                // this branch.
                                                sfd.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__Element = elementlist.ToArray();
                                                branchlist.Add(sfd);
                                            }
                                            if (tfd != null)
                                            {
                                                // The branch array is fixed here, so the turnout
                                                // keeps exactly the branches closed so far.
                                                tfd.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettings__Branch = branchlist.ToArray();
                                            }
                                            // Add turnout subtype to previous feature definition. Add feature definition to list.
                                            tfd.ApplicationObjectSettingsProviderName = "Turnout";
                                            fd.ApplicationFeatureDefinitions = new ApplicationFeatureDefinitions();
                                            fd.ApplicationFeatureDefinitions.Item = tfd;
                                            // The finished turnout is appended only when a later
                                            // parent row appears; the last turnout of the sheet is
                                            // appended after the row loop instead.
                                            fdlist.Add(fd);
                                        }

                                        // Create new object with parent properties.
                                        branchlist = new List<Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettings>();
                                        elementlist = new List<Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings>();
                                        tfd = new TurnoutFeatureDefinition();
                                        // The type is the sheet name after its last underscore.
                                        // For example, "Rail_Turnout_Left" gives "Left", and a
                                        // sheet named just "Rail_Turnout" gives "Turnout".
                                        tfd.ECBaseTurnout_Type = wstype;
                                        // On turnout sheets, column 6 is the annotation group and
                                        // the name is in column 7; either marks the parent row.
                                        string lastfilepath = (string)((TryToParseCellValue<string>(row.Cell(6).Value)));
                                        // On turnout sheets column 6 is an annotation group name.
                                        // When it is filled, it gives one plan annotation
                                        // reference; a parent row marked only by column 7 has
                                        // none.
                                        if (!String.IsNullOrEmpty(lastfilepath))
                                        {
                                            tfd.AnnotationGroupReferenceRef = new AnnotationGroupReferenceRef[1];
                                            tfd.AnnotationGroupReferenceRef[0] = Helper.CreateAnnotationGroupReferenceRef(AnnotationTagType.TurnoutObjectSettings_AnnotationGroup_Plan);
                                            tfd.AnnotationGroupReferenceRef[0].AnnotationGroupRef = Helper.CreateAnnotationGroupRef(lastfilepath);
                                        }
                                        // Name, description and bending method are taken with
                                        // ToString, so blank cells give empty strings rather than
                                        // null.
                                        tfd.ECBaseTurnout_Name = row.Cell(7).Value.ToString();
                                        tfd.ECBaseTurnout_Description = row.Cell(8).Value.ToString();
                                        tfd.ECBaseTurnout_BendingMethod = row.Cell(9).Value.ToString();
                                        string filepath = ReadPathValue(row.Cell(10));
                                        if (!String.IsNullOrEmpty(filepath))
                                        {
                                            tfd.TaggedFeatureSymbologyRef = new TaggedFeatureRef[1];
                                            // Column 10 gives a single linear symbology. When it
                                            // is blank the property stays unassigned.
                                            tfd.TaggedFeatureSymbologyRef[0] = Helper.CreateTaggedFeatureSymbologyRef(filepath, TagType.TagLinear);
                                        }
                                        // The length along is stored as text, unparsed, while the
                                        // minimum bending radius in column 12 is parsed as a
                                        // decimal.
                                        tfd.ECBaseTurnout_LengthAlong = row.Cell(11).Value.ToString();
                                        tfd.ECBaseTurnout_MininumBendingRadius = (decimal)((TryToParseCellValue<decimal>(row.Cell(12).Value)));
                                        tfd.ECBaseTurnout_MininumBendingRadiusSpecified = true;

                                        // Create feature definition parent.
                                        if (ReadBaseDefinition(row, out fd) == false || fd == null) // Skip if failed to read base element properties.
                                        {
                                            // A failed base read skips the branch and element
                                            // checks for this row as well, even when those columns
                                            // are filled.
                                            continue;
                                        }

                                        // Clear branch.
                                        sfd = null;
                                    }
                                    #endregion
                                    #region BRANCH
                                    // A branch row needs an open turnout, so branch rows before
                                    // the first parent row are ignored. The parent test above does
                                    // not exclude this one, so a single row can start a turnout
                                    // and its first branch.
                                    if (row.Cell(13).Value.ToString() != "" && tfd != null) // Branch definition.
                                    {
                                        // Close off elements.
                                        if (sfd != null)
                                        {
                                            // This closes the previous branch of the same turnout,
                                            // using the elements gathered since that branch was
                                            // opened.
                                            sfd.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__Element = elementlist.ToArray();
                                            branchlist.Add(sfd);
                                        }

                                        // Create new object with branch properties.
                                        sfd = new Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettings();
                                        // Columns 14 to 20 are decimal branch settings and column
                                        // 21 a boolean. All of them are marked Specified whatever
                                        // the cells held.
                                        sfd.ECBaseTurnoutBranchObjectSettings_TheoreticalToActual = (decimal)((TryToParseCellValue<decimal>(row.Cell(14).Value)));
                                        sfd.ECBaseTurnoutBranchObjectSettings_TheoreticalToActualSpecified = true;
                                        sfd.ECBaseTurnoutBranchObjectSettings_LengthAlongMainline = (decimal)((TryToParseCellValue<decimal>(row.Cell(15).Value)));
                                        sfd.ECBaseTurnoutBranchObjectSettings_LengthAlongMainlineSpecified = true;
                                        sfd.ECBaseTurnoutBranchObjectSettings_Length0To2 = (decimal)((TryToParseCellValue<decimal>(row.Cell(16).Value)));
                                        sfd.ECBaseTurnoutBranchObjectSettings_Length0To2Specified = true;
                                        sfd.ECBaseTurnoutBranchObjectSettings_Length0To3 = (decimal)((TryToParseCellValue<decimal>(row.Cell(17).Value)));
                                        sfd.ECBaseTurnoutBranchObjectSettings_Length0To3Specified = true;
                                        sfd.ECBaseTurnoutBranchObjectSettings_RatioAt0 = (decimal)((TryToParseCellValue<decimal>(row.Cell(18).Value)));
                                        sfd.ECBaseTurnoutBranchObjectSettings_RatioAt0Specified = true;
                                        sfd.ECBaseTurnoutBranchObjectSettings_RatioAt1 = (decimal)((TryToParseCellValue<decimal>(row.Cell(19).Value)));
                                        sfd.ECBaseTurnoutBranchObjectSettings_RatioAt1Specified = true;
                                        sfd.ECBaseTurnoutBranchObjectSettings_DistanceLLSlpr = (decimal)((TryToParseCellValue<decimal>(row.Cell(20).Value)));
                                        sfd.ECBaseTurnoutBranchObjectSettings_DistanceLLSlprSpecified = true;
                                        sfd.ECBaseTurnoutBranchObjectSettings_LeadingLinear = (bool)((TryToParseCellValue<bool>(row.Cell(21).Value)));
                                        sfd.ECBaseTurnoutBranchObjectSettings_LeadingLinearSpecified = true;

                                        // Clear elements.
                                        elementlist = new List<Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings>();
                                    }
                                    #endregion
                                    #region ELEMENT
                                    // Column 24 picks the row kind by a case-sensitive prefix:
                                    // "Element…" adds to the open branch's element list, and
                                    // "Sleepers…" sets the branch's single sleepers stub. Both
                                    // need an open branch; other text is ignored.
                                    if (row.Cell(24).Value.ToString().StartsWith("Element") && sfd != null) // Asset definition.
                                    {
                                        // Create new object with element properties.
                                        Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings efd = new Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings();
                                        // Element rows read length, entrance radius and exit
                                        // radius from columns 25 to 27.
                                        efd.ECBaseTurnoutElementObjectSettings_Length = (decimal)((TryToParseCellValue<decimal>(row.Cell(25).Value)));
                                        efd.ECBaseTurnoutElementObjectSettings_LengthSpecified = true;
                                        efd.ECBaseTurnoutElementObjectSettings_EntranceRadius = (decimal)((TryToParseCellValue<decimal>(row.Cell(26).Value)));
                                        efd.ECBaseTurnoutElementObjectSettings_EntranceRadiusSpecified = true;
                                        efd.ECBaseTurnoutElementObjectSettings_ExitRadius = (decimal)((TryToParseCellValue<decimal>(row.Cell(27).Value)));
                                        efd.ECBaseTurnoutElementObjectSettings_ExitRadiusSpecified = true;

                                        // Add to element list.
                                        elementlist.Add(efd);
                                    }
                                    else if (row.Cell(24).Value.ToString().StartsWith("Sleepers") && sfd != null) // Asset definition.
                                    {
                                        // Create new object with element properties.
                                        Bentley_Civil__Model_Rail_ContentManagementSleepersStubDefinitionElementObjectSettings efd = new Bentley_Civil__Model_Rail_ContentManagementSleepersStubDefinitionElementObjectSettings();
                                        // Sleepers rows read the same three columns as element
                                        // rows into a sleepers stub type.
                                        efd.ECBaseTurnoutElementObjectSettings_Length = (decimal)((TryToParseCellValue<decimal>(row.Cell(25).Value)));
                                        efd.ECBaseTurnoutElementObjectSettings_LengthSpecified = true;
                                        efd.ECBaseTurnoutElementObjectSettings_EntranceRadius = (decimal)((TryToParseCellValue<decimal>(row.Cell(26).Value)));
                                        efd.ECBaseTurnoutElementObjectSettings_EntranceRadiusSpecified = true;
                                        efd.ECBaseTurnoutElementObjectSettings_ExitRadius = (decimal)((TryToParseCellValue<decimal>(row.Cell(27).Value)));
                                        efd.ECBaseTurnoutElementObjectSettings_ExitRadiusSpecified = true;
                                        // Fixed is always written as false and marked Specified;
                                        // no column sets it.
                                        efd.SleepersStubDefinitionElementObjectSettings_Fixed = false;
                                        efd.SleepersStubDefinitionElementObjectSettings_FixedSpecified = true;

                                        // Add to element list.
                                        sfd.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__SleepersStub = new Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__SleepersStub();
                                        // A new stub object is assigned each time, so a later
                                        // Sleepers row on the same branch replaces this one rather
                                        // than adding a second.
                                        sfd.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__SleepersStub.Item = efd;
                                    }
                                    #endregion
                                }
                                // Close off lists from last row.
                                if (fd != null)
                                {
                                    // After the last row, the still-open turnout is finished the
                                    // same way. Here the branch array is assigned only when a
                                    // branch is open, so a turnout whose rows defined no branch
                                    // keeps the Branch property unassigned.
                                    if (sfd != null)
                                    {
                                        sfd.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__Element = elementlist.ToArray();
                                        branchlist.Add(sfd);
                                        if (tfd != null)
                                        {
                                            tfd.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettings__Branch = branchlist.ToArray();
                                        }
                                    }
                                    // Add turnout subtype to previous feature definition. Add feature definition to list.
                                    tfd.ApplicationObjectSettingsProviderName = "Turnout";
                                    fd.ApplicationFeatureDefinitions = new ApplicationFeatureDefinitions();
                                    fd.ApplicationFeatureDefinitions.Item = tfd;
                                    // A sheet whose only parent rows failed ReadBaseDefinition
                                    // leaves fd null, and this block then adds nothing for that
                                    // sheet.
                                    fdlist.Add(fd);
                                }
                            }
                        }

                        // Crossings
                        if (wscrossing.Count > 0)
                        {
                            // Iterate the crossing worksheets.
                            foreach (IXLWorksheet worksheet in wscrossing)
                            {
                                // Parent definition.
                                FeatureDefinition fd = null;
                                // Object base.
                                CrossingFeatureDefinition tfd = null;
                                // Branch.
                                Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettings sfd = null;
                                // Lists.
                                List<Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettings> branchlist = new List<Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettings>();
                                // Crossings reuse the turnout branch and element types. Only the
                                // parent object is a CrossingFeatureDefinition.
                                List<Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings> elementlist = new List<Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings>();
                                // Type.
                                string wstype = worksheet.Name.Substring(worksheet.Name.LastIndexOf('_') + 1);

                                // Iterate the rows of the worksheet.
                                foreach (IXLRow row in worksheet.RowsUsed())
                                {
                                    #region SKIP HEADER
                                    // Crossing sheets follow the turnout pattern with these
                                    // differences: the parent row is marked by column 6 alone,
                                    // which holds the name; symbology comes from two columns; and
                                    // any non-empty text in column 24 adds an element. There are
                                    // no sleepers rows and no annotation group.
                                    if (row.RowNumber() == 1) // Skip header.
                                    {
                                        continue;
                                    }
                                    #endregion
                                    // Read each row into parent, child or element type.
                                    #region PARENT
                                    if (row.Cell(6).Value.ToString() != "") // Parent definition.
                                    {
                                        // Close off lists.
                                        if (fd != null)
                                        {
                                            if (sfd != null)
                                            {
                                                sfd.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__Element = elementlist.ToArray();
                                                branchlist.Add(sfd);
                                            }
                                            if (tfd != null)
                                            {
                                                tfd.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettings__Branch = branchlist.ToArray();
                                            }
                                            // Add crossing subtype to previous feature definition. Add feature definition to list.
                                            tfd.ApplicationObjectSettingsProviderName = "Crossing";
                                            fd.ApplicationFeatureDefinitions = new ApplicationFeatureDefinitions();
                                            fd.ApplicationFeatureDefinitions.Item = tfd;
                                            // A crossing is appended here only when a later parent
                                            // row appears; the last crossing of each sheet is
                                            // appended after the row loop.
                                            fdlist.Add(fd);
                                        }

                                        // Create new object with parent properties.
                                        branchlist = new List<Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettings>();
                                        elementlist = new List<Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings>();
                                        tfd = new CrossingFeatureDefinition();
                                        // The type comes from the sheet name after its last
                                        // underscore, the same way as for turnouts.
                                        tfd.ECBaseTurnout_Type = wstype;
                                        // Name, description and bending method sit in columns 6, 7
                                        // and 8, one column earlier than on turnout sheets.
                                        tfd.ECBaseTurnout_Name = row.Cell(6).Value.ToString();
                                        tfd.ECBaseTurnout_Description = row.Cell(7).Value.ToString();
                                        tfd.ECBaseTurnout_BendingMethod = row.Cell(8).Value.ToString();
                                        List<TaggedFeatureRef> TaggedFeatureSymbologyRef = new List<TaggedFeatureRef>();
                                        string filepath = ReadPathValue(row.Cell(9));
                                        if (!String.IsNullOrEmpty(filepath))
                                        {
                                            // Column 9 is the point symbology and column 10 the
                                            // linear.
                                            TaggedFeatureSymbologyRef.Add(Helper.CreateTaggedFeatureSymbologyRef(filepath, TagType.TagPoint));
                                        }
                                        filepath = ReadPathValue(row.Cell(10));
                                        if (!String.IsNullOrEmpty(filepath))
                                        {
                                            TaggedFeatureSymbologyRef.Add(Helper.CreateTaggedFeatureSymbologyRef(filepath, TagType.TagLinear));
                                        }
                                        // Unlike most symbology lists in this method, an empty
                                        // list here leaves the property unassigned instead of
                                        // holding an empty array.
                                        if (TaggedFeatureSymbologyRef.Count > 0) tfd.TaggedFeatureSymbologyRef = TaggedFeatureSymbologyRef.ToArray();
                                        // As for turnouts, length along stays text and the bending
                                        // radius is parsed as a decimal from column 12.
                                        tfd.ECBaseTurnout_LengthAlong = row.Cell(11).Value.ToString();
                                        tfd.ECBaseTurnout_MininumBendingRadius = (decimal)((TryToParseCellValue<decimal>(row.Cell(12).Value)));
                                        tfd.ECBaseTurnout_MininumBendingRadiusSpecified = true;

                                        // Create feature definition parent.
                                        if (ReadBaseDefinition(row, out fd) == false || fd == null) // Skip if failed to read base element properties.
                                        {
                                            // When the base read fails, this row's branch and
                                            // element columns are not examined.
                                            continue;
                                        }

                                        // Clear branch.
                                        sfd = null;
                                    }
                                    #endregion
                                    #region BRANCH
                                    // The branch columns 13 to 21 match the turnout layout
                                    // exactly.
                                    if (row.Cell(13).Value.ToString() != "" && tfd != null) // Branch definition.
                                    {
                                        // Close off elements.
                                        if (sfd != null)
                                        {
                                            sfd.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__Element = elementlist.ToArray();
                                            branchlist.Add(sfd);
                                        }

                                        // Create new object with branch properties.
                                        sfd = new Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettings();
                                        // Each branch setting is marked Specified whatever the
                                        // cell held, just as on turnout sheets.
                                        sfd.ECBaseTurnoutBranchObjectSettings_TheoreticalToActual = (decimal)((TryToParseCellValue<decimal>(row.Cell(14).Value)));
                                        sfd.ECBaseTurnoutBranchObjectSettings_TheoreticalToActualSpecified = true;
                                        sfd.ECBaseTurnoutBranchObjectSettings_LengthAlongMainline = (decimal)((TryToParseCellValue<decimal>(row.Cell(15).Value)));
                                        sfd.ECBaseTurnoutBranchObjectSettings_LengthAlongMainlineSpecified = true;
                                        sfd.ECBaseTurnoutBranchObjectSettings_Length0To2 = (decimal)((TryToParseCellValue<decimal>(row.Cell(16).Value)));
                                        sfd.ECBaseTurnoutBranchObjectSettings_Length0To2Specified = true;
                                        sfd.ECBaseTurnoutBranchObjectSettings_Length0To3 = (decimal)((TryToParseCellValue<decimal>(row.Cell(17).Value)));
                                        sfd.ECBaseTurnoutBranchObjectSettings_Length0To3Specified = true;
                                        sfd.ECBaseTurnoutBranchObjectSettings_RatioAt0 = (decimal)((TryToParseCellValue<decimal>(row.Cell(18).Value)));
                                        sfd.ECBaseTurnoutBranchObjectSettings_RatioAt0Specified = true;
                                        sfd.ECBaseTurnoutBranchObjectSettings_RatioAt1 = (decimal)((TryToParseCellValue<decimal>(row.Cell(19).Value)));
                                        sfd.ECBaseTurnoutBranchObjectSettings_RatioAt1Specified = true;
                                        sfd.ECBaseTurnoutBranchObjectSettings_DistanceLLSlpr = (decimal)((TryToParseCellValue<decimal>(row.Cell(20).Value)));
                                        sfd.ECBaseTurnoutBranchObjectSettings_DistanceLLSlprSpecified = true;
                                        sfd.ECBaseTurnoutBranchObjectSettings_LeadingLinear = (bool)((TryToParseCellValue<bool>(row.Cell(21).Value)));
                                        sfd.ECBaseTurnoutBranchObjectSettings_LeadingLinearSpecified = true;

                                        // Clear elements.
                                        elementlist = new List<Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings>();
                                    }
                                    #endregion
                                    #region ELEMENT
                                    // Any non-empty text in column 24 counts as an element row, so
                                    // there is no prefix test as on turnout sheets.
                                    if (row.Cell(24).Value.ToString() != "" && sfd != null) // Asset definition.
                                    {
                                        // Create new object with element properties.
                                        Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings efd = new Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings();
                                        efd.ECBaseTurnoutElementObjectSettings_Length = (decimal)((TryToParseCellValue<decimal>(row.Cell(25).Value)));
                                        efd.ECBaseTurnoutElementObjectSettings_LengthSpecified = true;
                                        efd.ECBaseTurnoutElementObjectSettings_EntranceRadius = (decimal)((TryToParseCellValue<decimal>(row.Cell(26).Value)));
                                        efd.ECBaseTurnoutElementObjectSettings_EntranceRadiusSpecified = true;
                                        efd.ECBaseTurnoutElementObjectSettings_ExitRadius = (decimal)((TryToParseCellValue<decimal>(row.Cell(27).Value)));
                                        efd.ECBaseTurnoutElementObjectSettings_ExitRadiusSpecified = true;

                                        // Add to element list.
                                        elementlist.Add(efd);
                                    }
                                    #endregion
                                }
                                // Close off lists from last row.
                                if (fd != null)
                                {
                                    // The end-of-sheet close-off mirrors the turnout one. The
                                    // branch array is assigned only when a branch is still open.
                                    if (sfd != null)
                                    {
                                        sfd.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__Element = elementlist.ToArray();
                                        branchlist.Add(sfd);
                                        if (tfd != null)
                                        {
                                            tfd.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettings__Branch = branchlist.ToArray();
                                        }
                                    }
                                    // Add crossing subtype to previous feature definition. Add feature definition to list.
                                    tfd.ApplicationObjectSettingsProviderName = "Crossing";
                                    fd.ApplicationFeatureDefinitions = new ApplicationFeatureDefinitions();
                                    fd.ApplicationFeatureDefinitions.Item = tfd;
                                    // Crossings are the last entries in the definition list, after
                                    // all turnout sheets.
                                    fdlist.Add(fd);
                                }
                            }
                        }


                        // Create list container.
                        FeatureDefinitions featdefinition = new FeatureDefinitions();
                        // Every collected definition goes into one array in collection order. An
                        // empty workbook still yields a container with a zero-length array.
                        featdefinition.FeatureDefinition = fdlist.ToArray();
                        // Add to content management object.
                        cmcontent.Item = featdefinition;
                    }
                    // Subtype Style.
                    else if (workbook.Properties.Comments?.StartsWith("From Feature Symbology") == true)
                    {
                        // Some specific worksheets.
                        IXLWorksheet wspoints = null;
                        // The symbology branch looks for five sheets by exact name. Two of them
                        // ("Point" and "Linear") share names with definition sheets, but the
                        // branches never run for the same workbook.
                        IXLWorksheet wslinear = null;
                        IXLWorksheet wsprofile = null;
                        IXLWorksheet wssurface = null;
                        IXLWorksheet wssolid = null;

                        // Populate specific worksheets.
                        try
                        {
                            // As in the definition branch, a missing sheet makes Worksheet throw,
                            // and the empty catch leaves the reference null.
                            wspoints = workbook.Worksheet("Point");
                        }
                        catch { }
                        try
                        {
                            wslinear = workbook.Worksheet("Linear");
                        }
                        catch { }
                        try
                        {
                            wsprofile = workbook.Worksheet("Profile");
                        }
                        catch { }
                        try
                        {
                            wssurface = workbook.Worksheet("Surface");
                        }
                        catch { }
                        try
                        {
                            wssolid = workbook.Worksheet("Solid");
                        }
                        catch { }

                        // The list that will be populated with the feature symbology.
                        List<FeatureSymbology> fslist = new List<FeatureSymbology>();

                        // Read worksheets.
                        #region POINT
                        string filename = "";
                        string filepath = "";
                        // filename, filepath and lastref are shared across all five regions. Each
                        // is assigned before it is read within a row, so no value carries from one
                        // row to the next.
                        AnnotationGroupReferenceRef lastref = null;
                        // There is no visibility test in this branch, so hidden symbology sheets
                        // are read like visible ones.
                        if (wspoints != null) // Point.
                        {
                            // Read rows
                            foreach (IXLRow row in wspoints.RowsUsed())
                            {
                                // As in the definition branch, row 1 is treated as the header and
                                // RowsUsed skips blank rows.
                                if (row.RowNumber() == 1) // Skip header.
                                {
                                    continue;
                                }
                                else
                                {
                                    // ReadBaseSymbology has no success flag, unlike
                                    // ReadBaseDefinition. Every data row yields a symbology, and
                                    // the result is used directly.
                                    FeatureSymbology fs = ReadBaseSymbology(row);
                                    // Specific subtype for Point.
                                    PointFeatureSymbology pfs = new PointFeatureSymbology();
                                    // Create Annotation Tag Refs.
                                    List<AnnotationGroupReferenceRef> title1 = new List<AnnotationGroupReferenceRef>();
                                    // Column 4 gives the plan annotation group and column 5 the
                                    // profile one; either can be blank.
                                    filename = (string)((TryToParseCellValue<string>(row.Cell(4).Value)));
                                    if (!String.IsNullOrEmpty(filename))
                                    {
                                        // Column 4 gives the plan point annotation group and
                                        // column 5 the profile point one. Each filled cell adds
                                        // one reference, in that order.
                                        lastref = Helper.CreateAnnotationGroupReferenceRef(AnnotationTagType.PointGeometryAspect_Annotation_Point);
                                        lastref.AnnotationGroupRef = Helper.CreateAnnotationGroupRef(filename);
                                        title1.Add(lastref);
                                    }
                                    filename = (string)((TryToParseCellValue<string>(row.Cell(5).Value)));
                                    if (!String.IsNullOrEmpty(filename))
                                    {
                                        lastref = Helper.CreateAnnotationGroupReferenceRef(AnnotationTagType.PointGeometryAspect_Annotation_Profile_Point);
                                        lastref.AnnotationGroupRef = Helper.CreateAnnotationGroupRef(filename);
                                        title1.Add(lastref);
                                    }
                                    // The annotation array is assigned even when both cells are
                                    // blank.
                                    pfs.AnnotationGroupReferenceRef = title1.ToArray();

                                    List<FeatureRef> elementTemplateRef = new List<FeatureRef>();
                                    // Point element templates come from columns 3, 6, 7 and 8,
                                    // tagged Default, Plan, Profile and ThreeD. Columns 4 and 5
                                    // are the annotation names read above.
                                    filepath = ReadPathValue(row.Cell(3));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        elementTemplateRef.Add(Helper.CreateElementTemplateRef(filepath, ContentType.RoadSymbologies, FeatureType.Point, ETType.Default));
                                    }
                                    filepath = ReadPathValue(row.Cell(6));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        elementTemplateRef.Add(Helper.CreateElementTemplateRef(filepath, ContentType.RoadSymbologies, FeatureType.Point, ETType.Plan));
                                    }
                                    filepath = ReadPathValue(row.Cell(7));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        elementTemplateRef.Add(Helper.CreateElementTemplateRef(filepath, ContentType.RoadSymbologies, FeatureType.Point, ETType.Profile));
                                    }
                                    filepath = ReadPathValue(row.Cell(8));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        elementTemplateRef.Add(Helper.CreateElementTemplateRef(filepath, ContentType.RoadSymbologies, FeatureType.Point, ETType.ThreeD));
                                    }
                                    // Entries appear only for filled cells, in column order, so
                                    // the ETType on each entry tells its role.
                                    pfs.ElementTemplateRef = elementTemplateRef.ToArray();

                                    // Add point subtype to feature symbology. Add feature symbology to list.
                                    fs.Item = pfs;
                                    // Each point symbology keeps its base data from
                                    // ReadBaseSymbology and this subtype in Item.
                                    fslist.Add(fs);
                                }
                            }
                        }
                        #endregion

                        #region LINEAR
                        if (wslinear != null) // Linear.
                        {
                            // Read rows
                            foreach (IXLRow row in wslinear.RowsUsed())
                            {
                                if (row.RowNumber() == 1) // Skip header.
                                {
                                    continue;
                                }
                                else
                                {
                                    // Linear symbology rows use the same base call, then two
                                    // annotation columns and seven element template columns.
                                    FeatureSymbology fs = ReadBaseSymbology(row);
                                    // Specific subtype for Linear.
                                    LinearFeatureSymbology lfs = new LinearFeatureSymbology();
                                    // Create Annotation Tag Refs.
                                    List<AnnotationGroupReferenceRef> title1 = new List<AnnotationGroupReferenceRef>();
                                    // Linear sheets use columns 4 and 5 for the alignment and 3D
                                    // annotation groups.
                                    filename = (string)((TryToParseCellValue<string>(row.Cell(4).Value)));
                                    if (!String.IsNullOrEmpty(filename))
                                    {
                                        // Column 4 gives the alignment annotation group.
                                        lastref = Helper.CreateAnnotationGroupReferenceRef(AnnotationTagType.LinearGeometryAspect_Annotation_Alignment);
                                        lastref.AnnotationGroupRef = Helper.CreateAnnotationGroupRef(filename);
                                        title1.Add(lastref);
                                    }
                                    filename = (string)((TryToParseCellValue<string>(row.Cell(5).Value)));
                                    if (!String.IsNullOrEmpty(filename))
                                    {
                                        // Column 5 gives the 3D linear entity annotation group.
                                        lastref = Helper.CreateAnnotationGroupReferenceRef(AnnotationTagType.LinearGeometryAspect_Annotation_LinearEntity3d);
                                        lastref.AnnotationGroupRef = Helper.CreateAnnotationGroupRef(filename);
                                        title1.Add(lastref);
                                    }
                                    // The annotation array is assigned even when empty.
                                    lfs.AnnotationGroupReferenceRef = title1.ToArray();

                                    List<FeatureRef> elementTemplateRef = new List<FeatureRef>();
                                    // Columns 3 and 6 to 11 map to element templates in this
                                    // order.
                                    filepath = ReadPathValue(row.Cell(3));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        elementTemplateRef.Add(Helper.CreateElementTemplateRef(filepath, ContentType.RoadSymbologies, FeatureType.Linear, ETType.Default));
                                    }
                                    filepath = ReadPathValue(row.Cell(6));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        elementTemplateRef.Add(Helper.CreateElementTemplateRef(filepath, ContentType.RoadSymbologies, FeatureType.Linear, ETType.Plan));
                                    }
                                    filepath = ReadPathValue(row.Cell(7));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        // PlanArc and PlanSpiral come from columns 7 and 8,
                                        // between the plan template (6) and the 3D template (9).
                                        elementTemplateRef.Add(Helper.CreateElementTemplateRef(filepath, ContentType.RoadSymbologies, FeatureType.Linear, ETType.PlanArc));
                                    }
                                    filepath = ReadPathValue(row.Cell(8));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        elementTemplateRef.Add(Helper.CreateElementTemplateRef(filepath, ContentType.RoadSymbologies, FeatureType.Linear, ETType.PlanSpiral));
                                    }
                                    filepath = ReadPathValue(row.Cell(9));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        elementTemplateRef.Add(Helper.CreateElementTemplateRef(filepath, ContentType.RoadSymbologies, FeatureType.Linear, ETType.ThreeD));
                                    }
                                    filepath = ReadPathValue(row.Cell(10));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        elementTemplateRef.Add(Helper.CreateElementTemplateRef(filepath, ContentType.RoadSymbologies, FeatureType.Linear, ETType.CrossSection));
                                    }
                                    filepath = ReadPathValue(row.Cell(11));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        elementTemplateRef.Add(Helper.CreateElementTemplateRef(filepath, ContentType.RoadSymbologies, FeatureType.Linear, ETType.ProfileIntersection));
                                    }
                                    // The array can hold zero to seven entries, ordered by column.
                                    lfs.ElementTemplateRef = elementTemplateRef.ToArray();

                                    // Add linear subtype to feature symbology. Add feature symbology to list.
                                    fs.Item = lfs;
                                    fslist.Add(fs);
                                }
                            }
                        }
                        #endregion

                        #region PROFILE
                        if (wsprofile != null) // Profile.
                        {
                            // Read rows
                            foreach (IXLRow row in wsprofile.RowsUsed())
                            {
                                if (row.RowNumber() == 1) // Skip header.
                                {
                                    continue;
                                }
                                else
                                {
                                    // Profile symbology rows read one annotation column (4) and
                                    // five element template columns (3 and 5 to 8).
                                    FeatureSymbology fs = ReadBaseSymbology(row);
                                    // Specific subtype for Profile.
                                    ProfileFeatureSymbology pfs = new ProfileFeatureSymbology();
                                    // Create Annotation Tag Refs.
                                    filename = (string)((TryToParseCellValue<string>(row.Cell(4).Value)));
                                    // A blank column 4 leaves AnnotationGroupReferenceRef
                                    // unassigned here, whereas the point and linear regions always
                                    // assign an array.
                                    if (!String.IsNullOrEmpty(filename))
                                    {
                                        pfs.AnnotationGroupReferenceRef = new AnnotationGroupReferenceRef[1];
                                        pfs.AnnotationGroupReferenceRef[0] = Helper.CreateAnnotationGroupReferenceRef(AnnotationTagType.ProfileGeometryAspect_Annotation_Profile);
                                        pfs.AnnotationGroupReferenceRef[0].AnnotationGroupRef = Helper.CreateAnnotationGroupRef(filename);
                                    }

                                    List<FeatureRef> elementTemplateRef = new List<FeatureRef>();
                                    // Column 3 is the Default template, as on every symbology
                                    // sheet.
                                    filepath = ReadPathValue(row.Cell(3));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        elementTemplateRef.Add(Helper.CreateElementTemplateRef(filepath, ContentType.RoadSymbologies, FeatureType.Profile, ETType.Default));
                                    }
                                    filepath = ReadPathValue(row.Cell(5));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        elementTemplateRef.Add(Helper.CreateElementTemplateRef(filepath, ContentType.RoadSymbologies, FeatureType.Profile, ETType.Profile));
                                    }
                                    filepath = ReadPathValue(row.Cell(6));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        elementTemplateRef.Add(Helper.CreateElementTemplateRef(filepath, ContentType.RoadSymbologies, FeatureType.Profile, ETType.ProfileCurve));
                                    }
                                    filepath = ReadPathValue(row.Cell(7));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        elementTemplateRef.Add(Helper.CreateElementTemplateRef(filepath, ContentType.RoadSymbologies, FeatureType.Profile, ETType.ProfileProjection));
                                    }
                                    filepath = ReadPathValue(row.Cell(8));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        // ProfileIntersection is also used on the linear sheet
                                        // (column 11); on this sheet it comes from column 8 under
                                        // the Profile feature type.
                                        elementTemplateRef.Add(Helper.CreateElementTemplateRef(filepath, ContentType.RoadSymbologies, FeatureType.Profile, ETType.ProfileIntersection));
                                    }
                                    // The array is assigned even when empty.
                                    pfs.ElementTemplateRef = elementTemplateRef.ToArray();

                                    // Add profile subtype to feature symbology. Add feature symbology to list.
                                    fs.Item = pfs;
                                    fslist.Add(fs);
                                }
                            }
                        }
                        #endregion

                        #region SURFACE
                        if (wssurface != null) // Surface.
                        {
                            // Read rows
                            foreach (IXLRow row in wssurface.RowsUsed())
                            {
                                if (row.RowNumber() == 1) // Skip header.
                                {
                                    continue;
                                }
                                else
                                {
                                    // Surface symbology rows read three element template columns
                                    // (3 to 5), then one annotation column (6).
                                    FeatureSymbology fs = ReadBaseSymbology(row);
                                    // Specific subtype for Surface.
                                    SurfaceFeatureSymbology sfs = new SurfaceFeatureSymbology();
                                    // Columns 3, 4 and 5 map to Default, Profile and ThreeD
                                    // templates under the Surface feature type.
                                    List<FeatureRef> elementTemplateRef = new List<FeatureRef>();
                                    filepath = ReadPathValue(row.Cell(3));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        elementTemplateRef.Add(Helper.CreateElementTemplateRef(filepath, ContentType.RoadSymbologies, FeatureType.Surface, ETType.Default));
                                    }
                                    filepath = ReadPathValue(row.Cell(4));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        elementTemplateRef.Add(Helper.CreateElementTemplateRef(filepath, ContentType.RoadSymbologies, FeatureType.Surface, ETType.Profile));
                                    }
                                    filepath = ReadPathValue(row.Cell(5));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        elementTemplateRef.Add(Helper.CreateElementTemplateRef(filepath, ContentType.RoadSymbologies, FeatureType.Surface, ETType.ThreeD));
                                    }
                                    // The element templates are set before the annotation is read;
                                    // the two properties do not depend on each other.
                                    sfs.ElementTemplateRef = elementTemplateRef.ToArray();
                                    // Create Annotation Tag Refs.
                                    filename = (string)((TryToParseCellValue<string>(row.Cell(6).Value)));
                                    // Column 6 is the surface profile annotation. A blank cell
                                    // leaves the annotation property unassigned.
                                    if (!String.IsNullOrEmpty(filename))
                                    {
                                        sfs.AnnotationGroupReferenceRef = new AnnotationGroupReferenceRef[1];
                                        sfs.AnnotationGroupReferenceRef[0] = Helper.CreateAnnotationGroupReferenceRef(AnnotationTagType.SurfaceGeometryAspect_Annotation_Profile);
                                        sfs.AnnotationGroupReferenceRef[0].AnnotationGroupRef = Helper.CreateAnnotationGroupRef(filename);
                                    }

                                    // Add surface subtype to feature symbology. Add feature symbology to list.
                                    fs.Item = sfs;
                                    // One surface symbology is appended per data row.
                                    fslist.Add(fs);
                                }
                            }
                        }
                        #endregion

                        #region SOLID
                        if (wssolid != null) // Solid.
                        {
                            // Read rows
                            foreach (IXLRow row in wssolid.RowsUsed())
                            {
                                if (row.RowNumber() == 1) // Skip header.
                                {
                                    continue;
                                }
                                else
                                {
                                    // Solid symbology rows read only element templates and have no
                                    // annotation column.
                                    FeatureSymbology fs = ReadBaseSymbology(row);
                                    // Specific subtype for Solid.
                                    SolidFeatureSymbology sfs = new SolidFeatureSymbology();
                                    List<FeatureRef> elementTemplateRef = new List<FeatureRef>();
                                    // Columns 3, 4 and 5 map to Default, Top and Bottom templates
                                    // under the Solid feature type.
                                    filepath = ReadPathValue(row.Cell(3));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        elementTemplateRef.Add(Helper.CreateElementTemplateRef(filepath, ContentType.RoadSymbologies, FeatureType.Solid, ETType.Default));
                                    }
                                    filepath = ReadPathValue(row.Cell(4));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        elementTemplateRef.Add(Helper.CreateElementTemplateRef(filepath, ContentType.RoadSymbologies, FeatureType.Solid, ETType.Top));
                                    }
                                    filepath = ReadPathValue(row.Cell(5));
                                    if (!String.IsNullOrEmpty(filepath))
                                    {
                                        elementTemplateRef.Add(Helper.CreateElementTemplateRef(filepath, ContentType.RoadSymbologies, FeatureType.Solid, ETType.Bottom));
                                    }
                                    // The array is assigned even when empty.
                                    sfs.ElementTemplateRef = elementTemplateRef.ToArray();

                                    // Add solid subtype to feature symbology. Add feature symbology to list.
                                    fs.Item = sfs;
                                    fslist.Add(fs);
                                }
                            }
                        }
                        #endregion

                        // Create list container.
                        FeatureSymbologies featsymbology = new FeatureSymbologies();
                        // Each data row of the five sheets yields one symbology, and they are
                        // grouped in the order Point, Linear, Profile, Surface, Solid.
                        featsymbology.FeatureSymbology = fslist.ToArray();
                        // Add to content management object.
                        cmcontent.Item = featsymbology;
                    }
                }
            }
            // The object is returned whether or not a mode matched. Exceptions from opening the
            // file or loading the workbook are not caught in this method; only the sheet lookups
            // are wrapped.
            return cmcontent;
        }
    }
}
