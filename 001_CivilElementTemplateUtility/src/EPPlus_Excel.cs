/*
 * Converts a tree of element templates to and from an Excel workbook, one row per template, using
 * ClosedXML. Saving first builds a four-row header across columns A to HT. It then walks the
 * category tree recursively to append template rows, and finally adds drop-down lists drawn from a
 * hidden Tools sheet. Loading rebuilds each template from row 5 onward, including its terrain
 * display settings when column BG is filled. Both directions share fixed column letters, converted
 * by AlphaIndex, and a unit system kept in the workbook's Comments property: Imperial lengths are
 * multiplied on save and divided on load, so both column maps and both lists of scaled fields must
 * change together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using ClosedXML.Excel;

namespace Civil_ElementTemplate_Utility
{
    /// <summary>
    /// Holds only static methods and keeps no state. The workbook and worksheet objects are passed
    /// from call to call, and the unit system travels through the workbook properties rather than
    /// through a field.
    /// </summary>
    class EPPlus_Excel 
    {
        /// <summary>
        /// Styles one header block with a thin border round the whole range. Ranges spanning
        /// several columns are merged and the caption fills the merged area. A range one column
        /// wide but several rows tall keeps its cells separate, drops the bottom border on the
        /// upper cells and takes the caption in the lowest cell. VertAlign is applied last; group
        /// titles pass Top so a caption merged over two rows sits at the upper edge.
        /// </summary>
        public static void SetHeaderRange(IXLRange range, string Text, XLAlignmentVerticalValues VertAlign = XLAlignmentVerticalValues.Bottom)
        {
            range.Style.Border.SetOutsideBorder(XLBorderStyleValues.Thin);
            // Set after the outside border, because both calls write the bottom edge and this one
            // must win so the block is set off from the rows below it.
            range.Style.Border.SetBottomBorder(XLBorderStyleValues.Medium);
            if (range.ColumnCount() > 1)
            {
                range.Merge();
                range.Value = Text;
            }
            else if (range.RowCount() > 1)
            {
                // Clears the bottom border on the first cell of each row before the last, so the
                // stacked cells read as one tall header box. The loop stops before the last row,
                // which keeps its medium bottom border.
                for (int x = range.FirstRow().RowNumber(); x < range.LastRow().RowNumber(); x++)
                {
                    range.Row(x).FirstCell().Style.Border.BottomBorder = XLBorderStyleValues.None;
                }
                // The caption goes into the lowest cell so it sits on the medium border, next to
                // the field names and data beneath.
                range.LastRow().FirstCell().Value = Text;
            }
            range.Style.Alignment.Vertical = VertAlign;
        }
        /// <summary>
        /// Loads a workbook in the layout SaveTemplateDataToExcel writes, whether saved by it or
        /// edited by hand, and returns a new DgnData with every row that converted. Rows whose
        /// conversion throws are skipped without notice, so a bad colour type loses only that row.
        /// The only errors that reach the caller are a file that cannot be opened and a missing
        /// Element Templates sheet.
        /// </summary>
        public static DgnData ReadTemplateDataFromExcel(string FileName)
        {
            DgnData ret = new DgnData();

            // Opened read-only with FileShare.ReadWrite, so the open succeeds while another
            // process still holds the file open for writing. The stream and workbook are disposed
            // when the using blocks end, after every row has been read.
            using (FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (XLWorkbook wb = new XLWorkbook(fs))
            {
                var worksheet = wb.Worksheet ("Element Templates");
                if (worksheet == null)
                {
                    throw new System.IO.InvalidDataException("Missing worksheet Element Templates");
                }
                // The unit system written on save is read back from the Comments property. Only
                // the exact text Imperial turns on scaling in ElementTemplateFromExcelRow; any
                // other value, or none, leaves lengths unchanged.
                string UnitSystem = wb.Properties.Comments;
                
                // RowsUsed yields only rows with content, so blank rows between templates are
                // passed over without a check here.
                foreach (var Row in worksheet.RowsUsed())
                {
                    // Rows 1 to 4 are the three-tier header block, so data always starts at row 5.
                    if (Row.RowNumber() < 5) continue;
                    // The try wraps one row at a time. An exception from a cell cast or Enum.Parse
                    // drops that row, and the loop moves on to the next.
                    try
                    {
                        // Column A carries the category path with the trailing backslash
                        // WriteElementTemplates adds. For example, it holds \Roads\ for a template
                        // named Curb under the folder Roads, and just \ for a template at the
                        // root.
                        string TemplatePath = Row.Cell(1).Value.ToString();
                        string TemplateName = Row.Cell(2).Value.ToString();
                        ECXAttrData EcData = ElementTemplateFromExcelRow(Row, UnitSystem);
                        if (EcData != null)
                        {
                            // The path and name are passed on unchanged; turning the path text
                            // back into categories is left to AddElementTemplate.
                            ret.ElementTemplates.AddElementTemplate (TemplatePath, TemplateName, EcData);
                        }
                    }
                    catch
                    {
                        continue;
                    }
                }
            }
            // The result holds no templates when the sheet has only header rows or every data row
            // failed.
            return ret;
        }
        /// <summary>
        /// Builds one template from a data row by reading fixed column positions, the same ones
        /// WriteElementTemplate fills. A symbology group gets a one-item collection only when its
        /// cells hold text; an empty cell leaves the collection null, which the writer treats as
        /// not set. Cell text is kept as it stands except for length fields, which are parsed and
        /// divided by Scale. The terrain part from column BG onward is read only when BG is filled.
        /// </summary>
        private static ECXAttrData ElementTemplateFromExcelRow (IXLRow TemplateRow, string UnitSystem)
        {
            ECXAttrData ret = new ECXAttrData();
            // Scale stays 1 for metric or unknown unit systems. For Imperial, lengths were
            // multiplied by this factor on save, so dividing restores them up to the four decimals
            // the writer keeps. For example, a stored 1 is written as 3.2808 and reads back as
            // about 0.999988.
            double Scale = 1;
            if(UnitSystem == "Imperial")
            {
                Scale = 3.2808399;
            }

            // C holds the level name, stored as the Value of a single Level.
            int cellIndex = AlphaIndex("C");
            string Val = TemplateRow.Cell(cellIndex).Value.ToString();
            if (!string.IsNullOrEmpty(Val))
            {
                ret.Ustn_ElementParams.Levels = new List<Level>();
                ret.Ustn_ElementParams.Levels.Add (new Level { Value = Val });
            }
            // Colour takes D to F (type, number and RGB), read by
            // ColorFromNextThreeColumnsInExcelRow. The triple is read only when the type cell D
            // has text, so a number in E with no type in D gives no colour.
            cellIndex = AlphaIndex("D");
            // Val is reassigned before every test, so text from an earlier column never carries
            // into a later check.
            Val = TemplateRow.Cell(cellIndex).Value.ToString ();
            if (!string.IsNullOrEmpty(Val))
            {
                ret.Ustn_ElementParams.Colors = new List<Color>();
                ret.Ustn_ElementParams.Colors.Add (ColorFromNextThreeColumnsInExcelRow (TemplateRow, cellIndex));
            }

            // G to K are single-text columns: line style, weight, class, transparency and
            // priority. They are read as offsets from G, so G + 1 is H and G + 4 is K.
            cellIndex = AlphaIndex("G");
            if (TemplateRow.Cell(cellIndex).Value != null)
            {
                Val = TemplateRow.Cell(cellIndex).Value.ToString();
                if (!string.IsNullOrEmpty(Val))
                {
                    ret.Ustn_ElementParams.LineStyles = new List<LineStyle>();
                    ret.Ustn_ElementParams.LineStyles.Add(new LineStyle { StyleName = Val });
                }
            }
            if (TemplateRow.Cell(cellIndex + 1).Value != null)
            {
                Val = TemplateRow.Cell(cellIndex + 1).Value.ToString();
                if (!string.IsNullOrEmpty(Val))
                {
                    ret.Ustn_ElementParams.Weights = new List<Weight>();
                    ret.Ustn_ElementParams.Weights.Add(new Weight { WeightName = Val });
                }
            }
            // I, the element class, sits at G + 2.
            Val = TemplateRow.Cell(cellIndex + 2).Value.ToString();
            if (!string.IsNullOrEmpty(Val))
            {
                ret.Ustn_ElementParams.ElementClasses = new ElementClassCollection();
                ret.Ustn_ElementParams.ElementClasses.Add(new ElementClass { Value = Val });
            }
            // J, transparency, at G + 3, is kept as text so whatever form the sheet holds is
            // passed on unchanged.
            Val = TemplateRow.Cell(cellIndex + 3).Value.ToString();
            if (!string.IsNullOrEmpty(Val))
            {
                ret.Ustn_ElementParams.Transparencies = new ElementTransparencyCollection();
                ret.Ustn_ElementParams.Transparencies.Add(new Transparency { Value = Val });
            }
            // K, priority, at G + 4, is the last single-text column before the line style
            // parameters start at L.
            Val = TemplateRow.Cell(cellIndex + 4).Value.ToString();
            if (!string.IsNullOrEmpty(Val))
            {
                ret.Ustn_ElementParams.Priorities = new ElementPriorityCollection();
                ret.Ustn_ElementParams.Priorities.Add(new Priority { Value = Val });
            }

            // The seven line style parameters in L to R are taken as a set. The record is created
            // only when all seven cells have text, so leaving any one blank drops all of them.
            // They are stored unscaled, matching WriteElementTemplate, which copies them back as
            // they are.
            cellIndex = AlphaIndex("L");
            string LineStyleParamsLsScale = TemplateRow.Cell(cellIndex).Value.ToString();
            string LineStyleParamDashScale = TemplateRow.Cell(cellIndex + 1).Value.ToString();
            string LineStyleParamGapScale = TemplateRow.Cell(cellIndex + 2).Value.ToString();
            string LineStyleParamStartWidth = TemplateRow.Cell(cellIndex + 3).Value.ToString();
            string LineStyleParamEndWidth = TemplateRow.Cell(cellIndex + 4).Value.ToString();
            string LineStyleParamShiftDistance = TemplateRow.Cell(cellIndex + 5).Value.ToString();
            string LineStyleParamShiftFraction = TemplateRow.Cell(cellIndex + 6).Value.ToString();
            if (
                  !string.IsNullOrEmpty(LineStyleParamsLsScale)
                && !string.IsNullOrEmpty(LineStyleParamDashScale)
                && !string.IsNullOrEmpty(LineStyleParamGapScale)
                && !string.IsNullOrEmpty(LineStyleParamStartWidth)
                && !string.IsNullOrEmpty(LineStyleParamEndWidth)
                && !string.IsNullOrEmpty(LineStyleParamShiftDistance)
                && !string.IsNullOrEmpty(LineStyleParamShiftFraction)
              )
            {
                ret.Ustn_ElementParams.LineStyleParams = new ElementLineStyleParamCollection();
                ret.Ustn_ElementParams.LineStyleParams.Add(new LineStyleParam
                {
                    LSScale = LineStyleParamsLsScale,
                    DashScale = LineStyleParamDashScale,
                    GapScale = LineStyleParamGapScale,
                    StartWidth = LineStyleParamStartWidth,
                    EndWidth = LineStyleParamEndWidth,
                    ShiftDistance = LineStyleParamShiftDistance,
                    ShiftFraction = LineStyleParamShiftFraction
                });
            }

            // Area fill starts here. S is the area mode and T the fill mode; the saved sheet
            // guides both with drop-downs of Solid/Hole and None/Opaque/Outlined. U to W hold the
            // fill colour triple.
            cellIndex = AlphaIndex("S");
            Val = TemplateRow.Cell(cellIndex).Value.ToString();
            if (!string.IsNullOrEmpty(Val))
            {
                ret.Ustn_ElementParams.AreaModes = new ElementAreaModeCollection();
                ret.Ustn_ElementParams.AreaModes.Add(new AreaMode { AreaModeName = Val });
            }
 
            // T, at S + 1, is the fill mode. The reader does not check the text against the
            // drop-down list, so any text is accepted.
            Val = TemplateRow.Cell(cellIndex + 1).Value.ToString();
            if (!string.IsNullOrEmpty(Val))
            {
                ret.Ustn_ElementParams.FillModes = new ElementFillModeCollection();
                ret.Ustn_ElementParams.FillModes.Add(new FillMode { FillModeName = Val });
            }
            // The fill colour type sits at S + 2 (column U), with its number and RGB in V and W.
            // The triple is read only when U has text.
            Val = TemplateRow.Cell(cellIndex + 2).Value.ToString();
            if (!string.IsNullOrEmpty(Val))
            {
                ret.Ustn_ElementParams.FillColors = new ElementFillColorCollection();
                ret.Ustn_ElementParams.FillColors.Add(FillColorFromNextThreeColumnsInExcelRow(TemplateRow, cellIndex + 2));
            }

            // Cells and points start at X: the cell name, then the cell scale in Y, the terminator
            // cell in Z, the terminator scale in AA, and the active point type and value in AB and
            // AC.
            cellIndex = AlphaIndex("X");
            Val = TemplateRow.Cell(cellIndex).Value.ToString();
            if (!string.IsNullOrEmpty(Val))
            {
                ret.Ustn_ElementParams.CellNames = new ElementCellNameCollection();
                ret.Ustn_ElementParams.CellNames.Add(new CellName { Value = Val });
            }
            // Y holds the cell scale as text; the saved sheet formats that column as text, so a
            // three-part entry arrives as typed.
            Val = TemplateRow.Cell(cellIndex + 1).Value.ToString();
            if (!string.IsNullOrEmpty(Val))
            {
                ret.Ustn_ElementParams.Scales = new ElementScaleCollection();
                ret.Ustn_ElementParams.Scales.Add(new Scale { Value = Val });
            }
            // Z is the terminator cell name; AA, read next, is its scale.
            Val = TemplateRow.Cell(cellIndex + 2).Value.ToString();
            if (!string.IsNullOrEmpty(Val))
            {
                ret.Ustn_ElementParams.Terminators = new ElementTerminatorCollection();
                // The terminator is stored as a CellName, the same type used for the cell in X and
                // the pattern cell in AQ.
                ret.Ustn_ElementParams.Terminators.Add(new CellName { Value = Val });
            }
            Val = TemplateRow.Cell(cellIndex + 3).Value.ToString();
            if (!string.IsNullOrEmpty(Val))
            {
                ret.Ustn_ElementParams.TerminatorScales = new ElementTerminatorScaleCollection();
                ret.Ustn_ElementParams.TerminatorScales.Add(new TerminatorScale { Value = Val });
            }

            // An active point needs both its type in AB and its value in AC; if either is blank,
            // no active point is created.
            string ActivePointType = TemplateRow.Cell(cellIndex + 4).Value.ToString();
            string ActivePointValue = TemplateRow.Cell(cellIndex + 5).Value.ToString();
            if (!string.IsNullOrEmpty (ActivePointType) && !string.IsNullOrEmpty(ActivePointValue))
            {
                ret.Ustn_ElementParams.ActivePoints = new ElementActivePointCollection();
                ret.Ustn_ElementParams.ActivePoints.Add(new ActivePoint { Value = ActivePointValue, TypeName = ActivePointType });
            }

            // AD is the text style name. The overrides in AE to AP are kept even when AD is blank.
            cellIndex = AlphaIndex("AD");
            Val = TemplateRow.Cell(cellIndex).Value.ToString();
            if (!string.IsNullOrEmpty(Val))
            {
                ret.Ustn_ElementParams.TextStyles = new ElementTextStyleCollection();
                ret.Ustn_ElementParams.TextStyles.Add(new TextStyle { Value = Val });
            }
            // Text style overrides span twelve columns, AE to AP. Height, width, line spacing and
            // character spacing are lengths: each is parsed, divided by Scale and stored as
            // invariant-culture text. A length that does not parse is stored as null rather than
            // as the cell text, so an unreadable entry is dropped without notice.
            cellIndex = AlphaIndex ("AE");
            double DoubleVal = double.NaN;
            string TextStyleOverridesTextHeight = null;
            if(TryParseCellValueToDouble(TemplateRow.Cell(cellIndex).Value, out DoubleVal))
            {
                // Example for an Imperial sheet: a width cell of 6.5617 gives 6.5617 / 3.2808399,
                // about 2.0000062. The invariant culture writes this with a decimal point whatever
                // the machine's culture.
                TextStyleOverridesTextHeight = (DoubleVal / Scale).ToString(CultureInfo.InvariantCulture);
            }
            string TextStyleOverridesTextWidth = null;
            if (TryParseCellValueToDouble(TemplateRow.Cell(cellIndex + 1).Value, out DoubleVal))
            {
                TextStyleOverridesTextWidth = (DoubleVal / Scale).ToString(CultureInfo.InvariantCulture);
            }
            // Slant, both justifications and line length are not treated as lengths; they are
            // copied as cell text without scaling.
            string TextStyleOverridesTextSlant = TemplateRow.Cell(cellIndex + 2).Value.ToString();
            string TextStyleOverridesTextJustification = TemplateRow.Cell(cellIndex + 3).Value.ToString();
            string TextStyleOverridesNodeJustification = TemplateRow.Cell(cellIndex + 4).Value.ToString();
            string TextStyleOverridesLineLength = TemplateRow.Cell(cellIndex + 5).Value.ToString();
            string TextStyleOverridesLineSpacing = null;
            if (TryParseCellValueToDouble(TemplateRow.Cell(cellIndex + 6).Value, out DoubleVal))
            {
                TextStyleOverridesLineSpacing = (DoubleVal / Scale).ToString(CultureInfo.InvariantCulture);
            }
            string TextStyleOverridesCharacterSpacing = null;
            if (TryParseCellValueToDouble(TemplateRow.Cell(cellIndex + 7).Value, out DoubleVal))
            {
                TextStyleOverridesCharacterSpacing = (DoubleVal / Scale).ToString(CultureInfo.InvariantCulture);
            }

            // Fractions, vertical text and underline are True/False columns in the saved sheet's
            // drop-downs; they are copied as text.
            string TextStyleOverridesUseFractions = TemplateRow.Cell(cellIndex + 8).Value.ToString();
            string TextStyleOverridesUseVerticalText = TemplateRow.Cell(cellIndex + 9).Value.ToString();
            string TextStyleOverridesUnderlineText = TemplateRow.Cell(cellIndex + 10).Value.ToString();
            string TextStyleOverridesFont = TemplateRow.Cell(cellIndex + 11).Value.ToString();

            // Unlike the line style parameters, a single filled override is enough to create the
            // record. For example, only Text Height 2.5 in a metric sheet gives TextHeight "2.5",
            // with the other lengths null and the text fields empty.
            if (
                   !string.IsNullOrEmpty(TextStyleOverridesTextHeight) 
                || !string.IsNullOrEmpty(TextStyleOverridesTextWidth)
                || !string.IsNullOrEmpty(TextStyleOverridesTextSlant)
                || !string.IsNullOrEmpty(TextStyleOverridesTextJustification)
                || !string.IsNullOrEmpty(TextStyleOverridesNodeJustification)
                || !string.IsNullOrEmpty(TextStyleOverridesLineLength)
                || !string.IsNullOrEmpty(TextStyleOverridesLineSpacing)
                || !string.IsNullOrEmpty(TextStyleOverridesCharacterSpacing)
                || !string.IsNullOrEmpty(TextStyleOverridesUseFractions)
                || !string.IsNullOrEmpty(TextStyleOverridesUseVerticalText)
                || !string.IsNullOrEmpty(TextStyleOverridesUnderlineText)
                || !string.IsNullOrEmpty(TextStyleOverridesFont)
                )
            {
                ret.Ustn_ElementParams.TextStyleOverrides = new ElementTextStyleOverrideCollection();
                // The record carries null for any length that did not parse and empty strings for
                // blank text cells. WriteElementTemplate skips the nulls and writes the rest back
                // as given.
                ret.Ustn_ElementParams.TextStyleOverrides.Add(new TextStyleOverride
                {
                    TextHeight = TextStyleOverridesTextHeight,
                    TextWidth = TextStyleOverridesTextWidth,
                    TextSlant = TextStyleOverridesTextSlant,
                    TextJustification = TextStyleOverridesTextJustification,
                    NodeJustification = TextStyleOverridesNodeJustification,
                    LineLength = TextStyleOverridesLineLength,
                    LineSpacing = TextStyleOverridesLineSpacing,
                    CharacterSpacing = TextStyleOverridesCharacterSpacing,
                    UseFractions = TextStyleOverridesUseFractions,
                    UseVerticalText = TextStyleOverridesUseVerticalText,
                    UnderlineText = TextStyleOverridesUnderlineText,
                    Font = TextStyleOverridesFont
                });
            }

            // The area pattern occupies AQ to AV: cell name, scale, X and Y spacing, the
            // is-annotation flag and the angle.
            cellIndex = AlphaIndex ("AQ");
            Val = TemplateRow.Cell(cellIndex).Value.ToString();
            if (!string.IsNullOrEmpty(Val))
            {
                ret.Ustn_ElementParams.PatternCells = new ElementPatternCellCollection();
                ret.Ustn_ElementParams.PatternCells.Add(new CellName { Value = Val });
            }
            // AR, the pattern scale, is kept as text and not divided by Scale.
            Val = TemplateRow.Cell(cellIndex + 1).Value.ToString();
            if (!string.IsNullOrEmpty(Val))
            {
                ret.Ustn_ElementParams.PatternScales = new ElementPatternScaleCollection();
                ret.Ustn_ElementParams.PatternScales.Add(new PatternScale { Value = Val });
            }
            double AreaPatternDeltasX = double.NaN;
            double AreaPatternDeltasY = double.NaN;
            // The two spacings form one PatternDelta, so both AS and AT must parse; if one fails,
            // neither is kept. Because && short-circuits, AT is not parsed at all when AS fails.
            if (
                   TryParseCellValueToDouble(TemplateRow.Cell(cellIndex + 2).Value, out AreaPatternDeltasX)
                && TryParseCellValueToDouble(TemplateRow.Cell(cellIndex + 3).Value, out AreaPatternDeltasY)
                )
            {
                // Spacings are lengths, scaled back like the text sizes and stored as invariant
                // text. For example, Imperial X 32.8084 gives 32.8084 / 3.2808399, about
                // 10.0000003.
                AreaPatternDeltasX /= Scale;
                AreaPatternDeltasY /= Scale;
                ret.Ustn_ElementParams.AreaPatternDeltas = new ElementPatternDeltaCollection();
                ret.Ustn_ElementParams.AreaPatternDeltas.Add(new PatternDelta { X = AreaPatternDeltasX.ToString(CultureInfo.InvariantCulture), Y = AreaPatternDeltasY.ToString(CultureInfo.InvariantCulture) });
            }

            // AU, the is-annotation flag, is one of the True/False columns and is copied as text.
            Val = TemplateRow.Cell(cellIndex + 4).Value.ToString();
            if (!string.IsNullOrEmpty(Val))
            {
                ret.Ustn_ElementParams.PatternIsAnnotationArray = new ElementPatternIsAnnotationCollection();
                ret.Ustn_ElementParams.PatternIsAnnotationArray.Add(new PatternIsAnnotation { Value = Val });
            }
            // AV, the area pattern angle, is copied as text; angles are never scaled.
            Val = TemplateRow.Cell(cellIndex + 5).Value.ToString();
            if (!string.IsNullOrEmpty(Val))
            {
                ret.Ustn_ElementParams.AreaPatternAngles = new ElementAreaPatternAngleCollection();
                ret.Ustn_ElementParams.AreaPatternAngles.Add(new AreaPatternAngle { Value = Val });
            }

            // Hatching occupies AW to AZ. Its X/Y spacing pair follows the same both-or-neither
            // rule and the same scaling, but is stored in PatternDeltas rather than
            // AreaPatternDeltas.
            cellIndex = AlphaIndex("AW");
            AreaPatternDeltasX = double.NaN;
            AreaPatternDeltasY = double.NaN;

            if (
                   TryParseCellValueToDouble(TemplateRow.Cell(cellIndex).Value, out AreaPatternDeltasX)
                && TryParseCellValueToDouble(TemplateRow.Cell(cellIndex + 1).Value, out AreaPatternDeltasY)
                )
            {
                AreaPatternDeltasX /= Scale;
                AreaPatternDeltasY /= Scale;
                ret.Ustn_ElementParams.PatternDeltas = new ElementPatternDeltaCollection();
                ret.Ustn_ElementParams.PatternDeltas.Add(new PatternDelta { X = AreaPatternDeltasX.ToString(CultureInfo.InvariantCulture), Y = AreaPatternDeltasY.ToString(CultureInfo.InvariantCulture) });
            }
            // The two hatch angles in AY and AZ are kept as a pair.
            string PatternAngles1 = TemplateRow.Cell(cellIndex + 2).Value.ToString();
            string PatternAngles2 = TemplateRow.Cell(cellIndex + 3).Value.ToString();
            // The || means one filled angle is enough, unlike the spacing pair above, which needs
            // both. A blank partner is stored as an empty string.
            if (!string.IsNullOrEmpty(PatternAngles1) || !string.IsNullOrEmpty(PatternAngles2))
            {
                ret.Ustn_ElementParams.PatternAngles = new ElementPatternAngleCollection();
                ret.Ustn_ElementParams.PatternAngles.Add(new PatternAngle { Angle1 = PatternAngles1, Angle2 = PatternAngles2 });
            }

            // BA is the multi-line style and BB the dimension style; each becomes a one-item
            // collection when filled.
            cellIndex = AlphaIndex("BA");
            Val = TemplateRow.Cell(cellIndex).Value.ToString();
            if (!string.IsNullOrEmpty(Val))
            {
                ret.Ustn_ElementParams.MlineStyles = new ElementMlineStyleCollection();
                ret.Ustn_ElementParams.MlineStyles.Add(new MlineStyle { Value = Val });
            }
            // BB, the dimension style, sits at BA + 1.
            Val = TemplateRow.Cell(cellIndex + 1).Value.ToString();
            if (!string.IsNullOrEmpty(Val))
            {
                ret.Ustn_ElementParams.DimensionStyles = new ElementDimensionStyleCollection();
                ret.Ustn_ElementParams.DimensionStyles.Add(new DimensionStyle { Value = Val });
            }
            // A material needs both its name in BC and its palette in BD; one without the other is
            // dropped.
            cellIndex = AlphaIndex("BC");
            string M1 = TemplateRow.Cell(cellIndex).Value.ToString();
            string M2 = TemplateRow.Cell(cellIndex + 1).Value.ToString();
            if (!string.IsNullOrEmpty(M1) && !string.IsNullOrEmpty(M2))
            {
                ret.Ustn_ElementParams.Materials = new ElementMaterialCollection();
                ret.Ustn_ElementParams.Materials.Add(new Material { Value = M1, Type = M2 });
            }

            // BE is the detail callout style. BF, which gets an empty header caption on save, is
            // not read.
            cellIndex = AlphaIndex("BE");
            Val = TemplateRow.Cell(cellIndex).Value.ToString();
            if (!string.IsNullOrEmpty(Val))
            {
                ret.Ustn_ElementParams.DetailCalloutStyles = new ElementDetailCalloutStyleCollection();
                ret.Ustn_ElementParams.DetailCalloutStyles.Add(new DetailCalloutStyle { Value = Val });
            }

            // BG, the contour display flag, is the switch for the whole terrain section. When it
            // is blank, the template is returned with symbology only and no terrain settings are
            // assigned.
            cellIndex = AlphaIndex("BG");
            if (string.IsNullOrEmpty (TemplateRow.Cell(cellIndex).Value.ToString())) return ret;

            #region Create Template Contour
            // From here on, every terrain cell is copied whether blank or not, unlike the
            // symbology section; blank cells become empty strings. The general contour properties
            // sit in BG to BN.
            ret.DTMElement_TemplateExtender_Class = new DTMElement_TemplateExtender_Class();
            // ContoursDisplayed takes BG's own text, the cell tested just above, so it is never
            // empty here.
            ret.DTMElement_TemplateExtender_Class.ContoursDisplayed = TemplateRow.Cell(cellIndex).Value.ToString();
            ret.DTMElement_TemplateExtender_Class.Contour.Contour_MaxSlopeOptionString = TemplateRow.Cell(cellIndex + 1).Value.ToString();
            ret.DTMElement_TemplateExtender_Class.Contour.Contour_MaxSlopeValue = TemplateRow.Cell(cellIndex + 2).Value.ToString();
            ret.DTMElement_TemplateExtender_Class.Contour.Contour_ContourLabelPrecision = TemplateRow.Cell(cellIndex + 3).Value.ToString();
            ret.DTMElement_TemplateExtender_Class.Contour.Contour_SplineSmoothingFactor = TemplateRow.Cell(cellIndex + 4).Value.ToString();
            ret.DTMElement_TemplateExtender_Class.Contour.Contour_SmoothingOptionsString = TemplateRow.Cell(cellIndex + 5).Value.ToString();
            // Only the major and minor intervals in BM and BN are lengths. They are parsed and
            // scaled, and left unassigned when the cell does not parse. The max slope value, label
            // precision and smoothing factor are copied as text, unscaled.
            if (TryParseCellValueToDouble (TemplateRow.Cell(cellIndex + 6).Value, out DoubleVal))
            {
                ret.DTMElement_TemplateExtender_Class.Contour.Contour_MajorInterval = (DoubleVal / Scale).ToString(CultureInfo.InvariantCulture);
            }
            if (TryParseCellValueToDouble(TemplateRow.Cell(cellIndex + 7).Value, out DoubleVal))
            {
                ret.DTMElement_TemplateExtender_Class.Contour.Contour_MinorInterval = (DoubleVal / Scale).ToString(CultureInfo.InvariantCulture);
            }

            // The major contour level is in BO. Its colour triple is in BP to BR, hence cellIndex
            // + 1, followed by style, weight and transparency in BS to BU.
            cellIndex = AlphaIndex("BO");
            // Terrain levels are plain strings, not wrapped in Level objects as the base level is.
            ret.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajor_Level = TemplateRow.Cell(cellIndex).Value.ToString();
            // Terrain colours skip the non-empty check used for the base colour. A blank type cell
            // therefore yields a ByLevel colour here rather than no colour.
            ret.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajor_Color = ColorFromNextThreeColumnsInExcelRow(TemplateRow, cellIndex+1);
            cellIndex = AlphaIndex("BS");
            // A LineStyle and a Weight are created for each terrain group even when the cells are
            // blank. This lets WriteElementTemplate read StyleName and WeightName without a null
            // test.
            ret.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajor_LineStyle = new LineStyle { StyleName = TemplateRow.Cell(cellIndex).Value.ToString() };
            ret.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajor_LineWeight = new Weight { WeightName = TemplateRow.Cell(cellIndex + 1).Value.ToString() };
            // Terrain transparency is a plain string rather than a collection item.
            ret.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajor_Transparency = TemplateRow.Cell(cellIndex + 2).Value.ToString();
            // Major contour labels occupy BV to BY: display flag, text interval, text level and
            // text style. The interval in BW is a length and is scaled like the contour intervals.
            cellIndex = AlphaIndex("BV");
            ret.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajor_DisplayText = TemplateRow.Cell(cellIndex).Value.ToString();
            if (TryParseCellValueToDouble(TemplateRow.Cell(cellIndex + 1).Value, out DoubleVal))
            {
                ret.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajor_TextInterval = (DoubleVal / Scale).ToString(CultureInfo.InvariantCulture);
            }
            // BX and BY, the label level and text style, are copied as text.
            ret.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajor_TextLevel = TemplateRow.Cell(cellIndex + 2).Value.ToString();
            ret.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajor_TextStyles = TemplateRow.Cell(cellIndex + 3).Value.ToString();
            // The major depression variant has its own colour in BZ to CB and style and weight in
            // CC and CD; only these three are read for it.
            cellIndex = AlphaIndex("BZ");
            ret.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajorDepression.ContourMajorDepression_Color = ColorFromNextThreeColumnsInExcelRow(TemplateRow, cellIndex);
            cellIndex = AlphaIndex("CC");
            ret.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajorDepression.ContourMajorDepression_LineStyle = new LineStyle { StyleName = TemplateRow.Cell(cellIndex).Value.ToString() };
            ret.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajorDepression.ContourMajorDepression_LineWeight = new Weight { WeightName = TemplateRow.Cell(cellIndex + 1).Value.ToString() };

            // The minor contour repeats the major layout sixteen columns to the right. Level is in
            // CE, colour CF to CH, style, weight and transparency CI to CK, labels CL to CO,
            // depression colour CP to CR, and depression style and weight CS and CT.
            cellIndex = AlphaIndex("CE");
            ret.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinor_Level = TemplateRow.Cell(cellIndex).Value.ToString();
            // The minor colour type starts at CF, one column after the level.
            ret.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinor_Color = ColorFromNextThreeColumnsInExcelRow(TemplateRow, cellIndex+1);
            cellIndex = AlphaIndex("CI");
            ret.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinor_LineStyle = new LineStyle { StyleName = TemplateRow.Cell(cellIndex).Value.ToString() };
            ret.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinor_LineWeight = new Weight { WeightName = TemplateRow.Cell(cellIndex + 1).Value.ToString() };
            ret.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinor_Transparency = TemplateRow.Cell(cellIndex + 2).Value.ToString();
            cellIndex = AlphaIndex("CL");
            ret.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinor_DisplayText = TemplateRow.Cell(cellIndex).Value.ToString();
            if (TryParseCellValueToDouble(TemplateRow.Cell(cellIndex + 1).Value, out DoubleVal))
            {
                ret.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinor_TextInterval = (DoubleVal/Scale).ToString(CultureInfo.InvariantCulture);
            }
            ret.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinor_TextLevel = TemplateRow.Cell(cellIndex + 2).Value.ToString();
            ret.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinor_TextStyles = TemplateRow.Cell(cellIndex + 3).Value.ToString();
            cellIndex = AlphaIndex("CP");
            // The minor depression colour starts at CP itself, with no level column before it,
            // just as the major depression does at BZ.
            ret.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinorDepression.ContourMinorDepression_Color = ColorFromNextThreeColumnsInExcelRow(TemplateRow, cellIndex);
            cellIndex = AlphaIndex("CS");
            ret.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinorDepression.ContourMinorDepression_LineStyle = new LineStyle { StyleName = TemplateRow.Cell(cellIndex).Value.ToString() };
            ret.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinorDepression.ContourMinorDepression_LineWeight = new Weight { WeightName = TemplateRow.Cell(cellIndex+1).Value.ToString() };
            #endregion

            #region Create Template Triangle
            // Triangle edges occupy CU to DD: display flag, level, colour in CW to CY, style,
            // weight and transparency in CZ to DB, and material name and palette in DC and DD.
            cellIndex = AlphaIndex("CU");
            ret.DTMElement_TemplateExtender_Class.TrianglesDisplayed = TemplateRow.Cell(cellIndex).Value.ToString();
            ret.DTMElement_TemplateExtender_Class.Triangle.Triangle_Level = TemplateRow.Cell(cellIndex + 1).Value.ToString();
            // The edge colour starts two columns in, at CW, because the display flag and level
            // come first.
            ret.DTMElement_TemplateExtender_Class.Triangle.Triangle_Color = ColorFromNextThreeColumnsInExcelRow(TemplateRow, cellIndex + 2);
            cellIndex = AlphaIndex("CZ");
            ret.DTMElement_TemplateExtender_Class.Triangle.Triangle_LineStyle = new LineStyle { StyleName = TemplateRow.Cell(cellIndex).Value.ToString() };
            ret.DTMElement_TemplateExtender_Class.Triangle.Triangle_LineWeight = new Weight { WeightName = TemplateRow.Cell(cellIndex + 1).Value.ToString() };
            ret.DTMElement_TemplateExtender_Class.Triangle.Triangle_Transparency = TemplateRow.Cell(cellIndex + 2).Value.ToString();
            cellIndex = AlphaIndex("DC");
            M1 = TemplateRow.Cell(cellIndex).Value.ToString();
            M2 = TemplateRow.Cell(cellIndex + 1).Value.ToString();
            // The triangle material is set only when both cells have text; otherwise it is not
            // assigned here.
            if (M1 != "" && M2 != "")
            {
                ret.DTMElement_TemplateExtender_Class.Triangle.Triangle_Materials = new Material { Value = M1, Type = M2 };
            }
            // Triangle vertices occupy DE to DS. After the display flag and level come colour DG
            // to DI, style, weight and transparency DJ to DL, point cell type, value and size DM
            // to DO, and spot text display, style, prefix and suffix DP to DS.
            cellIndex = AlphaIndex("DE");
            ret.DTMElement_TemplateExtender_Class.TriangleVerticeDisplayed = TemplateRow.Cell(cellIndex).Value.ToString();
            ret.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_Level = TemplateRow.Cell(cellIndex + 1).Value.ToString();
            // The vertex colour is in DG to DI, two columns after DE.
            ret.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_Color = ColorFromNextThreeColumnsInExcelRow(TemplateRow, cellIndex + 2);
            cellIndex = AlphaIndex("DJ");
            ret.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_LineStyle = new LineStyle { StyleName = TemplateRow.Cell(cellIndex).Value.ToString() };
            ret.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_LineWeight = new Weight { WeightName = TemplateRow.Cell(cellIndex + 1).Value.ToString() };
            ret.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_Transparency = TemplateRow.Cell(cellIndex + 2).Value.ToString();
            cellIndex = AlphaIndex("DM");
            M1 = TemplateRow.Cell(cellIndex).Value.ToString();
            M2 = TemplateRow.Cell(cellIndex + 1).Value.ToString();
            // A point cell is created when its type in DM has text, even if the value in DN is
            // blank. The first cell fills TypeName and the second fills Value.
            if (M1 != "")
            {
                ret.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_PointCellName = new ActivePoint { Value = M2, TypeName = M1 };
            }
            // DO, the point cell size, is copied as text even when no point cell was created.
            ret.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_CellSize = TemplateRow.Cell(cellIndex + 2).Value.ToString();
            cellIndex = AlphaIndex("DP");
            ret.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_DisplaySpotText = TemplateRow.Cell(cellIndex).Value.ToString();
            ret.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_SpotTextStyles = TemplateRow.Cell(cellIndex + 1).Value.ToString();
            ret.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_SpotTextPrefix = TemplateRow.Cell(cellIndex + 2).Value.ToString();
            ret.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_SpotTextSuffix = TemplateRow.Cell(cellIndex + 3).Value.ToString();
            #endregion

            #region Create Template Arrow
            // Flow arrows occupy DT to ED and follow the vertex layout without spot text: display,
            // level, colour DV to DX, style, weight and transparency, then point cell type, value
            // and size in EB to ED.
            cellIndex = AlphaIndex("DT");
            ret.DTMElement_TemplateExtender_Class.FlowArrowsDisplayed = TemplateRow.Cell(cellIndex).Value.ToString();
            ret.DTMElement_TemplateExtender_Class.FlowArrows.FlowArrows_Level = TemplateRow.Cell(cellIndex + 1).Value.ToString();
            // The arrow colour is in DV to DX.
            ret.DTMElement_TemplateExtender_Class.FlowArrows.FlowArrows_Color = ColorFromNextThreeColumnsInExcelRow(TemplateRow, cellIndex + 2);
            cellIndex = AlphaIndex("DY");
            ret.DTMElement_TemplateExtender_Class.FlowArrows.FlowArrows_LineStyle = new LineStyle { StyleName = TemplateRow.Cell(cellIndex).Value.ToString() };
            ret.DTMElement_TemplateExtender_Class.FlowArrows.FlowArrows_LineWeight = new Weight { WeightName = TemplateRow.Cell(cellIndex + 1).Value.ToString() };
            ret.DTMElement_TemplateExtender_Class.FlowArrows.FlowArrows_Transparency = TemplateRow.Cell(cellIndex + 2).Value.ToString();
            cellIndex = AlphaIndex ("EB");
            M1 = TemplateRow.Cell(cellIndex).Value.ToString();
            M2 = TemplateRow.Cell(cellIndex + 1).Value.ToString();
            if (M1 != "")
            {
                ret.DTMElement_TemplateExtender_Class.FlowArrows.FlowArrows_PointCellName = new ActivePoint { Value = M2, TypeName = M1 };
            }
            // ED, the arrow cell size, is read whether or not the point cell type was filled.
            ret.DTMElement_TemplateExtender_Class.FlowArrows.FlowArrows_CellSize = TemplateRow.Cell(cellIndex + 2).Value.ToString();
            #endregion

            #region Create Template Lowpoint
            // Low points occupy EE to ET. They follow the vertex-style layout, with text display,
            // style, prefix and suffix in EP to ES and a minimum depth in ET.
            cellIndex = AlphaIndex("EE");
            ret.DTMElement_TemplateExtender_Class.LowPointsDisplayed = TemplateRow.Cell(cellIndex).Value.ToString();
            ret.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_Level = TemplateRow.Cell(cellIndex + 1).Value.ToString();
            // The low-point colour is in EG to EI.
            ret.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_Color = ColorFromNextThreeColumnsInExcelRow(TemplateRow, cellIndex + 2);
            cellIndex = AlphaIndex("EJ");
            ret.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_LineStyle = new LineStyle { StyleName = TemplateRow.Cell(cellIndex).Value.ToString() };
            ret.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_LineWeight = new Weight { WeightName = TemplateRow.Cell(cellIndex + 1).Value.ToString() };
            ret.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_Transparency = TemplateRow.Cell(cellIndex + 2).Value.ToString();
            cellIndex = AlphaIndex("EM");
            M1 = TemplateRow.Cell(cellIndex).Value.ToString();
            M2 = TemplateRow.Cell(cellIndex + 1).Value.ToString();
            if (M1 != "")
            {
                ret.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_PointCellName = new ActivePoint { Value = M2, TypeName = M1 };
            }
            ret.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_CellSize = TemplateRow.Cell(cellIndex + 2).Value.ToString();
            cellIndex = AlphaIndex("EP");
            // EP to ES hold the label flag, text style, prefix and suffix for low points, all
            // copied as text.
            ret.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_WantText = TemplateRow.Cell(cellIndex).Value.ToString();
            ret.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_TextStyle = TemplateRow.Cell(cellIndex + 1).Value.ToString();
            ret.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_PrefixText = TemplateRow.Cell(cellIndex + 2).Value.ToString();
            ret.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_SuffixText = TemplateRow.Cell(cellIndex + 3).Value.ToString();
            cellIndex = AlphaIndex("ET");
            // ET, the minimum depth, is the only scaled length among the point groups. It is left
            // unassigned when the cell does not parse.
            if (TryParseCellValueToDouble(TemplateRow.Cell(cellIndex).Value, out DoubleVal))
            {
                ret.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_MinimumDepth = (DoubleVal / Scale).ToString(CultureInfo.InvariantCulture);
            }
            #endregion

            #region Create Template Highpoint
            // High points occupy EU to FI and mirror the low-point layout, but without a minimum
            // depth column.
            cellIndex = AlphaIndex("EU");
            ret.DTMElement_TemplateExtender_Class.HighPointsDisplayed = TemplateRow.Cell(cellIndex).Value.ToString();
            ret.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_Level = TemplateRow.Cell(cellIndex + 1).Value.ToString();
            // The high-point colour is in EW to EY.
            ret.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_Color = ColorFromNextThreeColumnsInExcelRow(TemplateRow, cellIndex + 2);
            cellIndex = AlphaIndex("EZ");
            ret.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_LineStyle = new LineStyle { StyleName = TemplateRow.Cell(cellIndex).Value.ToString() };
            ret.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_LineWeight = new Weight { WeightName = TemplateRow.Cell(cellIndex + 1).Value.ToString() };
            ret.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_Transparency = TemplateRow.Cell(cellIndex + 2).Value.ToString();
            cellIndex = AlphaIndex("FC");
            M1 = TemplateRow.Cell(cellIndex).Value.ToString();
            M2 = TemplateRow.Cell(cellIndex + 1).Value.ToString();
            if (M1 != "")
            {
                ret.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_PointCellName = new ActivePoint { Value = M2, TypeName = M1 };
            }
            // FE, the high-point cell size, is stored unscaled.
            ret.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_CellSize = TemplateRow.Cell(cellIndex + 2).Value.ToString();
            cellIndex = AlphaIndex("FF");
            ret.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_WantText = TemplateRow.Cell(cellIndex).Value.ToString();
            ret.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_TextStyle = TemplateRow.Cell(cellIndex + 1).Value.ToString();
            ret.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_PrefixText = TemplateRow.Cell(cellIndex + 2).Value.ToString();
            ret.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_SuffixText = TemplateRow.Cell(cellIndex + 3).Value.ToString();
            #endregion

            #region Create Template BreakLines
            // Six source feature groups follow: breaklines at FJ, boundary FR, contour FZ, island
            // GH, hole GP and void GX. Each takes eight columns: display, level, colour type,
            // number and RGB, style, weight and transparency.
            cellIndex = AlphaIndex("FJ");
            ret.DTMElement_TemplateExtender_Class.LinearFeatureBreaklineDisplayed = TemplateRow.Cell(cellIndex).Value.ToString();
            ret.DTMElement_TemplateExtender_Class.SourceBreakline.SourceBreakline_Level = TemplateRow.Cell(cellIndex + 1).Value.ToString();
            // The breakline colour is in FL to FN; style, weight and transparency follow in FO to
            // FQ.
            ret.DTMElement_TemplateExtender_Class.SourceBreakline.SourceBreakline_Color = ColorFromNextThreeColumnsInExcelRow(TemplateRow, cellIndex + 2);
            cellIndex = AlphaIndex("FO");
            ret.DTMElement_TemplateExtender_Class.SourceBreakline.SourceBreakline_LineStyle = new LineStyle { StyleName = TemplateRow.Cell(cellIndex).Value.ToString() };
            ret.DTMElement_TemplateExtender_Class.SourceBreakline.SourceBreakline_LineWeight = new Weight { WeightName = TemplateRow.Cell(cellIndex + 1).Value.ToString() };
            ret.DTMElement_TemplateExtender_Class.SourceBreakline.SourceBreakline_Transparency = TemplateRow.Cell(cellIndex + 2).Value.ToString();
            #endregion

            #region Create Template Boundary
            // The boundary block sits in FR to FY, in the same eight-column layout as breaklines.
            cellIndex = AlphaIndex("FR");
            ret.DTMElement_TemplateExtender_Class.LinearFeatureBoundaryDisplayed = TemplateRow.Cell(cellIndex).Value.ToString();
            ret.DTMElement_TemplateExtender_Class.SourceBoundary.SourceBoundary_Level = TemplateRow.Cell(cellIndex + 1).Value.ToString();
            // The boundary colour is in FT to FV, and its style group in FW to FY.
            ret.DTMElement_TemplateExtender_Class.SourceBoundary.SourceBoundary_Color = ColorFromNextThreeColumnsInExcelRow(TemplateRow, cellIndex + 2);
            cellIndex = AlphaIndex("FW");
            ret.DTMElement_TemplateExtender_Class.SourceBoundary.SourceBoundary_LineStyle = new LineStyle { StyleName = TemplateRow.Cell(cellIndex).Value.ToString() };
            ret.DTMElement_TemplateExtender_Class.SourceBoundary.SourceBoundary_LineWeight = new Weight { WeightName = TemplateRow.Cell(cellIndex + 1).Value.ToString() };
            ret.DTMElement_TemplateExtender_Class.SourceBoundary.SourceBoundary_Transparency = TemplateRow.Cell(cellIndex + 2).Value.ToString();
            #endregion

            #region Create Template Contour
            // The source contour block sits in FZ to GG.
            cellIndex = AlphaIndex("FZ");
            ret.DTMElement_TemplateExtender_Class.LinearFeatureContourDisplayed = TemplateRow.Cell(cellIndex).Value.ToString();
            ret.DTMElement_TemplateExtender_Class.SourceContour.SourceContour_Level = TemplateRow.Cell(cellIndex + 1).Value.ToString();
            // The source contour colour is in GB to GD, and its style group in GE to GG.
            ret.DTMElement_TemplateExtender_Class.SourceContour.SourceContour_Color = ColorFromNextThreeColumnsInExcelRow(TemplateRow, cellIndex + 2);
            cellIndex = AlphaIndex("GE");
            ret.DTMElement_TemplateExtender_Class.SourceContour.SourceContour_LineStyle = new LineStyle { StyleName = TemplateRow.Cell(cellIndex).Value.ToString() };
            ret.DTMElement_TemplateExtender_Class.SourceContour.SourceContour_LineWeight = new Weight { WeightName = TemplateRow.Cell(cellIndex + 1).Value.ToString() };
            ret.DTMElement_TemplateExtender_Class.SourceContour.SourceContour_Transparency = TemplateRow.Cell(cellIndex + 2).Value.ToString();
            #endregion

            #region Create Template Island
            // The island block sits in GH to GO.
            cellIndex = AlphaIndex("GH");
            ret.DTMElement_TemplateExtender_Class.LinearFeatureIslandDisplayed = TemplateRow.Cell(cellIndex).Value.ToString();
            ret.DTMElement_TemplateExtender_Class.SourceIsland.SourceIsland_Level = TemplateRow.Cell(cellIndex + 1).Value.ToString();
            // The island colour is in GJ to GL, and its style group in GM to GO.
            ret.DTMElement_TemplateExtender_Class.SourceIsland.SourceIsland_Color = ColorFromNextThreeColumnsInExcelRow(TemplateRow, cellIndex + 2);
            cellIndex = AlphaIndex("GM");
            ret.DTMElement_TemplateExtender_Class.SourceIsland.SourceIsland_LineStyle = new LineStyle { StyleName = TemplateRow.Cell(cellIndex).Value.ToString() };
            ret.DTMElement_TemplateExtender_Class.SourceIsland.SourceIsland_LineWeight = new Weight { WeightName = TemplateRow.Cell(cellIndex + 1).Value.ToString() };
            ret.DTMElement_TemplateExtender_Class.SourceIsland.SourceIsland_Transparency = TemplateRow.Cell(cellIndex + 2).Value.ToString();
            #endregion

            #region Create Template Hole
            // The hole block sits in GP to GW.
            cellIndex = AlphaIndex("GP");
            ret.DTMElement_TemplateExtender_Class.LinearFeatureHoleDisplayed = TemplateRow.Cell(cellIndex).Value.ToString();
            ret.DTMElement_TemplateExtender_Class.SourceHole.SourceHole_Level = TemplateRow.Cell(cellIndex + 1).Value.ToString();
            // The hole colour is in GR to GT, and its style group in GU to GW.
            ret.DTMElement_TemplateExtender_Class.SourceHole.SourceHole_Color = ColorFromNextThreeColumnsInExcelRow(TemplateRow, cellIndex + 2);
            cellIndex = AlphaIndex("GU");
            ret.DTMElement_TemplateExtender_Class.SourceHole.SourceHole_LineStyle = new LineStyle { StyleName = TemplateRow.Cell(cellIndex).Value.ToString() };
            ret.DTMElement_TemplateExtender_Class.SourceHole.SourceHole_LineWeight = new Weight { WeightName = TemplateRow.Cell(cellIndex + 1).Value.ToString() };
            ret.DTMElement_TemplateExtender_Class.SourceHole.SourceHole_Transparency = TemplateRow.Cell(cellIndex + 2).Value.ToString();
            #endregion

            #region Create Template Void
            // The void block sits in GX to HE, the last of the six eight-column groups.
            cellIndex = AlphaIndex("GX");
            ret.DTMElement_TemplateExtender_Class.LinearFeatureVoidDisplayed = TemplateRow.Cell(cellIndex).Value.ToString();
            ret.DTMElement_TemplateExtender_Class.SourceVoid.SourceVoid_Level = TemplateRow.Cell(cellIndex + 1).Value.ToString();
            // The void colour is in GZ to HB, and its style group in HC to HE.
            ret.DTMElement_TemplateExtender_Class.SourceVoid.SourceVoid_Color = ColorFromNextThreeColumnsInExcelRow(TemplateRow, cellIndex + 2);
            cellIndex = AlphaIndex("HC");
            ret.DTMElement_TemplateExtender_Class.SourceVoid.SourceVoid_LineStyle = new LineStyle { StyleName = TemplateRow.Cell(cellIndex).Value.ToString() };
            ret.DTMElement_TemplateExtender_Class.SourceVoid.SourceVoid_LineWeight = new Weight { WeightName = TemplateRow.Cell(cellIndex + 1).Value.ToString() };
            ret.DTMElement_TemplateExtender_Class.SourceVoid.SourceVoid_Transparency = TemplateRow.Cell(cellIndex + 2).Value.ToString();
            #endregion

            #region Create Template Spot
            // Source spots occupy HF to HT. They extend the eight-column layout with a spot symbol
            // (type in HN, value in HO), a cell scale in HP, and text display, style, prefix and
            // suffix in HQ to HT. HT is the last header column.
            cellIndex = AlphaIndex("HF");
            ret.DTMElement_TemplateExtender_Class.LinearFeatureSpotDisplayed = TemplateRow.Cell(cellIndex).Value.ToString();
            ret.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_Level = TemplateRow.Cell(cellIndex + 1).Value.ToString();
            // The spot colour is in HH to HJ, and its style group in HK to HM.
            ret.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_Color = ColorFromNextThreeColumnsInExcelRow(TemplateRow, cellIndex + 2);
            cellIndex = AlphaIndex("HK");
            ret.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_LineStyle = new LineStyle { StyleName = TemplateRow.Cell(cellIndex).Value.ToString() };
            ret.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_LineWeight = new Weight { WeightName = TemplateRow.Cell(cellIndex + 1).Value.ToString() };
            ret.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_Transparency = TemplateRow.Cell(cellIndex + 2).Value.ToString();
            cellIndex = AlphaIndex("HN");
            M1 = TemplateRow.Cell(cellIndex).Value.ToString();
            M2 = TemplateRow.Cell(cellIndex + 1).Value.ToString();
            // As with the other point cells, the spot symbol needs only its type; the value may be
            // blank.
            if (M1 != "")
            {
                ret.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_SpotSymbol = new ActivePoint { Value = M2, TypeName = M1 };
            }
            // HP, the spot cell scale, is copied as text.
            ret.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_CellScale = TemplateRow.Cell(cellIndex + 2).Value.ToString();
            cellIndex = AlphaIndex("HQ");
            // HQ to HT hold the spot label flag, text style, prefix and suffix.
            ret.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_WantText = TemplateRow.Cell(cellIndex).Value.ToString();
            ret.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_SpotTextStyle = TemplateRow.Cell(cellIndex + 1).Value.ToString();
            ret.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_SpotTextPrefix = TemplateRow.Cell(cellIndex + 2).Value.ToString();
            ret.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_SpotTextSuffix = TemplateRow.Cell(cellIndex + 3).Value.ToString();
            #endregion

            // The populated template is returned. An exception anywhere above has already left the
            // method, and the caller then skips the row.
            return ret;
        }

        /// <summary>
        /// Converts a cell value to a double through its text. Null becomes an empty string,
        /// surrounding spaces are trimmed, and double.TryParse uses the current culture with its
        /// default Float and AllowThousands styles. On failure, Result is 0 and false is returned,
        /// so callers must test the return value rather than the number. For example, " 2.5 " gives
        /// 2.5 on a culture with a decimal point, and an empty cell gives false.
        /// </summary>
        private static bool TryParseCellValueToDouble (object Source, out double Result)
        {
            string StrValue = "";
            if (Source != null)
            {
                StrValue = Source.ToString ().Trim();
            }
            return double.TryParse(StrValue, out Result);
        }
        /// <summary>
        /// Reads a colour from three adjacent cells starting at ColumnIndex: type, colour number
        /// and RGB. A blank type means ByLevel. Any other text goes to Enum.Parse, which throws
        /// ArgumentException for text it cannot map, and the caller then drops the whole row. The
        /// hidden Tools sheet offers ByLevel, ColorTable, FromParent and RGB as drop-down choices.
        /// </summary>
        private static Color ColorFromNextThreeColumnsInExcelRow(IXLRow TemplateRow, int ColumnIndex)
        {
            Color ret = new Color();
            string Colortype = (string)TemplateRow.Cell(ColumnIndex).Value;
            if (!string.IsNullOrEmpty(Colortype))
            {
                ret.ColorType = (ColorDefinitionType)Enum.Parse(typeof(ColorDefinitionType), Colortype);
            }
            else
            {
                ret.ColorType = ColorDefinitionType.ByLevel;
            }
            // A null number cell falls back to "0".
            if (TemplateRow.Cell(ColumnIndex + 1).Value != null)
            {
                ret.ColorName = TemplateRow.Cell(ColumnIndex + 1).Value.ToString();
            }
            else
            {
                ret.ColorName = "0";
            }
            // The RGB text is taken as it stands, with no check of its form.
            ret.ColorRGB = (string)TemplateRow.Cell(ColumnIndex + 2).Value;

            return ret;
        }
        /// <summary>
        /// Does the same three-cell reading as ColorFromNextThreeColumnsInExcelRow but returns a
        /// FillColor. The two must be changed together so the fill colour in U to W parses the same
        /// way as every other colour.
        /// </summary>
        private static FillColor FillColorFromNextThreeColumnsInExcelRow(IXLRow TemplateRow, int ColumnIndex)
        {
            FillColor ret = new FillColor();
            string Colortype = (string)TemplateRow.Cell(ColumnIndex).Value;
            if (!string.IsNullOrEmpty(Colortype))
            {
                ret.ColorType = (ColorDefinitionType)Enum.Parse(typeof(ColorDefinitionType), Colortype);
            }
            else
            {
                ret.ColorType = ColorDefinitionType.ByLevel;
            }
            if (TemplateRow.Cell(ColumnIndex + 1).Value != null)
            {
                ret.ColorName = TemplateRow.Cell(ColumnIndex + 1).Value.ToString();
            }
            else
            {
                ret.ColorName = "0";
            }
            ret.ColorRGB = (string)TemplateRow.Cell(ColumnIndex + 2).Value;

            return ret;
        }
        /// <summary>
        /// Writes the whole template tree to a new workbook saved as FileName. The order is fixed:
        /// headers and column lists, the hidden Tools sheet, the unit system and text format, the
        /// template rows, then validation, widths and saving. The last steps depend on how many
        /// rows were written. The method returns true whether or not an exception occurred;
        /// failures show only as a line in the main form's status box.
        /// </summary>
        public static bool SaveTemplateDataToExcel(string FileName, DgnData ElmTemplateData, string UnitSystem)
        {
            try
            {
                // These three lists collect column numbers while the headers are built, so each
                // drop-down can later be attached to every column of its kind. LevelColumns gets
                // each colour-type column, PointCellColumns each point-cell type column, and
                // IntBooleanColumns each True/False flag column.
                List<int> LevelColumns = new List<int>();
                List<int> PointCellColumns = new List<int>();
                List<int> IntBooleanColumns = new List<int>();
                XLWorkbook wb = new XLWorkbook();
                var worksheet = wb.Worksheets.Add("Element Templates");
                // HT is column 228 (8 × 26 + 20), the last column of the layout. The bold,
                // centred, light-yellow style of rows 1 to 4 covers A to HT.
                int HeaderEndColumnIndex = AlphaIndex("HT");
                IXLRange range = worksheet.Range(1, 1, 4, HeaderEndColumnIndex);
                range.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                range.Style.Font.Bold = true;
                range.Style.Fill.PatternType = XLFillPatternValues.Solid;
                range.Style.Fill.BackgroundColor = XLColor.LightYellow;
                int ColumnIndex = 1;

                ColumnIndex = AlphaIndex("A");
                // A and B span all four header rows in one column, so SetHeaderRange puts each
                // caption in row 4.
                SetHeaderRange (worksheet.Range(1, ColumnIndex, 4, ColumnIndex), "Template Path");
                ColumnIndex = AlphaIndex("B");
                SetHeaderRange(worksheet.Range(1, ColumnIndex, 4, ColumnIndex), "Template Name");

                ColumnIndex = AlphaIndex("C"); //Level
                // Headers have up to three tiers: a group title merged over rows 1 and 2, a
                // sub-group in row 3, and field names in row 4. A field without a sub-group spans
                // rows 3 and 4, as Level does here.
                SetHeaderRange(worksheet.Range(1, ColumnIndex, 2, AlphaIndex("R")), "Base Element Symbology", XLAlignmentVerticalValues.Top);
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 4, ColumnIndex), "Level");
                ColumnIndex = AlphaIndex("D"); //Color
                // A colour takes three columns: Color is merged over D to F in row 3, with type,
                // number and RGB beneath it in the order ColorFromNextThreeColumnsInExcelRow reads
                // them.
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, ColumnIndex+2), "Color" );
                SetHeaderRange(worksheet.Range(4, ColumnIndex, 4,ColumnIndex), "Color Type");
                LevelColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 1).AsRange(), "Color Number");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 2).AsRange(), "Color RGB");
                ColumnIndex = AlphaIndex("G"); //Style
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 4, ColumnIndex), "Line Style");
                ColumnIndex = AlphaIndex("H"); //Weight
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 4, ColumnIndex), "Line Weight");
                ColumnIndex = AlphaIndex("I"); //Class
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 4, ColumnIndex), "Class");
                ColumnIndex = AlphaIndex("J"); //Transparency
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 4, ColumnIndex), "Transparency");
                ColumnIndex = AlphaIndex("K"); //Priorities
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 4, ColumnIndex), "Priority");

                // L to R hold the seven line style parameters, which the reader accepts only as a
                // complete set.
                ColumnIndex = AlphaIndex("L"); //LineStyleParams
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, ColumnIndex + 6), "Line Style Parameters");
                SetHeaderRange(worksheet.Range(4, ColumnIndex, 4, ColumnIndex), "LS Scale");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 1).AsRange(), "Dash Scale");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 2).AsRange(), "Gap Scale");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 3).AsRange(), "Start Width");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 4).AsRange(), "End Width");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 5).AsRange(), "Shift Distance");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 6).AsRange(), "Shift Fraction");

                // Area Fill spans S to W. S and T get their own drop-down lists after the rows are
                // written, and U starts the fill colour triple.
                ColumnIndex = AlphaIndex("S"); //AreaMode
                SetHeaderRange(worksheet.Range(1, ColumnIndex, 2, ColumnIndex + 4), "Area Fill", XLAlignmentVerticalValues.Top);
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 4, ColumnIndex), "Area Mode");
                ColumnIndex = AlphaIndex("T"); //FillMode
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 4, ColumnIndex), "Fill Mode");
                ColumnIndex = AlphaIndex("U"); //Fill Color
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, ColumnIndex + 2), "Fill Color");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex).AsRange(), "Color Type");
                LevelColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 1).AsRange(), "Color Number");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 2).AsRange(), "Color RGB");

                // Cells and Points spans X to AC. AB, the active point type, is listed as a
                // point-cell column so it gets the Element/Character/Cell drop-down.
                ColumnIndex = AlphaIndex("X"); //Cell
                SetHeaderRange(worksheet.Range(1, ColumnIndex, 2, ColumnIndex + 5), "Cells and Points", XLAlignmentVerticalValues.Top);
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, ColumnIndex + 1), "Cell");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex).AsRange(), "Cell Name");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 1).AsRange(), "Scale (X,Y,Z)");
                ColumnIndex = AlphaIndex("Z"); //Terminator
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, ColumnIndex + 1), "Terminator");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex ).AsRange(), "Cell Name");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 1).AsRange(), "Scale");
                ColumnIndex = AlphaIndex("AB"); //Data Point
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, ColumnIndex + 1), "Active Point");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex).AsRange(), "Type");
                PointCellColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 1).AsRange(), "Value");

                // Text spans AD to AP. The overrides sub-header ends at column 42, which is AP (26
                // + 16). The three flag columns AM, AN and AO are added to the True/False list.
                ColumnIndex = AlphaIndex("AD"); //TextStyleParams
                SetHeaderRange(worksheet.Range(1, ColumnIndex, 2, AlphaIndex ("AP")), "Text", XLAlignmentVerticalValues.Top);
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 4, ColumnIndex), "Text Style");
                ColumnIndex = AlphaIndex("AE"); //TextStyleOverrides
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, 42), "Text Style Overrides");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex).AsRange(), "Text Height");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 1).AsRange(), "Text Width");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 2).AsRange(), "Text Slant");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 3).AsRange(), "Text Justification");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 4).AsRange(), "Node Justification");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 5).AsRange(), "Line Length");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 6).AsRange(), "Line Spacing");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 7).AsRange(), "Char Spacing");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 8).AsRange(), "Use Fractions");
                IntBooleanColumns.Add(ColumnIndex+8);
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 9).AsRange(), "Use Vertical Text");
                IntBooleanColumns.Add(ColumnIndex + 9);
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 10).AsRange(), "Underline Text");
                IntBooleanColumns.Add(ColumnIndex + 10);
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 11).AsRange(), "Font Name");

                // Area Pattern and Hatching spans AQ to AZ. AU, the is-annotation column, is added
                // to the True/False list.
                ColumnIndex = AlphaIndex("AQ"); //AreaPatternCell
                SetHeaderRange(worksheet.Range(1, ColumnIndex, 2, AlphaIndex("AZ")), "Area Pattern and Hatching", XLAlignmentVerticalValues.Top);
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, ColumnIndex + 5), "Area Pattern");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex).AsRange(), "Cell Name");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 1).AsRange(), "Scale");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 2).AsRange(), "X Spacing");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 3).AsRange(), "Y Spacing");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 4).AsRange(), "Is Annotation");
                IntBooleanColumns.Add(ColumnIndex + 4);
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 5).AsRange(), "Angle");
                ColumnIndex = AlphaIndex("AW"); //PatternCell
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, ColumnIndex + 3), "Hatching");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex).AsRange(), "X Spacing");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 1).AsRange(), "Y Spacing");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 2).AsRange(), "Angle 1");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 3).AsRange(), "Angle 2");

                // BA to BF are single-field groups spanning all four header rows, except Material,
                // which splits into name and palette under a two-row title. BF gets an empty
                // caption and is neither written nor read by the row methods.
                ColumnIndex = AlphaIndex("BA"); //MlineStyle
                SetHeaderRange(worksheet.Range(1, ColumnIndex, 4, ColumnIndex), "MultiLine Style");
                ColumnIndex = AlphaIndex("BB"); //Dimension
                SetHeaderRange(worksheet.Range(1, ColumnIndex, 4, ColumnIndex), "Dimension Style");
                ColumnIndex = AlphaIndex("BC"); //Material
                SetHeaderRange(worksheet.Range(1, ColumnIndex, 2, ColumnIndex+1), "Material", XLAlignmentVerticalValues.Top);
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 4, ColumnIndex), "Mtrl Name");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 1, 4, ColumnIndex + 1), "Palette");
                ColumnIndex = AlphaIndex("BE"); //DetailCalloutStyles
                SetHeaderRange(worksheet.Range(1, ColumnIndex, 4, ColumnIndex), "Detail Callout Style");
                ColumnIndex = AlphaIndex("BF"); //IdentifierStyles
                SetHeaderRange(worksheet.Range(1, ColumnIndex, 4, ColumnIndex), "");

                // Contour General Properties spans BG to BN. BG, the display flag, is also the
                // cell the reader checks to decide whether a row has terrain settings. BH (max
                // slope option) and BL (smoothing option) get their own drop-downs later.
                ColumnIndex = AlphaIndex("BG"); //Contour General Properties
                SetHeaderRange(worksheet.Range(1, ColumnIndex, 2, ColumnIndex+7), "Contour General Properties", XLAlignmentVerticalValues.Top);
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 4, ColumnIndex), "Display");
                IntBooleanColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Range(3, ColumnIndex+1, 4, ColumnIndex + 1), "Max Slope Option");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 2, 4, ColumnIndex + 2), "Max Slope Value");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 3, 4, ColumnIndex + 3), "Label Precision");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 4, 4, ColumnIndex + 4), "Spline Smoothing");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 5, 4, ColumnIndex + 5), "Smoothing Option");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 6, 4, ColumnIndex + 6), "Major Interval");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 7, 4, ColumnIndex + 7), "Minor Interval");
                // Major Contour uses all three tiers: its title over BO to CD in row 1, then in
                // row 2 a Display sub-group over BO to BY and a Depression sub-group over BZ to
                // CD, then field groups in rows 3 and 4.
                ColumnIndex = AlphaIndex("BO"); //Major Contour
                SetHeaderRange(worksheet.Range(1, ColumnIndex, 1, AlphaIndex("CD")), "Major Contour");
                SetHeaderRange(worksheet.Range(2, ColumnIndex, 2, AlphaIndex("BY")), "Display");
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 4, ColumnIndex), "Level");
                ColumnIndex = AlphaIndex("BP"); //Major Contour Color
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, ColumnIndex + 2), "Color");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex).AsRange(), "Color Type");
                LevelColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 1).AsRange(), "Color Number");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 2).AsRange(), "Color RGB");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 3, 4, ColumnIndex + 3), "LineStyle");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 4, 4, ColumnIndex + 4), "LineWeight");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 5, 4, ColumnIndex + 5), "Transparency");
                // BV, the label display flag, joins the True/False list; BW, the interval, is a
                // scaled length.
                ColumnIndex = AlphaIndex("BV"); //Major Contour Text
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, ColumnIndex+3), "Text");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex).AsRange(), "Display");
                IntBooleanColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 1).AsRange(), "Interval");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 2).AsRange(), "Level");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 3).AsRange(), "Text Style");
                ColumnIndex = AlphaIndex("BZ"); //Depression, ByLevel, Color, 0
                worksheet.Range(2, ColumnIndex, 2, ColumnIndex + 4).Merge();
                SetHeaderRange(worksheet.Range(2, ColumnIndex, 2, ColumnIndex + 4), "Depression");
                worksheet.Range(3, ColumnIndex, 3, ColumnIndex + 2).Merge();
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, ColumnIndex + 2), "Color");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex).AsRange(), "Color Type");
                LevelColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 1).AsRange(), "Color Number");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 2).AsRange(), "Color RGB");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 3, 4, ColumnIndex + 3), "LineStyle");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 4, 4, ColumnIndex + 4), "LineWeight");

                // Minor Contour repeats the major block from CE to CT, with Display over CE to CO
                // and Depression over CP to CT.
                ColumnIndex = AlphaIndex("CE"); //Minor Contour
                SetHeaderRange(worksheet.Range(1, ColumnIndex, 1, AlphaIndex ("CT")), "Minor Contour");
                SetHeaderRange(worksheet.Range(2, ColumnIndex, 2, AlphaIndex("CO")), "Display");
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 4, ColumnIndex), "Level");
                ColumnIndex = AlphaIndex("CF"); //Minor Contour Color
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, ColumnIndex + 2), "Color");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex).AsRange(), "Color Type");
                LevelColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 1).AsRange(), "Color Number");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 2).AsRange(), "Color RGB");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 3, 4, ColumnIndex + 3), "LineStyle");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 4, 4, ColumnIndex + 4), "LineWeight");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 5, 4, ColumnIndex + 5), "Transparency");
                ColumnIndex = AlphaIndex("CL"); //Minor Contour Text
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, ColumnIndex + 3), "Text");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex).AsRange(), "Display");
                IntBooleanColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 1).AsRange(), "Interval");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 2).AsRange(), "Level");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 3).AsRange(), "Text Style");
                ColumnIndex = AlphaIndex("CP"); //Depression, ByLevel, Color, 0
                SetHeaderRange(worksheet.Range(2, ColumnIndex, 2, ColumnIndex + 4), "Depression");
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, ColumnIndex + 2), "Color");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex).AsRange(), "Color Type");
                LevelColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 1).AsRange(), "Color Number");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 2).AsRange(), "Color RGB");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 3, 4, ColumnIndex + 3), "LineStyle");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 4, 4, ColumnIndex + 4), "LineWeight");


                // Triangles span CU to DS in row 1. Row 2 splits them into Edges (CU to DD) and
                // Vertices (DE to DS).
                ColumnIndex = AlphaIndex("CU"); //Triangle, Level, ByLevel, Color, 0, Style, Weight, Trans
                SetHeaderRange(worksheet.Range(1, ColumnIndex, 1, AlphaIndex("DS")), "Triangles");
                SetHeaderRange(worksheet.Range(2, ColumnIndex, 2, AlphaIndex("DD")), "Edges");
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 4, ColumnIndex), "Display");
                IntBooleanColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 1, 4, ColumnIndex + 1), "Level");
                ColumnIndex = AlphaIndex("CW"); //Triangle Color
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, ColumnIndex + 2), "Color");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex).AsRange(), "Color Type");
                LevelColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 1).AsRange(), "Color Number");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 2).AsRange(), "Color RGB");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 3, 4, ColumnIndex + 3), "LineStyle");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 4, 4, ColumnIndex + 4), "LineWeight");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 5, 4, ColumnIndex + 5), "Transparency");
                ColumnIndex = AlphaIndex("DC"); //Triangle Material
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, ColumnIndex + 1), "Material");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex).AsRange(), "Mtrl Name");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 1).AsRange(), "Palette");
                ColumnIndex = AlphaIndex("DE"); //Vertex, ByLevel, Color, 0, Style, Weight, Trans
                SetHeaderRange(worksheet.Range(2, ColumnIndex, 2, AlphaIndex("DS")), "Vertices");
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 4, ColumnIndex), "Display");
                IntBooleanColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 1, 4, ColumnIndex + 1), "Level");
                ColumnIndex = AlphaIndex("DG"); //Vertice Color
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, ColumnIndex + 2), "Color");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex).AsRange(), "Color Type");
                LevelColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 1).AsRange(), "Color Number");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 2).AsRange(), "Color RGB");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 3, 4, ColumnIndex + 3), "LineStyle");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 4, 4, ColumnIndex + 4), "LineWeight");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 5, 4, ColumnIndex + 5), "Transparency");
                // DM starts a three-column point cell: the type, given the Element/Character/Cell
                // drop-down, then the value and scale.
                ColumnIndex = AlphaIndex("DM"); //Vertice Cell
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, ColumnIndex + 2), "Point Cell");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex).AsRange(), "Type");
                PointCellColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 1).AsRange(), "Value");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 2).AsRange(), "Scale");
                ColumnIndex = AlphaIndex("DP"); //Vertice Text
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, ColumnIndex + 3), "Spot Text");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex).AsRange(), "Display");
                IntBooleanColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 1).AsRange(), "Text Style");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 2).AsRange(), "Prefix");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 3).AsRange(), "Suffix");

                // Flow Arrows (DT to ED), Low Points (EE to ET) and High Points (EU to FI) each
                // have a display flag, level, colour, style, weight, transparency and point cell.
                // Both point groups add text settings, and only Low Points has Minimum Depth, in
                // ET.
                ColumnIndex = AlphaIndex("DT"); //Arrows, Level, ByLevel, Color, 0, Style, Weight, Trans
                SetHeaderRange(worksheet.Range(1, ColumnIndex, 2, AlphaIndex("ED")), "Flow Arrows", XLAlignmentVerticalValues.Top);
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 4, ColumnIndex), "Display");
                IntBooleanColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 1, 4, ColumnIndex + 1), "Level");
                ColumnIndex = AlphaIndex("DV"); //Arrow Color
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, ColumnIndex + 2), "Color");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex).AsRange(), "Color Type");
                LevelColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 1).AsRange(), "Color Number");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 2).AsRange(), "Color RGB");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 3, 4, ColumnIndex + 3), "LineStyle");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 4, 4, ColumnIndex + 4), "LineWeight");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 5, 4, ColumnIndex + 5), "Transparency");
                ColumnIndex = AlphaIndex("EB"); //Arrow Cell
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, ColumnIndex + 2), "Point Cell");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex).AsRange(), "Type");
                PointCellColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Cell(4, ColumnIndex +1).AsRange(), "Value");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 2).AsRange(), "Scale");

                ColumnIndex = AlphaIndex("EE"); //LowPoints, Level, ByLevel, Color, 0, Style, Weight, Trans
                SetHeaderRange(worksheet.Range(1, ColumnIndex, 2, AlphaIndex("ET")), "Low Points", XLAlignmentVerticalValues.Top);
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 4, ColumnIndex), "Display");
                IntBooleanColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 1, 4, ColumnIndex + 1), "Level");
                ColumnIndex = AlphaIndex("EG"); //LowPoint Color
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, ColumnIndex + 2), "Color");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex).AsRange(), "Color Type");
                LevelColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 1).AsRange(), "Color Number");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 2).AsRange(), "Color RGB");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 3, 4, ColumnIndex + 3), "LineStyle");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 4, 4, ColumnIndex + 4), "LineWeight");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 5, 4, ColumnIndex + 5), "Transparency");
                ColumnIndex = AlphaIndex("EM"); //LowPoint Cell
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, ColumnIndex + 2), "Point Cell");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex).AsRange(), "Type");
                PointCellColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 1).AsRange(), "Value");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 2).AsRange(), "Scale");
                ColumnIndex = AlphaIndex("EP"); //LowPoint Text
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, ColumnIndex + 3), "Text");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex).AsRange(), "Display");
                IntBooleanColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 1).AsRange(), "Text Style");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 2).AsRange(), "Prefix");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 3).AsRange(), "Suffix");
                ColumnIndex = AlphaIndex("ET"); //LowPoint Minimum Depth
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 4, ColumnIndex), "Minimum Depth");
                ColumnIndex = AlphaIndex("EU"); //HighPoints, Level, ByLevel, Color, 0, Style, Weight, Trans
                SetHeaderRange(worksheet.Range(1, ColumnIndex, 2, AlphaIndex("FI")), "High Points", XLAlignmentVerticalValues.Top);
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 4, ColumnIndex), "Display");
                IntBooleanColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Range(3, ColumnIndex+1, 4, ColumnIndex+1), "Level");
                ColumnIndex = AlphaIndex("EW"); //HighPoint Color
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, ColumnIndex + 2), "Color");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex).AsRange(), "Color Type");
                LevelColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 1).AsRange(), "Color Number");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 2).AsRange(), "Color RGB");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 3, 4, ColumnIndex + 3), "LineStyle");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 4, 4, ColumnIndex + 4), "LineWeight");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 5, 4, ColumnIndex + 5), "Transparency");
                ColumnIndex = AlphaIndex("FC"); //HighPoint Cell
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, ColumnIndex + 2), "Point Cell");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex).AsRange(), "Type");
                PointCellColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 1).AsRange(), "Value");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 2).AsRange(), "Scale");
                ColumnIndex = AlphaIndex("FF"); //HighPoint Text
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, ColumnIndex + 3), "Text");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex).AsRange(), "Display");
                IntBooleanColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 1).AsRange(), "Text Style");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 2).AsRange(), "Prefix");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 3).AsRange(), "Suffix");

                // Each of the six source feature groups from FJ to HE takes eight columns, with
                // the colour starting two columns in. These header positions must match the
                // offsets used by ElementTemplateFromExcelRow and WriteElementTemplate.
                ColumnIndex = AlphaIndex("FJ"); //LinearFeatureBreakline, Level, ByLevel, Color, 0, Style, Weight, Trans
                SetHeaderRange(worksheet.Range(1, ColumnIndex, 2, AlphaIndex("FQ")), "Source Breaklines", XLAlignmentVerticalValues.Top);
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 4, ColumnIndex), "Display");
                IntBooleanColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 1, 4, ColumnIndex + 1), "Level");
                ColumnIndex = AlphaIndex("FL"); //LinearFeatureBreakline Color
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, ColumnIndex + 2), "Color");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex).AsRange(), "Color Type");
                LevelColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 1).AsRange(), "Color Number");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 2).AsRange(), "Color RGB");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 3, 4, ColumnIndex + 3), "LineStyle");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 4, 4, ColumnIndex + 4), "LineWeight");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 5, 4, ColumnIndex + 5), "Transparency");
                ColumnIndex = AlphaIndex("FR"); //LinearFeatureBoundary
                SetHeaderRange(worksheet.Range(1, ColumnIndex, 2, AlphaIndex("FY")), "Source Boundary", XLAlignmentVerticalValues.Top);
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 4, ColumnIndex), "Display");
                IntBooleanColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 1, 4, ColumnIndex + 1), "Level");
                ColumnIndex = AlphaIndex("FT"); //LinearFeatureBoundary Color
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, ColumnIndex + 2), "Color");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex).AsRange(), "Color Type");
                LevelColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 1).AsRange(), "Color Number");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 2).AsRange(), "Color RGB");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 3, 4, ColumnIndex + 3), "LineStyle");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 4, 4, ColumnIndex + 4), "LineWeight");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 5, 4, ColumnIndex + 5), "Transparency");
                ColumnIndex = AlphaIndex("FZ"); //LinearFeatureContour
                SetHeaderRange(worksheet.Range(1, ColumnIndex, 2, AlphaIndex("GG")), "Source Contour", XLAlignmentVerticalValues.Top);
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 4, ColumnIndex), "Display");
                IntBooleanColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 1, 4, ColumnIndex + 1), "Level");
                ColumnIndex = AlphaIndex("GB"); //LinearFeatureContour Color
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, ColumnIndex + 2), "Color");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex).AsRange(), "Color Type");
                LevelColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 1).AsRange(), "Color Number");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 2).AsRange(), "Color RGB");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 3, 4, ColumnIndex + 3), "LineStyle");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 4, 4, ColumnIndex + 4), "LineWeight");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 5, 4, ColumnIndex + 5), "Transparency");
                ColumnIndex = AlphaIndex("GH"); //LinearFeatureIsland
                SetHeaderRange(worksheet.Range(1, ColumnIndex, 2, AlphaIndex("GO")), "Source Island", XLAlignmentVerticalValues.Top);
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 4, ColumnIndex), "Display");
                IntBooleanColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 1, 4, ColumnIndex + 1), "Level");
                ColumnIndex = AlphaIndex("GJ"); //LinearFeatureIsland Color
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, ColumnIndex + 2), "Color");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex).AsRange(), "Color Type");
                LevelColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 1).AsRange(), "Color Number");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 2).AsRange(), "Color RGB");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 3, 4, ColumnIndex + 3), "LineStyle");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 4, 4, ColumnIndex + 4), "LineWeight");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 5, 4, ColumnIndex + 5), "Transparency");
                ColumnIndex = AlphaIndex("GP"); //LinearFeatureHole
                SetHeaderRange(worksheet.Range(1, ColumnIndex, 2, AlphaIndex("GW")), "Source Hole", XLAlignmentVerticalValues.Top);
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 4, ColumnIndex), "Display");
                IntBooleanColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 1, 4, ColumnIndex + 1), "Level");
                ColumnIndex = AlphaIndex("GR"); //LinearFeatureHole Color
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, ColumnIndex + 2), "Color");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex).AsRange(), "Color Type");
                LevelColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 1).AsRange(), "Color Number");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 2).AsRange(), "Color RGB");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 3, 4, ColumnIndex + 3), "LineStyle");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 4, 4, ColumnIndex + 4), "LineWeight");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 5, 4, ColumnIndex + 5), "Transparency");
                ColumnIndex = AlphaIndex("GX"); //LinearFeatureVoid
                SetHeaderRange(worksheet.Range(1, ColumnIndex, 2, AlphaIndex("HE")), "Source Void", XLAlignmentVerticalValues.Top);
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 4, ColumnIndex), "Display");
                IntBooleanColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 1, 4, ColumnIndex + 1), "Level");
                ColumnIndex = AlphaIndex("GZ"); //LinearFeatureVoid Color
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, ColumnIndex + 2), "Color");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex).AsRange(), "Color Type");
                LevelColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 1).AsRange(), "Color Number");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 2).AsRange(), "Color RGB");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 3, 4, ColumnIndex + 3), "LineStyle");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 4, 4, ColumnIndex + 4), "LineWeight");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 5, 4, ColumnIndex + 5), "Transparency");
                // Source Spot, HF to HT, is the last group and ends at the column chosen as
                // HeaderEndColumnIndex.
                ColumnIndex = AlphaIndex("HF"); //LinearFeatureSpot
                SetHeaderRange(worksheet.Range(1, ColumnIndex, 2, AlphaIndex("HT")), "Source Spot", XLAlignmentVerticalValues.Top);
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 4, ColumnIndex), "Display");
                IntBooleanColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 1, 4, ColumnIndex + 1), "Level");
                ColumnIndex = AlphaIndex("HH"); //LinearFeatureSpot Color
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, ColumnIndex + 2), "Color");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex).AsRange(), "Color Type");
                LevelColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 1).AsRange(), "Color Number");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 2).AsRange(), "Color RGB");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 3, 4, ColumnIndex + 3), "LineStyle");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 4, 4, ColumnIndex + 4), "LineWeight");
                SetHeaderRange(worksheet.Range(3, ColumnIndex + 5, 4, ColumnIndex + 5), "Transparency");
                ColumnIndex = AlphaIndex("HN"); //LinearFeatureSpot Cell
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, ColumnIndex + 2), "Spot Point Cell");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex).AsRange(), "Type");
                PointCellColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 1).AsRange(), "Value");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 2).AsRange(), "Scale");
                ColumnIndex = AlphaIndex("HQ"); //LinearFeatureSpot Text
                SetHeaderRange(worksheet.Range(3, ColumnIndex, 3, ColumnIndex + 3), "Text");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex).AsRange(), "Display");
                IntBooleanColumns.Add(ColumnIndex);
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 1).AsRange(), "Text Style");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 2).AsRange(), "Prefix");
                SetHeaderRange(worksheet.Cell(4, ColumnIndex + 3).AsRange(),"Suffix");

                // Freezing four rows keeps the three header tiers in view while scrolling through
                // the templates.
                worksheet.SheetView.FreezeRows(4);
                // The Tools sheet holds the drop-down source lists, one per column from A onward.
                // It is hidden, so users see the choices in the cells but not the lists
                // themselves.
                var ToolsSheet = wb.Worksheets.Add("Tools");
                ToolsSheet.Visibility = XLWorksheetVisibility.Hidden;
                ColumnIndex = 1;

                //ByLevel, ColorTable, FromParent, RGB
                var SourceRange1 = ToolsSheet.Range(1, ColumnIndex, 4, ColumnIndex);
                // Column A lists the colour types that ColorFromNextThreeColumnsInExcelRow can
                // parse. A blank colour type is also accepted on load and read as ByLevel.
                SourceRange1.Style.NumberFormat.Format = "@";
                ToolsSheet.Cell(1, ColumnIndex).Value = "ByLevel";
                ToolsSheet.Cell(2, ColumnIndex).Value = "ColorTable";
                ToolsSheet.Cell(3, ColumnIndex).Value = "FromParent";
                ToolsSheet.Cell(4, ColumnIndex).Value = "RGB";
                ColumnIndex++;
                // Column B lists the area modes offered in column S.
                var SourceRange2 = ToolsSheet.Range(1, ColumnIndex, 2, ColumnIndex);
                SourceRange2.Style.NumberFormat.Format = "@";
                ToolsSheet.Cell(1, ColumnIndex).Value = "Solid";
                ToolsSheet.Cell(2, ColumnIndex).Value = "Hole";
                ColumnIndex++;
                // Column C lists the fill modes offered in column T.
                var SourceRange3 = ToolsSheet.Range(1, ColumnIndex, 3, ColumnIndex);
                SourceRange3.Style.NumberFormat.Format = "@";
                ToolsSheet.Cell(1, ColumnIndex).Value = "None";
                ToolsSheet.Cell(2, ColumnIndex).Value = "Opaque";
                ToolsSheet.Cell(3, ColumnIndex).Value = "Outlined";
                ColumnIndex++;
                // Column D lists the point-cell types offered in each column of PointCellColumns.
                var SourceRange4 = ToolsSheet.Range(1, ColumnIndex, 3, ColumnIndex);
                SourceRange4.Style.NumberFormat.Format = "@";
                ToolsSheet.Cell(1, ColumnIndex).Value = "Element";
                ToolsSheet.Cell(2, ColumnIndex).Value = "Character";
                ToolsSheet.Cell(3, ColumnIndex).Value = "Cell";
                ColumnIndex++;
                // Column E lists True and False for each column of IntBooleanColumns.
                var SourceRange5 = ToolsSheet.Range(1, ColumnIndex, 2, ColumnIndex);
                SourceRange5.Style.NumberFormat.Format = "@";
                ToolsSheet.Cell(1, ColumnIndex).Value = "True";
                ToolsSheet.Cell(2, ColumnIndex).Value = "False";
                ColumnIndex++;
                // Column F lists the contour smoothing options offered in column BL.
                var SourceRange6 = ToolsSheet.Range(1, ColumnIndex, 4, ColumnIndex);
                SourceRange6.Style.NumberFormat.Format = "@";
                ToolsSheet.Cell(1, ColumnIndex).Value = "None";
                ToolsSheet.Cell(2, ColumnIndex).Value = "Spline";
                ToolsSheet.Cell(3, ColumnIndex).Value = "SplineWithoutOverlapDetection";
                ToolsSheet.Cell(4, ColumnIndex).Value = "Vertex";
                ColumnIndex++;
                // Column G lists the max slope options offered in column BH.
                var SourceRange7 = ToolsSheet.Range(1, ColumnIndex, 2, ColumnIndex);
                SourceRange7.Style.NumberFormat.Format = "@";
                ToolsSheet.Cell(1, ColumnIndex).Value = "None";
                ToolsSheet.Cell(2, ColumnIndex).Value = "IgnoreMaxSlopes";

                // The unit system is stored in the workbook Comments property before the rows are
                // written, so that WriteElementTemplate scales by it and the reader can undo the
                // scaling.
                wb.Properties.Comments = UnitSystem;
                // The header columns are formatted as text before the rows are written, so that
                // entries such as "1,1,1" or leading zeros are kept as typed when the sheet is read
                // back.
                worksheet.Columns(1, HeaderEndColumnIndex).Style.NumberFormat.Format = "@";
                // Rows are appended below the header from row 5, starting from the root of the
                // category tree with an empty path.
                WriteElementTemplates("", ElmTemplateData.ElementTemplates.NodeData, worksheet);
                // RowsUsed counts the four header rows plus one row per template, and templates
                // fill contiguous rows, so the count is also the last data row. For example, three
                // templates fill rows 5 to 7: the count is 7, validation covers rows 5 to 7, and
                // the status reports 7 − 4 = 3.
                int LastDataRowIndex = worksheet.RowsUsed().Count();
                // With no templates the count is 4 and no validation is added, since there are no
                // data rows to attach it to.
                if (LastDataRowIndex > 4)
                {
                    foreach (int col in LevelColumns)
                    {
                        // List(range, true) attaches the Tools list as an in-cell drop-down to
                        // rows 5 through the last data row of the column; rows added later by hand
                        // fall outside it.
                        worksheet.Range(5, col, LastDataRowIndex, col).SetDataValidation().List(SourceRange1, true);
                    }
                    ColumnIndex = AlphaIndex("S"); 
                    worksheet.Range(5, ColumnIndex, LastDataRowIndex, ColumnIndex).SetDataValidation().List(SourceRange2, true);
                    ColumnIndex = AlphaIndex("T");
                    worksheet.Range(5, ColumnIndex, LastDataRowIndex, ColumnIndex).SetDataValidation().List(SourceRange3, true);

                    foreach (int col in PointCellColumns)
                    {
                        worksheet.Range(5, col, LastDataRowIndex, col).SetDataValidation().List(SourceRange4, true);
                    }

                    foreach (int col in IntBooleanColumns)
                    {
                        worksheet.Range(5, col, LastDataRowIndex, col).SetDataValidation().List(SourceRange5, true);
                    }

                    // BL is the smoothing option (BG + 5) and BH the max slope option (BG + 1).
                    // These match the cells read back into Contour_SmoothingOptionsString and
                    // Contour_MaxSlopeOptionString.
                    ColumnIndex = AlphaIndex("BL");
                    worksheet.Range(5, ColumnIndex, LastDataRowIndex, ColumnIndex).SetDataValidation().List(SourceRange6, true);
                    ColumnIndex = AlphaIndex("BH");
                    worksheet.Range(5, ColumnIndex, LastDataRowIndex, ColumnIndex).SetDataValidation().List(SourceRange7, true);
                }
                // Widths are fitted to the contents, header captions included, then widened by two
                // units so text does not touch the borders.
                worksheet.ColumnsUsed().AdjustToContents();
                foreach (var Col in worksheet.ColumnsUsed())
                {
                    Col.Width = Col.Width + 2;
                }
                // SaveAs runs only after every row and validation is in place; an exception
                // anywhere above skips it, and no file is written then.
                wb.SaveAs(FileName);
                // The count reported in the status box is the used-row count less the four header
                // rows.
                Program.MainForm.txtStatus.Text += "\r\n" + (LastDataRowIndex - 4).ToString() + " Element Templates written to spreadsheet";
            }
            catch (Exception ex)
            {
                // Errors are appended to the status box and not rethrown; the return value below
                // is the same either way.
                Program.MainForm.txtStatus.Text += "\r\nError creating spreadsheet: " + ex.Message;
            }
            return true;
        }
        /// <summary>
        /// Walks the category tree depth first, in collection order, and writes one row per node
        /// that carries ECXAttrData. A node with data is written as a template and its NodeData is
        /// not visited. A node without data acts as a folder: the walk descends into it with its
        /// name added to the path. For example, a root folder Roads holding template Curb gives
        /// path \Roads\ and name Curb.
        /// </summary>
        private static void WriteElementTemplates(string Path, SubCategoryCollection CategoryCollection, IXLWorksheet TemplatesWorksheet)
        {
            string TemplatePath = Path;
            foreach (SubCategory Category in CategoryCollection)
            {
                if (Category.ECXAttrData != null)
                {
                    WriteElementTemplate(Path + "\\", Category.name, Category.ECXAttrData, TemplatesWorksheet);
                }
                else
                {
                    WriteElementTemplates (TemplatePath + "\\" + Category.name, Category.NodeData, TemplatesWorksheet);
                }
            }
        }
        /// <summary>
        /// Converts a column name to its 1-based column number in base 26 with no zero digit. For
        /// each letter, the running sum is multiplied by 26 and the letter's place in the alphabet
        /// is added (0x41 is the code of A, so A gives 1). For example, C gives 3, AA gives 26 + 1
        /// = 27, and BG gives 2 × 26 + 7 = 59. The name is upper-cased first; other characters are
        /// not checked.
        /// </summary>
        public static int AlphaIndex(string columnLetter)
        {
            columnLetter = columnLetter.ToUpper();
            int sum = 0;
            for (int i = 0; i < columnLetter.Length; i++)
            {
                sum *= 26;
                sum += (columnLetter[i] - 0x41 + 1);
            }

            return sum;
        }
        /// <summary>
        /// Appends one template as a new row, mirroring the column map of
        /// ElementTemplateFromExcelRow. Symbology collections write only their first item, and only
        /// when present. Lengths are parsed from stored invariant text, multiplied by Scale and
        /// written with four decimals. The terrain section from BG onward is written only when
        /// DTMElement_TemplateExtender_Class is not null, and then every terrain field is written.
        /// </summary>
        private static void WriteElementTemplate(string Path, string Name, ECXAttrData TemplateCurr, IXLWorksheet TemplatesWorksheet)
        {
            // Scale comes from the workbook Comments property, which SaveTemplateDataToExcel sets
            // before any row is written. If it were set later, every row would be written
            // unscaled.
            double Scale = 1;
            if(TemplatesWorksheet.Workbook.Properties.Comments == "Imperial")
            {
                Scale = 3.2808399;
            }
            // The target row is one below the last used row, so each call appends. Column A always
            // receives a path ending in a backslash, never blank, which keeps the row counted as
            // used for the next call. With only the header present, the first template lands in
            // row 5.
            int RowsUsed = TemplatesWorksheet.LastRowUsed().RowNumber() + 1;
            int ColumnIndex = AlphaIndex("A");

            // Column A takes the path with its trailing backslash and B the template name, the two
            // values ReadTemplateDataFromExcel passes on together.
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = Path;
            ColumnIndex = AlphaIndex("B");
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = Name;

            ColumnIndex = AlphaIndex("C"); //Level
            // Only the first item of each collection is written. The sheet has one slot per
            // setting, so any further items are not kept.
            if ((TemplateCurr.Ustn_ElementParams.Levels != null) && (TemplateCurr.Ustn_ElementParams.Levels.Count > 0))
            {
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.Ustn_ElementParams.Levels[0].Value;
            }
            ColumnIndex = AlphaIndex("D"); //Color
            if ((TemplateCurr.Ustn_ElementParams.Colors != null) && (TemplateCurr.Ustn_ElementParams.Colors.Count > 0))
            {
                // The colour type is written as its enum name so
                // ColorFromNextThreeColumnsInExcelRow can parse it back; the number and RGB are
                // written as stored.
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.Ustn_ElementParams.Colors[0].ColorType.ToString();
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 1).Value = TemplateCurr.Ustn_ElementParams.Colors[0].ColorName;
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 2).Value = TemplateCurr.Ustn_ElementParams.Colors[0].ColorRGB;
            }
            ColumnIndex = AlphaIndex("G"); // Style
            if ((TemplateCurr.Ustn_ElementParams.LineStyles != null) && (TemplateCurr.Ustn_ElementParams.LineStyles.Count > 0))
            {
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.Ustn_ElementParams.LineStyles[0].StyleName;
            }
            ColumnIndex = AlphaIndex("H"); //Weight
            if ((TemplateCurr.Ustn_ElementParams.Weights != null) && (TemplateCurr.Ustn_ElementParams.Weights.Count > 0))
            {
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.Ustn_ElementParams.Weights[0].WeightName;
            }
            ColumnIndex = AlphaIndex("I"); //Class
            if ((TemplateCurr.Ustn_ElementParams.ElementClasses != null) && (TemplateCurr.Ustn_ElementParams.ElementClasses.Count > 0))
            {
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.Ustn_ElementParams.ElementClasses[0].Value;
            }
            if ((TemplateCurr.Ustn_ElementParams.Transparencies != null) && (TemplateCurr.Ustn_ElementParams.Transparencies.Count > 0))
            {
                ColumnIndex = AlphaIndex("J"); //Transparency
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.Ustn_ElementParams.Transparencies[0].Value;
            }
            if ((TemplateCurr.Ustn_ElementParams.Priorities != null) && (TemplateCurr.Ustn_ElementParams.Priorities.Count > 0))
            {
                ColumnIndex = AlphaIndex("K"); //Priority
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.Ustn_ElementParams.Priorities[0].Value;
            }

            // The seven line style parameters are copied unscaled and always together, since the
            // reader accepts them only as a full set.
            if ((TemplateCurr.Ustn_ElementParams.LineStyleParams != null) && (TemplateCurr.Ustn_ElementParams.LineStyleParams.Count > 0))
            {
                ColumnIndex = AlphaIndex ("L");
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.Ustn_ElementParams.LineStyleParams[0].LSScale;
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 1).Value = TemplateCurr.Ustn_ElementParams.LineStyleParams[0].DashScale;
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 2).Value = TemplateCurr.Ustn_ElementParams.LineStyleParams[0].GapScale;
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 3).Value = TemplateCurr.Ustn_ElementParams.LineStyleParams[0].StartWidth;
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 4).Value = TemplateCurr.Ustn_ElementParams.LineStyleParams[0].EndWidth;
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 5).Value = TemplateCurr.Ustn_ElementParams.LineStyleParams[0].ShiftDistance;
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 6).Value = TemplateCurr.Ustn_ElementParams.LineStyleParams[0].ShiftFraction;
            }

            if ((TemplateCurr.Ustn_ElementParams.AreaModes != null) && (TemplateCurr.Ustn_ElementParams.AreaModes.Count > 0))
            {
                ColumnIndex = AlphaIndex("S");
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.Ustn_ElementParams.AreaModes[0].AreaModeName;
            }
            if ((TemplateCurr.Ustn_ElementParams.FillModes != null) && (TemplateCurr.Ustn_ElementParams.FillModes.Count > 0))
            {
                ColumnIndex = AlphaIndex("T");
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.Ustn_ElementParams.FillModes[0].FillModeName;
            }
            ColumnIndex = AlphaIndex("U");
            if ((TemplateCurr.Ustn_ElementParams.FillColors != null) && (TemplateCurr.Ustn_ElementParams.FillColors.Count > 0))
            {
                // The fill colour uses the same three-column write as the base colour, with the
                // type name in U.
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.Ustn_ElementParams.FillColors[0].ColorType.ToString();
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 1).Value = TemplateCurr.Ustn_ElementParams.FillColors[0].ColorName;
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 2).Value = TemplateCurr.Ustn_ElementParams.FillColors[0].ColorRGB;
            }

            ColumnIndex = AlphaIndex("X");
            if ((TemplateCurr.Ustn_ElementParams.CellNames != null) && (TemplateCurr.Ustn_ElementParams.CellNames.Count > 0))
            {
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.Ustn_ElementParams.CellNames[0].Value;
            }

            // Y, the cell scale, gets the text format on this row's cell before any value is
            // assigned, and it gets the format even when no scale is present.
            ColumnIndex = AlphaIndex("Y");
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Style.NumberFormat.Format = "@";
            if ((TemplateCurr.Ustn_ElementParams.Scales != null) && (TemplateCurr.Ustn_ElementParams.Scales.Count > 0))
            {
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.Ustn_ElementParams.Scales[0].Value;
            }
            ColumnIndex = AlphaIndex("Z");
            if ((TemplateCurr.Ustn_ElementParams.Terminators != null) && (TemplateCurr.Ustn_ElementParams.Terminators.Count > 0))
            {
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.Ustn_ElementParams.Terminators[0].Value;
            }
            // The terminator scale goes in AA by stepping ColumnIndex one past Z, and only inside
            // this branch.
            if ((TemplateCurr.Ustn_ElementParams.TerminatorScales != null) && (TemplateCurr.Ustn_ElementParams.TerminatorScales.Count > 0))
            {
                ColumnIndex++;
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.Ustn_ElementParams.TerminatorScales[0].Value;
            }

            ColumnIndex = AlphaIndex("AB");
            if ((TemplateCurr.Ustn_ElementParams.ActivePoints != null) && (TemplateCurr.Ustn_ElementParams.ActivePoints.Count > 0))
            {
                // TypeName goes in AB and Value in AC, the order in which the reader pairs them
                // back.
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.Ustn_ElementParams.ActivePoints[0].TypeName;
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 1).Value = TemplateCurr.Ustn_ElementParams.ActivePoints[0].Value;
            }
            ColumnIndex = AlphaIndex("AD");
            if ((TemplateCurr.Ustn_ElementParams.TextStyles != null) && (TemplateCurr.Ustn_ElementParams.TextStyles.Count > 0))
            {
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.Ustn_ElementParams.TextStyles[0].Value;
            }

            // Lengths are stored in the model as invariant-culture text. Each is parsed with Float
            // and AllowThousands, multiplied by Scale and formatted #0.0000 in the current
            // culture; a value that does not parse leaves its cell empty. For example, Imperial
            // TextHeight "0.5" becomes 0.5 × 3.2808399 = 1.64041995, written as 1.6404.
            double DoubleVal = double.NaN;
            ColumnIndex = AlphaIndex( "AE");
            if ((TemplateCurr.Ustn_ElementParams.TextStyleOverrides != null) && (TemplateCurr.Ustn_ElementParams.TextStyleOverrides.Count > 0))
            {
                if (double.TryParse (TemplateCurr.Ustn_ElementParams.TextStyleOverrides[0].TextHeight, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out DoubleVal))
                {
                    // Text height in AE and width in AF are scaled; a null stored value leaves the
                    // cell blank.
                    TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = (DoubleVal * Scale).ToString("#0.0000");
                }
                if (double.TryParse (TemplateCurr.Ustn_ElementParams.TextStyleOverrides[0].TextWidth, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out DoubleVal))
                {
                    TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 1).Value = (DoubleVal * Scale).ToString("#0.0000");
                }
                // Slant, justifications and line length are copied as text without scaling,
                // matching the reader.
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 2).Value = TemplateCurr.Ustn_ElementParams.TextStyleOverrides[0].TextSlant;
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 3).Value = TemplateCurr.Ustn_ElementParams.TextStyleOverrides[0].TextJustification;
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 4).Value = TemplateCurr.Ustn_ElementParams.TextStyleOverrides[0].NodeJustification;
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 5).Value = TemplateCurr.Ustn_ElementParams.TextStyleOverrides[0].LineLength;
                if (double.TryParse (TemplateCurr.Ustn_ElementParams.TextStyleOverrides[0].LineSpacing, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out DoubleVal))
                {
                    TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 6).Value = (DoubleVal * Scale).ToString("#0.0000");
                }
                if (double.TryParse (TemplateCurr.Ustn_ElementParams.TextStyleOverrides[0].CharacterSpacing, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out DoubleVal))
                {
                    TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 7).Value = (DoubleVal * Scale).ToString("#0.0000");
                }
                // AM to AP take the three True/False flags and the font name as stored.
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 8).Value = TemplateCurr.Ustn_ElementParams.TextStyleOverrides[0].UseFractions;
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 9).Value = TemplateCurr.Ustn_ElementParams.TextStyleOverrides[0].UseVerticalText;
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 10).Value = TemplateCurr.Ustn_ElementParams.TextStyleOverrides[0].UnderlineText;
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 11).Value = TemplateCurr.Ustn_ElementParams.TextStyleOverrides[0].Font;
            }

            // The area pattern block steps ColumnIndex through AQ to AV: AQ cell, AR scale, AS and
            // AT spacing, then += 2 to AU for the annotation flag and ++ to AV for the angle.
            // These match the reader's offsets.
            ColumnIndex = AlphaIndex ( "AQ");
            if ((TemplateCurr.Ustn_ElementParams.PatternCells != null) && (TemplateCurr.Ustn_ElementParams.PatternCells.Count > 0))
            {
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.Ustn_ElementParams.PatternCells[0].Value;
            }
            ColumnIndex ++;
            if ((TemplateCurr.Ustn_ElementParams.PatternScales != null) && (TemplateCurr.Ustn_ElementParams.PatternScales.Count > 0))
            {
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.Ustn_ElementParams.PatternScales[0].Value;
            }
            ColumnIndex++;
            // Each spacing is written on its own, so one value that does not parse leaves only its
            // own cell blank. The reader, however, needs both to keep either.
            if ((TemplateCurr.Ustn_ElementParams.AreaPatternDeltas != null) && (TemplateCurr.Ustn_ElementParams.AreaPatternDeltas.Count > 0))
            {
                if (double.TryParse (TemplateCurr.Ustn_ElementParams.AreaPatternDeltas[0].X, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out DoubleVal))
                {
                    TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = (DoubleVal * Scale).ToString("#0.0000");
                }
                if (double.TryParse (TemplateCurr.Ustn_ElementParams.AreaPatternDeltas[0].Y, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out DoubleVal))
                {
                    TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 1).Value = (DoubleVal * Scale).ToString("#0.0000");
                }
            }

            ColumnIndex += 2;
            if ((TemplateCurr.Ustn_ElementParams.PatternIsAnnotationArray != null) && (TemplateCurr.Ustn_ElementParams.PatternIsAnnotationArray.Count > 0))
            {
                // AU and AV are copied unscaled.
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.Ustn_ElementParams.PatternIsAnnotationArray[0].Value;
            }
            ColumnIndex++;
            if ((TemplateCurr.Ustn_ElementParams.AreaPatternAngles != null) && (TemplateCurr.Ustn_ElementParams.AreaPatternAngles.Count > 0))
            {
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.Ustn_ElementParams.AreaPatternAngles[0].Value;
            }

            // Hatch spacing goes in AW and AX, scaled; the following += 2 lands on AY for the two
            // angles.
            ColumnIndex = AlphaIndex("AW");
            if ((TemplateCurr.Ustn_ElementParams.PatternDeltas != null) && (TemplateCurr.Ustn_ElementParams.PatternDeltas.Count > 0))
            {
                if (double.TryParse (TemplateCurr.Ustn_ElementParams.PatternDeltas[0].X, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out DoubleVal))
                {
                    TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = (DoubleVal * Scale).ToString("#0.0000");
                }
                if (double.TryParse (TemplateCurr.Ustn_ElementParams.PatternDeltas[0].Y, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out DoubleVal))
                {
                    TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 1).Value = (DoubleVal * Scale).ToString("#0.0000");
                }
            }
            ColumnIndex += 2;
            if ((TemplateCurr.Ustn_ElementParams.PatternAngles != null) && (TemplateCurr.Ustn_ElementParams.PatternAngles.Count > 0) )
            {
                // Hatch angles go in AY and AZ, unscaled.
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.Ustn_ElementParams.PatternAngles[0].Angle1;
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 1).Value = TemplateCurr.Ustn_ElementParams.PatternAngles[0].Angle2;
            }

            ColumnIndex = AlphaIndex("BA");
            if ((TemplateCurr.Ustn_ElementParams.MlineStyles != null) && (TemplateCurr.Ustn_ElementParams.MlineStyles.Count > 0))
            {
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.Ustn_ElementParams.MlineStyles[0].Value;
            }
            ColumnIndex = AlphaIndex("BB");
            if ((TemplateCurr.Ustn_ElementParams.DimensionStyles != null) && (TemplateCurr.Ustn_ElementParams.DimensionStyles.Count > 0))
            {
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.Ustn_ElementParams.DimensionStyles[0].Value;
            }
            // Material name and palette go in BC and BD.
            ColumnIndex = AlphaIndex("BC");
            if ((TemplateCurr.Ustn_ElementParams.Materials != null) && (TemplateCurr.Ustn_ElementParams.Materials.Count > 0))
            {
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.Ustn_ElementParams.Materials[0].Value;
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 1).Value = TemplateCurr.Ustn_ElementParams.Materials[0].Type;
            }
            ColumnIndex = AlphaIndex("BE");
            if ((TemplateCurr.Ustn_ElementParams.DetailCalloutStyles != null) && (TemplateCurr.Ustn_ElementParams.DetailCalloutStyles.Count > 0))
            {
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.Ustn_ElementParams.DetailCalloutStyles[0].Value;
            }
            // Templates without terrain settings end here, leaving BG blank. That blank is the
            // signal ElementTemplateFromExcelRow uses to skip the terrain section.
            if (TemplateCurr.DTMElement_TemplateExtender_Class == null)
            {
                return;
            }
            // From BG on, every field is written, blank or not, and nested objects are
            // dereferenced directly. A template with a terrain section must therefore have every
            // nested group and its colour, style, weight and point cell objects present.
            ColumnIndex = AlphaIndex ( "BG"); // Contour General Properties
                
            // BG is written from ContoursDisplayed. If that value is blank, the reader skips this
            // row's whole terrain section on load, even though the rest of it was written.
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.DTMElement_TemplateExtender_Class.ContoursDisplayed;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 1).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.Contour_MaxSlopeOptionString;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 2).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.Contour_MaxSlopeValue;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 3).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.Contour_ContourLabelPrecision;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 4).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.Contour_SplineSmoothingFactor;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 5).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.Contour_SmoothingOptionsString;
            // The major and minor intervals are the scaled lengths of this group; the max slope
            // value and smoothing factor beside them are copied unscaled.
            if (double.TryParse (TemplateCurr.DTMElement_TemplateExtender_Class.Contour.Contour_MajorInterval, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out DoubleVal))
            {
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 6).Value = (DoubleVal * Scale).ToString("#0.0000");
            }
            if (double.TryParse (TemplateCurr.DTMElement_TemplateExtender_Class.Contour.Contour_MinorInterval, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out DoubleVal))
            {
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 7).Value = (DoubleVal * Scale).ToString("#0.0000");
            }

            // For the major contour, the colour triple starts at BP (ColumnIndex + 1) after the
            // level. This matches the reader's call with cellIndex + 1.
            ColumnIndex = AlphaIndex("BO");
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajor_Level;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 1).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajor_Color.ColorType;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 2).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajor_Color.ColorName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 3).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajor_Color.ColorRGB;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 4).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajor_LineStyle.StyleName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 5).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajor_LineWeight.WeightName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 6).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajor_Transparency;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 7).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajor_DisplayText;
            // The label interval in BW is scaled like the contour intervals.
            if (double.TryParse (TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajor_TextInterval, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out DoubleVal))
            {
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 8).Value = (DoubleVal * Scale).ToString("#0.0000");
            }
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 9).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajor_TextLevel;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 10).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajor_TextStyles;
            // The depression colour goes in BZ to CB, and its style and weight in CC and CD.
            ColumnIndex = AlphaIndex("BZ");
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajorDepression.ContourMajorDepression_Color.ColorType;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 1).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajorDepression.ContourMajorDepression_Color.ColorName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 2).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajorDepression.ContourMajorDepression_Color.ColorRGB;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 3).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajorDepression.ContourMajorDepression_LineStyle.StyleName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 4).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajorDepression.ContourMajorDepression_LineWeight.WeightName;
            // The minor contour repeats the major offsets from CE, ending with the text style in
            // CO.
            ColumnIndex = AlphaIndex("CE");
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinor_Level;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 1).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinor_Color.ColorType;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 2).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinor_Color.ColorName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 3).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinor_Color.ColorRGB;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 4).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinor_LineStyle.StyleName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 5).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinor_LineWeight.WeightName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 6).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinor_Transparency;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 7).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinor_DisplayText;
            if (double.TryParse (TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinor_TextInterval, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out DoubleVal))
            {
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 8).Value = (DoubleVal * Scale).ToString("#0.0000");
            }
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 9).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinor_TextLevel;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 10).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinor_TextStyles;
            // The minor depression colour goes in CP to CR, and its style and weight in CS and CT.
            ColumnIndex = AlphaIndex("CP");
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinorDepression.ContourMinorDepression_Color.ColorType;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 1).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinorDepression.ContourMinorDepression_Color.ColorName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 2).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinorDepression.ContourMinorDepression_Color.ColorRGB;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 3).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinorDepression.ContourMinorDepression_LineStyle.StyleName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 4).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinorDepression.ContourMinorDepression_LineWeight.WeightName;

            // For triangle edges, the material pair at CU + 8 and CU + 9 is DC and DD.
            ColumnIndex = AlphaIndex("CU");
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.DTMElement_TemplateExtender_Class.TrianglesDisplayed;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 1).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Triangle.Triangle_Level;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 2).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Triangle.Triangle_Color.ColorType;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 3).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Triangle.Triangle_Color.ColorName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 4).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Triangle.Triangle_Color.ColorRGB;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 5).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Triangle.Triangle_LineStyle.StyleName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 6).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Triangle.Triangle_LineWeight.WeightName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 7).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Triangle.Triangle_Transparency;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 8).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Triangle.Triangle_Materials.Value;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 9).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Triangle.Triangle_Materials.Type;
            // Vertices run from DE to DS at offsets 0 to 14.
            ColumnIndex = AlphaIndex("DE");
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.DTMElement_TemplateExtender_Class.TriangleVerticeDisplayed;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 1).Value = TemplateCurr.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_Level;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 2).Value = TemplateCurr.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_Color.ColorType;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 3).Value = TemplateCurr.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_Color.ColorName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 4).Value = TemplateCurr.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_Color.ColorRGB;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 5).Value = TemplateCurr.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_LineStyle.StyleName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 6).Value = TemplateCurr.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_LineWeight.WeightName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 7).Value = TemplateCurr.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_Transparency;
            // The point cell writes TypeName in DM before Value in DN, the order the reader
            // expects.
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 8).Value = TemplateCurr.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_PointCellName.TypeName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 9).Value = TemplateCurr.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_PointCellName.Value;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 10).Value = TemplateCurr.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_CellSize;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 11).Value = TemplateCurr.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_DisplaySpotText;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 12).Value = TemplateCurr.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_SpotTextStyles;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 13).Value = TemplateCurr.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_SpotTextPrefix;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 14).Value = TemplateCurr.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_SpotTextSuffix;

            // Flow arrows start at DT and use offsets 0 to 10, ending with the cell size in ED.
            ColumnIndex = AlphaIndex("DT");
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.DTMElement_TemplateExtender_Class.FlowArrowsDisplayed;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 1).Value = TemplateCurr.DTMElement_TemplateExtender_Class.FlowArrows.FlowArrows_Level;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 2).Value = TemplateCurr.DTMElement_TemplateExtender_Class.FlowArrows.FlowArrows_Color.ColorType;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 3).Value = TemplateCurr.DTMElement_TemplateExtender_Class.FlowArrows.FlowArrows_Color.ColorName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 4).Value = TemplateCurr.DTMElement_TemplateExtender_Class.FlowArrows.FlowArrows_Color.ColorRGB;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 5).Value = TemplateCurr.DTMElement_TemplateExtender_Class.FlowArrows.FlowArrows_LineStyle.StyleName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 6).Value = TemplateCurr.DTMElement_TemplateExtender_Class.FlowArrows.FlowArrows_LineWeight.WeightName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 7).Value = TemplateCurr.DTMElement_TemplateExtender_Class.FlowArrows.FlowArrows_Transparency;
            // The arrow point cell goes in EB and EC, and its size in ED.
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 8).Value = TemplateCurr.DTMElement_TemplateExtender_Class.FlowArrows.FlowArrows_PointCellName.TypeName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 9).Value = TemplateCurr.DTMElement_TemplateExtender_Class.FlowArrows.FlowArrows_PointCellName.Value;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 10).Value = TemplateCurr.DTMElement_TemplateExtender_Class.FlowArrows.FlowArrows_CellSize;

            // Low points start at EE; offset 15 is ET, the minimum depth.
            ColumnIndex = AlphaIndex("EE");
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LowPointsDisplayed;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 1).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_Level;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 2).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_Color.ColorType;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 3).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_Color.ColorName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 4).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_Color.ColorRGB;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 5).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_LineStyle.StyleName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 6).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_LineWeight.WeightName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 7).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_Transparency;
            // The low-point cell goes in EM and EN, its size in EO, and the label settings in EP
            // to ES.
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 8).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_PointCellName.TypeName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 9).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_PointCellName.Value;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 10).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_CellSize;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 11).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_WantText;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 12).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_TextStyle;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 13).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_PrefixText;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 14).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_SuffixText;
            if (double.TryParse (TemplateCurr.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_MinimumDepth, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out DoubleVal))
            {
                // ET is written only when the stored depth parses, scaled like the other lengths;
                // it is the last scaled value in the row.
                TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 15).Value = (DoubleVal * Scale).ToString("#0.0000");
            }

            // High points start at EU and use offsets 0 to 14, ending at FI; there is no depth
            // column.
            ColumnIndex = AlphaIndex("EU");
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.DTMElement_TemplateExtender_Class.HighPointsDisplayed;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 1).Value = TemplateCurr.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_Level;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 2).Value = TemplateCurr.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_Color.ColorType;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 3).Value = TemplateCurr.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_Color.ColorName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 4).Value = TemplateCurr.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_Color.ColorRGB;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 5).Value = TemplateCurr.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_LineStyle.StyleName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 6).Value = TemplateCurr.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_LineWeight.WeightName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 7).Value = TemplateCurr.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_Transparency;
            // The high-point cell goes in FC and FD, its size in FE, and the label settings in FF
            // to FI.
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 8).Value = TemplateCurr.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_PointCellName.TypeName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 9).Value = TemplateCurr.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_PointCellName.Value;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 10).Value = TemplateCurr.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_CellSize;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 11).Value = TemplateCurr.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_WantText;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 12).Value = TemplateCurr.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_TextStyle;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 13).Value = TemplateCurr.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_PrefixText;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 14).Value = TemplateCurr.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_SuffixText;

            // Source breaklines take eight columns, FJ to FQ.
            ColumnIndex = AlphaIndex("FJ");
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LinearFeatureBreaklineDisplayed;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 1).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceBreakline.SourceBreakline_Level;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 2).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceBreakline.SourceBreakline_Color.ColorType;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 3).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceBreakline.SourceBreakline_Color.ColorName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 4).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceBreakline.SourceBreakline_Color.ColorRGB;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 5).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceBreakline.SourceBreakline_LineStyle.StyleName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 6).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceBreakline.SourceBreakline_LineWeight.WeightName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 7).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceBreakline.SourceBreakline_Transparency;


            // The source boundary takes FR to FY.
            ColumnIndex = AlphaIndex("FR");
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LinearFeatureBoundaryDisplayed;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 1).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceBoundary.SourceBoundary_Level;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 2).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceBoundary.SourceBoundary_Color.ColorType;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 3).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceBoundary.SourceBoundary_Color.ColorName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 4).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceBoundary.SourceBoundary_Color.ColorRGB;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 5).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceBoundary.SourceBoundary_LineStyle.StyleName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 6).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceBoundary.SourceBoundary_LineWeight.WeightName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 7).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceBoundary.SourceBoundary_Transparency;

            // The source contour takes FZ to GG.
            ColumnIndex = AlphaIndex("FZ");
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LinearFeatureContourDisplayed;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 1).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceContour.SourceContour_Level;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 2).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceContour.SourceContour_Color.ColorType;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 3).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceContour.SourceContour_Color.ColorName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 4).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceContour.SourceContour_Color.ColorRGB;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 5).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceContour.SourceContour_LineStyle.StyleName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 6).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceContour.SourceContour_LineWeight.WeightName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 7).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceContour.SourceContour_Transparency;

            // The source island takes GH to GO.
            ColumnIndex = AlphaIndex("GH");
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LinearFeatureIslandDisplayed;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 1).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceIsland.SourceIsland_Level;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 2).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceIsland.SourceIsland_Color.ColorType;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 3).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceIsland.SourceIsland_Color.ColorName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 4).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceIsland.SourceIsland_Color.ColorRGB;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 5).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceIsland.SourceIsland_LineStyle.StyleName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 6).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceIsland.SourceIsland_LineWeight.WeightName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 7).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceIsland.SourceIsland_Transparency;

            // The source hole takes GP to GW.
            ColumnIndex = AlphaIndex("GP");
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LinearFeatureHoleDisplayed;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 1).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceHole.SourceHole_Level;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 2).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceHole.SourceHole_Color.ColorType;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 3).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceHole.SourceHole_Color.ColorName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 4).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceHole.SourceHole_Color.ColorRGB;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 5).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceHole.SourceHole_LineStyle.StyleName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 6).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceHole.SourceHole_LineWeight.WeightName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 7).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceHole.SourceHole_Transparency;

            // The source void takes GX to HE.
            ColumnIndex = AlphaIndex("GX");
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LinearFeatureVoidDisplayed;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 1).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceVoid.SourceVoid_Level;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 2).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceVoid.SourceVoid_Color.ColorType;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 3).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceVoid.SourceVoid_Color.ColorName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 4).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceVoid.SourceVoid_Color.ColorRGB;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 5).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceVoid.SourceVoid_LineStyle.StyleName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 6).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceVoid.SourceVoid_LineWeight.WeightName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 7).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceVoid.SourceVoid_Transparency;

            // Source spots start at HF and use offsets 0 to 14, ending at HT, the last header
            // column.
            ColumnIndex = AlphaIndex("HF");
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LinearFeatureSpotDisplayed;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 1).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_Level;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 2).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_Color.ColorType;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 3).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_Color.ColorName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 4).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_Color.ColorRGB;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 5).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_LineStyle.StyleName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 6).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_LineWeight.WeightName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 7).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_Transparency;
            // The spot symbol type goes in HN and its value in HO, followed by the cell scale in
            // HP and the label settings in HQ to HT.
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 8).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_SpotSymbol.TypeName;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 9).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_SpotSymbol.Value;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 10).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_CellScale;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 11).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_WantText;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 12).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_SpotTextStyle;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 13).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_SpotTextPrefix;
            TemplatesWorksheet.Cell(RowsUsed, ColumnIndex + 14).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_SpotTextSuffix;
        }
    }
}
