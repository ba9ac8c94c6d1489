/*
 * Exports feature definitions or feature symbologies from a ContentManagement object to an Excel
 * workbook and returns how many items were exported. The runtime type of Content.Item selects one
 * of two branches. Each branch adds fixed worksheets with a styled, frozen header row, then
 * appends one row per item to the sheet for that item's runtime type, using the row after the last
 * used one. The definition branch also fills a hidden Tools sheet with lookup lists for drop-down
 * validation and adds rail sheets as they are needed. Finally the sheets are sized, formatted as
 * text and mostly sorted, then saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClosedXML.Excel;
using System.IO;

namespace Features_ImportExport_Excel
{
    partial class OpenXML_Excel
    {
        /// <summary>
        /// Builds the whole workbook in memory and writes it to FileName only through the SaveAs
        /// call at the end. The return value counts definitions whose Item is non-null and of a
        /// recognised type, or symbologies whose Item is non-null. For example, five definitions
        /// with one null Item and one unrecognised type return 3: the null one is skipped, the
        /// unrecognised one is counted and then taken back, and three remain. Apart from the rail
        /// sheet lookup, no step here catches exceptions, so they reach the caller.
        /// </summary>
        public static int SaveContentToExcel(String FileName, TALNOTIA.ContentManagement Content)
        {
            // If Content.Item is neither of the two handled types, no sheet is ever added and this
            // empty workbook still goes to SaveAs.
            XLWorkbook wb = new XLWorkbook();
            // A running count shared by both branches. In the definition branch its current value
            // is also handed to SaveBaseDefinition for every row written, so the value passed
            // rises as definitions are processed.
            int success = 0;
            // The target row, reused by every per-type block. Each block reassigns it before
            // writing, so nothing carries over between items. Only inside the rail blocks is it
            // advanced row by row.
            int row = 0;

            // The test compares exact runtime types, so an instance of a subclass of either type
            // takes neither branch. A null Content.Item makes GetType throw NullReferenceException
            // before any sheet is created.
            if (Content.Item.GetType() == typeof(TALNOTIA.FeatureDefinitions))
            {
                // Fourteen fixed sheets are created in this order, which becomes their tab order
                // in the saved file. Tools is added after them, and any rail sheets come after
                // Tools. Each sheet gets its header in row 1 below, and the append logic later
                // relies on that.
                var wsPoint = wb.Worksheets.Add("Point");
                var wsLinear = wb.Worksheets.Add("Linear");
                var wsAlignment = wb.Worksheets.Add("Alignment");
                var wsSuperelevation = wb.Worksheets.Add("Superelevation");
                var wsCorridor = wb.Worksheets.Add("Corridor");
                var wsLinearTemplate = wb.Worksheets.Add("Linear Template");
                var wsSurfaceTemplate = wb.Worksheets.Add("Surface Template");
                var wsTerrain = wb.Worksheets.Add("Terrain");
                var wsMesh = wb.Worksheets.Add("Mesh");
                var wsSurvey = wb.Worksheets.Add("Survey");
                var wsSlopeTrace = wb.Worksheets.Add("Slope Trace");
                var wsAquaplaning = wb.Worksheets.Add("Aquaplaning");
                var wsCant = wb.Worksheets.Add("Cant");
                var wsSightVisibility = wb.Worksheets.Add("Sight Visibility");

                // Add base headers
                wsPoint.Cell(1, 1).Value = "Feature Definition Name";
                // The same five base columns open every definition sheet, rail sheets included, so
                // they line up across all sheets. The per-type columns always start at column 6.
                wsPoint.Cell(1, 2).Value = "Feature Definition Path";
                wsPoint.Cell(1, 3).Value = "Feature Definition Description";
                wsPoint.Cell(1, 4).Value = "Feature Definition NameSeed";
                wsPoint.Cell(1, 5).Value = "Feature Definition ItemType";

                // Filled from the first tagged symbology reference of a point definition, whatever
                // its tag.
                wsPoint.Cell(1, 6).Value = "Point Feature Symbology";

                // The range end must match the last header column. Adding a column means changing
                // both the header cells and this end, otherwise the new header cell is left
                // without the header style.
                SetHeaderStyle(wsPoint.Range(1, 1, 1, 6));

                // Freezing row 1 keeps the headers in view while scrolling. Because row 1 is never
                // empty, LastRowUsed always has a row to find when the first data row is appended.
                wsPoint.SheetView.FreezeRows(1);

                // Add base headers
                wsLinear.Cell(1, 1).Value = "Feature Definition Name";
                wsLinear.Cell(1, 2).Value = "Feature Definition Path";
                wsLinear.Cell(1, 3).Value = "Feature Definition Description";
                wsLinear.Cell(1, 4).Value = "Feature Definition NameSeed";
                wsLinear.Cell(1, 5).Value = "Feature Definition ItemType";

                // Column 6 holds a boolean and is later limited to the TRUE/FALSE list on the
                // Tools sheet. Columns 7 and 8 take the linear and profile symbology paths, chosen
                // by exact tag.
                wsLinear.Cell(1, 6).Value = "Create Template Geometry";
                wsLinear.Cell(1, 7).Value = "Linear Feature Symbology";
                wsLinear.Cell(1, 8).Value = "Profile Feature Symbology";

                SetHeaderStyle(wsLinear.Range(1, 1, 1, 8));

                wsLinear.SheetView.FreezeRows(1);

                // Add base headers
                wsAlignment.Cell(1, 1).Value = "Feature Definition Name";
                wsAlignment.Cell(1, 2).Value = "Feature Definition Path";
                wsAlignment.Cell(1, 3).Value = "Feature Definition Description";
                wsAlignment.Cell(1, 4).Value = "Feature Definition NameSeed";
                wsAlignment.Cell(1, 5).Value = "Feature Definition ItemType";

                // Alignment uses the same column plan as Linear except column 6. That column holds
                // the corridor template setting exactly as stored on the definition and gets no
                // drop-down.
                wsAlignment.Cell(1, 6).Value = "Corridor Template";
                wsAlignment.Cell(1, 7).Value = "Linear Feature Symbology";
                wsAlignment.Cell(1, 8).Value = "Profile Feature Symbology";

                SetHeaderStyle(wsAlignment.Range(1, 1, 1, 8));

                wsAlignment.SheetView.FreezeRows(1);

                // Add base headers
                wsSuperelevation.Cell(1, 1).Value = "Feature Definition Name";
                wsSuperelevation.Cell(1, 2).Value = "Feature Definition Path";
                wsSuperelevation.Cell(1, 3).Value = "Feature Definition Description";
                wsSuperelevation.Cell(1, 4).Value = "Feature Definition NameSeed";
                wsSuperelevation.Cell(1, 5).Value = "Feature Definition ItemType";

                // Column 6 comes from the TagLinear reference, and columns 8 and 9 come from
                // element template references. Columns 7 and 10 are the booleans that receive
                // TRUE/FALSE validation once all rows exist.
                wsSuperelevation.Cell(1, 6).Value = "Linear Feature Symbology";
                wsSuperelevation.Cell(1, 7).Value = "Display Fill";
                wsSuperelevation.Cell(1, 8).Value = "Left-Side Element Template";
                wsSuperelevation.Cell(1, 9).Value = "Right-Side Element Template";
                wsSuperelevation.Cell(1, 10).Value = "Enable Distance Gradation";

                SetHeaderStyle(wsSuperelevation.Range(1, 1, 1, 10));

                wsSuperelevation.SheetView.FreezeRows(1);

                // Add base headers
                wsCorridor.Cell(1, 1).Value = "Feature Definition Name";
                wsCorridor.Cell(1, 2).Value = "Feature Definition Path";
                wsCorridor.Cell(1, 3).Value = "Feature Definition Description";
                wsCorridor.Cell(1, 4).Value = "Feature Definition NameSeed";
                wsCorridor.Cell(1, 5).Value = "Feature Definition ItemType";

                // Corridor settings come in display/definition pairs. Scalar settings fill columns
                // 6-13, 15, 17-21, 23-24, 26, 28-29, 31, 33, 35 and 36 in one pass. Columns 14,
                // 16, 22 and 25 come from feature definition references, and columns 27, 30, 32,
                // 34 and 37-40 from element template references. Keep this map in step with the
                // writes in the corridor block when moving a column.
                wsCorridor.Cell(1, 6).Value = "Template Drop Interval Multiplier";
                wsCorridor.Cell(1, 7).Value = "Horizontal Cardinal Points Display";
                wsCorridor.Cell(1, 8).Value = "Vertical Cardinal Points Display";
                wsCorridor.Cell(1, 9).Value = "External Control Points Display";
                wsCorridor.Cell(1, 10).Value = "Densify Horizontal";
                wsCorridor.Cell(1, 11).Value = "Densify Vertical";
                wsCorridor.Cell(1, 12).Value = "Enable Clipping";
                wsCorridor.Cell(1, 13).Value = "Top Mesh Display";
                wsCorridor.Cell(1, 14).Value = "Top Mesh Feature Definition";
                wsCorridor.Cell(1, 15).Value = "Bottom Mesh Display";
                wsCorridor.Cell(1, 16).Value = "Bottom Mesh Feature Definition";
                wsCorridor.Cell(1, 17).Value = "Components Display";
                wsCorridor.Cell(1, 18).Value = "Linear Features Display";
                wsCorridor.Cell(1, 19).Value = "Include Null Point Linear Features Display";
                wsCorridor.Cell(1, 20).Value = "Major Contours Display";
                wsCorridor.Cell(1, 21).Value = "Major Contours Interval";
                wsCorridor.Cell(1, 22).Value = "Major Contours Feature Definition";
                wsCorridor.Cell(1, 23).Value = "Minor Contours Display";
                wsCorridor.Cell(1, 24).Value = "Minor Contours Interval";
                wsCorridor.Cell(1, 25).Value = "Minor Contours Feature Definition";
                wsCorridor.Cell(1, 26).Value = "Transverse Display";
                wsCorridor.Cell(1, 27).Value = "Corridor Element Template";
                wsCorridor.Cell(1, 28).Value = "Corridor Handle Length Factor";
                wsCorridor.Cell(1, 29).Value = "Corridor Handle Spacing";
                wsCorridor.Cell(1, 30).Value = "Template Drop Element Template";
                wsCorridor.Cell(1, 31).Value = "Template Drop Handle Length Factor";
                wsCorridor.Cell(1, 32).Value = "Single Station Drop Element Template";
                wsCorridor.Cell(1, 33).Value = "Single Station Drop Handle Length Factor";
                wsCorridor.Cell(1, 34).Value = "Transition Element Template";
                wsCorridor.Cell(1, 35).Value = "Transition Handle Length Factor";
                wsCorridor.Cell(1, 36).Value = "Enable Tunnel";
                wsCorridor.Cell(1, 37).Value = "Point Control Element Template";
                wsCorridor.Cell(1, 38).Value = "Key Station Element Template";
                wsCorridor.Cell(1, 39).Value = "End Condition Exception Element Template";
                wsCorridor.Cell(1, 40).Value = "Secondary Alignment Element Template";

                SetHeaderStyle(wsCorridor.Range(1, 1, 1, 40));

                wsCorridor.SheetView.FreezeRows(1);

                // Add base headers
                wsLinearTemplate.Cell(1, 1).Value = "Feature Definition Name";
                wsLinearTemplate.Cell(1, 2).Value = "Feature Definition Path";
                wsLinearTemplate.Cell(1, 3).Value = "Feature Definition Description";
                wsLinearTemplate.Cell(1, 4).Value = "Feature Definition NameSeed";
                wsLinearTemplate.Cell(1, 5).Value = "Feature Definition ItemType";

                // Linear Template repeats the corridor pattern with fewer settings. Scalars fill
                // columns 6-8, 10, 12-16, 18-19, 21, 23-24 and 26. Feature definition references
                // fill 9, 11, 17 and 20, and element template references fill 22, 25 and 27.
                wsLinearTemplate.Cell(1, 6).Value = "Enable Clipping";
                wsLinearTemplate.Cell(1, 7).Value = "External Control Points Display";
                wsLinearTemplate.Cell(1, 8).Value = "Top Mesh Display";
                wsLinearTemplate.Cell(1, 9).Value = "Top Mesh Feature Definition";
                wsLinearTemplate.Cell(1, 10).Value = "Bottom Mesh Display";
                wsLinearTemplate.Cell(1, 11).Value = "Bottom Mesh Feature Definition";
                wsLinearTemplate.Cell(1, 12).Value = "Components Display";
                wsLinearTemplate.Cell(1, 13).Value = "Linear Features Display";
                wsLinearTemplate.Cell(1, 14).Value = "Include Null Point Linear Features Display";
                wsLinearTemplate.Cell(1, 15).Value = "Major Contours Display";
                wsLinearTemplate.Cell(1, 16).Value = "Major Contours Interval";
                wsLinearTemplate.Cell(1, 17).Value = "Major Contours Feature Definition";
                wsLinearTemplate.Cell(1, 18).Value = "Minor Contours Display";
                wsLinearTemplate.Cell(1, 19).Value = "Minor Contours Interval";
                wsLinearTemplate.Cell(1, 20).Value = "Minor Contours Feature Definition";
                wsLinearTemplate.Cell(1, 21).Value = "Transverse Display";
                wsLinearTemplate.Cell(1, 22).Value = "Corridor Element Template";
                wsLinearTemplate.Cell(1, 23).Value = "Corridor Handle Length Factor";
                wsLinearTemplate.Cell(1, 24).Value = "Corridor Handle Spacing";
                wsLinearTemplate.Cell(1, 25).Value = "Template Drop Element Template";
                wsLinearTemplate.Cell(1, 26).Value = "Template Drop Handle Length Factor";
                wsLinearTemplate.Cell(1, 27).Value = "Point Control Element Template";

                SetHeaderStyle(wsLinearTemplate.Range(1, 1, 1, 27));

                wsLinearTemplate.SheetView.FreezeRows(1);

                // Add base headers
                wsSurfaceTemplate.Cell(1, 1).Value = "Feature Definition Name";
                wsSurfaceTemplate.Cell(1, 2).Value = "Feature Definition Path";
                wsSurfaceTemplate.Cell(1, 3).Value = "Feature Definition Description";
                wsSurfaceTemplate.Cell(1, 4).Value = "Feature Definition NameSeed";
                wsSurfaceTemplate.Cell(1, 5).Value = "Feature Definition ItemType";

                // Unlike Corridor and Linear Template, this sheet puts each contour feature
                // definition before its interval: 13 comes before 14, and 16 before 17. Scalars
                // fill columns 6, 7, 9, 11, 12, 14, 15 and 17; references fill 8, 10, 13 and 16.
                wsSurfaceTemplate.Cell(1, 6).Value = "Display 3d Linear Features";
                wsSurfaceTemplate.Cell(1, 7).Value = "Top Mesh Display";
                wsSurfaceTemplate.Cell(1, 8).Value = "Top Mesh Feature Definition";
                wsSurfaceTemplate.Cell(1, 9).Value = "Bottom Mesh Display";
                wsSurfaceTemplate.Cell(1, 10).Value = "Bottom Mesh Feature Definition";
                wsSurfaceTemplate.Cell(1, 11).Value = "Components Display";
                wsSurfaceTemplate.Cell(1, 12).Value = "Major Contours Display";
                wsSurfaceTemplate.Cell(1, 13).Value = "Major Contours Feature Definition";
                wsSurfaceTemplate.Cell(1, 14).Value = "Major Contours Interval";
                wsSurfaceTemplate.Cell(1, 15).Value = "Minor Contours Display";
                wsSurfaceTemplate.Cell(1, 16).Value = "Minor Contours Feature Definition";
                wsSurfaceTemplate.Cell(1, 17).Value = "Minor Contours Interval";

                SetHeaderStyle(wsSurfaceTemplate.Range(1, 1, 1, 17));

                wsSurfaceTemplate.SheetView.FreezeRows(1);

                // Add base headers
                wsTerrain.Cell(1, 1).Value = "Feature Definition Name";
                wsTerrain.Cell(1, 2).Value = "Feature Definition Path";
                wsTerrain.Cell(1, 3).Value = "Feature Definition Description";
                wsTerrain.Cell(1, 4).Value = "Feature Definition NameSeed";
                wsTerrain.Cell(1, 5).Value = "Feature Definition ItemType";

                // Column 7 receives the volume option name. It is later validated against the
                // first five entries of Tools column 2, while the identical column on the Mesh
                // sheet uses all ten.
                wsTerrain.Cell(1, 6).Value = "Surface Feature Symbology";
                wsTerrain.Cell(1, 7).Value = "Volume Option";

                SetHeaderStyle(wsTerrain.Range(1, 1, 1, 7));

                wsTerrain.SheetView.FreezeRows(1);

                // Add base headers
                wsMesh.Cell(1, 1).Value = "Feature Definition Name";
                wsMesh.Cell(1, 2).Value = "Feature Definition Path";
                wsMesh.Cell(1, 3).Value = "Feature Definition Description";
                wsMesh.Cell(1, 4).Value = "Feature Definition NameSeed";
                wsMesh.Cell(1, 5).Value = "Feature Definition ItemType";

                // Same two columns as Terrain; only the validation list later applied to column 7
                // differs.
                wsMesh.Cell(1, 6).Value = "Surface Feature Symbology";
                wsMesh.Cell(1, 7).Value = "Volume Option";

                SetHeaderStyle(wsMesh.Range(1, 1, 1, 7));

                wsMesh.SheetView.FreezeRows(1);

                // Add base headers
                wsSurvey.Cell(1, 1).Value = "Feature Definition Name";
                wsSurvey.Cell(1, 2).Value = "Feature Definition Path";
                wsSurvey.Cell(1, 3).Value = "Feature Definition Description";
                wsSurvey.Cell(1, 4).Value = "Feature Definition NameSeed";
                wsSurvey.Cell(1, 5).Value = "Feature Definition ItemType";

                // Column 6 takes the attribute type name with underscores turned into spaces,
                // which matches the Tools column 3 list it is validated against. Columns 10 and 11
                // come from the TagLinear and TagPoint references.
                wsSurvey.Cell(1, 6).Value = "Attribute Type";
                wsSurvey.Cell(1, 7).Value = "Zone";
                wsSurvey.Cell(1, 8).Value = "Alpha Code";
                wsSurvey.Cell(1, 9).Value = "Numeric Code";
                wsSurvey.Cell(1, 10).Value = "Survey Linear Symbology";
                wsSurvey.Cell(1, 11).Value = "Survey Point Symbology";

                SetHeaderStyle(wsSurvey.Range(1, 1, 1, 13));

                wsSurvey.SheetView.FreezeRows(1);

                // Add base headers
                wsSlopeTrace.Cell(1, 1).Value = "Feature Definition Name";
                wsSlopeTrace.Cell(1, 2).Value = "Feature Definition Path";
                wsSlopeTrace.Cell(1, 3).Value = "Feature Definition Description";
                wsSlopeTrace.Cell(1, 4).Value = "Feature Definition NameSeed";
                wsSlopeTrace.Cell(1, 5).Value = "Feature Definition ItemType";

                // Three symbology columns, each filled from the reference whose tag is exactly
                // TagTrace, TagPond or TagLowPoint.
                wsSlopeTrace.Cell(1, 6).Value = "Trace Feature Symbology";
                wsSlopeTrace.Cell(1, 7).Value = "Pond Feature Symbology";
                wsSlopeTrace.Cell(1, 8).Value = "Low Point Feature Symbology";

                SetHeaderStyle(wsSlopeTrace.Range(1, 1, 1, 8));

                wsSlopeTrace.SheetView.FreezeRows(1);

                // Add base headers
                wsAquaplaning.Cell(1, 1).Value = "Feature Definition Name";
                wsAquaplaning.Cell(1, 2).Value = "Feature Definition Path";
                wsAquaplaning.Cell(1, 3).Value = "Feature Definition Description";
                wsAquaplaning.Cell(1, 4).Value = "Feature Definition NameSeed";
                wsAquaplaning.Cell(1, 5).Value = "Feature Definition ItemType";

                // Column 6 is the flow line formula option as stored. Columns 7 and 8 come from
                // the TagLinear and TagSurface references.
                wsAquaplaning.Cell(1, 6).Value = "Flow Line Settings Formula Option";
                wsAquaplaning.Cell(1, 7).Value = "Linear Feature Symbology";
                wsAquaplaning.Cell(1, 8).Value = "Surface Feature Symbology";

                SetHeaderStyle(wsAquaplaning.Range(1, 1, 1, 8));

                wsAquaplaning.SheetView.FreezeRows(1);

                // Add base headers
                wsCant.Cell(1, 1).Value = "Feature Definition Name";
                wsCant.Cell(1, 2).Value = "Feature Definition Path";
                wsCant.Cell(1, 3).Value = "Feature Definition Description";
                wsCant.Cell(1, 4).Value = "Feature Definition NameSeed";
                wsCant.Cell(1, 5).Value = "Feature Definition ItemType";

                // Cant has a single symbology column, taken from the first tagged reference
                // whatever its tag.
                wsCant.Cell(1, 6).Value = "Linear Feature Symbology";

                SetHeaderStyle(wsCant.Range(1, 1, 1, 6));

                wsCant.SheetView.FreezeRows(1);

                // Add base headers
                wsSightVisibility.Cell(1, 1).Value = "Feature Definition Name";
                wsSightVisibility.Cell(1, 2).Value = "Feature Definition Path";
                wsSightVisibility.Cell(1, 3).Value = "Feature Definition Description";
                wsSightVisibility.Cell(1, 4).Value = "Feature Definition NameSeed";
                wsSightVisibility.Cell(1, 5).Value = "Feature Definition ItemType";

                // Columns 6 to 8 map one-to-one to the TagDesiredLinear, TagRelaxedLinear and
                // TagUnacceptableLinear references.
                wsSightVisibility.Cell(1, 6).Value = "Desired Feature Symbology";
                wsSightVisibility.Cell(1, 7).Value = "Relaxed Feature Symbology";
                wsSightVisibility.Cell(1, 8).Value = "Unacceptable Feature Symbology";

                SetHeaderStyle(wsSightVisibility.Range(1, 1, 1, 8));

                wsSightVisibility.SheetView.FreezeRows(1);

                // This sheet is hidden because it holds lookup tables for the drop-downs
                var wsTools = wb.Worksheets.Add("Tools");
                // Hiding the sheet does not stop validation lists on other sheets from referring
                // to its cells. It is still part of wb.Worksheets, so the final loop sizes and
                // formats it too; only its name keeps it out of sorting.
                wsTools.Visibility = XLWorksheetVisibility.Hidden;

                // The TRUE/FALSE pair in A1:A2 is the list behind every boolean drop-down,
                // including column 20 on the rail sheets. The range is typed as text before the
                // two words are written.
                var rangeBool = wsTools.Range(1, 1, 2, 1);
                rangeBool.SetDataType(XLCellValues.Text);
                wsTools.Cell(1, 1).Value = "TRUE";
                wsTools.Cell(2, 1).Value = "FALSE";

                // Column 2 holds ten content type words in a fixed order. The order matters
                // because the Terrain list takes only rows 1-5, while the Mesh list takes rows
                // 1-10.
                wsTools.Cell(1, 2).Value = "Design";
                wsTools.Cell(2, 2).Value = "Existing";
                wsTools.Cell(3, 2).Value = "None";
                wsTools.Cell(4, 2).Value = "Subgrade";
                wsTools.Cell(5, 2).Value = "Substrata";
                wsTools.Cell(6, 2).Value = "Cut";
                wsTools.Cell(7, 2).Value = "Fill";
                wsTools.Cell(8, 2).Value = "Unsuitable";
                wsTools.Cell(9, 2).Value = "Unclassified";
                wsTools.Cell(10, 2).Value = "MDC";
                // Two overlapping ranges over the same column. rangeContentType1 covers Design
                // through Substrata, and rangeContentType2 adds Cut through MDC. Reordering the
                // words above changes which five values Terrain may use.
                var rangeContentType1 = wsTools.Range(1, 2, 5, 2);
                rangeContentType1.SetDataType(XLCellValues.Text);
                var rangeContentType2 = wsTools.Range(1, 2, 10, 2);
                rangeContentType2.SetDataType(XLCellValues.Text);

                // Writes every member name of TMAttributeTypeOption down column 3, starting at row
                // 1, and replaces underscores with spaces, so a name written X_Y appears as X Y.
                // The Survey sheet applies the same replacement to its cells, so each written
                // value matches an entry in this list.
                string[] names = Enum.GetNames(typeof(TALNOTIA.TMAttributeTypeOption));
                for (int i = 0; i < names.Length; i++)
                {
                    wsTools.Cell(i + 1, 3).Value = names[i].Replace('_',' ');
                }

                // The range ends at row names.Length, so it grows with the enum; with four members
                // it covers C1:C4.
                var rangeTMAT = wsTools.Range(1, 3, names.Length, 3);
                rangeTMAT.SetDataType(XLCellValues.Text);

                // A two-word list in column 4, used by column 8 of the rail sheets, which sits
                // under the Turnout_BendingMethod header.
                wsTools.Cell(1, 4).Value = "Swiss";
                wsTools.Cell(2, 4).Value = "German";
                var rangeSMC = wsTools.Range(1, 4, 2, 4);
                rangeSMC.SetDataType(XLCellValues.Text);

                // A three-word list in column 5, used by column 10 of the rail sheets, which sits
                // under the Branches_LengthAlong header.
                wsTools.Cell(1, 5).Value = "Centerline";
                wsTools.Cell(2, 5).Value = "Inner";
                wsTools.Cell(3, 5).Value = "Outer";
                var rangeCCL = wsTools.Range(1, 5, 3, 5);
                rangeCCL.SetDataType(XLCellValues.Text);

                #region Feature Definition Feature Symbology Save

                // Counts definitions whose Item has a type matched by none of the branches below.
                // Definitions with a null Item are not counted here.
                int unknown = 0;

                // The cast matches the exact type test at the top of this branch.
                TALNOTIA.FeatureDefinitions Objects = (TALNOTIA.FeatureDefinitions)Content.Item;
                foreach (TALNOTIA.FeatureDefinition featuredefinition in Objects.FeatureDefinition)
                {
                    // A definition with no application-specific Item gets no row and changes
                    // neither success nor unknown.
                    if (featuredefinition.ApplicationFeatureDefinitions.Item != null)
                    {
                        // Counted before dispatch. The final else takes the increment back, so
                        // only recognised types stay counted.
                        success++;
                        // Dispatch tests exact runtime types in a first-match chain, and each
                        // branch writes to a single sheet. Adding a type needs a new branch here,
                        // plus its sheet and header above.
                        if (featuredefinition.ApplicationFeatureDefinitions.Item.GetType() == typeof(TALNOTIA.PointFeatureDefinition))
                        {
                            TALNOTIA.PointFeatureDefinition ffs = (TALNOTIA.PointFeatureDefinition)featuredefinition.ApplicationFeatureDefinitions.Item;

                            // Appends below the last used row. With only the header present,
                            // LastRowUsed is row 1, so the first point definition lands on row 2
                            // and the next on row 3. Every fixed sheet uses this pattern, which
                            // keeps data rows contiguous from row 2.
                            row = wsPoint.LastRowUsed().RowNumber() + 1;

                            // Passes the sheet by ref, together with the target row, the
                            // definition and the running success count. The per-type columns are
                            // written after this call on the same row.
                            SaveBaseDefinition(ref wsPoint, row, featuredefinition, success);

                            // Only element 0 is read, whatever its tag. A null or empty array
                            // leaves column 6 blank.
                            if (ffs.TaggedFeatureSymbologyRef != null && ffs.TaggedFeatureSymbologyRef.Length > 0)
                            {
                                wsPoint.Cell(row, 6).Value = TALNOTIA.Helper.CleanFeaturePath(ffs.TaggedFeatureSymbologyRef[0].featurePath);
                            }
                        }
                        else if (featuredefinition.ApplicationFeatureDefinitions.Item.GetType() == typeof(TALNOTIA.LinearFeatureDefinition))
                        {
                            TALNOTIA.LinearFeatureDefinition ffs = (TALNOTIA.LinearFeatureDefinition)featuredefinition.ApplicationFeatureDefinitions.Item;

                            row = wsLinear.LastRowUsed().RowNumber() + 1;

                            SaveBaseDefinition(ref wsLinear, row, featuredefinition, success);

                            // The boolean is assigned as is; the TRUE/FALSE list is applied to
                            // this column after all rows exist.
                            wsLinear.Cell(row, 6).Value = ffs.AlignmentObjectSettingsCreateTemplateGeometry;

                            // Tags are compared for exact string equality. A reference with any
                            // other tag is ignored, and when two references share a tag the later
                            // one overwrites the cell.
                            if (ffs.TaggedFeatureSymbologyRef != null)
                            {
                                foreach (TALNOTIA.TaggedFeatureRef t in ffs.TaggedFeatureSymbologyRef)
                                {
                                    if (t.tag == "TagLinear")
                                    {
                                        wsLinear.Cell(row, 7).Value = TALNOTIA.Helper.CleanFeaturePath(t.featurePath);
                                    }
                                    else if (t.tag == "TagProfile")
                                    {
                                        wsLinear.Cell(row, 8).Value = TALNOTIA.Helper.CleanFeaturePath(t.featurePath);
                                    }
                                }
                            }

                        }
                        else if (featuredefinition.ApplicationFeatureDefinitions.Item.GetType() == typeof(TALNOTIA.AlignmentFeatureDefinition))
                        {
                            TALNOTIA.AlignmentFeatureDefinition ffs = (TALNOTIA.AlignmentFeatureDefinition)featuredefinition.ApplicationFeatureDefinitions.Item;

                            row = wsAlignment.LastRowUsed().RowNumber() + 1;

                            SaveBaseDefinition(ref wsAlignment, row, featuredefinition, success);

                            // Written as stored on the definition, with no lookup or path
                            // cleaning.
                            wsAlignment.Cell(row, 6).Value = ffs.AlignmentObjectSettingsCorridorTemplate;

                            if (ffs.TaggedFeatureSymbologyRef != null)
                            {
                                foreach (TALNOTIA.TaggedFeatureRef t in ffs.TaggedFeatureSymbologyRef)
                                {
                                    if (t.tag == "TagLinear")
                                    {
                                        wsAlignment.Cell(row, 7).Value = TALNOTIA.Helper.CleanFeaturePath(t.featurePath);
                                    }
                                    else if (t.tag == "TagProfile")
                                    {
                                        wsAlignment.Cell(row, 8).Value = TALNOTIA.Helper.CleanFeaturePath(t.featurePath);
                                    }
                                }
                            }
                        }
                        else if (featuredefinition.ApplicationFeatureDefinitions.Item.GetType() == typeof(TALNOTIA.SuperelevationFeatureDefinition))
                        {
                            TALNOTIA.SuperelevationFeatureDefinition ffs = (TALNOTIA.SuperelevationFeatureDefinition)featuredefinition.ApplicationFeatureDefinitions.Item;

                            row = wsSuperelevation.LastRowUsed().RowNumber() + 1;

                            SaveBaseDefinition(ref wsSuperelevation, row, featuredefinition, success);

                            if (ffs.TaggedFeatureSymbologyRef != null)
                            {
                                foreach (TALNOTIA.TaggedFeatureRef t in ffs.TaggedFeatureSymbologyRef)
                                {
                                    if (t.tag == "TagLinear")
                                    {
                                        wsSuperelevation.Cell(row, 6).Value = TALNOTIA.Helper.CleanFeaturePath(t.featurePath);
                                    }
                                }
                            }

                            // The display fill flag always goes to column 7, with no Specified
                            // check, unlike the gradient flag below.
                            wsSuperelevation.Cell(row, 7).Value = ffs.SuperElevationObjectSettingsDisplayFill;

                            // Element template references are matched by substring on
                            // relationship. Their paths are written as they are, without the
                            // CleanFeaturePath call used for tagged symbology paths.
                            if (ffs.ElementTemplateRef != null)
                            {
                                foreach (TALNOTIA.FeatureRef f in ffs.ElementTemplateRef)
                                {
                                    if (f.relationship.Contains("LeftSideElementTemplate"))
                                    {
                                        wsSuperelevation.Cell(row, 8).Value = f.featurePath;
                                    }
                                    else if (f.relationship.Contains("RightSideElementTemplate"))
                                    {
                                        wsSuperelevation.Cell(row, 9).Value = f.featurePath;
                                    }
                                }
                            }

                            // Column 10 is written only when the Specified flag is true; otherwise
                            // it stays blank instead of showing the property's default value.
                            if (ffs.SuperElevationObjectSettingsEnableGradientSpecified == true)
                            {
                                wsSuperelevation.Cell(row, 10).Value = ffs.SuperElevationObjectSettingsEnableGradient;
                            }
                        }
                        else if (featuredefinition.ApplicationFeatureDefinitions.Item.GetType() == typeof(TALNOTIA.CorridorFeatureDefinition))
                        {
                            TALNOTIA.CorridorFeatureDefinition ffs = (TALNOTIA.CorridorFeatureDefinition)featuredefinition.ApplicationFeatureDefinitions.Item;

                            row = wsCorridor.LastRowUsed().RowNumber() + 1;

                            SaveBaseDefinition(ref wsCorridor, row, featuredefinition, success);

                            // Scalar settings are written first. Booleans are assigned directly,
                            // while intervals, factors, spacing and the tunnel flag go through
                            // ToString and land as text. The reference loops below then fill the
                            // gaps left at columns 14, 16, 22, 25, 27, 30, 32, 34 and 37-40.
                            wsCorridor.Cell(row, 6).Value = ffs.CorridorObjectSettings_TemplateDropIntervalMultiplier;
                            wsCorridor.Cell(row, 7).Value = ffs.CorridorObjectSettings_HorizontalCardinalPointsDisplay;
                            wsCorridor.Cell(row, 8).Value = ffs.CorridorObjectSettings_VerticalCardinalPointsDisplay;
                            wsCorridor.Cell(row, 9).Value = ffs.CorridorObjectSettings_ExternalControlPointsDisplay;
                            wsCorridor.Cell(row, 10).Value = ffs.CorridorObjectSettings_DensifyHorizontal;
                            wsCorridor.Cell(row, 11).Value = ffs.CorridorObjectSettings_DensifyVertical;
                            wsCorridor.Cell(row, 12).Value = ffs.CorridorObjectSettings_EnableClipping;
                            wsCorridor.Cell(row, 13).Value = ffs.CorridorObjectSettings_TopMeshDisplay;
                            wsCorridor.Cell(row, 15).Value = ffs.CorridorObjectSettings_BottomMeshDisplay;
                            wsCorridor.Cell(row, 17).Value = ffs.CorridorObjectSettings_ComponentsDisplay;
                            wsCorridor.Cell(row, 18).Value = ffs.CorridorObjectSettings_LinearFeaturesDisplay;
                            wsCorridor.Cell(row, 19).Value = ffs.CorridorObjectSettings_IncludeNullPointLinearFeaturesDisplay;
                            wsCorridor.Cell(row, 20).Value = ffs.CorridorObjectSettings_MajorContourDisplay;
                            wsCorridor.Cell(row, 21).Value = ffs.CorridorObjectSettings_MajorContourInterval.ToString();
                            wsCorridor.Cell(row, 23).Value = ffs.CorridorObjectSettings_MinorContourDisplay;
                            wsCorridor.Cell(row, 24).Value = ffs.CorridorObjectSettings_MinorContourInterval.ToString();
                            wsCorridor.Cell(row, 26).Value = ffs.CorridorObjectSettings_TransverseDisplay;
                            wsCorridor.Cell(row, 28).Value = ffs.CorridorObjectSettings_CorridorHandleLengthFactor.ToString();
                            wsCorridor.Cell(row, 29).Value = ffs.CorridorObjectSettings_CorridorHandleSpacing.ToString();
                            wsCorridor.Cell(row, 31).Value = ffs.CorridorObjectSettings_TemplateDropHandleLengthFactor.ToString();
                            wsCorridor.Cell(row, 33).Value = ffs.CorridorObjectSettings_SingleStationDropHandleLengthFactor.ToString();
                            wsCorridor.Cell(row, 35).Value = ffs.CorridorObjectSettings_TransitionHandleLengthFactor.ToString();
                            // Unlike the other flags on this sheet, Enable Tunnel is written as
                            // its string form, and column 36 gets no TRUE/FALSE drop-down.
                            wsCorridor.Cell(row, 36).Value = ffs.CorridorObjectSettings_EnableTunnelBoolean.ToString();

                            // Each reference lands in at most one column, because the else-if
                            // chain stops at the first key its relationship contains. The keys are
                            // checked in the order TopMesh, BottomMesh, MajorContours,
                            // MinorContours. References matching no key are dropped.
                            if (ffs.FeatureDefinitionRef != null)
                            {
                                foreach (TALNOTIA.FeatureRef f in ffs.FeatureDefinitionRef)
                                {
                                    if (f.relationship.Contains("TopMesh"))
                                    {
                                        wsCorridor.Cell(row, 14).Value = f.featurePath;
                                    }
                                    else if (f.relationship.Contains("BottomMesh"))
                                    {
                                        wsCorridor.Cell(row, 16).Value = f.featurePath;
                                    }
                                    else if (f.relationship.Contains("MajorContours"))
                                    {
                                        wsCorridor.Cell(row, 22).Value = f.featurePath;
                                    }
                                    else if (f.relationship.Contains("MinorContours"))
                                    {
                                        wsCorridor.Cell(row, 25).Value = f.featurePath;
                                    }
                                }
                            }

                            // The same first-match rule applies over eight keys. A relationship
                            // containing none of them is ignored, and a later reference with a
                            // matching key overwrites an earlier one.
                            if (ffs.ElementTemplateRef != null)
                            {
                                foreach (TALNOTIA.FeatureRef f in ffs.ElementTemplateRef)
                                {
                                    if (f.relationship.Contains("CorridorElement"))
                                    {
                                        wsCorridor.Cell(row, 27).Value = f.featurePath;
                                    }
                                    else if (f.relationship.Contains("TemplateDropElement"))
                                    {
                                        wsCorridor.Cell(row, 30).Value = f.featurePath;
                                    }
                                    else if (f.relationship.Contains("SingleStationDropElement"))
                                    {
                                        wsCorridor.Cell(row, 32).Value = f.featurePath;
                                    }
                                    else if (f.relationship.Contains("TransitionElement"))
                                    {
                                        wsCorridor.Cell(row, 34).Value = f.featurePath;
                                    }
                                    else if (f.relationship.Contains("PointControlElement"))
                                    {
                                        wsCorridor.Cell(row, 37).Value = f.featurePath;
                                    }
                                    else if (f.relationship.Contains("KeyStationElement"))
                                    {
                                        wsCorridor.Cell(row, 38).Value = f.featurePath;
                                    }
                                    else if (f.relationship.Contains("EndConditionExceptionElement"))
                                    {
                                        wsCorridor.Cell(row, 39).Value = f.featurePath;
                                    }
                                    else if (f.relationship.Contains("SecondaryAlignmentElement"))
                                    {
                                        wsCorridor.Cell(row, 40).Value = f.featurePath;
                                    }
                                }
                            }
                        }
                        else if (featuredefinition.ApplicationFeatureDefinitions.Item.GetType() == typeof(TALNOTIA.LinearTemplateFeatureDefinition))
                        {
                            TALNOTIA.LinearTemplateFeatureDefinition ffs = (TALNOTIA.LinearTemplateFeatureDefinition)featuredefinition.ApplicationFeatureDefinitions.Item;

                            row = wsLinearTemplate.LastRowUsed().RowNumber() + 1;

                            SaveBaseDefinition(ref wsLinearTemplate, row, featuredefinition, success);

                            // Same scalar-then-references order as Corridor, with the reference
                            // loops filling columns 9, 11, 17, 20, 22, 25 and 27.
                            wsLinearTemplate.Cell(row, 6).Value = ffs.LinearTemplateObjectSettings_EnableClipping;
                            wsLinearTemplate.Cell(row, 7).Value = ffs.LinearTemplateObjectSettings_ExternalControlPoints;
                            wsLinearTemplate.Cell(row, 8).Value = ffs.LinearTemplateObjectSettings_TopMeshDisplay;
                            wsLinearTemplate.Cell(row, 10).Value = ffs.LinearTemplateObjectSettings_BottomMeshDisplay;
                            wsLinearTemplate.Cell(row, 12).Value = ffs.LinearTemplateObjectSettings_ComponentsDisplay;
                            wsLinearTemplate.Cell(row, 13).Value = ffs.LinearTemplateObjectSettings_LinearFeaturesDisplay;
                            wsLinearTemplate.Cell(row, 14).Value = ffs.LinearTemplateObjectSettings_IncludeNullPointLinearFeaturesDisplay;
                            wsLinearTemplate.Cell(row, 15).Value = ffs.LinearTemplateObjectSettings_MajorContoursDisplay;
                            wsLinearTemplate.Cell(row, 16).Value = ffs.LinearTemplateObjectSettings_MajorContourInterval.ToString();
                            wsLinearTemplate.Cell(row, 18).Value = ffs.LinearTemplateObjectSettings_MinorContoursDisplay;
                            wsLinearTemplate.Cell(row, 19).Value = ffs.LinearTemplateObjectSettings_MinorContourInterval.ToString();
                            wsLinearTemplate.Cell(row, 21).Value = ffs.LinearTemplateObjectSettings_TransverseDisplay;
                            wsLinearTemplate.Cell(row, 23).Value = ffs.LinearTemplateObjectSettings_CorridorHandleLengthFactor.ToString();
                            wsLinearTemplate.Cell(row, 24).Value = ffs.LinearTemplateObjectSettings_CorridorHandleSpacing.ToString();
                            wsLinearTemplate.Cell(row, 26).Value = ffs.LinearTemplateObjectSettings_TemplateDropHandleLengthFactor.ToString();

                            if (ffs.FeatureDefinitionRef != null)
                            {
                                foreach (TALNOTIA.FeatureRef f in ffs.FeatureDefinitionRef)
                                {
                                    if (f.relationship.Contains("TopMesh"))
                                    {
                                        wsLinearTemplate.Cell(row, 9).Value = f.featurePath;
                                    }
                                    else if (f.relationship.Contains("BottomMesh"))
                                    {
                                        wsLinearTemplate.Cell(row, 11).Value = f.featurePath;
                                    }
                                    else if (f.relationship.Contains("MajorContours"))
                                    {
                                        wsLinearTemplate.Cell(row, 17).Value = f.featurePath;
                                    }
                                    else if (f.relationship.Contains("MinorContours"))
                                    {
                                        wsLinearTemplate.Cell(row, 20).Value = f.featurePath;
                                    }
                                }
                            }

                            if (ffs.ElementTemplateRef != null)
                            {
                                foreach (TALNOTIA.FeatureRef f in ffs.ElementTemplateRef)
                                {
                                    if (f.relationship.Contains("CorridorElement"))
                                    {
                                        wsLinearTemplate.Cell(row, 22).Value = f.featurePath;
                                    }
                                    else if (f.relationship.Contains("TemplateDropElement"))
                                    {
                                        wsLinearTemplate.Cell(row, 25).Value = f.featurePath;
                                    }
                                    else if (f.relationship.Contains("PointControlElement"))
                                    {
                                        wsLinearTemplate.Cell(row, 27).Value = f.featurePath;
                                    }
                                }
                            }
                        }
                        else if (featuredefinition.ApplicationFeatureDefinitions.Item.GetType() == typeof(TALNOTIA.SurfaceTemplateFeatureDefinition))
                        {
                            TALNOTIA.SurfaceTemplateFeatureDefinition ffs = (TALNOTIA.SurfaceTemplateFeatureDefinition)featuredefinition.ApplicationFeatureDefinitions.Item;

                            row = wsSurfaceTemplate.LastRowUsed().RowNumber() + 1;

                            SaveBaseDefinition(ref wsSurfaceTemplate, row, featuredefinition, success);

                            // Scalars go to columns 6, 7, 9, 11, 12, 14, 15 and 17. Contour
                            // intervals are converted to text with ToString.
                            wsSurfaceTemplate.Cell(row, 6).Value = ffs.SurfaceTemplateObjectSettings_3dLinearFeaturesDisplay;
                            wsSurfaceTemplate.Cell(row, 7).Value = ffs.SurfaceTemplateObjectSettings_TopMeshDisplay;
                            wsSurfaceTemplate.Cell(row, 9).Value = ffs.SurfaceTemplateObjectSettings_BottomMeshDisplay;
                            wsSurfaceTemplate.Cell(row, 11).Value = ffs.SurfaceTemplateObjectSettings_ComponentsDisplay;
                            wsSurfaceTemplate.Cell(row, 12).Value = ffs.SurfaceTemplateObjectSettings_MajorContourDisplay;
                            wsSurfaceTemplate.Cell(row, 14).Value = ffs.SurfaceTemplateObjectSettings_MajorContourInterval.ToString();
                            wsSurfaceTemplate.Cell(row, 15).Value = ffs.SurfaceTemplateObjectSettings_MinorContourDisplay;
                            wsSurfaceTemplate.Cell(row, 17).Value = ffs.SurfaceTemplateObjectSettings_MinorContourInterval.ToString();

                            // Reference keys are the same as in the Corridor branch, mapped to
                            // this sheet's columns 8, 10, 13 and 16.
                            if (ffs.FeatureDefinitionRef != null)
                            {
                                foreach (TALNOTIA.FeatureRef f in ffs.FeatureDefinitionRef)
                                {
                                    if (f.relationship.Contains("TopMesh"))
                                    {
                                        wsSurfaceTemplate.Cell(row, 8).Value = f.featurePath;
                                    }
                                    else if (f.relationship.Contains("BottomMesh"))
                                    {
                                        wsSurfaceTemplate.Cell(row, 10).Value = f.featurePath;
                                    }
                                    else if (f.relationship.Contains("MajorContours"))
                                    {
                                        wsSurfaceTemplate.Cell(row, 13).Value = f.featurePath;
                                    }
                                    else if (f.relationship.Contains("MinorContours"))
                                    {
                                        wsSurfaceTemplate.Cell(row, 16).Value = f.featurePath;
                                    }
                                }
                            }
                        }
                        else if (featuredefinition.ApplicationFeatureDefinitions.Item.GetType() == typeof(TALNOTIA.TerrainFeatureDefinition))
                        {
                            TALNOTIA.TerrainFeatureDefinition ffs = (TALNOTIA.TerrainFeatureDefinition)featuredefinition.ApplicationFeatureDefinitions.Item;

                            row = wsTerrain.LastRowUsed().RowNumber() + 1;

                            SaveBaseDefinition(ref wsTerrain, row, featuredefinition, success);

                            if (ffs.TaggedFeatureSymbologyRef != null)
                            {
                                foreach (TALNOTIA.TaggedFeatureRef t in ffs.TaggedFeatureSymbologyRef)
                                {
                                    // Only the TagSurface reference is used for the Terrain
                                    // symbology column.
                                    if (t.tag == "TagSurface")
                                    {
                                        wsTerrain.Cell(row, 6).Value = TALNOTIA.Helper.CleanFeaturePath(t.featurePath);
                                    }
                                }
                            }

                            // Enum.GetName writes the member name instead of its number. A value
                            // with no named member yields null.
                            wsTerrain.Cell(row, 7).Value = Enum.GetName(typeof(TALNOTIA.VolumeOption), ffs.TerrainObjectSettingsVolumeOption);
                        }
                        else if (featuredefinition.ApplicationFeatureDefinitions.Item.GetType() == typeof(TALNOTIA.MeshFeatureDefinition))
                        {
                            TALNOTIA.MeshFeatureDefinition ffs = (TALNOTIA.MeshFeatureDefinition)featuredefinition.ApplicationFeatureDefinitions.Item;

                            row = wsMesh.LastRowUsed().RowNumber() + 1;

                            SaveBaseDefinition(ref wsMesh, row, featuredefinition, success);

                            if (ffs.TaggedFeatureSymbologyRef != null)
                            {
                                foreach (TALNOTIA.TaggedFeatureRef t in ffs.TaggedFeatureSymbologyRef)
                                {
                                    if (t.tag == "TagSurface")
                                    {
                                        wsMesh.Cell(row, 6).Value = TALNOTIA.Helper.CleanFeaturePath(t.featurePath);
                                    }
                                }
                            }

                            // Same conversion as Terrain, applied to the mesh volume option.
                            wsMesh.Cell(row, 7).Value = Enum.GetName(typeof(TALNOTIA.VolumeOption), ffs.MeshObjectSettingsVolumeOption);
                        }
                        else if (featuredefinition.ApplicationFeatureDefinitions.Item.GetType() == typeof(TALNOTIA.SurveyFeatureDefinition))
                        {
                            TALNOTIA.SurveyFeatureDefinition ffs = (TALNOTIA.SurveyFeatureDefinition)featuredefinition.ApplicationFeatureDefinitions.Item;

                            row = wsSurvey.LastRowUsed().RowNumber() + 1;

                            SaveBaseDefinition(ref wsSurvey, row, featuredefinition, success);

                            // Underscores in the member name are replaced by spaces, the same
                            // transform used to fill Tools column 3, so the written text matches
                            // an entry in the Survey drop-down.
                            wsSurvey.Cell(row, 6).Value = Enum.GetName(typeof(TALNOTIA.TMAttributeTypeOption), ffs.PROP_TMAttributeType).Replace('_', ' ');
                            wsSurvey.Cell(row, 7).Value = ffs.PROP_Zone;
                            wsSurvey.Cell(row, 8).Value = ffs.PROP_AlphaCode;
                            wsSurvey.Cell(row, 9).Value = ffs.PROP_NumericCode;

                            if (ffs.TaggedFeatureSymbologyRef != null)
                            {
                                foreach (TALNOTIA.TaggedFeatureRef t in ffs.TaggedFeatureSymbologyRef)
                                {
                                    if (t.tag == "TagLinear")
                                    {
                                        wsSurvey.Cell(row, 10).Value = TALNOTIA.Helper.CleanFeaturePath(t.featurePath);
                                    }
                                    // This is a separate if rather than an else-if. Since each tag
                                    // is compared for equality, a reference still matches at most
                                    // one of the two.
                                    if (t.tag == "TagPoint")
                                    {
                                        wsSurvey.Cell(row, 11).Value = TALNOTIA.Helper.CleanFeaturePath(t.featurePath);
                                    }
                                }
                            }
                        }
                        else if (featuredefinition.ApplicationFeatureDefinitions.Item.GetType() == typeof(TALNOTIA.SlopeTraceFeatureDefinition))
                        {
                            TALNOTIA.SlopeTraceFeatureDefinition ffs = (TALNOTIA.SlopeTraceFeatureDefinition)featuredefinition.ApplicationFeatureDefinitions.Item;

                            row = wsSlopeTrace.LastRowUsed().RowNumber() + 1;

                            SaveBaseDefinition(ref wsSlopeTrace, row, featuredefinition, success);

                            if (ffs.TaggedFeatureSymbologyRef != null)
                            {
                                foreach (TALNOTIA.TaggedFeatureRef t in ffs.TaggedFeatureSymbologyRef)
                                {
                                    if (t.tag == "TagTrace")
                                    {
                                        wsSlopeTrace.Cell(row, 6).Value = TALNOTIA.Helper.CleanFeaturePath(t.featurePath);
                                    }
                                    else if (t.tag == "TagPond")
                                    {
                                        wsSlopeTrace.Cell(row, 7).Value = TALNOTIA.Helper.CleanFeaturePath(t.featurePath);
                                    }
                                    else if (t.tag == "TagLowPoint")
                                    {
                                        wsSlopeTrace.Cell(row, 8).Value = TALNOTIA.Helper.CleanFeaturePath(t.featurePath);
                                    }
                                }
                            }
                        }
                        else if (featuredefinition.ApplicationFeatureDefinitions.Item.GetType() == typeof(TALNOTIA.AquaplaningFeatureDefinition))
                        {
                            TALNOTIA.AquaplaningFeatureDefinition ffs = (TALNOTIA.AquaplaningFeatureDefinition)featuredefinition.ApplicationFeatureDefinitions.Item;

                            row = wsAquaplaning.LastRowUsed().RowNumber() + 1;

                            SaveBaseDefinition(ref wsAquaplaning, row, featuredefinition, success);

                            // The formula option is assigned as stored and gets no validation
                            // list.
                            wsAquaplaning.Cell(row, 6).Value = ffs.FlowLineSettingsFormulaOption;

                            if (ffs.TaggedFeatureSymbologyRef != null)
                            {
                                foreach (TALNOTIA.TaggedFeatureRef t in ffs.TaggedFeatureSymbologyRef)
                                {
                                    if (t.tag == "TagLinear")
                                    {
                                        wsAquaplaning.Cell(row, 7).Value = TALNOTIA.Helper.CleanFeaturePath(t.featurePath);
                                    }
                                    else if (t.tag == "TagSurface")
                                    {
                                        wsAquaplaning.Cell(row, 8).Value = TALNOTIA.Helper.CleanFeaturePath(t.featurePath);
                                    }
                                }
                            }
                        }
                        else if (featuredefinition.ApplicationFeatureDefinitions.Item.GetType() == typeof(TALNOTIA.TurnoutFeatureDefinition))
                        {
                            TALNOTIA.TurnoutFeatureDefinition ffs = (TALNOTIA.TurnoutFeatureDefinition)featuredefinition.ApplicationFeatureDefinitions.Item;

                            // Turnouts go to one sheet per turnout type, named by appending
                            // ECBaseTurnout_Type. Definitions that share a type share a sheet and
                            // are appended one after another.
                            string title = "Rail_Turnout_" + ffs.ECBaseTurnout_Type;
                            ClosedXML.Excel.IXLWorksheet worksheet = null;

                            // Add the Turnout worksheet if it doesn't already exist
                            try
                            {
                                // Worksheet(title) throws when no sheet has that name, and the
                                // catch below turns that into creating the sheet. When the sheet
                                // already exists, writing continues after its last used row.
                                worksheet = wb.Worksheet(title);
                                row = worksheet.LastRowUsed().RowNumber() + 1;
                            }
                            catch
                            {
                                // Any exception from the two lookup lines lands here. The sheet is
                                // then created with its 26 header columns, and writing starts on
                                // row 2.
                                worksheet = wb.Worksheets.Add(title);

                                worksheet.Cell(1, 1).Value = "Feature Definition Name";
                                worksheet.Cell(1, 2).Value = "Feature Definition Path";
                                worksheet.Cell(1, 3).Value = "Feature Definition Description";
                                worksheet.Cell(1, 4).Value = "Feature Definition NameSeed";
                                worksheet.Cell(1, 5).Value = "Feature Definition ItemType";
                                worksheet.Cell(1, 6).Value = "Turnout_Name";
                                worksheet.Cell(1, 7).Value = "Turnout_Description";
                                worksheet.Cell(1, 8).Value = "Turnout_BendingMethod";
                                worksheet.Cell(1, 9).Value = "Linear Feature Symbology";
                                worksheet.Cell(1, 10).Value = "Branches_LengthAlong";
                                worksheet.Cell(1, 11).Value = "Branches_MinimumBendingRadius";
                                worksheet.Cell(1, 12).Value = "Branch_Name"; // Assume there will always be Branch Elements
                                worksheet.Cell(1, 13).Value = "Branch_TheoreticalToActual";
                                worksheet.Cell(1, 14).Value = "Branch_LengthAlongMainline";
                                worksheet.Cell(1, 15).Value = "Branch_Length0To2";
                                worksheet.Cell(1, 16).Value = "Branch_Length0To3";
                                worksheet.Cell(1, 17).Value = "Branch_RatioAt0";
                                worksheet.Cell(1, 18).Value = "Branch_RatioAt1";
                                worksheet.Cell(1, 19).Value = "Branch_DistanceLLSlpr";
                                worksheet.Cell(1, 20).Value = "Branch_LeadingLinear";
                                worksheet.Cell(1, 21).Value = "Branch_LinearSlpr";
                                worksheet.Cell(1, 22).Value = "Branch_CircularSlpr";
                                worksheet.Cell(1, 23).Value = "Element_Name"; // Assume there will always be Element Objects
                                worksheet.Cell(1, 24).Value = "Element_Length";
                                worksheet.Cell(1, 25).Value = "Element_EntranceRadius";
                                worksheet.Cell(1, 26).Value = "Element_ExitRadius";

                                // All 26 header cells are styled and frozen, as on the fixed
                                // sheets.
                                SetHeaderStyle(worksheet.Range(1, 1, 1, 26));
                                worksheet.SheetView.FreezeRows(1);
                                row = 2; // It's a newly created worksheet
                            }

                            // Turnout-level values in columns 6-11 are written once, on the first
                            // row of this definition. Rows added for further branches or elements
                            // leave these columns blank.
                            worksheet.Cell(row, 6).Value = ffs.ECBaseTurnout_Name;
                            worksheet.Cell(row, 7).Value = ffs.ECBaseTurnout_Description;
                            worksheet.Cell(row, 8).Value = ffs.ECBaseTurnout_BendingMethod;
                            if (ffs.TaggedFeatureSymbologyRef != null)
                            {
                                if (ffs.TaggedFeatureSymbologyRef.Length > 0)
                                {
                                    // Only the first tagged reference is read, whatever its tag.
                                    // An empty or null array leaves column 9 blank.
                                    worksheet.Cell(row, 9).Value = TALNOTIA.Helper.CleanFeaturePath(ffs.TaggedFeatureSymbologyRef[0].featurePath);
                                }
                            }
                            worksheet.Cell(row, 10).Value = ffs.ECBaseTurnout_LengthAlong;
                            worksheet.Cell(row, 11).Value = ffs.ECBaseTurnout_MininumBendingRadius;

                            // Rows are laid out one per element. With two branches of three and
                            // two elements starting at row 2, rows 2-4 carry Element(0) to
                            // Element(2) of Branch(0), and rows 5-6 carry Element(0) and
                            // Element(1) of Branch(1). The branch columns are filled only on rows
                            // 2 and 5. A branch whose element array is null takes one row of its
                            // own.
                            if (ffs.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettings__Branch != null)
                            {
                                // Starts at -1 and is incremented before use, so labels begin at
                                // Branch(0).
                                int b = -1;
                                foreach (TALNOTIA.Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettings obj in ffs.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettings__Branch)
                                {
                                    b++;
                                    // Branch columns 12-22 go on the current row, which is the row
                                    // of that branch's first element.
                                    worksheet.Cell(row, 12).Value = "Branch(" + b.ToString() + ")";
                                    worksheet.Cell(row, 13).Value = obj.ECBaseTurnoutBranchObjectSettings_TheoreticalToActual;
                                    worksheet.Cell(row, 14).Value = obj.ECBaseTurnoutBranchObjectSettings_LengthAlongMainline;
                                    worksheet.Cell(row, 15).Value = obj.ECBaseTurnoutBranchObjectSettings_Length0To2;
                                    worksheet.Cell(row, 16).Value = obj.ECBaseTurnoutBranchObjectSettings_Length0To3;
                                    worksheet.Cell(row, 17).Value = obj.ECBaseTurnoutBranchObjectSettings_RatioAt0;
                                    worksheet.Cell(row, 18).Value = obj.ECBaseTurnoutBranchObjectSettings_RatioAt1;
                                    worksheet.Cell(row, 19).Value = obj.ECBaseTurnoutBranchObjectSettings_DistanceLLSlpr;
                                    worksheet.Cell(row, 20).Value = obj.ECBaseTurnoutBranchObjectSettings_LeadingLinear;
                                    worksheet.Cell(row, 21).Value = obj.ECBaseTurnoutBranchObjectSettings_LinearSlpr;
                                    worksheet.Cell(row, 22).Value = obj.ECBaseTurnoutBranchObjectSettings_CircularSlpr;

                                    if (obj.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__Element != null)
                                    {
                                        // Reset for every branch, so element numbering restarts at
                                        // Element(0) in each branch.
                                        int e = -1;
                                        foreach (TALNOTIA.Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings obj2 in obj.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__Element)
                                        {
                                            e++;
                                            worksheet.Cell(row, 23).Value = "Element(" + e.ToString() + ")";
                                            worksheet.Cell(row, 24).Value = obj2.ECBaseTurnoutElementObjectSettings_Length;
                                            worksheet.Cell(row, 25).Value = obj2.ECBaseTurnoutElementObjectSettings_EntranceRadius;
                                            worksheet.Cell(row, 26).Value = obj2.ECBaseTurnoutElementObjectSettings_ExitRadius;

                                            // The base definition is written again on every row of
                                            // this definition, while turnout and branch columns
                                            // appear only on their first rows.
                                            SaveBaseDefinition(ref worksheet, row, featuredefinition, success);
                                            // Advances after each element, so the next element or
                                            // branch starts on a fresh row.
                                            row++;
                                        }
                                    }
                                    else
                                    {
                                        // A branch with no element array still gets one row,
                                        // holding its branch columns and the base definition.
                                        SaveBaseDefinition(ref worksheet, row, featuredefinition, success);
                                        row++;
                                    }
                                }
                            }
                            else
                            {
                                // With no branch array, the definition takes a single row that
                                // holds only the base definition and the turnout-level columns.
                                SaveBaseDefinition(ref worksheet, row, featuredefinition, success);
                                row++;
                            }
                        }
                        else if (featuredefinition.ApplicationFeatureDefinitions.Item.GetType() == typeof(TALNOTIA.CrossingFeatureDefinition))
                        {
                            TALNOTIA.CrossingFeatureDefinition ffs = (TALNOTIA.CrossingFeatureDefinition)featuredefinition.ApplicationFeatureDefinitions.Item;

                            // Crossings repeat the turnout layout and logic, on sheets named
                            // Rail_Crossing_ plus the same ECBaseTurnout_Type field. Both kinds
                            // share the Rail prefix, which the final loop uses to add drop-downs
                            // and skip sorting.
                            string title = "Rail_Crossing_" + ffs.ECBaseTurnout_Type;
                            ClosedXML.Excel.IXLWorksheet worksheet = null;

                            // Add the Crossing worksheet if it doesn't already exist
                            try
                            {
                                // Same lookup-or-create step as for turnouts: a missing sheet
                                // makes this throw, and the catch creates it and starts at row 2.
                                worksheet = wb.Worksheet(title);
                                row = worksheet.LastRowUsed().RowNumber() + 1;
                            }
                            catch
                            {
                                worksheet = wb.Worksheets.Add(title);

                                worksheet.Cell(1, 1).Value = "Feature Definition Name";
                                worksheet.Cell(1, 2).Value = "Feature Definition Path";
                                worksheet.Cell(1, 3).Value = "Feature Definition Description";
                                worksheet.Cell(1, 4).Value = "Feature Definition NameSeed";
                                worksheet.Cell(1, 5).Value = "Feature Definition ItemType";
                                worksheet.Cell(1, 6).Value = "Turnout_Name";
                                worksheet.Cell(1, 7).Value = "Turnout_Description";
                                worksheet.Cell(1, 8).Value = "Turnout_BendingMethod";
                                worksheet.Cell(1, 9).Value = "Linear Feature Symbology";
                                worksheet.Cell(1, 10).Value = "Branches_LengthAlong";
                                worksheet.Cell(1, 11).Value = "Branches_MinimumBendingRadius";
                                worksheet.Cell(1, 12).Value = "Branch_Name"; // Assume there will always be Branch Elements
                                worksheet.Cell(1, 13).Value = "Branch_TheoreticalToActual";
                                worksheet.Cell(1, 14).Value = "Branch_LengthAlongMainline";
                                worksheet.Cell(1, 15).Value = "Branch_Length0To2";
                                worksheet.Cell(1, 16).Value = "Branch_Length0To3";
                                worksheet.Cell(1, 17).Value = "Branch_RatioAt0";
                                worksheet.Cell(1, 18).Value = "Branch_RatioAt1";
                                worksheet.Cell(1, 19).Value = "Branch_DistanceLLSlpr";
                                worksheet.Cell(1, 20).Value = "Branch_LeadingLinear";
                                worksheet.Cell(1, 21).Value = "Branch_LinearSlpr";
                                worksheet.Cell(1, 22).Value = "Branch_CircularSlpr";
                                worksheet.Cell(1, 23).Value = "Element_Name"; // Assume there will always be Element Objects
                                worksheet.Cell(1, 24).Value = "Element_Length";
                                worksheet.Cell(1, 25).Value = "Element_EntranceRadius";
                                worksheet.Cell(1, 26).Value = "Element_ExitRadius";

                                SetHeaderStyle(worksheet.Range(1, 1, 1, 26));
                                worksheet.SheetView.FreezeRows(1);
                                row = 2; // It's a newly created worksheet
                            }

                            // Crossing-level columns 6-11 are written once, on the first row of
                            // the definition.
                            worksheet.Cell(row, 6).Value = ffs.ECBaseTurnout_Name;
                            worksheet.Cell(row, 7).Value = ffs.ECBaseTurnout_Description;
                            worksheet.Cell(row, 8).Value = ffs.ECBaseTurnout_BendingMethod;
                            if (ffs.TaggedFeatureSymbologyRef != null)
                            {
                                if (ffs.TaggedFeatureSymbologyRef.Length > 0)
                                {
                                    worksheet.Cell(row, 9).Value = TALNOTIA.Helper.CleanFeaturePath(ffs.TaggedFeatureSymbologyRef[0].featurePath);
                                }
                            }
                            worksheet.Cell(row, 10).Value = ffs.ECBaseTurnout_LengthAlong;
                            worksheet.Cell(row, 11).Value = ffs.ECBaseTurnout_MininumBendingRadius;

                            // Same one-row-per-element layout as the turnout branch, with branch
                            // columns on each branch's first element row.
                            if (ffs.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettings__Branch != null)
                            {
                                int b = -1;
                                foreach (TALNOTIA.Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutBranchObjectSettings obj in ffs.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettings__Branch)
                                {
                                    b++;
                                    worksheet.Cell(row, 12).Value = "Branch(" + b.ToString() + ")";
                                    worksheet.Cell(row, 13).Value = obj.ECBaseTurnoutBranchObjectSettings_TheoreticalToActual;
                                    worksheet.Cell(row, 14).Value = obj.ECBaseTurnoutBranchObjectSettings_LengthAlongMainline;
                                    worksheet.Cell(row, 15).Value = obj.ECBaseTurnoutBranchObjectSettings_Length0To2;
                                    worksheet.Cell(row, 16).Value = obj.ECBaseTurnoutBranchObjectSettings_Length0To3;
                                    worksheet.Cell(row, 17).Value = obj.ECBaseTurnoutBranchObjectSettings_RatioAt0;
                                    worksheet.Cell(row, 18).Value = obj.ECBaseTurnoutBranchObjectSettings_RatioAt1;
                                    worksheet.Cell(row, 19).Value = obj.ECBaseTurnoutBranchObjectSettings_DistanceLLSlpr;
                                    worksheet.Cell(row, 20).Value = obj.ECBaseTurnoutBranchObjectSettings_LeadingLinear;
                                    worksheet.Cell(row, 21).Value = obj.ECBaseTurnoutBranchObjectSettings_LinearSlpr;
                                    worksheet.Cell(row, 22).Value = obj.ECBaseTurnoutBranchObjectSettings_CircularSlpr;

                                    if (obj.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__Element != null)
                                    {
                                        int e = -1;
                                        foreach (TALNOTIA.Bentley_Civil__Model_Rail_ContentManagementECBaseTurnoutElementObjectSettings obj2 in obj.Bentley_Civil__Model_Rail_ContentManagementRailBaseTurnoutSettingsBranch__Element)
                                        {
                                            e++;
                                            worksheet.Cell(row, 23).Value = "Element(" + e.ToString() + ")";
                                            worksheet.Cell(row, 24).Value = obj2.ECBaseTurnoutElementObjectSettings_Length;
                                            worksheet.Cell(row, 25).Value = obj2.ECBaseTurnoutElementObjectSettings_EntranceRadius;
                                            worksheet.Cell(row, 26).Value = obj2.ECBaseTurnoutElementObjectSettings_ExitRadius;

                                            // The base definition is repeated on each element row
                                            // before row advances.
                                            SaveBaseDefinition(ref worksheet, row, featuredefinition, success);
                                            row++;
                                        }
                                    }
                                    else
                                    {
                                        SaveBaseDefinition(ref worksheet, row, featuredefinition, success);
                                        row++;
                                    }
                                }
                            }
                            else
                            {
                                SaveBaseDefinition(ref worksheet, row, featuredefinition, success);
                                row++;
                            }
                        }
                        else if (featuredefinition.ApplicationFeatureDefinitions.Item.GetType() == typeof(TALNOTIA.CantFeatureDefinition))
                        {
                            TALNOTIA.CantFeatureDefinition ffs = (TALNOTIA.CantFeatureDefinition)featuredefinition.ApplicationFeatureDefinitions.Item;

                            row = wsCant.LastRowUsed().RowNumber() + 1;

                            SaveBaseDefinition(ref wsCant, row, featuredefinition, success);

                            // Only the first tagged reference is read; a null or empty array
                            // leaves column 6 blank.
                            if (ffs.TaggedFeatureSymbologyRef != null && ffs.TaggedFeatureSymbologyRef.Length > 0)
                            {
                                wsCant.Cell(row, 6).Value = TALNOTIA.Helper.CleanFeaturePath(ffs.TaggedFeatureSymbologyRef[0].featurePath);
                            }
                        }
                        else if (featuredefinition.ApplicationFeatureDefinitions.Item.GetType() == typeof(TALNOTIA.SightVisibilitySectionFeatureDefinition))
                        {
                            TALNOTIA.SightVisibilitySectionFeatureDefinition ffs = (TALNOTIA.SightVisibilitySectionFeatureDefinition)featuredefinition.ApplicationFeatureDefinitions.Item;

                            row = wsSightVisibility.LastRowUsed().RowNumber() + 1;

                            // Sight visibility rows carry only the base definition and the three
                            // tagged symbology paths.
                            SaveBaseDefinition(ref wsSightVisibility, row, featuredefinition, success);

                            if (ffs.TaggedFeatureSymbologyRef != null)
                            {
                                foreach (TALNOTIA.TaggedFeatureRef t in ffs.TaggedFeatureSymbologyRef)
                                {
                                    if (t.tag == "TagDesiredLinear")
                                    {
                                        wsSightVisibility.Cell(row, 6).Value = TALNOTIA.Helper.CleanFeaturePath(t.featurePath);
                                    }
                                    else if (t.tag == "TagRelaxedLinear")
                                    {
                                        wsSightVisibility.Cell(row, 7).Value = TALNOTIA.Helper.CleanFeaturePath(t.featurePath);
                                    }
                                    else if (t.tag == "TagUnacceptableLinear")
                                    {
                                        wsSightVisibility.Cell(row, 8).Value = TALNOTIA.Helper.CleanFeaturePath(t.featurePath);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Undoes the increment made before dispatch and records the definition
                            // for the status message.
                            success--;
                            unknown++;
                        }
                    }
                }

                // Reported once, after the loop. With three unrecognised definitions, the status
                // box gains a line beginning with 3 Feature Definitions were not exported.
                if (unknown > 0)
                {
                    // Appends to the existing status text instead of replacing it, ending with a
                    // line break so later messages start on a new line.
                    Program.MainForm.txtStatus.Text += unknown.ToString() + " Feature Definitions were not exported because their type was not recognized\r\n";
                }

                // Setup validation after every row gets its feature symbology
                if (wsLinear.RowsUsed().Count() > 1)
                {
                    // Validation waits until all rows are written because the range end comes from
                    // RowsUsed().Count(). Rows are contiguous from row 1, so the count equals the
                    // last row: a header plus four rows gives 5, and the range covers rows 2-5.
                    // The > 1 test skips sheets that hold only a header, where the range would run
                    // from row 2 back to row 1.
                    wsLinear.Range(2, 6, wsLinear.RowsUsed().Count(), 6).SetDataValidation().List(rangeBool, true);
                }
                if (wsSuperelevation.RowsUsed().Count() > 1)
                {
                    // Columns 7 (Display Fill) and 10 (Enable Distance Gradation) get the
                    // TRUE/FALSE list.
                    wsSuperelevation.Range(2, 7, wsSuperelevation.RowsUsed().Count(), 7).SetDataValidation().List(rangeBool, true);
                    wsSuperelevation.Range(2, 10, wsSuperelevation.RowsUsed().Count(), 10).SetDataValidation().List(rangeBool, true);
                }
                if (wsCorridor.RowsUsed().Count() > 1)
                {
                    // Boolean columns 7-13, 15, 17-20, 23 and 26 get the TRUE/FALSE list. Column 6
                    // and the numeric, path and Enable Tunnel columns are left without a list.
                    wsCorridor.Range(2, 7, wsCorridor.RowsUsed().Count(), 7).SetDataValidation().List(rangeBool, true);
                    wsCorridor.Range(2, 8, wsCorridor.RowsUsed().Count(), 8).SetDataValidation().List(rangeBool, true);
                    wsCorridor.Range(2, 9, wsCorridor.RowsUsed().Count(), 9).SetDataValidation().List(rangeBool, true);
                    wsCorridor.Range(2, 10, wsCorridor.RowsUsed().Count(), 10).SetDataValidation().List(rangeBool, true);
                    wsCorridor.Range(2, 11, wsCorridor.RowsUsed().Count(), 11).SetDataValidation().List(rangeBool, true);
                    wsCorridor.Range(2, 12, wsCorridor.RowsUsed().Count(), 12).SetDataValidation().List(rangeBool, true);
                    wsCorridor.Range(2, 13, wsCorridor.RowsUsed().Count(), 13).SetDataValidation().List(rangeBool, true);
                    wsCorridor.Range(2, 15, wsCorridor.RowsUsed().Count(), 15).SetDataValidation().List(rangeBool, true);
                    wsCorridor.Range(2, 17, wsCorridor.RowsUsed().Count(), 17).SetDataValidation().List(rangeBool, true);
                    wsCorridor.Range(2, 18, wsCorridor.RowsUsed().Count(), 18).SetDataValidation().List(rangeBool, true);
                    wsCorridor.Range(2, 19, wsCorridor.RowsUsed().Count(), 19).SetDataValidation().List(rangeBool, true);
                    wsCorridor.Range(2, 20, wsCorridor.RowsUsed().Count(), 20).SetDataValidation().List(rangeBool, true);
                    wsCorridor.Range(2, 23, wsCorridor.RowsUsed().Count(), 23).SetDataValidation().List(rangeBool, true);
                    wsCorridor.Range(2, 26, wsCorridor.RowsUsed().Count(), 26).SetDataValidation().List(rangeBool, true);
                }
                if (wsLinearTemplate.RowsUsed().Count() > 1)
                {
                    // Boolean columns 6-8, 10, 12-15, 18 and 21 get the TRUE/FALSE list.
                    wsLinearTemplate.Range(2, 6, wsLinearTemplate.RowsUsed().Count(), 6).SetDataValidation().List(rangeBool, true);
                    wsLinearTemplate.Range(2, 7, wsLinearTemplate.RowsUsed().Count(), 7).SetDataValidation().List(rangeBool, true);
                    wsLinearTemplate.Range(2, 8, wsLinearTemplate.RowsUsed().Count(), 8).SetDataValidation().List(rangeBool, true);
                    wsLinearTemplate.Range(2, 10, wsLinearTemplate.RowsUsed().Count(), 10).SetDataValidation().List(rangeBool, true);
                    wsLinearTemplate.Range(2, 12, wsLinearTemplate.RowsUsed().Count(), 12).SetDataValidation().List(rangeBool, true);
                    wsLinearTemplate.Range(2, 13, wsLinearTemplate.RowsUsed().Count(), 13).SetDataValidation().List(rangeBool, true);
                    wsLinearTemplate.Range(2, 14, wsLinearTemplate.RowsUsed().Count(), 14).SetDataValidation().List(rangeBool, true);
                    wsLinearTemplate.Range(2, 15, wsLinearTemplate.RowsUsed().Count(), 15).SetDataValidation().List(rangeBool, true);
                    wsLinearTemplate.Range(2, 18, wsLinearTemplate.RowsUsed().Count(), 18).SetDataValidation().List(rangeBool, true);
                    wsLinearTemplate.Range(2, 21, wsLinearTemplate.RowsUsed().Count(), 21).SetDataValidation().List(rangeBool, true);
                }
                if (wsSurfaceTemplate.RowsUsed().Count() > 1)
                {
                    // Boolean columns 6, 7, 9, 11, 12 and 15 get the TRUE/FALSE list.
                    wsSurfaceTemplate.Range(2, 6, wsSurfaceTemplate.RowsUsed().Count(), 6).SetDataValidation().List(rangeBool, true);
                    wsSurfaceTemplate.Range(2, 7, wsSurfaceTemplate.RowsUsed().Count(), 7).SetDataValidation().List(rangeBool, true);
                    wsSurfaceTemplate.Range(2, 9, wsSurfaceTemplate.RowsUsed().Count(), 9).SetDataValidation().List(rangeBool, true);
                    wsSurfaceTemplate.Range(2, 11, wsSurfaceTemplate.RowsUsed().Count(), 11).SetDataValidation().List(rangeBool, true);
                    wsSurfaceTemplate.Range(2, 12, wsSurfaceTemplate.RowsUsed().Count(), 12).SetDataValidation().List(rangeBool, true);
                    wsSurfaceTemplate.Range(2, 15, wsSurfaceTemplate.RowsUsed().Count(), 15).SetDataValidation().List(rangeBool, true);
                }
                if (wsTerrain.RowsUsed().Count() > 1)
                {
                    // Terrain volume options are limited to Design through Substrata.
                    wsTerrain.Range(2, 7, wsTerrain.RowsUsed().Count(), 7).SetDataValidation().List(rangeContentType1, true);
                }
                if (wsMesh.RowsUsed().Count() > 1)
                {
                    // Mesh volume options may use any of the ten content type words.
                    wsMesh.Range(2, 7, wsMesh.RowsUsed().Count(), 7).SetDataValidation().List(rangeContentType2, true);
                }
                if (wsSurvey.RowsUsed().Count() > 1)
                {
                    // Attribute types are limited to the enum names listed in Tools column 3.
                    wsSurvey.Range(2, 6, wsSurvey.RowsUsed().Count(), 6).SetDataValidation().List(rangeTMAT, true);
                }

                // After each row gets a feature symbology, adjust the column width and format as text, and sort by the path being saved
                foreach (var ws in wb.Worksheets)
                {
                    // Runs over every sheet, including Tools and any rail sheets. Widths are
                    // fitted first and the 3 is added below; in the reverse order the fit would
                    // discard the padding.
                    ws.ColumnsUsed().AdjustToContents();
                    // The text format covers the block from A1 to the used row count and the used
                    // column count, so the header and every data cell are marked as text.
                    ws.Range(1, 1, ws.RowsUsed().Count(), ws.ColumnsUsed().Count()).Style.NumberFormat.Format = "@"; // Treat Everything in Table as a String/Text

                    foreach (IXLColumn c in ws.ColumnsUsed())
                    {
                        // Pads each fitted column by 3 on top of its content width.
                        c.Width += 3;
                    }

                    // Only the turnout and crossing sheets have names starting with Rail. They get
                    // drop-downs on columns 8, 10 and 20 and are never sorted, which keeps each
                    // definition's branch and element rows in the order they were written.
                    if (ws.Name.StartsWith("Rail"))
                    {
                        // The range end comes from the row count, as elsewhere, so these lists
                        // cover every rail row, including rows whose turnout-level cells are
                        // blank.
                        ws.Range(2, 8, ws.RowsUsed().Count(), 8).SetDataValidation().List(rangeSMC, true);
                        ws.Range(2, 10, ws.RowsUsed().Count(), 10).SetDataValidation().List(rangeCCL, true);
                        ws.Range(2, 20, ws.RowsUsed().Count(), 20).SetDataValidation().List(rangeBool, true);
                    }
                    else if (!ws.Name.StartsWith("Tools"))
                    {
                        // Sort the table
                        if (ws.RowsUsed().Count() > 1)
                        {
                            // Sorts only the data rows, from row 2 to the last, across all used
                            // columns, so the header stays on top and whole rows move together.
                            var range = ws.Range(2, 1, ws.RowsUsed().Count(), ws.ColumnsUsed().Count());
                            // Sort keys are column 2 and then column 1 of the range (path, then
                            // name), ascending and case-insensitive, with blanks ignored. Two rows
                            // with the same path therefore fall back to name order.
                            range.Sort("2,1", XLSortOrder.Ascending, false, true);
                        }
                    }
                }
                // Records in the workbook's document properties which kind of content the file was
                // made from.
                wb.Properties.Comments = "From Feature Definition XML";

                #endregion
            }
            else if (Content.Item.GetType() == typeof(TALNOTIA.FeatureSymbologies))
            {
                // The symbology branch uses five fixed sheets and no Tools sheet, so none of its
                // columns get drop-downs.
                var wsPoint = wb.Worksheets.Add("Point");
                var wsLinear = wb.Worksheets.Add("Linear");
                var wsProfile = wb.Worksheets.Add("Profile");
                var wsSurface = wb.Worksheets.Add("Surface");
                var wsSolid = wb.Worksheets.Add("Solid");

                // Add base headers
                wsPoint.Cell(1, 1).Value = "Feature Symbology Name";
                wsPoint.Cell(1, 2).Value = "Feature Symbology Path";
                // Column 3 on every symbology sheet holds the default element template, filled
                // from the reference whose relationship contains DefaultElementTemplate.
                wsPoint.Cell(1, 3).Value = "Feature Symbology Default Element Template";

                // Point annotation groups go to column 4 for plan and column 5 for profile, told
                // apart by annotation tag.
                wsPoint.Cell(1, 4).Value = "Plan Annotation Group";
                wsPoint.Cell(1, 5).Value = "Profile Annotation Group";

                wsPoint.Cell(1, 6).Value = "Plan Element Template";
                wsPoint.Cell(1, 7).Value = "Profile Element Template";
                wsPoint.Cell(1, 8).Value = "3D Element Template";

                SetHeaderStyle(wsPoint.Range(1, 1, 1, 8));

                wsPoint.SheetView.FreezeRows(1);

                // Add base headers
                wsLinear.Cell(1, 1).Value = "Feature Symbology Name";
                wsLinear.Cell(1, 2).Value = "Feature Symbology Path";
                wsLinear.Cell(1, 3).Value = "Feature Symbology Default Element Template";

                // Column 4 takes the alignment annotation group, and column 5 takes the 3D linear
                // entity group.
                wsLinear.Cell(1, 4).Value = "Annotation Group";
                wsLinear.Cell(1, 5).Value = "Annotation Group 3D";

                wsLinear.Cell(1, 6).Value = "Plan Element Template";
                wsLinear.Cell(1, 7).Value = "Plan Arc Element Template";
                wsLinear.Cell(1, 8).Value = "Plan Spiral Element Template";
                wsLinear.Cell(1, 9).Value = "3D Element Template";
                // This column is filled from the element template reference whose relationship
                // contains CrossSectionElementTemplate.
                wsLinear.Cell(1, 10).Value = "Crossing Point Element Template";
                wsLinear.Cell(1, 11).Value = "Profile Intersection Element Template";

                SetHeaderStyle(wsLinear.Range(1, 1, 1, 11));

                wsLinear.SheetView.FreezeRows(1);

                // Add base headers
                wsProfile.Cell(1, 1).Value = "Feature Symbology Name";
                wsProfile.Cell(1, 2).Value = "Feature Symbology Path";
                wsProfile.Cell(1, 3).Value = "Feature Symbology Default Element Template";

                wsProfile.Cell(1, 4).Value = "Annotation Group";

                // Columns 5-8 are filled from the profile, profile curve, profile projection and
                // profile intersection relationships.
                wsProfile.Cell(1, 5).Value = "Profile Element Template";
                wsProfile.Cell(1, 6).Value = "Profile Curve Element Template";
                wsProfile.Cell(1, 7).Value = "Profile Projection Element Template";
                wsProfile.Cell(1, 8).Value = "Profile Intersection Element Template";

                SetHeaderStyle(wsProfile.Range(1, 1, 1, 8));

                wsProfile.SheetView.FreezeRows(1);

                // Add base headers
                wsSurface.Cell(1, 1).Value = "Feature Symbology Name";
                wsSurface.Cell(1, 2).Value = "Feature Symbology Path";
                wsSurface.Cell(1, 3).Value = "Feature Symbology Default Element Template";

                // Surface lists its element templates in columns 4 and 5 before the annotation
                // group in column 6, the reverse of the Point and Linear order.
                wsSurface.Cell(1, 4).Value = "Profile Element Template";
                wsSurface.Cell(1, 5).Value = "3D Element Template";
                wsSurface.Cell(1, 6).Value = "Annotation Group";

                SetHeaderStyle(wsSurface.Range(1, 1, 1, 6));

                wsSurface.SheetView.FreezeRows(1);

                // Add base headers
                wsSolid.Cell(1, 1).Value = "Feature Symbology Name";
                wsSolid.Cell(1, 2).Value = "Feature Symbology Path";
                wsSolid.Cell(1, 3).Value = "Feature Symbology Default Element Template";

                // The top and bottom templates come from relationships containing
                // TopElementTemplateHolder and BottomElementTemplateHolder.
                wsSolid.Cell(1, 4).Value = "3D Top Element Template";
                wsSolid.Cell(1, 5).Value = "3D Bottom Element Template";

                SetHeaderStyle(wsSolid.Range(1, 1, 1, 5));

                wsSolid.SheetView.FreezeRows(1);

                #region Feature Symbology Element Template Reference And Annotation Groups Reference Save

                // The cast matches the exact type test for this branch.
                TALNOTIA.FeatureSymbologies Objects = (TALNOTIA.FeatureSymbologies)Content.Item;
                foreach (TALNOTIA.FeatureSymbology featuresymbology in Objects.FeatureSymbology)
                {
                    // Every symbology is counted up front, and the null-Item case takes the count
                    // back, so the result counts symbologies whose Item is not null.
                    success++;
                    // Null Items are skipped before GetType can be called on them.
                    if (featuresymbology.Item == null)
                    {
                        success--;
                        continue;
                    }
                    else if (featuresymbology.Item.GetType() == typeof(TALNOTIA.PointFeatureSymbology))
                    {
                        TALNOTIA.PointFeatureSymbology ffs = (TALNOTIA.PointFeatureSymbology)featuresymbology.Item;

                        // Rows are appended after the last used row, exactly as on the definition
                        // sheets.
                        row = wsPoint.LastRowUsed().RowNumber() + 1;

                        // Unlike SaveBaseDefinition, this call receives no running count.
                        SaveBaseSymbology(ref wsPoint, row, featuresymbology);

                        // Annotation references are matched by substring on tag, and the first
                        // match wins. The AnnotationGroupRef path is written as it is, with no
                        // cleaning.
                        if (ffs.AnnotationGroupReferenceRef != null)
                        {
                            foreach (TALNOTIA.AnnotationGroupReferenceRef a in ffs.AnnotationGroupReferenceRef)
                            {
                                if (a.tag.Contains("PointGeometryAspect_Annotation_Point"))
                                {
                                    wsPoint.Cell(row, 4).Value = a.AnnotationGroupRef.featurePath;
                                }
                                else if (a.tag.Contains("PointGeometryAspect_Annotation_Profile_Point"))
                                {
                                    wsPoint.Cell(row, 5).Value = a.AnnotationGroupRef.featurePath;
                                }
                            }
                        }

                        // Element template keys are checked in else-if order.
                        // DefaultElementTemplate is tested first, so a relationship containing it
                        // never reaches the plan, profile or 3D tests.
                        if (ffs.ElementTemplateRef != null)
                        {
                            foreach (TALNOTIA.FeatureRef f in ffs.ElementTemplateRef)
                            {
                                if (f.relationship.Contains("DefaultElementTemplate"))
                                {
                                    wsPoint.Cell(row, 3).Value = f.featurePath;
                                }
                                else if (f.relationship.Contains("PlanElementTemplate"))
                                {
                                    wsPoint.Cell(row, 6).Value = f.featurePath;
                                }
                                else if (f.relationship.Contains("ProfileElementTemplate"))
                                {
                                    wsPoint.Cell(row, 7).Value = f.featurePath;
                                }
                                else if (f.relationship.Contains("ThreeDElementTemplate"))
                                {
                                    wsPoint.Cell(row, 8).Value = f.featurePath;
                                }
                            }
                        }
                    }
                    else if (featuresymbology.Item.GetType() == typeof(TALNOTIA.LinearFeatureSymbology))
                    {
                        TALNOTIA.LinearFeatureSymbology ffs = (TALNOTIA.LinearFeatureSymbology)featuresymbology.Item;

                        row = wsLinear.LastRowUsed().RowNumber() + 1;

                        SaveBaseSymbology(ref wsLinear, row, featuresymbology);

                        // Linear annotation tags map to columns 4 and 5; a later reference with a
                        // matching tag overwrites an earlier one.
                        if (ffs.AnnotationGroupReferenceRef != null)
                        {
                            foreach (TALNOTIA.AnnotationGroupReferenceRef a in ffs.AnnotationGroupReferenceRef)
                            {
                                if (a.tag.Contains("LinearGeometryAspect_Annotation_Alignment"))
                                {
                                    wsLinear.Cell(row, 4).Value = a.AnnotationGroupRef.featurePath;
                                }
                                else if (a.tag.Contains("LinearGeometryAspect_Annotation_LinearEntity3d"))
                                {
                                    wsLinear.Cell(row, 5).Value = a.AnnotationGroupRef.featurePath;
                                }
                            }
                        }

                        if (ffs.ElementTemplateRef != null)
                        {
                            // Seven relationship keys map to column 3 and columns 6-11, one column
                            // per key, with earlier keys in the chain taking precedence.
                            foreach (TALNOTIA.FeatureRef f in ffs.ElementTemplateRef)
                            {
                                if (f.relationship.Contains("DefaultElementTemplate"))
                                {
                                    wsLinear.Cell(row, 3).Value = f.featurePath;
                                }
                                else if (f.relationship.Contains("PlanElementTemplate"))
                                {
                                    wsLinear.Cell(row, 6).Value = f.featurePath;
                                }
                                else if (f.relationship.Contains("PlanArcElementTemplate"))
                                {
                                    wsLinear.Cell(row, 7).Value = f.featurePath;
                                }
                                else if (f.relationship.Contains("PlanSpiralElementTemplate"))
                                {
                                    wsLinear.Cell(row, 8).Value = f.featurePath;
                                }
                                else if (f.relationship.Contains("ThreeDElementTemplate"))
                                {
                                    wsLinear.Cell(row, 9).Value = f.featurePath;
                                }
                                else if (f.relationship.Contains("CrossSectionElementTemplate"))
                                {
                                    wsLinear.Cell(row, 10).Value = f.featurePath;
                                }
                                else if (f.relationship.Contains("ProfileIntersectionElementTemplate"))
                                {
                                    wsLinear.Cell(row, 11).Value = f.featurePath;
                                }
                            }
                        }
                    }
                    else if (featuresymbology.Item.GetType() == typeof(TALNOTIA.ProfileFeatureSymbology))
                    {
                        TALNOTIA.ProfileFeatureSymbology ffs = (TALNOTIA.ProfileFeatureSymbology)featuresymbology.Item;

                        row = wsProfile.LastRowUsed().RowNumber() + 1;

                        SaveBaseSymbology(ref wsProfile, row, featuresymbology);

                        // Profile has one annotation column, filled from the tag containing
                        // ProfileGeometryAspect_Annotation_Profile.
                        if (ffs.AnnotationGroupReferenceRef != null)
                        {
                            foreach (TALNOTIA.AnnotationGroupReferenceRef a in ffs.AnnotationGroupReferenceRef)
                            {
                                if (a.tag.Contains("ProfileGeometryAspect_Annotation_Profile"))
                                {
                                    wsProfile.Cell(row, 4).Value = a.AnnotationGroupRef.featurePath;
                                }
                            }
                        }

                        if (ffs.ElementTemplateRef != null)
                        {
                            // Five relationship keys map to column 3 and columns 5-8.
                            foreach (TALNOTIA.FeatureRef f in ffs.ElementTemplateRef)
                            {
                                if (f.relationship.Contains("DefaultElementTemplate"))
                                {
                                    wsProfile.Cell(row, 3).Value = f.featurePath;
                                }
                                else if (f.relationship.Contains("ProfileElementTemplate"))
                                {
                                    wsProfile.Cell(row, 5).Value = f.featurePath;
                                }
                                else if (f.relationship.Contains("ProfileCurveElementTemplate"))
                                {
                                    wsProfile.Cell(row, 6).Value = f.featurePath;
                                }
                                else if (f.relationship.Contains("ProfileProjectionElementTemplate"))
                                {
                                    wsProfile.Cell(row, 7).Value = f.featurePath;
                                }
                                else if (f.relationship.Contains("ProfileIntersectionElementTemplate"))
                                {
                                    wsProfile.Cell(row, 8).Value = f.featurePath;
                                }
                            }
                        }
                    }
                    else if (featuresymbology.Item.GetType() == typeof(TALNOTIA.SurfaceFeatureSymbology))
                    {
                        TALNOTIA.SurfaceFeatureSymbology ffs = (TALNOTIA.SurfaceFeatureSymbology)featuresymbology.Item;

                        row = wsSurface.LastRowUsed().RowNumber() + 1;

                        SaveBaseSymbology(ref wsSurface, row, featuresymbology);

                        // Surface element templates are read before its annotation group, but the
                        // column numbers, not the loop order, decide where values land.
                        if (ffs.ElementTemplateRef != null)
                        {
                            foreach (TALNOTIA.FeatureRef f in ffs.ElementTemplateRef)
                            {
                                if (f.relationship.Contains("DefaultElementTemplate"))
                                {
                                    wsSurface.Cell(row, 3).Value = f.featurePath;
                                }
                                else if (f.relationship.Contains("ProfileElementTemplate"))
                                {
                                    wsSurface.Cell(row, 4).Value = f.featurePath;
                                }
                                else if (f.relationship.Contains("ThreeDElementTemplate"))
                                {
                                    wsSurface.Cell(row, 5).Value = f.featurePath;
                                }
                            }
                        }

                        // Column 6 takes the annotation group from the tag containing
                        // SurfaceGeometryAspect_Annotation_Profile.
                        if (ffs.AnnotationGroupReferenceRef != null)
                        {
                            foreach (TALNOTIA.AnnotationGroupReferenceRef a in ffs.AnnotationGroupReferenceRef)
                            {
                                if (a.tag.Contains("SurfaceGeometryAspect_Annotation_Profile"))
                                {
                                    wsSurface.Cell(row, 6).Value = a.AnnotationGroupRef.featurePath;
                                }
                            }
                        }
                    }
                    else if (featuresymbology.Item.GetType() == typeof(TALNOTIA.SolidFeatureSymbology))
                    {
                        TALNOTIA.SolidFeatureSymbology ffs = (TALNOTIA.SolidFeatureSymbology)featuresymbology.Item;

                        row = wsSolid.LastRowUsed().RowNumber() + 1;

                        SaveBaseSymbology(ref wsSolid, row, featuresymbology);

                        if (ffs.ElementTemplateRef != null)
                        {
                            // Three relationship keys map to columns 3, 4 and 5; references
                            // matching none are ignored.
                            foreach (TALNOTIA.FeatureRef f in ffs.ElementTemplateRef)
                            {
                                if (f.relationship.Contains("DefaultElementTemplate"))
                                {
                                    wsSolid.Cell(row, 3).Value = f.featurePath;
                                }
                                else if (f.relationship.Contains("TopElementTemplateHolder"))
                                {
                                    wsSolid.Cell(row, 4).Value = f.featurePath;
                                }
                                else if (f.relationship.Contains("BottomElementTemplateHolder"))
                                {
                                    wsSolid.Cell(row, 5).Value = f.featurePath;
                                }
                            }
                        }
                    }
                }

                // After each row gets a feature symbology, adjust the column width and format as text, and sort by the path being saved
                foreach (var ws in wb.Worksheets)
                {
                    // The same width, text format and sort steps as the definition branch, applied
                    // to all five sheets. No sheet is exempt because this branch creates no Tools
                    // or rail sheet.
                    ws.ColumnsUsed().AdjustToContents();
                    ws.Range(1, 1, ws.RowsUsed().Count(), ws.ColumnsUsed().Count()).Style.NumberFormat.Format = "@"; // Treat Everything in Table as a String/Text

                    // Sort the table
                    if (ws.RowsUsed().Count() > 1)
                    {
                        // Data rows 2 to the last are sorted by path, then name; sheets holding
                        // only a header are skipped.
                        var range = ws.Range(2, 1, ws.RowsUsed().Count(), ws.ColumnsUsed().Count());
                        range.Sort("2,1", XLSortOrder.Ascending, false, true);
                    }
                }
                // Marks the document properties with the symbology origin, parallel to the
                // definition branch.
                wb.Properties.Comments = "From Feature Symbology XML";

                #endregion
            }
            // The only write to disk. Any exception from writing the file is not caught here and
            // reaches the caller.
            wb.SaveAs(FileName);
            // Returns the count from whichever branch ran, or 0 when Content.Item matched neither
            // type.
            return success;
        }
    }
}
