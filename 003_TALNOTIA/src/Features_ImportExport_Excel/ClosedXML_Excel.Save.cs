/*
 * Writes the content of a ContentManagement object to an .xlsx workbook with ClosedXML, then
 * returns a count of the items it handled. For feature definitions, it creates one worksheet per
 * definition kind with a header row and adds a hidden Tools sheet whose cells back the drop-down
 * lists. It then switches on each definition's runtime type name and appends rows to the matching
 * sheet, using helpers such as SaveBaseDefinition, SaveFeatureDefinitionSymbologies,
 * SaveFeatureProperties, FindSheetForFeatureType and SaveTypeContent for shared columns. For
 * feature symbologies, it fills five sheets the same way through SaveBaseSymbology. Both paths
 * then size, text-format and sort their sheets, and columns named by LoadColumnHides are hidden
 * just before SaveAs. Each sheet's header row must exist before rows are appended, because every
 * new row number is taken from the sheet's last used row.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using Bentley.ContentManagementShuttle;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using ClosedXML.Excel;
namespace Features_ImportExport_Excel
{
    internal partial class ClosedXML_Excel
    {
        /// <summary>
        /// Saves contents of an Excel (.xlsx) file containing information from <see cref="Bentley.ContentManagementShuttle.ContentManagement"/>
        /// </summary>
        /// <param name="FileName">The filename of the Excel (.xlsx) file to save information from <see cref="Bentley.ContentManagementShuttle.ContentManagement"/> to.</param>
        /// <param name="Content">A <see cref="Bentley.ContentManagementShuttle.ContentManagement"/> object containing one of either <see cref="Bentley.ContentManagementShuttle.FeatureDefinitions"/> or <see cref="Bentley.ContentManagementShuttle.FeatureSymbologies"/> objects.</param>
        /// <returns>The number of items written to the Excel (.xlsx) file.</returns>
        public static int SaveContentToExcel(string FileName, ContentManagement Content)
        {
            Dictionary<string, string> list = new Dictionary<string, string>();
            // The workbook lives only in memory until SaveAs at the end of the method. An
            // exception thrown anywhere before that point leaves no file on disk.
            XLWorkbook excel = new XLWorkbook();
            // Counts feature definitions or symbologies, not worksheet rows. A turnout or crossing
            // that spreads over many rows still adds only one. The count is raised before each
            // type switch. It is taken back in the definition path's default case and for
            // symbologies whose Item is null.
            int numRowsWrittenToExcel = 0;

            // If saving data from Feature Definitions XML
            if (Content.Item.GetType() == typeof(FeatureDefinitions))
            {
                // Fourteen fixed sheets are added in this order, which becomes their tab order.
                // ClosedXML rejects duplicate sheet names, so any sheet added later under one of
                // these names would throw instead of being created.
                IXLWorksheet pointSheet = excel.Worksheets.Add("Point");
                IXLWorksheet linearSheet = excel.Worksheets.Add("Linear");
                IXLWorksheet alignmentSheet = excel.Worksheets.Add("Alignment");
                IXLWorksheet superelevationSheet = excel.Worksheets.Add("Superelevation");
                IXLWorksheet corridorSheet = excel.Worksheets.Add("Corridor");
                IXLWorksheet linearTemplateSheet = excel.Worksheets.Add("Linear Template");
                IXLWorksheet surfaceTemplateSheet = excel.Worksheets.Add("Surface Template");
                IXLWorksheet terrainSheet = excel.Worksheets.Add("Terrain");
                IXLWorksheet meshSheet = excel.Worksheets.Add("Mesh");
                IXLWorksheet surveySheet = excel.Worksheets.Add("Survey");
                IXLWorksheet slopeTraceSheet = excel.Worksheets.Add("Slope Trace");
                IXLWorksheet aquaplaningSheet = excel.Worksheets.Add("Aquaplaning");
                IXLWorksheet cantSheet = excel.Worksheets.Add("Cant");
                IXLWorksheet sightVisibilitySheet = excel.Worksheets.Add("Sight Visibility");
                // The node, conduit and drainage area sheets start as null. They get a value only
                // when a definition of that kind reaches the loop and FindSheetForFeatureType
                // returns a sheet. The reflection-based validation pass after the loop checks each
                // of them for null before using it.
                IXLWorksheet nodeSheet = null;
                IXLWorksheet conduitSheet = null;
                IXLWorksheet drainageAreaSheet = null;

                // At this point the workbook holds only the fourteen fixed sheets, because Tools,
                // the rail sheets and the on-demand sheets are added later, so only these fourteen
                // get SetCommonHeaders. The sheet-specific headers written below all start at
                // column 6.
                foreach (IXLWorksheet worksheet in excel.Worksheets)
                {
                    SetCommonHeaders(worksheet);
                    list.Add(worksheet.Name, worksheet.Name);
                }

                // Styling and freezing use each sheet's own last header column: the point header
                // spans columns 1 to 6, while the corridor header spans 1 to 41. If a header
                // column is added to a sheet, the range end in its SetHeaderStyle call has to grow
                // with it, or the new header is left unstyled.
                SetHeaderStyle(pointSheet.Range(1, 1, 1, 6));
                pointSheet.SheetView.FreezeRows(1);

                // The linear case in the loop writes AlignmentObjectSettingsCreateTemplateGeometry
                // to this column. After the loop, the column gets the TRUE/FALSE drop-down.
                linearSheet.Cell(1, 6).Value = "Create Template Geometry";

                SetHeaderStyle(linearSheet.Range(1, 1, 1, 8));
                linearSheet.SheetView.FreezeRows(1);

                // In the loop, column 6 receives the alignment's corridor template. Columns 7 and
                // 8 receive the cleaned paths of the tagged symbologies whose tag contains
                // TagLinear and TagProfile.
                alignmentSheet.Cell(1, 6).Value = "Corridor Template";
                alignmentSheet.Cell(1, 7).Value = "Linear Feature Symbology";
                alignmentSheet.Cell(1, 8).Value = "Profile Feature Symbology";

                SetHeaderStyle(alignmentSheet.Range(1, 1, 1, 8));
                alignmentSheet.SheetView.FreezeRows(1);

                // In the superelevation case, column 6 holds the TagLinear symbology, column 7 the
                // display-fill flag, and columns 8 and 9 the left and right element template
                // paths. Column 10 is written only when its Specified flag is set. Columns 7 and
                // 10 get the TRUE/FALSE list.
                superelevationSheet.Cell(1, 6).Value = "Linear Feature Symbology";
                superelevationSheet.Cell(1, 7).Value = "Display Fill";
                superelevationSheet.Cell(1, 8).Value = "Left-Side Element Template";
                superelevationSheet.Cell(1, 9).Value = "Right-Side Element Template";
                superelevationSheet.Cell(1, 10).Value = "Enable Distance Gradation";

                SetHeaderStyle(superelevationSheet.Range(1, 1, 1, 10));
                superelevationSheet.SheetView.FreezeRows(1);

                // These column numbers are a contract with the corridor case in the loop and with
                // the validation block after it. For example, the loop writes TopMeshDisplay to 14
                // and the top mesh definition path to 15. Boolean lists are placed on columns 7 to
                // 14, 16, 18 to 21 and 24.
                corridorSheet.Cell(1, 6).Value = "Template Drop Interval Multiplier";
                corridorSheet.Cell(1, 7).Value = "Horizontal Cardinal Points Display";
                corridorSheet.Cell(1, 8).Value = "Vertical Cardinal Points Display";
                corridorSheet.Cell(1, 9).Value = "External Control Points Display";
                corridorSheet.Cell(1, 10).Value = "Densify Horizontal";
                corridorSheet.Cell(1, 11).Value = "Densify Vertical";
                corridorSheet.Cell(1, 12).Value = "Enable Clipping";
                corridorSheet.Cell(1, 13).Value = "Enable Perp. Template Drops";
                corridorSheet.Cell(1, 14).Value = "Top Mesh Display";
                corridorSheet.Cell(1, 15).Value = "Top Mesh Feature Definition";
                corridorSheet.Cell(1, 16).Value = "Bottom Mesh Display";
                corridorSheet.Cell(1, 17).Value = "Bottom Mesh Feature Definition";
                corridorSheet.Cell(1, 18).Value = "Components Display";
                corridorSheet.Cell(1, 19).Value = "Linear Features Display";
                corridorSheet.Cell(1, 20).Value = "Include Null Point Linear Features Display";
                corridorSheet.Cell(1, 21).Value = "Major Contours Display";
                corridorSheet.Cell(1, 22).Value = "Major Contours Interval";
                corridorSheet.Cell(1, 23).Value = "Major Contours Feature Definition";
                corridorSheet.Cell(1, 24).Value = "Minor Contours Display";
                corridorSheet.Cell(1, 25).Value = "Minor Contours Interval";
                corridorSheet.Cell(1, 26).Value = "Minor Contours Feature Definition";
                corridorSheet.Cell(1, 27).Value = "Transverse Display";
                corridorSheet.Cell(1, 28).Value = "Corridor Element Template";
                corridorSheet.Cell(1, 29).Value = "Corridor Handle Length Factor";
                corridorSheet.Cell(1, 30).Value = "Corridor Handle Spacing";
                corridorSheet.Cell(1, 31).Value = "Template Drop Element Template";
                corridorSheet.Cell(1, 32).Value = "Template Drop Handle Length Factor";
                corridorSheet.Cell(1, 33).Value = "Single Station Drop Element Template";
                corridorSheet.Cell(1, 34).Value = "Single Station Drop Handle Length Factor";
                corridorSheet.Cell(1, 35).Value = "Transition Element Template";
                corridorSheet.Cell(1, 36).Value = "Transition Handle Length Factor";
                corridorSheet.Cell(1, 37).Value = "Enable Tunnel";
                corridorSheet.Cell(1, 38).Value = "Point Control Element Template";
                corridorSheet.Cell(1, 39).Value = "Key Station Element Template";
                corridorSheet.Cell(1, 40).Value = "End Condition Exception Element Template";
                corridorSheet.Cell(1, 41).Value = "Secondary Alignment Element Template";

                SetHeaderStyle(corridorSheet.Range(1, 1, 1, 41));
                corridorSheet.SheetView.FreezeRows(1);

                // The linear template case writes its flags and numbers to columns 6 to 9, 11, 13
                // to 17, 19, 20, 22, 24, 25 and 27. It fills the path columns 10, 12, 18, 21, 23,
                // 26 and 28 from reference arrays. The TRUE/FALSE list later covers 6 to 9, 11, 13
                // to 16 and 19.
                linearTemplateSheet.Cell(1, 6).Value = "Enable Clipping";
                linearTemplateSheet.Cell(1, 7).Value = "Enable Perp. Template Drops";
                linearTemplateSheet.Cell(1, 8).Value = "External Control Points Display";
                linearTemplateSheet.Cell(1, 9).Value = "Top Mesh Display";
                linearTemplateSheet.Cell(1, 10).Value = "Top Mesh Feature Definition";
                linearTemplateSheet.Cell(1, 11).Value = "Bottom Mesh Display";
                linearTemplateSheet.Cell(1, 12).Value = "Bottom Mesh Feature Definition";
                linearTemplateSheet.Cell(1, 13).Value = "Components Display";
                linearTemplateSheet.Cell(1, 14).Value = "Linear Features Display";
                linearTemplateSheet.Cell(1, 15).Value = "Include Null Point Linear Features Display";
                linearTemplateSheet.Cell(1, 16).Value = "Major Contours Display";
                linearTemplateSheet.Cell(1, 17).Value = "Major Contours Interval";
                linearTemplateSheet.Cell(1, 18).Value = "Major Contours Feature Definition";
                linearTemplateSheet.Cell(1, 19).Value = "Minor Contours Display";
                linearTemplateSheet.Cell(1, 20).Value = "Minor Contours Interval";
                linearTemplateSheet.Cell(1, 21).Value = "Minor Contours Feature Definition";
                linearTemplateSheet.Cell(1, 22).Value = "Transverse Display";
                linearTemplateSheet.Cell(1, 23).Value = "Corridor Element Template";
                linearTemplateSheet.Cell(1, 24).Value = "Corridor Handle Length Factor";
                linearTemplateSheet.Cell(1, 25).Value = "Corridor Handle Spacing";
                linearTemplateSheet.Cell(1, 26).Value = "Template Drop Element Template";
                linearTemplateSheet.Cell(1, 27).Value = "Template Drop Handle Length Factor";
                linearTemplateSheet.Cell(1, 28).Value = "Point Control Element Template";

                SetHeaderStyle(linearTemplateSheet.Range(1, 1, 1, 28));
                linearTemplateSheet.SheetView.FreezeRows(1);

                // In the surface template case, columns 8, 10, 13 and 16 take feature definition
                // paths, and columns 14 and 17 take intervals converted to strings. The TRUE/FALSE
                // list later covers 6, 7, 9, 11, 12 and 15.
                surfaceTemplateSheet.Cell(1, 6).Value = "Display 3d Linear Features";
                surfaceTemplateSheet.Cell(1, 7).Value = "Top Mesh Display";
                surfaceTemplateSheet.Cell(1, 8).Value = "Top Mesh Feature Definition";
                surfaceTemplateSheet.Cell(1, 9).Value = "Bottom Mesh Display";
                surfaceTemplateSheet.Cell(1, 10).Value = "Bottom Mesh Feature Definition";
                surfaceTemplateSheet.Cell(1, 11).Value = "Components Display";
                surfaceTemplateSheet.Cell(1, 12).Value = "Major Contours Display";
                surfaceTemplateSheet.Cell(1, 13).Value = "Major Contours Feature Definition";
                surfaceTemplateSheet.Cell(1, 14).Value = "Major Contours Interval";
                surfaceTemplateSheet.Cell(1, 15).Value = "Minor Contours Display";
                surfaceTemplateSheet.Cell(1, 16).Value = "Minor Contours Feature Definition";
                surfaceTemplateSheet.Cell(1, 17).Value = "Minor Contours Interval";

                SetHeaderStyle(surfaceTemplateSheet.Range(1, 1, 1, 17));
                surfaceTemplateSheet.SheetView.FreezeRows(1);

                // Terrain column 7 holds the volume option's enum member name. Its drop-down
                // offers only the first five entries of Tools column 2.
                terrainSheet.Cell(1, 6).Value = "Surface Feature Symbology";
                terrainSheet.Cell(1, 7).Value = "Volume Option";

                SetHeaderStyle(terrainSheet.Range(1, 1, 1, 7));
                terrainSheet.SheetView.FreezeRows(1);

                // Mesh column 7 uses the same volume option names as terrain, but its drop-down
                // offers all nine Tools entries. Column 10 holds the split material flag with a
                // TRUE/FALSE list. Columns 11 and 12 hold the NotReplaced and Replaced symbology
                // paths.
                meshSheet.Cell(1, 6).Value = "Surface Feature Symbology";
                meshSheet.Cell(1, 7).Value = "Volume Option";
                meshSheet.Cell(1, 8).Value = "Cut Factor";
                meshSheet.Cell(1, 9).Value = "Fill Factor";
                meshSheet.Cell(1, 10).Value = "Split Material";
                meshSheet.Cell(1, 11).Value = "Remove Only Feature Symbology";
                meshSheet.Cell(1, 12).Value = "Remove and Replace Feature Symbology";

                SetHeaderStyle(meshSheet.Range(1, 1, 1, 12));
                meshSheet.SheetView.FreezeRows(1);

                // Survey column 6 holds the TMAttributeTypeOption name with underscores replaced
                // by spaces, so it matches the list written to Tools column 3. Columns 7 to 9 are
                // copied straight from the survey properties. Columns 10 and 11 come from the
                // TagLinear and TagPoint tagged symbologies.
                surveySheet.Cell(1, 6).Value = "Attribute Type";
                surveySheet.Cell(1, 7).Value = "Zone";
                surveySheet.Cell(1, 8).Value = "Alpha Code";
                surveySheet.Cell(1, 9).Value = "Numeric Code";
                surveySheet.Cell(1, 10).Value = "Survey Linear Symbology";
                surveySheet.Cell(1, 11).Value = "Survey Point Symbology";

                SetHeaderStyle(surveySheet.Range(1, 1, 1, 13));
                surveySheet.SheetView.FreezeRows(1);

                // Slope trace columns 6 to 8 take the cleaned paths of the tagged symbologies
                // whose tags contain TagTrace, TagPond and TagLowPoint, in that order.
                slopeTraceSheet.Cell(1, 6).Value = "Trace Feature Symbology";
                slopeTraceSheet.Cell(1, 7).Value = "Pond Feature Symbology";
                slopeTraceSheet.Cell(1, 8).Value = "Low Point Feature Symbology";

                SetHeaderStyle(slopeTraceSheet.Range(1, 1, 1, 8));
                slopeTraceSheet.SheetView.FreezeRows(1);

                // Aquaplaning column 6 takes FlowLineSettingsFormulaOption directly. Columns 7 to
                // 12 are filled from tagged symbologies by a chain of tag tests.
                aquaplaningSheet.Cell(1, 6).Value = "Flow Line Settings Formula Option";
                aquaplaningSheet.Cell(1, 7).Value = "Surface Feature Symbology";
                aquaplaningSheet.Cell(1, 8).Value = "Linear Feature Symbology";
                aquaplaningSheet.Cell(1, 9).Value = "Low Risk Feature Symbology";
                aquaplaningSheet.Cell(1, 10).Value = "Acceptable Risk Feature Symbology";
                aquaplaningSheet.Cell(1, 11).Value = "High Risk Feature Symbology";
                aquaplaningSheet.Cell(1, 12).Value = "Unacceptable Risk Feature Symbology";

                SetHeaderStyle(aquaplaningSheet.Range(1, 1, 1, 12));
                aquaplaningSheet.SheetView.FreezeRows(1);

                // Sight visibility columns 6 to 8 take the cleaned symbology paths whose tags
                // contain TagDesiredLinear, TagRelaxedLinear and TagUnacceptableLinear.
                sightVisibilitySheet.Cell(1, 6).Value = "Desired Feature Symbology";
                sightVisibilitySheet.Cell(1, 7).Value = "Relaxed Feature Symbology";
                sightVisibilitySheet.Cell(1, 8).Value = "Unacceptable Feature Symbology";

                SetHeaderStyle(sightVisibilitySheet.Range(1, 1, 1, 8));
                sightVisibilitySheet.SheetView.FreezeRows(1);

                // Hide all worksheets until a row is written to them
                foreach (IXLWorksheet worksheet in excel.Worksheets)
                    worksheet.Hide();

                // Hidden sheet holding the values of the validation lists
                IXLWorksheet toolSheet = excel.Worksheets.Add("Tools");
                // The hide loop has already finished by the time Tools is added, so Tools must be
                // hidden here on its own. Unlike the feature sheets it is never unhidden. It must
                // stay in the workbook because every list validation added below refers to fixed
                // cells on it.
                toolSheet.Hide();

                // Column 1 of Tools holds the two-entry TRUE/FALSE list. This one range backs
                // every boolean drop-down in the workbook, including those on the node, conduit,
                // drainage area and rail sheets.
                IXLRange alwaysNullableBooleanRange = toolSheet.Range(1, 1, 2, 1);
                alwaysNullableBooleanRange.SetDataType(XLDataType.Text);
                toolSheet.Cell(1, 1).Value = "TRUE";
                toolSheet.Cell(2, 1).Value = "FALSE";

                // Column 2 holds nine volume option names. The terrain and mesh ranges built from
                // these cells overlap but differ in length. Terrain sees rows 1 to 5 (Design
                // through Substrata), while mesh sees rows 1 to 9 through Custom. Reordering these
                // entries changes which options terrain offers.
                toolSheet.Cell(1, 2).Value = "Design";
                toolSheet.Cell(2, 2).Value = "Existing";
                toolSheet.Cell(3, 2).Value = "None";
                toolSheet.Cell(4, 2).Value = "Subgrade";
                toolSheet.Cell(5, 2).Value = "Substrata";
                toolSheet.Cell(6, 2).Value = "Cut";
                toolSheet.Cell(7, 2).Value = "Fill";
                toolSheet.Cell(8, 2).Value = "Unsuitable";
                toolSheet.Cell(9, 2).Value = "Custom";
                // This range is five rows long, not nine, so the terrain drop-down stops at
                // Substrata.
                IXLRange terrainVolumeOptionRange = toolSheet.Range(1, 2, 5, 2);
                terrainVolumeOptionRange.SetDataType(XLDataType.Text);
                IXLRange meshVolumeOptionRange = toolSheet.Range(1, 2, 9, 2);
                meshVolumeOptionRange.SetDataType(XLDataType.Text);

                // Writes every TMAttributeTypeOption name, one per row from row 1, with
                // underscores turned into spaces. The survey case applies the same Replace to the
                // value it writes, so its cell text matches an entry here. The range length
                // follows the enum's member count, so adding an enum member extends the list
                // without any change here.
                string[] tmAttributeTypeOptions = Enum.GetNames(typeof(TMAttributeTypeOption));
                for (int i = 0; i < tmAttributeTypeOptions.Length; i++)
                    toolSheet.Cell(i + 1, 3).Value = tmAttributeTypeOptions[i].Replace('_', ' ');
                IXLRange tmAttributeTypeOptionRange = toolSheet.Range(1, 3, tmAttributeTypeOptions.Length, 3);
                tmAttributeTypeOptionRange.SetDataType(XLDataType.Text);

                // Column 4 (two entries) and column 5 (three entries) are used only by the
                // validations placed on sheets whose names start with Rail. Those validations
                // target columns 8 and 10 of each rail sheet.
                toolSheet.Cell(1, 4).Value = "Swiss";
                toolSheet.Cell(2, 4).Value = "German";
                IXLRange countryCodeAlphaCodeRange = toolSheet.Range(1, 4, 2, 4);
                countryCodeAlphaCodeRange.SetDataType(XLDataType.Text);

                // Rows 1 to 3 of column 5 form the second list used on rail sheets. Their order is
                // the order the drop-down shows.
                toolSheet.Cell(1, 5).Value = "Centerline";
                toolSheet.Cell(2, 5).Value = "Inner";
                toolSheet.Cell(3, 5).Value = "Outer";
                IXLRange surveyZoneRange = toolSheet.Range(1, 5, 3, 5);
                surveyZoneRange.SetDataType(XLDataType.Text);

                #region Sort Feature Definition items into worksheets

                // Tallies definitions whose runtime type name reaches the default case. After the
                // loop, this tally becomes one status line.
                int numUnexpectedFeatureDefinitions = 0;
                // The cast cannot fail here, because this branch is entered only when
                // Content.Item's exact runtime type is FeatureDefinitions.
                FeatureDefinitions featureDefinitions = (FeatureDefinitions)Content.Item;
                foreach (FeatureDefinition FDef in featureDefinitions.FeatureDefinition)
                {
                    // A definition whose ApplicationFeatureDefinitions.Item is null is skipped
                    // entirely. It is not counted, produces no row, and is not reported as
                    // unexpected.
                    if (FDef.ApplicationFeatureDefinitions.Item != null)
                    {
                        // The count is raised before the switch, and only the default case takes
                        // it back. Every handled case, including the ones passed to
                        // SaveTypeContent and the multi-row rail cases, therefore adds exactly
                        // one.
                        numRowsWrittenToExcel++;
                        // The switch compares the full runtime type name as a string. A subclass
                        // of a handled type, or a same-named type in another namespace, falls into
                        // default even though the cast would succeed.
                        switch (FDef.ApplicationFeatureDefinitions.Item.GetType().ToString())
                        {
                            case "Bentley.ContentManagementShuttle.PointFeatureDefinition":
                                PointFeatureDefinition point = (PointFeatureDefinition)FDef.ApplicationFeatureDefinitions.Item;
                                {
                                    // Fixed sheets start hidden, and the first definition of a
                                    // kind unhides its sheet. The saved workbook therefore shows
                                    // only the fixed sheets that received rows. Later definitions
                                    // of the same kind find the sheet visible and skip the call.
                                    if (pointSheet.Visibility == XLWorksheetVisibility.Hidden)
                                        pointSheet.Unhide();

                                    // LastRowUsed cannot return null here, because row 1 already
                                    // holds the headers. With only the header present it returns
                                    // row 1, so the first data row is 2, and each later definition
                                    // lands directly below the previous one.
                                    IXLRow row = pointSheet.Row(pointSheet.LastRowUsed().RowNumber() + 1);

                                    // SaveBaseDefinition writes the columns shared by all
                                    // definition sheets. SaveFeatureDefinitionSymbologies then
                                    // gets the typed point item so it can add its symbology
                                    // columns on the same row.
                                    SaveBaseDefinition(row, FDef);
                                    SaveFeatureDefinitionSymbologies(row, point);
                                }
                                break;
                            case "Bentley.ContentManagementShuttle.LinearFeatureDefinition":
                                LinearFeatureDefinition linear = (LinearFeatureDefinition)FDef.ApplicationFeatureDefinitions.Item;
                                {
                                    if (linearSheet.Visibility == XLWorksheetVisibility.Hidden)
                                        linearSheet.Unhide();

                                    // Same append rule as the point sheet: the new row is one
                                    // below the last used row, which is the header row for the
                                    // first linear definition.
                                    var row = linearSheet.Row(linearSheet.LastRowUsed().RowNumber() + 1);

                                    SaveBaseDefinition(row, FDef);

                                    // The flag is assigned as a value, not a string. The last pass
                                    // still applies the '@' text format to the whole used block,
                                    // and this column gets the TRUE/FALSE drop-down.
                                    row.Cell(6).Value = linear.AlignmentObjectSettingsCreateTemplateGeometry;

                                    SaveFeatureDefinitionSymbologies(row, linear);
                                }
                                break;
                            case "Bentley.ContentManagementShuttle.AlignmentFeatureDefinition":
                                AlignmentFeatureDefinition alignment = (AlignmentFeatureDefinition)FDef.ApplicationFeatureDefinitions.Item;
                                {
                                    if (alignmentSheet.Visibility == XLWorksheetVisibility.Hidden)
                                        alignmentSheet.Unhide();

                                    var row = alignmentSheet.Row(alignmentSheet.LastRowUsed().RowNumber() + 1);

                                    SaveBaseDefinition(row, FDef);

                                    // The corridor template value is copied as stored. The
                                    // symbology paths below go through Helper.CleanFeaturePath
                                    // first.
                                    row.Cell(6).Value = alignment.AlignmentObjectSettingsCorridorTemplate;

                                    // Tag matching uses string.Contains, which is ordinal and case
                                    // sensitive. A tag that contains neither text is ignored. When
                                    // several tags match the same text, the last one in the array
                                    // wins, because each match overwrites the same cell.
                                    if (alignment.TaggedFeatureSymbologyRef != null)
                                        foreach (TaggedFeatureRef tagRef in alignment.TaggedFeatureSymbologyRef)
                                            if (tagRef.tag.Contains("TagLinear"))
                                            {
                                                // Tagged symbology paths are passed through
                                                // Helper.CleanFeaturePath before they are written.
                                                // Element template and feature definition paths
                                                // elsewhere in this method are written exactly as
                                                // stored in the reference.
                                                row.Cell(7).Value = Helper.CleanFeaturePath(tagRef.featurePath);
                                            }
                                            else if (tagRef.tag.Contains("TagProfile"))
                                            {
                                                row.Cell(8).Value = Helper.CleanFeaturePath(tagRef.featurePath);
                                            }
                                }
                                break;
                            case "Bentley.ContentManagementShuttle.SuperelevationFeatureDefinition":
                                SuperelevationFeatureDefinition superelevation = (SuperelevationFeatureDefinition)FDef.ApplicationFeatureDefinitions.Item;
                                {
                                    if (superelevationSheet.Visibility == XLWorksheetVisibility.Hidden)
                                        superelevationSheet.Unhide();

                                    var row = superelevationSheet.Row(superelevationSheet.LastRowUsed().RowNumber() + 1);

                                    SaveBaseDefinition(row, FDef);

                                    // Only a tag containing TagLinear is used for superelevation.
                                    // Any other tagged symbology on the definition produces no
                                    // cell.
                                    if (superelevation.TaggedFeatureSymbologyRef != null)
                                        foreach (TaggedFeatureRef tagRef in superelevation.TaggedFeatureSymbologyRef)
                                            if (tagRef.tag.Contains("TagLinear"))
                                            {
                                                row.Cell(6).Value = Helper.CleanFeaturePath(tagRef.featurePath);
                                            }

                                    // Column 7 later gets the TRUE/FALSE drop-down, along with
                                    // column 10.
                                    row.Cell(7).Value = superelevation.SuperElevationObjectSettingsDisplayFill;

                                    // A relationship containing LeftSideElementTemplate goes to
                                    // column 8, and one containing RightSideElementTemplate goes
                                    // to column 9. These paths are written raw, without
                                    // Helper.CleanFeaturePath.
                                    if (superelevation.ElementTemplateRef != null)
                                        foreach (FeatureRef featRef in superelevation.ElementTemplateRef)
                                            if (featRef.relationship.Contains("LeftSideElementTemplate"))
                                            {
                                                row.Cell(8).Value = featRef.featurePath;
                                            }
                                            else if (featRef.relationship.Contains("RightSideElementTemplate"))
                                            {
                                                row.Cell(9).Value = featRef.featurePath;
                                            }

                                    // Under the XmlSerializer convention, this Specified flag
                                    // records whether the optional EnableGradient value was
                                    // present in the XML. When it is false, column 10 stays empty
                                    // rather than showing the type's default value.
                                    if (superelevation.SuperElevationObjectSettingsEnableGradientSpecified)
                                    {
                                        row.Cell(10).Value = superelevation.SuperElevationObjectSettingsEnableGradient;
                                    }
                                }
                                break;
                            case "Bentley.ContentManagementShuttle.CorridorFeatureDefinition":
                                CorridorFeatureDefinition corridor = (CorridorFeatureDefinition)FDef.ApplicationFeatureDefinitions.Item;
                                {
                                    if (corridorSheet.Visibility == XLWorksheetVisibility.Hidden)
                                        corridorSheet.Unhide();

                                    var row = corridorSheet.Row(corridorSheet.LastRowUsed().RowNumber() + 1);
                                    // Corridor rows follow the same append rule as the other fixed
                                    // sheets. SaveBaseDefinition runs first so the shared columns
                                    // exist before the corridor-specific cells are added.
                                    SaveBaseDefinition(row, FDef);

                                    // Settings fill columns 6 to 36 in header order. The path
                                    // columns 15, 17, 23, 26, 28, 31, 33 and 35 are skipped here
                                    // and filled from the reference arrays further down.
                                    row.Cell(6).Value = corridor.CorridorObjectSettings_TemplateDropIntervalMultiplier;
                                    row.Cell(7).Value = corridor.CorridorObjectSettings_HorizontalCardinalPointsDisplay;
                                    row.Cell(8).Value = corridor.CorridorObjectSettings_VerticalCardinalPointsDisplay;
                                    row.Cell(9).Value = corridor.CorridorObjectSettings_ExternalControlPointsDisplay;
                                    row.Cell(10).Value = corridor.CorridorObjectSettings_DensifyHorizontal;
                                    row.Cell(11).Value = corridor.CorridorObjectSettings_DensifyVertical;
                                    row.Cell(12).Value = corridor.CorridorObjectSettings_EnableClipping;
                                    row.Cell(13).Value = corridor.CorridorObjectSettings_EnablePerpendicularTemplateDrops;
                                    row.Cell(14).Value = corridor.CorridorObjectSettings_TopMeshDisplay;

                                    row.Cell(16).Value = corridor.CorridorObjectSettings_BottomMeshDisplay;

                                    row.Cell(18).Value = corridor.CorridorObjectSettings_ComponentsDisplay;
                                    row.Cell(19).Value = corridor.CorridorObjectSettings_LinearFeaturesDisplay;
                                    row.Cell(20).Value = corridor.CorridorObjectSettings_IncludeNullPointLinearFeaturesDisplay;
                                    row.Cell(21).Value = corridor.CorridorObjectSettings_MajorContourDisplay;
                                    // Intervals, spacing and handle length factors are converted
                                    // with ToString, so those cells receive strings. The display
                                    // flags around them are assigned as their own values.
                                    row.Cell(22).Value = corridor.CorridorObjectSettings_MajorContourInterval.ToString();

                                    row.Cell(24).Value = corridor.CorridorObjectSettings_MinorContourDisplay;
                                    row.Cell(25).Value = corridor.CorridorObjectSettings_MinorContourInterval.ToString();

                                    row.Cell(27).Value = corridor.CorridorObjectSettings_TransverseDisplay;

                                    row.Cell(29).Value = corridor.CorridorObjectSettings_CorridorHandleLengthFactor.ToString();
                                    row.Cell(30).Value = corridor.CorridorObjectSettings_CorridorHandleSpacing.ToString();

                                    row.Cell(32).Value = corridor.CorridorObjectSettings_TemplateDropHandleLengthFactor.ToString();

                                    row.Cell(34).Value = corridor.CorridorObjectSettings_SingleStationDropHandleLengthFactor.ToString();

                                    row.Cell(36).Value = corridor.CorridorObjectSettings_TransitionHandleLengthFactor.ToString();

                                    // In the FeatureDefinitionRef chain, a relationship containing
                                    // TopMesh goes to 15, BottomMesh to 17, MajorContours to 23
                                    // and MinorContours to 26. A relationship matching none of
                                    // these is ignored. The first matching test wins for each
                                    // reference.
                                    if (corridor.FeatureDefinitionRef != null)
                                        foreach (FeatureRef featRef in corridor.FeatureDefinitionRef)
                                            if (featRef.relationship.Contains("TopMesh"))
                                            {
                                                row.Cell(15).Value = featRef.featurePath;
                                            }
                                            else if (featRef.relationship.Contains("BottomMesh"))
                                            {
                                                row.Cell(17).Value = featRef.featurePath;
                                            }
                                            else if (featRef.relationship.Contains("MajorContours"))
                                            {
                                                row.Cell(23).Value = featRef.featurePath;
                                            }
                                            else if (featRef.relationship.Contains("MinorContours"))
                                            {
                                                row.Cell(26).Value = featRef.featurePath;
                                            }
                                    // In the ElementTemplateRef chain, CorridorElement goes to 28,
                                    // TemplateDropElement to 31, SingleStationDropElement to 33,
                                    // TransitionElement to 35, PointControlElement to 38,
                                    // KeyStationElement to 39, EndConditionExceptionElement to 40
                                    // and SecondaryAlignmentElement to 41. Because the tests stop
                                    // at the first match, their order matters if one relationship
                                    // text contains another.
                                    if (corridor.ElementTemplateRef != null)
                                        foreach (FeatureRef featRef in corridor.ElementTemplateRef)
                                            if (featRef.relationship.Contains("CorridorElement"))
                                            {
                                                row.Cell(28).Value = featRef.featurePath;
                                            }
                                            else if (featRef.relationship.Contains("TemplateDropElement"))
                                            {
                                                row.Cell(31).Value = featRef.featurePath;
                                            }
                                            else if (featRef.relationship.Contains("SingleStationDropElement"))
                                            {
                                                row.Cell(33).Value = featRef.featurePath;
                                            }
                                            else if (featRef.relationship.Contains("TransitionElement"))
                                            {
                                                row.Cell(35).Value = featRef.featurePath;
                                            }
                                            else if (featRef.relationship.Contains("PointControlElement"))
                                            {
                                                row.Cell(38).Value = featRef.featurePath;
                                            }
                                            else if (featRef.relationship.Contains("KeyStationElement"))
                                            {
                                                row.Cell(39).Value = featRef.featurePath;
                                            }
                                            else if (featRef.relationship.Contains("EndConditionExceptionElement"))
                                            {
                                                row.Cell(40).Value = featRef.featurePath;
                                            }
                                            else if (featRef.relationship.Contains("SecondaryAlignmentElement"))
                                            {
                                                row.Cell(41).Value = featRef.featurePath;
                                            }
                                }
                                break;
                            case "Bentley.ContentManagementShuttle.LinearTemplateFeatureDefinition":
                                LinearTemplateFeatureDefinition linearTemplate = (LinearTemplateFeatureDefinition)FDef.ApplicationFeatureDefinitions.Item;
                                {
                                    if (linearTemplateSheet.Visibility == XLWorksheetVisibility.Hidden)
                                        linearTemplateSheet.Unhide();

                                    // Linear template rows use the same append rule. Their column
                                    // layout is a shortened form of the corridor layout, with the
                                    // cardinal point, densify and drop/transition columns missing.
                                    var row = linearTemplateSheet.Row(linearTemplateSheet.LastRowUsed().RowNumber() + 1);
                                    SaveBaseDefinition(row, FDef);

                                    // Flags, intervals and factors take columns 6 to 27 in header
                                    // order. The reference loops below fill the gaps at 10, 12,
                                    // 18, 21, 23, 26 and 28.
                                    row.Cell(6).Value = linearTemplate.LinearTemplateObjectSettings_EnableClipping;
                                    row.Cell(7).Value = linearTemplate.LinearTemplateObjectSettings_EnablePerpendicularTemplateDrops;
                                    row.Cell(8).Value = linearTemplate.LinearTemplateObjectSettings_ExternalControlPoints;
                                    row.Cell(9).Value = linearTemplate.LinearTemplateObjectSettings_TopMeshDisplay;

                                    row.Cell(11).Value = linearTemplate.LinearTemplateObjectSettings_BottomMeshDisplay;

                                    row.Cell(13).Value = linearTemplate.LinearTemplateObjectSettings_ComponentsDisplay;
                                    row.Cell(14).Value = linearTemplate.LinearTemplateObjectSettings_LinearFeaturesDisplay;
                                    row.Cell(15).Value = linearTemplate.LinearTemplateObjectSettings_IncludeNullPointLinearFeaturesDisplay;
                                    row.Cell(16).Value = linearTemplate.LinearTemplateObjectSettings_MajorContoursDisplay;
                                    row.Cell(17).Value = linearTemplate.LinearTemplateObjectSettings_MajorContourInterval.ToString();

                                    row.Cell(19).Value = linearTemplate.LinearTemplateObjectSettings_MinorContoursDisplay;
                                    row.Cell(20).Value = linearTemplate.LinearTemplateObjectSettings_MinorContourInterval.ToString();

                                    row.Cell(22).Value = linearTemplate.LinearTemplateObjectSettings_TransverseDisplay;

                                    row.Cell(24).Value = linearTemplate.LinearTemplateObjectSettings_CorridorHandleLengthFactor.ToString();
                                    row.Cell(25).Value = linearTemplate.LinearTemplateObjectSettings_CorridorHandleSpacing.ToString();

                                    row.Cell(27).Value = linearTemplate.LinearTemplateObjectSettings_TemplateDropHandleLengthFactor.ToString();

                                    // TopMesh goes to 10, BottomMesh to 12, MajorContours to 18
                                    // and MinorContours to 21. The same Contains-based first-match
                                    // rule as the corridor case applies.
                                    if (linearTemplate.FeatureDefinitionRef != null)
                                        foreach (FeatureRef featRef in linearTemplate.FeatureDefinitionRef)
                                            if (featRef.relationship.Contains("TopMesh"))
                                            {
                                                row.Cell(10).Value = featRef.featurePath;
                                            }
                                            else if (featRef.relationship.Contains("BottomMesh"))
                                            {
                                                row.Cell(12).Value = featRef.featurePath;
                                            }
                                            else if (featRef.relationship.Contains("MajorContours"))
                                            {
                                                row.Cell(18).Value = featRef.featurePath;
                                            }
                                            else if (featRef.relationship.Contains("MinorContours"))
                                            {
                                                row.Cell(21).Value = featRef.featurePath;
                                            }
                                    // For linear templates, only the CorridorElement,
                                    // TemplateDropElement and PointControlElement relationships
                                    // are mapped, to columns 23, 26 and 28. Any other element
                                    // template relationship is ignored.
                                    if (linearTemplate.ElementTemplateRef != null)
                                        foreach (FeatureRef featRef in linearTemplate.ElementTemplateRef)
                                            if (featRef.relationship.Contains("CorridorElement"))
                                            {
                                                row.Cell(23).Value = featRef.featurePath;
                                            }
                                            else if (featRef.relationship.Contains("TemplateDropElement"))
                                            {
                                                row.Cell(26).Value = featRef.featurePath;
                                            }
                                            else if (featRef.relationship.Contains("PointControlElement"))
                                            {
                                                row.Cell(28).Value = featRef.featurePath;
                                            }
                                }
                                break;
                            case "Bentley.ContentManagementShuttle.SurfaceTemplateFeatureDefinition":
                                SurfaceTemplateFeatureDefinition surfaceTemplate = (SurfaceTemplateFeatureDefinition)FDef.ApplicationFeatureDefinitions.Item;
                                {
                                    if (surfaceTemplateSheet.Visibility == XLWorksheetVisibility.Hidden)
                                        surfaceTemplateSheet.Unhide();

                                    // Surface template rows use the same append rule as the other
                                    // fixed sheets.
                                    var row = surfaceTemplateSheet.Row(surfaceTemplateSheet.LastRowUsed().RowNumber() + 1);

                                    SaveBaseDefinition(row, FDef);

                                    // The display flags go to 6, 7, 9, 11, 12 and 15, and the
                                    // intervals go to 14 and 17 as strings. This layout puts each
                                    // contour's feature definition column before its interval
                                    // column, unlike the corridor layout.
                                    row.Cell(6).Value = surfaceTemplate.SurfaceTemplateObjectSettings_3dLinearFeaturesDisplay;
                                    row.Cell(7).Value = surfaceTemplate.SurfaceTemplateObjectSettings_TopMeshDisplay;

                                    row.Cell(9).Value = surfaceTemplate.SurfaceTemplateObjectSettings_BottomMeshDisplay;

                                    row.Cell(11).Value = surfaceTemplate.SurfaceTemplateObjectSettings_ComponentsDisplay;
                                    row.Cell(12).Value = surfaceTemplate.SurfaceTemplateObjectSettings_MajorContourDisplay;

                                    row.Cell(14).Value = surfaceTemplate.SurfaceTemplateObjectSettings_MajorContourInterval.ToString();

                                    row.Cell(15).Value = surfaceTemplate.SurfaceTemplateObjectSettings_MinorContourDisplay;

                                    row.Cell(17).Value = surfaceTemplate.SurfaceTemplateObjectSettings_MinorContourInterval.ToString();

                                    // TopMesh goes to 8, BottomMesh to 10, MajorContours to 13 and
                                    // MinorContours to 16. The paths are written as stored.
                                    if (surfaceTemplate.FeatureDefinitionRef != null)
                                        foreach (FeatureRef featRef in surfaceTemplate.FeatureDefinitionRef)
                                            if (featRef.relationship.Contains("TopMesh"))
                                            {
                                                row.Cell(8).Value = featRef.featurePath;
                                            }
                                            else if (featRef.relationship.Contains("BottomMesh"))
                                            {
                                                row.Cell(10).Value = featRef.featurePath;
                                            }
                                            else if (featRef.relationship.Contains("MajorContours"))
                                            {
                                                row.Cell(13).Value = featRef.featurePath;
                                            }
                                            else if (featRef.relationship.Contains("MinorContours"))
                                            {
                                                row.Cell(16).Value = featRef.featurePath;
                                            }
                                }
                                break;
                            case "Bentley.ContentManagementShuttle.TerrainFeatureDefinition":
                                TerrainFeatureDefinition terrain = (TerrainFeatureDefinition)FDef.ApplicationFeatureDefinitions.Item;
                                {
                                    if (terrainSheet.Visibility == XLWorksheetVisibility.Hidden)
                                        terrainSheet.Unhide();

                                    // Terrain rows use the same append rule. Only column 6 and
                                    // column 7 are specific to terrain.
                                    var row = terrainSheet.Row(terrainSheet.LastRowUsed().RowNumber() + 1);

                                    SaveBaseDefinition(row, FDef);

                                    // Only a tag containing TagSurface is read, and its cleaned
                                    // path goes to column 6. When several tags match, the last one
                                    // stays.
                                    if (terrain.TaggedFeatureSymbologyRef != null)
                                        foreach (TaggedFeatureRef tagRef in terrain.TaggedFeatureSymbologyRef)
                                            if (tagRef.tag.Contains("TagSurface"))
                                            {
                                                row.Cell(6).Value = Helper.CleanFeaturePath(tagRef.featurePath);
                                            }

                                    // Enum.GetName turns the volume option into its member name.
                                    // The cell text can then match one of the names in the terrain
                                    // drop-down on column 7.
                                    row.Cell(7).Value = Enum.GetName(typeof(VolumeOption), terrain.TerrainObjectSettingsVolumeOption);
                                }
                                break;
                            case "Bentley.ContentManagementShuttle.MeshFeatureDefinition":
                                MeshFeatureDefinition mesh = (MeshFeatureDefinition)FDef.ApplicationFeatureDefinitions.Item;
                                {
                                    if (meshSheet.Visibility == XLWorksheetVisibility.Hidden)
                                        meshSheet.Unhide();

                                    var row = meshSheet.Row(meshSheet.LastRowUsed().RowNumber() + 1);
                                    SaveBaseDefinition(row, FDef);

                                    // The tagged surface symbology goes to column 6, just as for
                                    // terrain.
                                    if (mesh.TaggedFeatureSymbologyRef != null)
                                        foreach (TaggedFeatureRef tagRef in mesh.TaggedFeatureSymbologyRef)
                                            if (tagRef.tag.Contains("TagSurface"))
                                            {
                                                row.Cell(6).Value = Helper.CleanFeaturePath(tagRef.featurePath);
                                            }

                                    // NotReplaced must be tested before Replaced, because any
                                    // relationship containing NotReplaced also contains Replaced.
                                    // If the two branches were swapped, both kinds would land in
                                    // column 12 and column 11 would stay empty.
                                    if (mesh.FeatureSymbologyRef != null)
                                        foreach (FeatureRef featRef in mesh.FeatureSymbologyRef)
                                            if (featRef.relationship.Contains("NotReplaced"))
                                            {
                                                row.Cell(11).Value = Helper.CleanFeaturePath(featRef.featurePath);
                                            }
                                            else if (featRef.relationship.Contains("Replaced"))
                                            {
                                                row.Cell(12).Value = Helper.CleanFeaturePath(featRef.featurePath);
                                            }

                                    // The volume option name is written the same way as for
                                    // terrain, but the mesh drop-down on this column offers all
                                    // nine Tools entries. Cut and fill factors are assigned as
                                    // their own values, and split material gets the TRUE/FALSE
                                    // list.
                                    row.Cell(7).Value = Enum.GetName(typeof(VolumeOption), mesh.MeshObjectSettingsVolumeOption);
                                    row.Cell(8).Value = mesh.MeshObjectSettingsCutFactor;
                                    row.Cell(9).Value = mesh.MeshObjectSettingsFillFactor;
                                    row.Cell(10).Value = mesh.MeshObjectSettingsSplitMaterial;
                                }
                                break;
                            case "Bentley.ContentManagementShuttle.SurveyFeatureDefinition":
                                SurveyFeatureDefinition survey = (SurveyFeatureDefinition)FDef.ApplicationFeatureDefinitions.Item;
                                {
                                    if (surveySheet.Visibility == XLWorksheetVisibility.Hidden)
                                        surveySheet.Unhide();

                                    // Survey rows use the same append rule as the other fixed
                                    // sheets.
                                    var row = surveySheet.Row(surveySheet.LastRowUsed().RowNumber() + 1);

                                    SaveBaseDefinition(row, FDef);

                                    // The name is transformed exactly as the Tools column-3 list
                                    // was built, with underscores replaced by spaces. If only one
                                    // side were changed, existing values would no longer match the
                                    // drop-down.
                                    row.Cell(6).Value = Enum.GetName(typeof(TMAttributeTypeOption), survey.PROP_TMAttributeType).Replace('_', ' ');
                                    // Zone, alpha code and numeric code are copied unchanged into
                                    // columns 7 to 9.
                                    row.Cell(7).Value = survey.PROP_Zone;
                                    row.Cell(8).Value = survey.PROP_AlphaCode;
                                    row.Cell(9).Value = survey.PROP_NumericCode;

                                    // TagLinear goes to column 10 and TagPoint goes to column 11,
                                    // both cleaned with Helper.CleanFeaturePath.
                                    if (survey.TaggedFeatureSymbologyRef != null)
                                        foreach (TaggedFeatureRef tagRef in survey.TaggedFeatureSymbologyRef)
                                            if (tagRef.tag.Contains("TagLinear"))
                                            {
                                                row.Cell(10).Value = Helper.CleanFeaturePath(tagRef.featurePath);
                                            }
                                            else if (tagRef.tag.Contains("TagPoint"))
                                            {
                                                row.Cell(11).Value = Helper.CleanFeaturePath(tagRef.featurePath);
                                            }
                                }
                                break;
                            case "Bentley.ContentManagementShuttle.SlopeTraceFeatureDefinition":
                                SlopeTraceFeatureDefinition slopeTrace = (SlopeTraceFeatureDefinition)FDef.ApplicationFeatureDefinitions.Item;
                                {
                                    if (slopeTraceSheet.Visibility == XLWorksheetVisibility.Hidden)
                                        slopeTraceSheet.Unhide();

                                    var row = slopeTraceSheet.Row(slopeTraceSheet.LastRowUsed().RowNumber() + 1);

                                    SaveBaseDefinition(row, FDef);

                                    // Tags are tested in the order TagTrace, TagPond, TagLowPoint,
                                    // and the first match decides the column for each tag.
                                    if (slopeTrace.TaggedFeatureSymbologyRef != null)
                                        foreach (TaggedFeatureRef tagRef in slopeTrace.TaggedFeatureSymbologyRef)
                                            if (tagRef.tag.Contains("TagTrace"))
                                            {
                                                row.Cell(6).Value = Helper.CleanFeaturePath(tagRef.featurePath);
                                            }
                                            else if (tagRef.tag.Contains("TagPond"))
                                            {
                                                row.Cell(7).Value = Helper.CleanFeaturePath(tagRef.featurePath);
                                            }
                                            else if (tagRef.tag.Contains("TagLowPoint"))
                                            {
                                                row.Cell(8).Value = Helper.CleanFeaturePath(tagRef.featurePath);
                                            }
                                }
                                break;
                            case "Bentley.ContentManagementShuttle.AquaplaningFeatureDefinition":
                                AquaplaningFeatureDefinition aquaplaning = (AquaplaningFeatureDefinition)FDef.ApplicationFeatureDefinitions.Item;
                                {
                                    if (aquaplaningSheet.Visibility == XLWorksheetVisibility.Hidden)
                                        aquaplaningSheet.Unhide();

                                    var row = aquaplaningSheet.Row(aquaplaningSheet.LastRowUsed().RowNumber() + 1);
                                    SaveBaseDefinition(row, FDef);

                                    // The formula option is assigned directly, with no conversion
                                    // to a name or string.
                                    row.Cell(6).Value = aquaplaning.FlowLineSettingsFormulaOption;

                                    // Because Contains is case sensitive, a tag containing
                                    // TagUnacceptableRisk does not satisfy the TagAcceptableRisk
                                    // test (lowercase a), and falls through to column 12 as
                                    // intended. Reordering the tests is safe only while no tag
                                    // text contains an earlier one.
                                    if (aquaplaning.TaggedFeatureSymbologyRef != null)
                                        foreach (TaggedFeatureRef tagRef in aquaplaning.TaggedFeatureSymbologyRef)
                                            if (tagRef.tag.Contains("TagSurface"))
                                            {
                                                row.Cell(7).Value = Helper.CleanFeaturePath(tagRef.featurePath);
                                            }
                                            else if (tagRef.tag.Contains("TagLinear"))
                                            {
                                                row.Cell(8).Value = Helper.CleanFeaturePath(tagRef.featurePath);
                                            }
                                            else if (tagRef.tag.Contains("TagLowRisk"))
                                            {
                                                row.Cell(9).Value = Helper.CleanFeaturePath(tagRef.featurePath);
                                            }
                                            else if (tagRef.tag.Contains("TagAcceptableRisk"))
                                            {
                                                row.Cell(10).Value = Helper.CleanFeaturePath(tagRef.featurePath);
                                            }
                                            else if (tagRef.tag.Contains("TagHighRisk"))
                                            {
                                                row.Cell(11).Value = Helper.CleanFeaturePath(tagRef.featurePath);
                                            }
                                            else if (tagRef.tag.Contains("TagUnacceptableRisk"))
                                            {
                                                row.Cell(12).Value = Helper.CleanFeaturePath(tagRef.featurePath);
                                            }
                                }
                                break;
                            case "Bentley.ContentManagementShuttle.NodeFeatureDefinition":
                                {
                                    NodeFeatureDefinition feature = (NodeFeatureDefinition)FDef.ApplicationFeatureDefinitions.Item;

                                    // FindSheetForFeatureType is given the concrete type and the
                                    // workbook. Its result is stored in nodeSheet so the
                                    // reflection-based validation pass after the loop can find it.
                                    // The next line still needs a used row on that sheet to
                                    // compute the append position.
                                    nodeSheet = FindSheetForFeatureType(feature.GetType(), excel, true);

                                    var row = nodeSheet.Row(nodeSheet.LastRowUsed().RowNumber() + 1);

                                    SaveBaseDefinition(row, FDef);
                                    // An empty prefix means the feature's own properties are
                                    // written without any column-name prefix. The symbologies and
                                    // user data extensions are added to the same row after them.
                                    SaveFeatureProperties(row, feature, "");
                                    SaveFeatureDefinitionSymbologies(row, feature);

                                    // Only a non-null extensions array is walked. With none, the
                                    // node row holds just the base definition, its properties and
                                    // its symbologies.
                                    if (feature.Bentley_Civil__Model_HydContentManagementSchemaNodeObjectSettings__UserDataExtensions != null)
                                    {
                                        // The index is raised before it is used. The first
                                        // extension is therefore written with prefix UDE1_ and the
                                        // second with UDE2_, which keeps the values of each
                                        // extension apart on one row.
                                        var udeIndex = 0;
                                        foreach (Bentley_Civil__Model_HydBaseSchemaUserDataExtensions userDataExtension in feature.Bentley_Civil__Model_HydContentManagementSchemaNodeObjectSettings__UserDataExtensions)
                                        {
                                            udeIndex++;
                                            SaveFeatureProperties(row, userDataExtension, $"UDE{udeIndex}_");
                                        }
                                    }
                                }
                                break;
                            case "Bentley.ContentManagementShuttle.ConduitFeatureDefinition":
                                {
                                    ConduitFeatureDefinition feature = (ConduitFeatureDefinition)FDef.ApplicationFeatureDefinitions.Item;

                                    // Conduit handling follows the node pattern:
                                    // FindSheetForFeatureType supplies the sheet, and it is stored
                                    // in conduitSheet for the validation pass.
                                    conduitSheet = FindSheetForFeatureType(feature.GetType(), excel, true);

                                    var row = conduitSheet.Row(conduitSheet.LastRowUsed().RowNumber() + 1);

                                    SaveBaseDefinition(row, FDef);
                                    SaveFeatureProperties(row, feature, "");
                                    SaveFeatureDefinitionSymbologies(row, feature);

                                    // The category entity's Item is written with the
                                    // ConduitCategoryEntity_ prefix, and only when the entity
                                    // object is present.
                                    if (feature.Bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__ConduitCategoryEntity != null)
                                        SaveFeatureProperties(row, feature.Bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__ConduitCategoryEntity.Item, $"ConduitCategoryEntity_");

                                    // The conduit defaults Item is written with an empty prefix,
                                    // the same as the conduit's own properties.
                                    if (feature.Bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__ConduitFeatureDefaults != null)
                                        SaveFeatureProperties(row, feature.Bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__ConduitFeatureDefaults.Item, $"");

                                    // User data extensions are numbered from UDE1_ upward, exactly
                                    // as for nodes.
                                    if (feature.Bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__UserDataExtensions != null)
                                    {
                                        var udeIndex = 0;
                                        foreach (Bentley_Civil__Model_HydBaseSchemaUserDataExtensions userDataExtension in feature.Bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__UserDataExtensions)
                                        {
                                            udeIndex++;
                                            SaveFeatureProperties(row, userDataExtension, $"UDE{udeIndex}_");
                                        }
                                    }

                                    // Each catalog instance gets its own prefix: the first is
                                    // ConduitTableItem1_, the second ConduitTableItem2_, and so
                                    // on. Every table entry still ends up on the conduit's single
                                    // row.
                                    if (feature.Bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__CatalogInstances != null)
                                    {
                                        var catalogInsIndex = 0;
                                        foreach (Bentley_Civil__Model_HydBaseSchemaCLASS_ConduitDefaultsEntity catalogInstance in feature.Bentley_Civil__Model_HydContentManagementSchemaConduitObjectSettings__CatalogInstances)
                                        {
                                            catalogInsIndex++;
                                            SaveFeatureProperties(row, catalogInstance, $"ConduitTableItem{catalogInsIndex}_");
                                        }
                                    }
                                }
                                break;
                            case "Bentley.ContentManagementShuttle.DrainageAreaFeatureDefinition":
                                {
                                    DrainageAreaFeatureDefinition feature = (DrainageAreaFeatureDefinition)FDef.ApplicationFeatureDefinitions.Item;

                                    // The drainage area sheet is handled like the node and conduit
                                    // sheets but has no nested objects. Only the base definition,
                                    // its properties and its symbologies are written.
                                    drainageAreaSheet = FindSheetForFeatureType(feature.GetType(), excel, true);

                                    var row = drainageAreaSheet.Row(drainageAreaSheet.LastRowUsed().RowNumber() + 1);

                                    SaveBaseDefinition(row, FDef);
                                    SaveFeatureProperties(row, feature, "");
                                    SaveFeatureDefinitionSymbologies(row, feature);
                                }
                                break;
                            case "Bentley.ContentManagementShuttle.TurnoutFeatureDefinition":
                            {
                                    TurnoutFeatureDefinition feature = (TurnoutFeatureDefinition)FDef.ApplicationFeatureDefinitions.Item;
                                    // Each ECBaseTurnout_Type value gets its own sheet, named
                                    // Rail_Turnout_ followed by the type. The Rail prefix is what
                                    // the final pass uses to choose its validations and to leave
                                    // these sheets unsorted.
                                    string turnoutSheetName = $"Rail_Turnout_{feature.ECBaseTurnout_Type}";

                                    IXLWorksheet turnoutSheet = null;
                                    IXLRow row = null;
                                    // Worksheet(name) throws when no sheet has that name. The
                                    // catch block is therefore the path that creates the sheet for
                                    // the first turnout of a type. Later turnouts of that type
                                    // find the sheet here and start writing one row below its last
                                    // used row.
                                    try
                                    {
                                        turnoutSheet = excel.Worksheet(turnoutSheetName);
                                        row = turnoutSheet.Row(turnoutSheet.LastRowUsed().RowNumber() + 1);
                                    }
                                    catch
                                    {
                                        // The new sheet is added after the hide loop, so it is
                                        // visible from the start. SetCommonHeaders is not called
                                        // for it, so all 27 headers are written here.
                                        turnoutSheet = excel.Worksheets.Add(turnoutSheetName);
                                        turnoutSheet.Cell(1, 1).Value = "Feature Definition Name";
                                        turnoutSheet.Cell(1, 2).Value = "Feature Definition Path";
                                        turnoutSheet.Cell(1, 3).Value = "Feature Definition Description";
                                        turnoutSheet.Cell(1, 4).Value = "Feature Definition NameSeed";
                                        turnoutSheet.Cell(1, 5).Value = "Feature Definition ItemType";
                                        turnoutSheet.Cell(1, 6).Value = "Plan Annotation Group Reference";
                                        turnoutSheet.Cell(1, 7).Value = "Turnout_Name";
                                        turnoutSheet.Cell(1, 8).Value = "Turnout_Description";
                                        turnoutSheet.Cell(1, 9).Value = "Turnout_BendingMethod";
                                        turnoutSheet.Cell(1, 10).Value = "Linear Feature Symbology";
                                        turnoutSheet.Cell(1, 11).Value = "Branches_LengthAlong";
                                        turnoutSheet.Cell(1, 12).Value = "Branches_MinimumBendingRadius";
                                        turnoutSheet.Cell(1, 13).Value = "Branch_Name";
                                        turnoutSheet.Cell(1, 14).Value = "Branch_TheoreticalToActual";
                                        turnoutSheet.Cell(1, 15).Value = "Branch_LengthAlongMainline";
                                        turnoutSheet.Cell(1, 16).Value = "Branch_Length0To2";
                                        turnoutSheet.Cell(1, 17).Value = "Branch_Length0To3";
                                        turnoutSheet.Cell(1, 18).Value = "Branch_RatioAt0";
                                        turnoutSheet.Cell(1, 19).Value = "Branch_RatioAt1";
                                        turnoutSheet.Cell(1, 20).Value = "Branch_DistanceLLSlpr";
                                        turnoutSheet.Cell(1, 21).Value = "Branch_LeadingLinear";
                                        turnoutSheet.Cell(1, 22).Value = "Branch_LinearSlpr";
                                        turnoutSheet.Cell(1, 23).Value = "Branch_CircularSlpr";
                                        turnoutSheet.Cell(1, 24).Value = "Element_Name";
                                        turnoutSheet.Cell(1, 25).Value = "Element_Length";
                                        turnoutSheet.Cell(1, 26).Value = "Element_EntranceRadius";
                                        turnoutSheet.Cell(1, 27).Value = "Element_ExitRadius";
                                        SetHeaderStyle(turnoutSheet.Range(1, 1, 1, 27));
                                        turnoutSheet.SheetView.FreezeRows(1);
                                        // On a newly created sheet, writing starts at row 2,
                                        // directly under the header row just written.
                                        row = turnoutSheet.Row(2);
                                    }

                            
                                    // Only the first annotation group reference whose tag contains
                                    // _AnnotationGroup_Plan is used. The break ends the search, so
                                    // later matching references are ignored.
                                    if (feature.AnnotationGroupReferenceRef != null)
                                        foreach (AnnotationGroupReferenceRef agReference in feature.AnnotationGroupReferenceRef)
                                            if (agReference.tag.Contains("_AnnotationGroup_Plan"))
                                            {
                                                row.Cell(6).Value = agReference.AnnotationGroupRef.featurePath;
                                                break;
                                            }

                                    // Turnout-level values in columns 6 to 12 are written only on
                                    // the first row of this turnout's block. The branch and
                                    // element rows below do not repeat them.
                                    row.Cell(7).Value = feature.ECBaseTurnout_Name;
                                    row.Cell(8).Value = feature.ECBaseTurnout_Description;
                                    row.Cell(9).Value = feature.ECBaseTurnout_BendingMethod;

                                    // Only the first tagged symbology is used, and only when the
                                    // array is non-empty. Its tag is not checked.
                                    if (feature.TaggedFeatureSymbologyRef != null)
                                        if (feature.TaggedFeatureSymbologyRef.Length>0)
                                            row.Cell(10).Value = Helper.CleanFeaturePath(feature.TaggedFeatureSymbologyRef[0].featurePath);

                                    // These two values are branch-wide, but they are stored once
                                    // on the first row, next to the turnout-level columns.
                                    row.Cell(11).Value = feature.ECBaseTurnout_LengthAlong;
                                    row.Cell(12).Value = feature.ECBaseTurnout_MininumBendingRadius;

                                    if (feature.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettings__Branch != null)
                                    {
                                        // branchIndex starts at -1 and is raised before use, which
                                        // gives zero-based labels Branch(0), Branch(1) and so on
                                        // in column 13.
                                        var branchIndex = -1;
                                        foreach (Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettings branch in feature.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettings__Branch)
                                        {
                                            branchIndex++;
                                            // Branch columns 13 to 21 go on whatever row the
                                            // pointer is at when the branch starts. That row is
                                            // the first row of this branch's run, so these values
                                            // are not repeated on its element rows.
                                            row.Cell(13).Value = $"Branch({branchIndex})";
                                            row.Cell(14).Value = branch.ECBaseTurnoutBranchObjectSettings_TheoreticalToActual;
                                            row.Cell(15).Value = branch.ECBaseTurnoutBranchObjectSettings_LengthAlongMainline;
                                            row.Cell(16).Value = branch.ECBaseTurnoutBranchObjectSettings_Length0To2;
                                            row.Cell(17).Value = branch.ECBaseTurnoutBranchObjectSettings_Length0To3;
                                            row.Cell(18).Value = branch.ECBaseTurnoutBranchObjectSettings_RatioAt0;
                                            row.Cell(19).Value = branch.ECBaseTurnoutBranchObjectSettings_RatioAt1;
                                            row.Cell(20).Value = branch.ECBaseTurnoutBranchObjectSettings_DistanceLLSlpr;
                                            row.Cell(21).Value = branch.ECBaseTurnoutBranchObjectSettings_LeadingLinear;

                                            if (branch.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__Element != null)
                                            {
                                                // Each element gets its own row. Columns 24 to 27
                                                // are filled, SaveBaseDefinition repeats the
                                                // definition's base columns on that row, and the
                                                // pointer moves down one. For example, a branch
                                                // starting at row r with two elements uses rows r
                                                // and r+1 for them, and the branch columns appear
                                                // only on row r.
                                                var elementIndex = -1;
                                                foreach (Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings element in branch.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__Element)
                                                {
                                                    elementIndex++;
                                                    // elementIndex also starts at -1, so element labels
                                                    // are zero-based per branch and restart at
                                                    // Element(0) for each new branch.
                                                    row.Cell(24).Value = $"Element({elementIndex})";
                                                    row.Cell(25).Value = element.ECBaseTurnoutElementObjectSettings_Length;
                                                    row.Cell(26).Value = element.ECBaseTurnoutElementObjectSettings_EntranceRadius;
                                                    row.Cell(27).Value = element.ECBaseTurnoutElementObjectSettings_ExitRadius;

                                                    // The base definition is written for every row of
                                                    // the block, so the name and path columns used for
                                                    // identification are present on each row even though
                                                    // other columns are not.
                                                    SaveBaseDefinition(row, FDef);
                                                    row = turnoutSheet.Row(row.RowNumber() + 1);
                                                }
                                            }
                                            else
                                            {
                                                // A branch without elements still takes one row that
                                                // carries the base definition, and the pointer moves
                                                // past it.
                                                SaveBaseDefinition(row, FDef);
                                                row = turnoutSheet.Row(row.RowNumber() + 1);
                                            }

                                            // After the elements, one more row is always used. It
                                            // holds the sleepers stub's length and radii, or only
                                            // the base definition when there is no stub. In the
                                            // earlier example this is row r+2, and the next branch
                                            // starts on r+3.
                                            if (branch.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__SleepersStub != null)
                                            {
                                                row.Cell(24).Value = "Sleepers Stub";
                                                row.Cell(25).Value = branch.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__SleepersStub.Item.ECBaseTurnoutElementObjectSettings_Length;
                                                row.Cell(26).Value = branch.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__SleepersStub.Item.ECBaseTurnoutElementObjectSettings_EntranceRadius;
                                                row.Cell(27).Value = branch.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__SleepersStub.Item.ECBaseTurnoutElementObjectSettings_ExitRadius;

                                                SaveBaseDefinition(row, FDef);
                                                row = turnoutSheet.Row(row.RowNumber() + 1);
                                            }
                                            else
                                            {
                                                SaveBaseDefinition(row, FDef);
                                                row = turnoutSheet.Row(row.RowNumber() + 1);
                                            }
                                        }
                                    }
                                }
                                break;
                            case "Bentley.ContentManagementShuttle.CrossingFeatureDefinition":
                                {
                                    CrossingFeatureDefinition feature = (CrossingFeatureDefinition)FDef.ApplicationFeatureDefinitions.Item;
                                    // Crossings get their own sheets named Rail_Crossing_ followed
                                    // by ECBaseTurnout_Type. They also start with Rail, so they
                                    // share the rail treatment in the last pass.
                                    string turnoutSheetName = $"Rail_Crossing_{feature.ECBaseTurnout_Type}";
                                    IXLWorksheet turnoutSheet = null;
                                    IXLRow row = null;
                                    // The same lookup-or-create pattern as for turnouts: a missing
                                    // sheet makes Worksheet throw, and the catch creates the
                                    // sheet.
                                    try
                                    {
                                        turnoutSheet = excel.Worksheet(turnoutSheetName);
                                        row = turnoutSheet.Row(turnoutSheet.LastRowUsed().RowNumber() + 1);
                                    }
                                    catch
                                    {
                                        // This header differs from the turnout header. There is no
                                        // annotation group column, the turnout name, description
                                        // and bending method move to columns 6 to 8, and column 9
                                        // holds a point symbology.
                                        turnoutSheet = excel.Worksheets.Add(turnoutSheetName);
                                        turnoutSheet.Cell(1, 1).Value = "Feature Definition Name";
                                        turnoutSheet.Cell(1, 2).Value = "Feature Definition Path";
                                        turnoutSheet.Cell(1, 3).Value = "Feature Definition Description";
                                        turnoutSheet.Cell(1, 4).Value = "Feature Definition NameSeed";
                                        turnoutSheet.Cell(1, 5).Value = "Feature Definition ItemType";
                                        turnoutSheet.Cell(1, 6).Value = "Turnout_Name";
                                        turnoutSheet.Cell(1, 7).Value = "Turnout_Description";
                                        turnoutSheet.Cell(1, 8).Value = "Turnout_BendingMethod";
                                        turnoutSheet.Cell(1, 9).Value = "Point Feature Symbology";
                                        turnoutSheet.Cell(1, 10).Value = "Linear Feature Symbology";
                                        turnoutSheet.Cell(1, 11).Value = "Branches_LengthAlong";
                                        turnoutSheet.Cell(1, 12).Value = "Branches_MinimumBendingRadius";
                                        turnoutSheet.Cell(1, 13).Value = "Branch_Name";
                                        turnoutSheet.Cell(1, 14).Value = "Branch_TheoreticalToActual";
                                        turnoutSheet.Cell(1, 15).Value = "Branch_LengthAlongMainline";
                                        turnoutSheet.Cell(1, 16).Value = "Branch_Length0To2";
                                        turnoutSheet.Cell(1, 17).Value = "Branch_Length0To3";
                                        turnoutSheet.Cell(1, 18).Value = "Branch_RatioAt0";
                                        turnoutSheet.Cell(1, 19).Value = "Branch_RatioAt1";
                                        turnoutSheet.Cell(1, 20).Value = "Branch_DistanceLLSlpr";
                                        turnoutSheet.Cell(1, 21).Value = "Branch_LeadingLinear";
                                        turnoutSheet.Cell(1, 22).Value = "Branch_LinearSlpr";
                                        turnoutSheet.Cell(1, 23).Value = "Branch_CircularSlpr";
                                        turnoutSheet.Cell(1, 24).Value = "Element_Name";
                                        turnoutSheet.Cell(1, 25).Value = "Element_Length";
                                        turnoutSheet.Cell(1, 26).Value = "Element_EntranceRadius";
                                        turnoutSheet.Cell(1, 27).Value = "Element_ExitRadius";
                                        SetHeaderStyle(turnoutSheet.Range(1, 1, 1, 27));
                                        turnoutSheet.SheetView.FreezeRows(1);
                                        // A newly created crossing sheet is written from row 2
                                        // onward.
                                        row = turnoutSheet.Row(2);
                                    }

                                    // Crossing-level values are written only on the first row of
                                    // the block, just as for turnouts.
                                    row.Cell(6).Value = feature.ECBaseTurnout_Name;
                                    row.Cell(7).Value = feature.ECBaseTurnout_Description;
                                    row.Cell(8).Value = feature.ECBaseTurnout_BendingMethod;


                                    // TagPoint goes to column 9 and TagLinear goes to column 10.
                                    // Each match overwrites the cell, so the last matching tag of
                                    // each kind stays.
                                    if (feature.TaggedFeatureSymbologyRef != null)
                                        foreach (TaggedFeatureRef tagRef in feature.TaggedFeatureSymbologyRef)
                                            if (tagRef.tag.Contains("TagPoint"))
                                                row.Cell(9).Value = Helper.CleanFeaturePath(tagRef.featurePath);
                                            else if (tagRef.tag.Contains("TagLinear"))
                                                row.Cell(10).Value = Helper.CleanFeaturePath(tagRef.featurePath);

                                    row.Cell(11).Value = feature.ECBaseTurnout_LengthAlong;
                                    row.Cell(12).Value = feature.ECBaseTurnout_MininumBendingRadius;

                                    if (feature.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettings__Branch != null)
                                    {
                                        var branchIndex = -1;
                                        foreach (Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettings branch in feature.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettings__Branch)
                                        {
                                            branchIndex++;
                                            row.Cell(13).Value = $"Branch({branchIndex})";
                                            row.Cell(14).Value = branch.ECBaseTurnoutBranchObjectSettings_TheoreticalToActual;
                                            row.Cell(15).Value = branch.ECBaseTurnoutBranchObjectSettings_LengthAlongMainline;
                                            row.Cell(16).Value = branch.ECBaseTurnoutBranchObjectSettings_Length0To2;
                                            row.Cell(17).Value = branch.ECBaseTurnoutBranchObjectSettings_Length0To3;
                                            row.Cell(18).Value = branch.ECBaseTurnoutBranchObjectSettings_RatioAt0;
                                            row.Cell(19).Value = branch.ECBaseTurnoutBranchObjectSettings_RatioAt1;
                                            row.Cell(20).Value = branch.ECBaseTurnoutBranchObjectSettings_DistanceLLSlpr;
                                            row.Cell(21).Value = branch.ECBaseTurnoutBranchObjectSettings_LeadingLinear;

                                            if (branch.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__Element != null)
                                            {
                                                var elementIndex = -1;
                                                foreach (Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings element in branch.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__Element)
                                                {
                                                    elementIndex++;
                                                    row.Cell(24).Value = $"Element({elementIndex})";
                                                    row.Cell(25).Value = element.ECBaseTurnoutElementObjectSettings_Length;
                                                    row.Cell(26).Value = element.ECBaseTurnoutElementObjectSettings_EntranceRadius;
                                                    row.Cell(27).Value = element.ECBaseTurnoutElementObjectSettings_ExitRadius;

                                                    SaveBaseDefinition(row, FDef);
                                                    row = turnoutSheet.Row(row.RowNumber() + 1);
                                                }
                                            }
                                            else
                                            {
                                                SaveBaseDefinition(row, FDef);
                                                row = turnoutSheet.Row(row.RowNumber() + 1);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // When there are no branches, the row already holding the
                                        // crossing-level values also receives the base definition,
                                        // and the pointer then moves on.
                                        SaveBaseDefinition(row, FDef);
                                        row = turnoutSheet.Row(row.RowNumber() + 1);
                                    }
                                }
                                break;
                            case "Bentley.ContentManagementShuttle.CantFeatureDefinition":
                                {
                                    // Cant uses the fixed Cant sheet with the usual
                                    // unhide-and-append pattern.
                                    CantFeatureDefinition feature = (CantFeatureDefinition)FDef.ApplicationFeatureDefinitions.Item;

                                    if (cantSheet.Visibility == XLWorksheetVisibility.Hidden)
                                        cantSheet.Unhide();

                                    var row = cantSheet.Row(cantSheet.LastRowUsed().RowNumber() + 1);

                                    SaveBaseDefinition(row, FDef);
                                    // Annotation group references and symbologies are both written
                                    // by helpers. The shown code adds no cant-specific header
                                    // beyond what SetCommonHeaders supplies.
                                    SaveAnnotationGroupReferences(row, feature);
                                    SaveFeatureDefinitionSymbologies(row, feature);
                                }
                                break;
                            case "Bentley.ContentManagementShuttle.SightVisibilitySectionFeatureDefinition":
                                {
                                    SightVisibilitySectionFeatureDefinition feature = (SightVisibilitySectionFeatureDefinition)FDef.ApplicationFeatureDefinitions.Item;

                                    if (sightVisibilitySheet.Visibility == XLWorksheetVisibility.Hidden)
                                        sightVisibilitySheet.Unhide();

                                    var row = sightVisibilitySheet.Row(sightVisibilitySheet.LastRowUsed().RowNumber() + 1);

                                    SaveBaseDefinition(row, FDef);

                                    // Each of the three tag tests maps to one column from 6 to 8.
                                    // Tags matching none of them are ignored.
                                    if (feature.TaggedFeatureSymbologyRef != null)
                                        foreach (TaggedFeatureRef tagRef in feature.TaggedFeatureSymbologyRef)
                                            if (tagRef.tag.Contains("TagDesiredLinear"))
                                                row.Cell(6).Value = Helper.CleanFeaturePath(tagRef.featurePath);
                                            else if (tagRef.tag.Contains("TagRelaxedLinear"))
                                                row.Cell(7).Value = Helper.CleanFeaturePath(tagRef.featurePath);
                                            else if (tagRef.tag.Contains("TagUnacceptableLinear"))
                                                row.Cell(8).Value = Helper.CleanFeaturePath(tagRef.featurePath);
                                }
                                break;
                            case "Bentley.ContentManagementShuttle.PadFeatureDefinition":
                            case "Bentley.ContentManagementShuttle.DrivewayFeatureDefinition":
                            case "Bentley.ContentManagementShuttle.SidewalkFeatureDefinition":
                            case "Bentley.ContentManagementShuttle.ParkingRowFeatureDefinition":
                            case "Bentley.ContentManagementShuttle.ParkingLotAreaFeatureDefinition":
                            case "Bentley.ContentManagementShuttle.ParcelingAreaFeatureDefinition":
                            case "Bentley.ContentManagementShuttle.PropertyBoundaryFeatureDefinition":
                            case "Bentley.ContentManagementShuttle.BuildingFootprintFeatureDefinition":
                            case "Bentley.ContentManagementShuttle.GradingConstraintAreaFeatureDefinition":
                                {
                                    // SaveTypeContent receives the definition and the whole
                                    // workbook, not a sheet or a row. No sheet is unhidden and no
                                    // row is chosen here for these site types.
                                    SaveTypeContent(FDef, excel);
                                }
                                break;
                            case "Bentley.ContentManagementShuttle.AbutmentWingWallEntityFeatureDefinition3d":
                            case "Bentley.ContentManagementShuttle.AppurtenanceEntityFeatureDefinition3d":
                            case "Bentley.ContentManagementShuttle.BarrierEntityFeatureDefinition3d":
                            case "Bentley.ContentManagementShuttle.BeamEntityFeatureDefinition3d":
                            case "Bentley.ContentManagementShuttle.BearingEntityFeatureDefinition3d":
                            case "Bentley.ContentManagementShuttle.ConcreteDiaphragmEntityFeatureDefinition3d":
                            case "Bentley.ContentManagementShuttle.CrossFrameEntityFeatureDefinition3d":
                            case "Bentley.ContentManagementShuttle.DeckEntityFeatureDefinition3d":
                            case "Bentley.ContentManagementShuttle.ExcavationEntityFeatureDefinition3d":
                            case "Bentley.ContentManagementShuttle.ExtrasEntityFeatureDefinition3d":
                            case "Bentley.ContentManagementShuttle.FieldSpliceEntityFeatureDefinition3d":
                            case "Bentley.ContentManagementShuttle.PierEntityFeatureDefinition3d":
                            case "Bentley.ContentManagementShuttle.SegmentEntityFeatureDefinition3d":
                            case "Bentley.ContentManagementShuttle.ShearConnectorEntityFeatureDefinition3d":
                            case "Bentley.ContentManagementShuttle.StiffenerEntityFeatureDefinition3d":
                            case "Bentley.ContentManagementShuttle.SupportLineEntityFeatureDefinition3d":
                            case "Bentley.ContentManagementShuttle.TendonEntityFeatureDefinition3d":
                                {
                                    // The bridge-related 3d entity types are passed to
                                    // SaveTypeContent the same way. Each still adds one to the
                                    // returned count.
                                    SaveTypeContent(FDef, excel);
                                }
                                break;
                            default:
                                // An unrecognised type takes back the count added before the
                                // switch and is tallied for the status message. No sheet is
                                // touched.
                                numRowsWrittenToExcel--;
                                numUnexpectedFeatureDefinitions++;
                                break;
                        }
                    }
                }
                
                // The message is appended to the main form's status text with a trailing newline,
                // for example "3 Feature Definitions were not exported because their type was not
                // recognized". Nothing is added when every type was recognised.
                if (numUnexpectedFeatureDefinitions > 0)
                    Program.MainForm.txtStatus.Text += $"{numUnexpectedFeatureDefinitions} Feature Definitions were not exported because their type was not recognized{Environment.NewLine}";
                #endregion


                // Add data validations to the worksheet(s)
                if (linearSheet.RowsUsed().Count() > 1)
                {
                    // RowsUsed().Count() serves as the last row number because rows are filled one
                    // after another from row 1. With the header and four data rows it is 5, so the
                    // validation covers rows 2 to 5. The guard of more than one used row skips
                    // sheets that hold only headers. The true argument turns on the in-cell
                    // drop-down.
                    linearSheet.Range(2, 6, linearSheet.RowsUsed().Count(), 6).SetDataValidation().List(alwaysNullableBooleanRange, true);
                }
                if (superelevationSheet.RowsUsed().Count() > 1)
                {
                    // Superelevation display fill (7) and distance gradation (10) get the
                    // TRUE/FALSE list over every data row.
                    superelevationSheet.Range(2, 7, superelevationSheet.RowsUsed().Count(), 7).SetDataValidation().List(alwaysNullableBooleanRange, true);
                    superelevationSheet.Range(2, 10, superelevationSheet.RowsUsed().Count(), 10).SetDataValidation().List(alwaysNullableBooleanRange, true);
                }
                if (corridorSheet.RowsUsed().Count() > 1)
                {
                    // These are the corridor's boolean display and option columns. The numeric
                    // columns 22 and 25 and the path columns between them are left without lists.
                    corridorSheet.Range(2, 7, corridorSheet.RowsUsed().Count(), 7).SetDataValidation().List(alwaysNullableBooleanRange, true);
                    corridorSheet.Range(2, 8, corridorSheet.RowsUsed().Count(), 8).SetDataValidation().List(alwaysNullableBooleanRange, true);
                    corridorSheet.Range(2, 9, corridorSheet.RowsUsed().Count(), 9).SetDataValidation().List(alwaysNullableBooleanRange, true);
                    corridorSheet.Range(2, 10, corridorSheet.RowsUsed().Count(), 10).SetDataValidation().List(alwaysNullableBooleanRange, true);
                    corridorSheet.Range(2, 11, corridorSheet.RowsUsed().Count(), 11).SetDataValidation().List(alwaysNullableBooleanRange, true);
                    corridorSheet.Range(2, 12, corridorSheet.RowsUsed().Count(), 12).SetDataValidation().List(alwaysNullableBooleanRange, true);
                    corridorSheet.Range(2, 13, corridorSheet.RowsUsed().Count(), 13).SetDataValidation().List(alwaysNullableBooleanRange, true);
                    corridorSheet.Range(2, 14, corridorSheet.RowsUsed().Count(), 14).SetDataValidation().List(alwaysNullableBooleanRange, true);
                    corridorSheet.Range(2, 16, corridorSheet.RowsUsed().Count(), 16).SetDataValidation().List(alwaysNullableBooleanRange, true);
                    corridorSheet.Range(2, 18, corridorSheet.RowsUsed().Count(), 18).SetDataValidation().List(alwaysNullableBooleanRange, true);
                    corridorSheet.Range(2, 19, corridorSheet.RowsUsed().Count(), 19).SetDataValidation().List(alwaysNullableBooleanRange, true);
                    corridorSheet.Range(2, 20, corridorSheet.RowsUsed().Count(), 20).SetDataValidation().List(alwaysNullableBooleanRange, true);
                    corridorSheet.Range(2, 21, corridorSheet.RowsUsed().Count(), 21).SetDataValidation().List(alwaysNullableBooleanRange, true);
                    corridorSheet.Range(2, 24, corridorSheet.RowsUsed().Count(), 24).SetDataValidation().List(alwaysNullableBooleanRange, true);
                }
                if (linearTemplateSheet.RowsUsed().Count() > 1)
                {
                    // These cover the linear template's boolean columns, which sit at different
                    // positions from their corridor counterparts.
                    linearTemplateSheet.Range(2, 6, linearTemplateSheet.RowsUsed().Count(), 6).SetDataValidation().List(alwaysNullableBooleanRange, true);
                    linearTemplateSheet.Range(2, 7, linearTemplateSheet.RowsUsed().Count(), 7).SetDataValidation().List(alwaysNullableBooleanRange, true);
                    linearTemplateSheet.Range(2, 8, linearTemplateSheet.RowsUsed().Count(), 8).SetDataValidation().List(alwaysNullableBooleanRange, true);
                    linearTemplateSheet.Range(2, 9, linearTemplateSheet.RowsUsed().Count(), 9).SetDataValidation().List(alwaysNullableBooleanRange, true);
                    linearTemplateSheet.Range(2, 11, linearTemplateSheet.RowsUsed().Count(), 11).SetDataValidation().List(alwaysNullableBooleanRange, true);
                    linearTemplateSheet.Range(2, 13, linearTemplateSheet.RowsUsed().Count(), 13).SetDataValidation().List(alwaysNullableBooleanRange, true);
                    linearTemplateSheet.Range(2, 14, linearTemplateSheet.RowsUsed().Count(), 14).SetDataValidation().List(alwaysNullableBooleanRange, true);
                    linearTemplateSheet.Range(2, 15, linearTemplateSheet.RowsUsed().Count(), 15).SetDataValidation().List(alwaysNullableBooleanRange, true);
                    linearTemplateSheet.Range(2, 16, linearTemplateSheet.RowsUsed().Count(), 16).SetDataValidation().List(alwaysNullableBooleanRange, true);
                    linearTemplateSheet.Range(2, 19, linearTemplateSheet.RowsUsed().Count(), 19).SetDataValidation().List(alwaysNullableBooleanRange, true);
                }
                if (surfaceTemplateSheet.RowsUsed().Count() > 1)
                {
                    // These are the surface template's boolean display columns. Intervals and
                    // paths receive no list.
                    surfaceTemplateSheet.Range(2, 6, surfaceTemplateSheet.RowsUsed().Count(), 6).SetDataValidation().List(alwaysNullableBooleanRange, true);
                    surfaceTemplateSheet.Range(2, 7, surfaceTemplateSheet.RowsUsed().Count(), 7).SetDataValidation().List(alwaysNullableBooleanRange, true);
                    surfaceTemplateSheet.Range(2, 9, surfaceTemplateSheet.RowsUsed().Count(), 9).SetDataValidation().List(alwaysNullableBooleanRange, true);
                    surfaceTemplateSheet.Range(2, 11, surfaceTemplateSheet.RowsUsed().Count(), 11).SetDataValidation().List(alwaysNullableBooleanRange, true);
                    surfaceTemplateSheet.Range(2, 12, surfaceTemplateSheet.RowsUsed().Count(), 12).SetDataValidation().List(alwaysNullableBooleanRange, true);
                    surfaceTemplateSheet.Range(2, 15, surfaceTemplateSheet.RowsUsed().Count(), 15).SetDataValidation().List(alwaysNullableBooleanRange, true);
                }
                // Only split material gets a boolean list on the mesh sheet. The mesh volume
                // option list is added further down.
                if (meshSheet.RowsUsed().Count() > 1)
                    meshSheet.Range(2, 10, meshSheet.RowsUsed().Count(), 10).SetDataValidation().List(alwaysNullableBooleanRange, true);

                if (nodeSheet != null && nodeSheet.RowsUsed().Count() > 1)
                {
                    // Boolean columns on the node sheet are found by reflection instead of fixed
                    // numbers. For each public property whose type is exactly bool (a nullable
                    // bool reports Nullable`1 and is skipped), the first header cell in row 1
                    // whose text equals the property name is looked up. If that column is not
                    // hidden, the TRUE/FALSE list is applied to rows 2 through the used row count.
                    PropertyInfo[] properties = typeof(NodeFeatureDefinition).GetProperties();
                    for (int i = 0; i < properties.Length; i++)
                    {
                        PropertyInfo prop = properties[i];
                        if (prop.PropertyType.Name == "Boolean")
                        {
                            // CellsUsed with a predicate compares the value text of each used
                            // header cell. FirstOrDefault returns null when no header carries the
                            // property name, and the next check handles that case.
                            IXLCell firstColumnWithName = nodeSheet.Row(1).CellsUsed(c => c.Value.ToString() == prop.Name).FirstOrDefault();
                            // Columns already hidden at this point are skipped. Columns hidden
                            // later by the final pass or by LoadColumnHides still receive their
                            // list.
                            if (firstColumnWithName != null && !firstColumnWithName.WorksheetColumn().IsHidden)
                            {
                                int columncount = firstColumnWithName.WorksheetColumn().ColumnNumber();
                                nodeSheet.Range(2, columncount, nodeSheet.RowsUsed().Count(), columncount).SetDataValidation().List(alwaysNullableBooleanRange, true);
                            }
                        }
                    }
                }

                if (conduitSheet != null && conduitSheet.RowsUsed().Count() > 1)
                {
                    // Same reflection-driven pass as for nodes, this time over the public
                    // properties of ConduitFeatureDefinition and the conduit sheet's header row.
                    PropertyInfo[] properties = typeof(ConduitFeatureDefinition).GetProperties();
                    for (int i = 0; i < properties.Length; i++)
                    {
                        PropertyInfo prop = properties[i];
                        if (prop.PropertyType.Name == "Boolean")
                        {
                            IXLCell firstColumnWithName = conduitSheet.Row(1).CellsUsed(c => c.Value.ToString() == prop.Name).FirstOrDefault();
                            if (firstColumnWithName != null && !firstColumnWithName.WorksheetColumn().IsHidden)
                            {
                                int columncount = firstColumnWithName.WorksheetColumn().ColumnNumber();
                                conduitSheet.Range(2, columncount, conduitSheet.RowsUsed().Count(), columncount).SetDataValidation().List(alwaysNullableBooleanRange, true);
                            }
                        }
                    }
                }

                if (drainageAreaSheet != null && drainageAreaSheet.RowsUsed().Count() > 1)
                {
                    // Same reflection-driven pass again, for DrainageAreaFeatureDefinition and its
                    // sheet. It is skipped when no drainage area definition was exported.
                    PropertyInfo[] properties = typeof(DrainageAreaFeatureDefinition).GetProperties();
                    for (int i = 0; i < properties.Length; i++)
                    {
                        PropertyInfo prop = properties[i];
                        if (prop.PropertyType.Name == "Boolean")
                        {
                            IXLCell firstColumnWithName = drainageAreaSheet.Row(1).CellsUsed(c => c.Value.ToString() == prop.Name).FirstOrDefault();
                            if (firstColumnWithName != null && !firstColumnWithName.WorksheetColumn().IsHidden)
                            {
                                int columncount = firstColumnWithName.WorksheetColumn().ColumnNumber();
                                drainageAreaSheet.Range(2, columncount, drainageAreaSheet.RowsUsed().Count(), columncount).SetDataValidation().List(alwaysNullableBooleanRange, true);
                            }
                        }
                    }
                }

                // Terrain column 7 is limited to the five-entry volume range, so it offers Design
                // through Substrata only.
                if (terrainSheet.RowsUsed().Count() > 1)
                    terrainSheet.Range(2, 7, terrainSheet.RowsUsed().Count(), 7).SetDataValidation().List(terrainVolumeOptionRange, true);
                // Mesh column 7 uses the nine-entry range over the same Tools cells, so it adds
                // Cut, Fill, Unsuitable and Custom.
                if (meshSheet.RowsUsed().Count() > 1)
                    meshSheet.Range(2, 7, meshSheet.RowsUsed().Count(), 7).SetDataValidation().List(meshVolumeOptionRange, true);
                // Survey column 6 is limited to the space-separated TMAttributeTypeOption names
                // written to Tools column 3.
                if (surveySheet.RowsUsed().Count() > 1)
                    surveySheet.Range(2, 6, surveySheet.RowsUsed().Count(), 6).SetDataValidation().List(tmAttributeTypeOptionRange, true);

                // This pass runs over every sheet in the workbook, including Tools, the
                // still-hidden fixed sheets and the rail sheets, so each one is sized and
                // formatted.
                foreach (IXLWorksheet child in excel.Worksheets)
                {
                    // Fit all column widths to contents
                    child.ColumnsUsed().AdjustToContents();
                    // The '@' text number format is applied from A1 to the used row and column
                    // counts. This relies on the used cells starting at A1 with no gaps. Excel
                    // stores later entries typed into these cells as text.
                    child.Range(1, 1, child.RowsUsed().Count(), child.ColumnsUsed().Count()).Style.NumberFormat.Format = "@";
                    foreach (IXLColumn column in child.ColumnsUsed())
                    {
                        IXLColumn col = column;
                        // Adds 3 units of padding to each auto-fitted width, so a column fitted to
                        // 20 ends at 23.
                        col.Width = col.Width + 3d;
                    }

                    // Sheets named Rail… get three list validations from row 2 down: column 8 from
                    // Tools column 4, column 10 from Tools column 5, and column 20 from the
                    // TRUE/FALSE list. They are not sorted, so each feature's run of branch and
                    // element rows keeps the order in which it was written.
                    if (child.Name.StartsWith("Rail"))
                    {
                        // RowsUsed().Count() is again used as the last row, so these lists reach
                        // exactly the last written rail row.
                        child.Range(2, 8, child.RowsUsed().Count(), 8).SetDataValidation().List(countryCodeAlphaCodeRange, true);
                        child.Range(2, 10, child.RowsUsed().Count(), 10).SetDataValidation().List(surveyZoneRange, true);
                        child.Range(2, 20, child.RowsUsed().Count(), 20).SetDataValidation().List(alwaysNullableBooleanRange, true);
                    }
                    else if (!child.Name.StartsWith("Tools") && child.RowsUsed().Count() > 1)
                    {
                        // Order the rows
                        IXLRange range = child.Range(2, 1, child.RowsUsed().Count(), child.ColumnsUsed().Count());
                        // The sort keys "2,1" order the data rows by column 2 and then column 1,
                        // ascending. The false argument turns off case matching, and true ignores
                        // blanks. The range starts at row 2, so the header stays on top. Tools is
                        // excluded because sorting it would move list entries out of the fixed
                        // cells the validations refer to.
                        range.Sort("2,1", XLSortOrder.Ascending, false, true);
                    }

                    // Any sheet with a header named ApplicationObjectSettingsProviderName gets
                    // that column hidden. The data is kept, and it is still saved in the file.
                    if (TryFindColumnNumber(child, "ApplicationObjectSettingsProviderName", false, out int columnNumber))
                    {
                        child.Column(columnNumber).Hide();
                    }

                    // Hide AnnotationGroupReferenceRef column
                    if (TryFindColumnNumber(child, "AnnotationGroupReferenceRef", false, out columnNumber))
                    {
                        child.Column(columnNumber).Hide();
                    }
                }

                // Records the source kind and Content.version in the workbook's Comments document
                // property, for example "From Feature Definition XML:" followed by the version
                // text.
                excel.Properties.Comments = $"From Feature Definition XML:{Content.version}";
            }

            // If saving data from Feature Symbology XML
            else if (Content.Item.GetType() == typeof(FeatureSymbologies))
            {
                // rowBeingUpdated is shared by every symbology case. Each case sets it from its
                // own sheet before writing, so no value carries over from one item to the next.
                int rowBeingUpdated = 0;

                // The five symbology sheets are never hidden. Their headers, including columns 1
                // and 2, are written in full here without SetCommonHeaders.
                IXLWorksheet pointSheet = excel.Worksheets.Add("Point");
                IXLWorksheet linearSheet = excel.Worksheets.Add("Linear");
                IXLWorksheet profileSheet = excel.Worksheets.Add("Profile");
                IXLWorksheet surfaceSheet = excel.Worksheets.Add("Surface");
                IXLWorksheet solidSheet = excel.Worksheets.Add("Solid");

                // Every symbology sheet starts with name, path and default element template in
                // columns 1 to 3. Because of that, the final sort on columns 2 and 1 orders each
                // sheet by path and then by name.
                pointSheet.Cell(1, 1).Value = "Feature Symbology Name";
                pointSheet.Cell(1, 2).Value = "Feature Symbology Path";
                pointSheet.Cell(1, 3).Value = "Feature Symbology Default Element Template";
                pointSheet.Cell(1, 4).Value = "Plan Annotation Group";
                pointSheet.Cell(1, 5).Value = "Profile Annotation Group";
                pointSheet.Cell(1, 6).Value = "Plan Element Template";
                pointSheet.Cell(1, 7).Value = "Profile Element Template";
                pointSheet.Cell(1, 8).Value = "3D Element Template";

                SetHeaderStyle(pointSheet.Range(1, 1, 1, 8));
                pointSheet.SheetView.FreezeRows(1);

                linearSheet.Cell(1, 1).Value = "Feature Symbology Name";
                linearSheet.Cell(1, 2).Value = "Feature Symbology Path";
                linearSheet.Cell(1, 3).Value = "Feature Symbology Default Element Template";
                linearSheet.Cell(1, 4).Value = "Annotation Group";
                linearSheet.Cell(1, 5).Value = "Annotation Group 3D";
                linearSheet.Cell(1, 6).Value = "Plan Element Template";
                linearSheet.Cell(1, 7).Value = "Plan Arc Element Template";
                linearSheet.Cell(1, 8).Value = "Plan Spiral Element Template";
                linearSheet.Cell(1, 9).Value = "3D Element Template";
                linearSheet.Cell(1, 10).Value = "Crossing Point Element Template";
                linearSheet.Cell(1, 11).Value = "Profile Intersection Element Template";

                SetHeaderStyle(linearSheet.Range(1, 1, 1, 11));
                linearSheet.SheetView.FreezeRows(1);

                profileSheet.Cell(1, 1).Value = "Feature Symbology Name";
                profileSheet.Cell(1, 2).Value = "Feature Symbology Path";
                profileSheet.Cell(1, 3).Value = "Feature Symbology Default Element Template";
                profileSheet.Cell(1, 4).Value = "Annotation Group";
                profileSheet.Cell(1, 5).Value = "Profile Element Template";
                profileSheet.Cell(1, 6).Value = "Profile Curve Element Template";
                profileSheet.Cell(1, 7).Value = "Profile Projection Element Template";
                profileSheet.Cell(1, 8).Value = "Profile Intersection Element Template";

                SetHeaderStyle(profileSheet.Range(1, 1, 1, 8));
                profileSheet.SheetView.FreezeRows(1);

                surfaceSheet.Cell(1, 1).Value = "Feature Symbology Name";
                surfaceSheet.Cell(1, 2).Value = "Feature Symbology Path";
                surfaceSheet.Cell(1, 3).Value = "Feature Symbology Default Element Template";
                surfaceSheet.Cell(1, 4).Value = "Profile Element Template";
                surfaceSheet.Cell(1, 5).Value = "3D Element Template";
                surfaceSheet.Cell(1, 6).Value = "Annotation Group";

                SetHeaderStyle(surfaceSheet.Range(1, 1, 1, 6));
                surfaceSheet.SheetView.FreezeRows(1);

                solidSheet.Cell(1, 1).Value = "Feature Symbology Name";
                solidSheet.Cell(1, 2).Value = "Feature Symbology Path";
                solidSheet.Cell(1, 3).Value = "Feature Symbology Default Element Template";
                solidSheet.Cell(1, 4).Value = "3D Top Element Template";
                solidSheet.Cell(1, 5).Value = "3D Bottom Element Template";

                SetHeaderStyle(solidSheet.Range(1, 1, 1, 5));
                solidSheet.SheetView.FreezeRows(1);

                #region Sort Feature Symbology items into worksheets
                // This cast cannot fail, because this branch is entered only when Content.Item's
                // exact runtime type is FeatureSymbologies.
                FeatureSymbologies featureSymbologies = (FeatureSymbologies)Content.Item;
                foreach (FeatureSymbology fSym in featureSymbologies.FeatureSymbology)
                {
                    // Each symbology is counted up front. The count is taken back at once when its
                    // Item is null.
                    numRowsWrittenToExcel++;

                    // A symbology with no Item writes no row and does not count toward the
                    // returned total.
                    if (fSym.Item == null)
                    { numRowsWrittenToExcel--; continue; }

                    // As in the definition switch, the case is chosen by the full runtime type
                    // name. A subclass of a handled symbology type reaches default and writes
                    // nothing.
                    switch (fSym.Item.GetType().ToString())
                    {
                        case "Bentley.ContentManagementShuttle.PointFeatureSymbology":
                            PointFeatureSymbology point = (PointFeatureSymbology)fSym.Item;

                            // The header row makes LastRowUsed non-null, so the first point
                            // symbology goes to row 2.
                            rowBeingUpdated = pointSheet.LastRowUsed().RowNumber() + 1;
                            // SaveBaseSymbology takes the sheet by reference and a row number
                            // rather than a row object. All of this case's later cell writes use
                            // the same rowBeingUpdated.
                            SaveBaseSymbology(ref pointSheet, rowBeingUpdated, fSym);

                            // The plan annotation tag goes to column 4 and the profile annotation
                            // tag to column 5. Neither tag text contains the other, so the order
                            // of the two tests does not affect the result.
                            if (point.AnnotationGroupReferenceRef != null)
                                foreach (AnnotationGroupReferenceRef agRef in point.AnnotationGroupReferenceRef)
                                    if (agRef.tag.Contains("PointGeometryAspect_Annotation_Point"))
                                    {
                                        pointSheet.Cell(rowBeingUpdated, 4).Value = agRef.AnnotationGroupRef.featurePath;
                                    }
                                    else if (agRef.tag.Contains("PointGeometryAspect_Annotation_Profile_Point"))
                                    {
                                        pointSheet.Cell(rowBeingUpdated, 5).Value = agRef.AnnotationGroupRef.featurePath;
                                    }

                            // DefaultElementTemplate is tested first and goes to column 3. Plan,
                            // profile and 3D templates go to columns 6 to 8, and each path is
                            // written as stored.
                            if (point.ElementTemplateRef != null)
                                foreach (FeatureRef featRef in point.ElementTemplateRef)
                                    if (featRef.relationship.Contains("DefaultElementTemplate"))
                                    {
                                        pointSheet.Cell(rowBeingUpdated, 3).Value = featRef.featurePath;
                                    }
                                    else if (featRef.relationship.Contains("PlanElementTemplate"))
                                    {
                                        pointSheet.Cell(rowBeingUpdated, 6).Value = featRef.featurePath;
                                    }
                                    else if (featRef.relationship.Contains("ProfileElementTemplate"))
                                    {
                                        pointSheet.Cell(rowBeingUpdated, 7).Value = featRef.featurePath;
                                    }
                                    else if (featRef.relationship.Contains("ThreeDElementTemplate"))
                                    {
                                        pointSheet.Cell(rowBeingUpdated, 8).Value = featRef.featurePath;
                                    }

                            break;
                        case "Bentley.ContentManagementShuttle.LinearFeatureSymbology":
                            LinearFeatureSymbology linear = (LinearFeatureSymbology)fSym.Item;

                            rowBeingUpdated = linearSheet.LastRowUsed().RowNumber() + 1;
                            SaveBaseSymbology(ref linearSheet, rowBeingUpdated, fSym);

                            // The alignment annotation group goes to column 4 and the
                            // LinearEntity3d annotation group to column 5.
                            if (linear.AnnotationGroupReferenceRef != null)
                                foreach (AnnotationGroupReferenceRef agRef in linear.AnnotationGroupReferenceRef)
                                    if (agRef.tag.Contains("LinearGeometryAspect_Annotation_Alignment"))
                                    {
                                        linearSheet.Cell(rowBeingUpdated, 4).Value = agRef.AnnotationGroupRef.featurePath;
                                    }
                                    else if (agRef.tag.Contains("LinearGeometryAspect_Annotation_LinearEntity3d"))
                                    {
                                        linearSheet.Cell(rowBeingUpdated, 5).Value = agRef.AnnotationGroupRef.featurePath;
                                    }

                            // Relationships map to columns 3 and 6 to 11 through a first-match
                            // chain. For example, CrossSectionElementTemplate goes to column 10
                            // and ProfileIntersectionElementTemplate to 11. PlanArcElementTemplate
                            // does not contain PlanElementTemplate, so it still reaches column 7.
                            if (linear.ElementTemplateRef != null)
                                foreach (FeatureRef featRef in linear.ElementTemplateRef)
                                    if (featRef.relationship.Contains("DefaultElementTemplate"))
                                    {
                                        linearSheet.Cell(rowBeingUpdated, 3).Value = featRef.featurePath;
                                    }
                                    else if (featRef.relationship.Contains("PlanElementTemplate"))
                                    {
                                        linearSheet.Cell(rowBeingUpdated, 6).Value = featRef.featurePath;
                                    }
                                    else if (featRef.relationship.Contains("PlanArcElementTemplate"))
                                    {
                                        linearSheet.Cell(rowBeingUpdated, 7).Value = featRef.featurePath;
                                    }
                                    else if (featRef.relationship.Contains("PlanSpiralElementTemplate"))
                                    {
                                        linearSheet.Cell(rowBeingUpdated, 8).Value = featRef.featurePath;
                                    }
                                    else if (featRef.relationship.Contains("ThreeDElementTemplate"))
                                    {
                                        linearSheet.Cell(rowBeingUpdated, 9).Value = featRef.featurePath;
                                    }
                                    else if (featRef.relationship.Contains("CrossSectionElementTemplate"))
                                    {
                                        linearSheet.Cell(rowBeingUpdated, 10).Value = featRef.featurePath;
                                    }
                                    else if (featRef.relationship.Contains("ProfileIntersectionElementTemplate"))
                                    {
                                        linearSheet.Cell(rowBeingUpdated, 11).Value = featRef.featurePath;
                                    }

                            break;
                        case "Bentley.ContentManagementShuttle.ProfileFeatureSymbology":
                            ProfileFeatureSymbology profile = (ProfileFeatureSymbology)fSym.Item;

                            rowBeingUpdated = profileSheet.LastRowUsed().RowNumber() + 1;
                            SaveBaseSymbology(ref profileSheet, rowBeingUpdated, fSym);

                            // Only the profile annotation tag is read for profile symbologies, and
                            // it goes to column 4.
                            if (profile.AnnotationGroupReferenceRef != null)
                                foreach (AnnotationGroupReferenceRef agRef in profile.AnnotationGroupReferenceRef)
                                    if (agRef.tag.Contains("ProfileGeometryAspect_Annotation_Profile"))
                                    {
                                        profileSheet.Cell(rowBeingUpdated, 4).Value = agRef.AnnotationGroupRef.featurePath;
                                    }

                            // The default element template goes to 3, and the profile, curve,
                            // projection and intersection templates go to columns 5 to 8 through
                            // the same first-match chain.
                            if (profile.ElementTemplateRef != null)
                                foreach (FeatureRef featRef in profile.ElementTemplateRef)
                                    if (featRef.relationship.Contains("DefaultElementTemplate"))
                                    {
                                        profileSheet.Cell(rowBeingUpdated, 3).Value = featRef.featurePath;
                                    }
                                    else if (featRef.relationship.Contains("ProfileElementTemplate"))
                                    {
                                        profileSheet.Cell(rowBeingUpdated, 5).Value = featRef.featurePath;
                                    }
                                    else if (featRef.relationship.Contains("ProfileCurveElementTemplate"))
                                    {
                                        profileSheet.Cell(rowBeingUpdated, 6).Value = featRef.featurePath;
                                    }
                                    else if (featRef.relationship.Contains("ProfileProjectionElementTemplate"))
                                    {
                                        profileSheet.Cell(rowBeingUpdated, 7).Value = featRef.featurePath;
                                    }
                                    else if (featRef.relationship.Contains("ProfileIntersectionElementTemplate"))
                                    {
                                        profileSheet.Cell(rowBeingUpdated, 8).Value = featRef.featurePath;
                                    }

                            break;
                        case "Bentley.ContentManagementShuttle.SurfaceFeatureSymbology":
                            SurfaceFeatureSymbology surface = (SurfaceFeatureSymbology)fSym.Item;

                            rowBeingUpdated = surfaceSheet.LastRowUsed().RowNumber() + 1;
                            SaveBaseSymbology(ref surfaceSheet, rowBeingUpdated, fSym);

                            // The default, profile and 3D element templates fill columns 3 to 5.
                            if (surface.ElementTemplateRef != null)
                                foreach (FeatureRef featRef in surface.ElementTemplateRef)
                                    if (featRef.relationship.Contains("DefaultElementTemplate"))
                                    {
                                        surfaceSheet.Cell(rowBeingUpdated, 3).Value = featRef.featurePath;
                                    }
                                    else if (featRef.relationship.Contains("ProfileElementTemplate"))
                                    {
                                        surfaceSheet.Cell(rowBeingUpdated, 4).Value = featRef.featurePath;
                                    }
                                    else if (featRef.relationship.Contains("ThreeDElementTemplate"))
                                    {
                                        surfaceSheet.Cell(rowBeingUpdated, 5).Value = featRef.featurePath;
                                    }

                            // The annotation group is written after the templates, into column 6,
                            // the last header on the surface sheet.
                            if (surface.AnnotationGroupReferenceRef != null)
                                foreach (AnnotationGroupReferenceRef agRef in surface.AnnotationGroupReferenceRef)
                                    if (agRef.tag.Contains("SurfaceGeometryAspect_Annotation_Profile"))
                                    {
                                        surfaceSheet.Cell(rowBeingUpdated, 6).Value = agRef.AnnotationGroupRef.featurePath;
                                    }

                            break;
                        case "Bentley.ContentManagementShuttle.SolidFeatureSymbology":
                            SolidFeatureSymbology solid = (SolidFeatureSymbology)fSym.Item;

                            rowBeingUpdated = solidSheet.LastRowUsed().RowNumber() + 1;
                            SaveBaseSymbology(ref solidSheet, rowBeingUpdated, fSym);

                            // The default template goes to 3, and the relationships containing
                            // TopElementTemplateHolder and BottomElementTemplateHolder go to 4 and
                            // 5.
                            if (solid.ElementTemplateRef != null)
                                foreach (FeatureRef featRef in solid.ElementTemplateRef)
                                    if (featRef.relationship.Contains("DefaultElementTemplate"))
                                    {
                                        solidSheet.Cell(rowBeingUpdated, 3).Value = featRef.featurePath;
                                    }
                                    else if (featRef.relationship.Contains("TopElementTemplateHolder"))
                                    {
                                        solidSheet.Cell(rowBeingUpdated, 4).Value = featRef.featurePath;
                                    }
                                    else if (featRef.relationship.Contains("BottomElementTemplateHolder"))
                                    {
                                        solidSheet.Cell(rowBeingUpdated, 5).Value = featRef.featurePath;
                                    }

                            break;
                        // An unrecognised symbology type writes no row and leaves the count as
                        // raised above.
                        default:
                            break;
                    }
                }
                #endregion


                // Unlike the definition path, there is no Tools or rail sheet here. Every sheet
                // with data rows is sorted.
                foreach (IXLWorksheet child in excel.Worksheets)
                {
                    // Fit all column widths to contents
                    child.ColumnsUsed().AdjustToContents();
                    child.Range(1, 1, child.RowsUsed().Count(), child.ColumnsUsed().Count()).Style.NumberFormat.Format = "@";

                    // Order the rows
                    if (child.RowsUsed().Count() > 1)
                    {
                        IXLRange range = child.Range(2, 1, child.RowsUsed().Count(), child.ColumnsUsed().Count());
                        // The data rows are sorted by path and then by name, ignoring case and
                        // blanks. The header row sits outside the range.
                        range.Sort("2,1", XLSortOrder.Ascending, false, true);
                    }
                }

                // Marks the workbook's Comments property with the source kind. No version is
                // recorded for symbologies.
                excel.Properties.Comments = "From Feature Symbology XML";
            }


            // Hide columns with names on the Hidden Column List
            List<ColumnHide> hideColumns = LoadColumnHides();
            // Runs for both definition and symbology output, after all sorting and validation.
            // Each entry names a sheet by FeatureTypeName and a header by PropertyName.
            foreach (ColumnHide hideColumn in hideColumns)
            {
                // TryGetWorksheet returns false instead of throwing when no sheet has that name,
                // so entries for kinds absent from this export are skipped.
                if (excel.Worksheets.TryGetWorksheet(hideColumn.FeatureTypeName, out IXLWorksheet worksheetToHide))
                {
                    // Only the column whose header matches is hidden. Its data stays in the file,
                    // and a missing header is skipped quietly.
                    if (TryFindColumnNumber(worksheetToHide, hideColumn.PropertyName, false, out int columnNumberToHide))
                    {
                        worksheetToHide.Column(columnNumberToHide).Hide();
                    }
                }
            }

            // Save the Excel file
            excel.SaveAs(FileName);

            // Returns the item count built up above, not the number of worksheet rows. If
            // Content.Item is neither FeatureDefinitions nor FeatureSymbologies, neither branch
            // runs and the count is 0.
            return numRowsWrittenToExcel;

        }
    }
}
