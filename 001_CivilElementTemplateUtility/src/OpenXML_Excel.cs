/*
 * Exports a tree of element templates to one ClosedXML worksheet and saves it as a workbook.
 * SaveTemplateDataToExcel lays out a four-row grouped header from column A to HT and stores the
 * unit system in the workbook Comments. WriteElementTemplates then recurses through the category
 * tree and calls WriteElementTemplate to fill one row per template. Short option lists go into
 * hidden columns past the last header and become dropdowns on the data rows. Row positions come
 * from LastRowUsed and the unit factor from Comments, so headers and the unit string must exist
 * before rows are written, and header and writer columns must agree letter for letter.
 */
using System;
using System.Collections.Generic;
using ClosedXML.Excel;

namespace Civil_ElementTemplate_Utility
{
    /// <summary>
    /// Holds only static methods and no fields. All state lives in the workbook and worksheet
    /// passed between the methods, and results are reported by appending to the main form's status
    /// text box.
    /// </summary>
    internal class OpenXML_Excel
    {
        /// <summary>
        /// Applies the shared header look to the whole header block, rows 1 to 4 across every
        /// header column, in one call. The caller then clears inside borders column by column or
        /// band by band, so standalone columns and merged group titles read as one box rather than
        /// as four stacked cells.
        /// </summary>
        private static void SetHeaderStyle(IXLRange HeaderRange)
        {
            // Centred bold text on a light yellow fill marks every header cell, merged or not,
            // because the style is set on the full range before any merge or label exists.
            HeaderRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
            HeaderRange.Style.Font.Bold = true;
            HeaderRange.Style.Fill.BackgroundColor = XLColor.LightYellow;
            // Thin inside and outside borders give every header cell a grid. The caller later
            // removes only the inside lines where cells should look joined, and the outer box
            // stays.
            HeaderRange.Style.Border.InsideBorder = XLBorderStyleValues.Thin;
            HeaderRange.Style.Border.OutsideBorder = XLBorderStyleValues.Thin;
            // Set after OutsideBorder, which also drew a thin line along the bottom edge. This
            // medium line under row 4 therefore replaces that thin edge and separates the headers
            // from the data rows that start at row 5.
            HeaderRange.Style.Border.BottomBorder = XLBorderStyleValues.Medium;
            // Marks the header cells as locked. Excel enforces cell locking only on a protected
            // worksheet.
            HeaderRange.Style.Protection.SetLocked(true);
            HeaderRange.FirstCell().WorksheetRow().AdjustToContents();
        }

        /// <summary>
        /// Builds the workbook, writes every template from ElmTemplateData, adds the dropdown lists
        /// and saves to FileName. UnitSystem is stored in the workbook Comments, and
        /// WriteElementTemplate reads it back there to decide whether lengths are scaled. Progress
        /// and errors are appended to Program.MainForm.txtStatus.
        /// </summary>
        public static bool SaveTemplateDataToExcel(string FileName, DgnData ElmTemplateData, string UnitSystem)
        {
            // Header layout, data rows, validation lists, sizing and save all sit in one try
            // block. An exception at any step, including one thrown while writing a single
            // template, skips every later step: nothing reaches FileName unless SaveAs was already
            // under way, and one error line is added to the status box.
            try
            {

                // Column numbers of each Color Type column. Once the data rows exist, each one
                // gets the ByLevel/ColorTable/FromParent/RGB dropdown. Only the first column of
                // each three-column color group is added, so Color Number and Color RGB stay free
                // text.
                List<int> ColorsCols = new List<int>();
                // Column numbers of the point Type columns: Active Point and every Point Cell
                // group. These later get the Element/Character/Cell dropdown.
                List<int> PointsCells = new List<int>();
                // Column numbers of every Display flag and other boolean column, which later get
                // the True/False dropdown. A new boolean header that is not registered here ends
                // up with no dropdown.
                List<int> TrueFalseCols = new List<int>();

                // A new in-memory workbook with a single sheet. Nothing reaches disk until SaveAs
                // at the end of the try block.
                var ETWorkBook = new XLWorkbook();
                var ETWorkSheet = ETWorkBook.Worksheets.Add("Element Templates");

                //write unit system to workbook Properties Comments so we can restrict import to same unit system
                ETWorkBook.Properties.Comments = UnitSystem;

                // AlphaIndex("HT") is 8*26+20 = 228, so the header style covers rows 1 to 4 across
                // columns 1 to 228, the full width of the header layout below. A group added past
                // HT needs this end letter moved as well, or its header cells stay unstyled.
                SetHeaderStyle(ETWorkSheet.Range(1, 1, 4, AlphaIndex("HT")));
                // Keeps rows 1 to 4 in view while scrolling, so the row-4 labels stay above the
                // data from row 5 down.
                ETWorkSheet.SheetView.FreezeRows(4);

                int ColIndex = 1;

                // Path and Name are standalone columns. The label sits in row 4 only, and clearing
                // the inside borders of rows 1 to 4 turns the column's header into one tall box.
                // Other single columns repeat this pattern, over rows 1 to 4 or, inside a group
                // band, rows 3 to 4.
                ColIndex = AlphaIndex("A");
                ETWorkSheet.Cell(4, ColIndex).Value = "Template Path";
                // On a one-column range, removing the inside borders drops only the horizontal
                // lines between its four cells. The outer box and the medium line under row 4 from
                // SetHeaderStyle stay.
                ETWorkSheet.Range(1, ColIndex, 4, ColIndex).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ColIndex = AlphaIndex("B");
                // WriteElementTemplate writes the template name here at column B, next to its
                // folder path in A. Together the two identify each row.
                ETWorkSheet.Cell(4, ColIndex).Value = "Template Name";
                ETWorkSheet.Range(1, ColIndex, 4, ColIndex).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ColIndex = AlphaIndex("C");
                // Row 1 carries group titles merged over their columns, row 3 carries subgroup
                // titles, and row 4 carries the individual labels that the writer's offsets
                // follow. This band spans C through R, from Level to the last line style
                // parameter.
                ETWorkSheet.Range(1, ColIndex, 1, AlphaIndex("R")).Merge().Value = "Base Element Symbology";
                // Rows 1 and 2 of the band lose their inside borders, so the merged title and the
                // empty row 2 under it read as one box. Groups that put a title in row 2 instead,
                // such as the contour and triangle groups, skip this step.
                ETWorkSheet.Range(1, ColIndex, 2, AlphaIndex("R")).Style.Border.InsideBorder = XLBorderStyleValues.None;
                // Level at C has no row-3 subgroup, so only rows 3 to 4 are cleared. Rows 1 to 2
                // already belong to the band above.
                ETWorkSheet.Cell(4, ColIndex).Value = "Level";
                ETWorkSheet.Range(3, ColIndex, 4, ColIndex).Style.Border.InsideBorder = XLBorderStyleValues.None;

                //colors
                ColIndex = AlphaIndex("D");
                // Color takes three adjacent columns, D, E and F, under a row-3 title: type,
                // number and RGB. WriteElementTemplate fills them at D, D+1 and D+2, so the three
                // must stay adjacent and in this order.
                ETWorkSheet.Range(3, ColIndex, 3, ColIndex + 2).Merge().Value = "Color";
                ETWorkSheet.Cell(4, ColIndex).Value = "Color Type";
                // D, the Color Type column, is recorded for the color-type dropdown.
                ColorsCols.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Color Number";
                ETWorkSheet.Cell(4, ColIndex + 2).Value = "Color RGB";

                ColIndex = AlphaIndex("G");
                // Line Style at G and Line Weight at H are single columns inside the band. The
                // writer stores the style name and the weight name in them as text.
                ETWorkSheet.Cell(4, ColIndex).Value = "Line Style";
                ETWorkSheet.Range(3, ColIndex, 4, ColIndex).Style.Border.InsideBorder = XLBorderStyleValues.None;
                ColIndex = AlphaIndex("H");
                ETWorkSheet.Cell(4, ColIndex).Value = "Line Weight";
                ETWorkSheet.Range(3, ColIndex, 4, ColIndex).Style.Border.InsideBorder = XLBorderStyleValues.None;

                // Class at I, Transparency at J and Priority at K follow, each with rows 3 to 4
                // joined. Only the Class cell gets text formatting when a row is written.
                ColIndex = AlphaIndex("I");
                ETWorkSheet.Cell(4, ColIndex).Value = "Class";
                ETWorkSheet.Range(3, ColIndex, 4, ColIndex).Style.Border.InsideBorder = XLBorderStyleValues.None;
                ColIndex = AlphaIndex("J");
                ETWorkSheet.Cell(4, ColIndex).Value = "Transparency";
                ETWorkSheet.Range(3, ColIndex, 4, ColIndex).Style.Border.InsideBorder = XLBorderStyleValues.None;
                ColIndex = AlphaIndex("K");
                ETWorkSheet.Cell(4, ColIndex).Value = "Priority";
                ETWorkSheet.Range(3, ColIndex, 4, ColIndex).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ColIndex = AlphaIndex("L");
                // Seven line style parameters run from L (12) to L+6 = R (18). R is the last
                // column of the Base Element Symbology band merged above, so adding a parameter
                // means widening that band too.
                ETWorkSheet.Range(3, ColIndex, 3, ColIndex + 6).Merge().Value = "Line Style Parameters";
                ETWorkSheet.Cell(4, ColIndex).Value = "LS Scale";
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Dash Scale";
                ETWorkSheet.Cell(4, ColIndex + 2).Value = "Gap Scale";
                ETWorkSheet.Cell(4, ColIndex + 3).Value = "Start Width";
                ETWorkSheet.Cell(4, ColIndex + 4).Value = "End Width";
                ETWorkSheet.Cell(4, ColIndex + 5).Value = "Shift Distance";
                ETWorkSheet.Cell(4, ColIndex + 6).Value = "Shift Fraction";

                // Area Fill spans S to S+4 = W: Area Mode, Fill Mode and the three Fill Color
                // columns U, V and W. Area Mode at S and Fill Mode at T get their own dropdowns
                // once the data is written.
                ColIndex = AlphaIndex("S");
                ETWorkSheet.Range(1, ColIndex, 1, ColIndex + 4).Merge().Value = "Area Fill";
                ETWorkSheet.Range(1, ColIndex, 2, ColIndex + 4).Style.Border.InsideBorder = XLBorderStyleValues.None;
                // Area Mode sits at S (19). The Solid/Hole list is later attached to this exact
                // column number.
                ETWorkSheet.Cell(4, ColIndex).Value = "Area Mode";
                ETWorkSheet.Range(3, ColIndex, 4, ColIndex).Style.Border.InsideBorder = XLBorderStyleValues.None;
                ColIndex = AlphaIndex("T");
                // Fill Mode at T (20) later takes the None/Opaque/Outlined list.
                ETWorkSheet.Cell(4, ColIndex).Value = "Fill Mode";
                ETWorkSheet.Range(3, ColIndex, 4, ColIndex).Style.Border.InsideBorder = XLBorderStyleValues.None;
                ColIndex = AlphaIndex("U");
                // Fill Color repeats the three-column color layout at U, V and W, so the writer
                // can use the same U, U+1 and U+2 offsets it uses for D.
                ETWorkSheet.Range(3, ColIndex, 3, ColIndex + 2).Merge().Value = "Fill Color";
                ETWorkSheet.Cell(4, ColIndex).Value = "Color Type";
                // U, the fill Color Type, joins ColorsCols so it gets the same color-type dropdown
                // as D.
                ColorsCols.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Color Number";
                ETWorkSheet.Cell(4, ColIndex + 2).Value = "Color RGB";

                ColIndex = AlphaIndex("X");
                // Cells and Points spans X to X+5 = AC: cell name and scale (X, Y), terminator
                // name and scale (Z, AA), and active point type and value (AB, AC).
                ETWorkSheet.Range(1, ColIndex, 1, ColIndex + 5).Merge().Value = "Cells and Points";
                ETWorkSheet.Range(1, ColIndex, 2, ColIndex + 5).Style.Border.InsideBorder = XLBorderStyleValues.None;
                // The X and Y label pair sits under a two-column Cell subgroup. The writer puts
                // the cell name at X and its scale at Y as text.
                ETWorkSheet.Range(3, ColIndex, 3, ColIndex + 1).Merge().Value = "Cell";
                ETWorkSheet.Cell(4, ColIndex).Value = "Cell Name";
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Scale (X,Y,Z)";
                ColIndex = AlphaIndex("Z");
                // Terminator takes Z and AA. The writer puts a terminator scale in AA only when
                // the template has one.
                ETWorkSheet.Range(3, ColIndex, 3, ColIndex + 1).Merge().Value = "Terminator";
                ETWorkSheet.Cell(4, ColIndex).Value = "Cell Name";
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Scale";
                ColIndex = AlphaIndex("AB");
                ETWorkSheet.Range(3, ColIndex, 3, ColIndex + 1).Merge().Value = "Active Point";
                ETWorkSheet.Cell(4, ColIndex).Value = "Type";
                // AB, the active point Type column, gets the Element/Character/Cell dropdown. Its
                // Value column AC does not.
                PointsCells.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Value";
                ColIndex = AlphaIndex("AD");
                // Text spans AD to AP. AD holds the text style name, and AE to AP hold the twelve
                // overrides labelled below.
                ETWorkSheet.Range(1, ColIndex, 1, AlphaIndex("AP")).Merge().Value = "Text";
                ETWorkSheet.Range(1, ColIndex, 2, AlphaIndex("AP")).Style.Border.InsideBorder = XLBorderStyleValues.None;
                // Text Style at AD stands alone under the Text band, so only rows 3 to 4 are
                // joined.
                ETWorkSheet.Cell(4, ColIndex).Value = "Text Style";
                ETWorkSheet.Range(3, ColIndex, 4, ColIndex).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ColIndex = AlphaIndex("AE");
                // Twelve override columns run from AE (31) through AE+11 = AP (42). The merge end
                // is given as a letter and must stay equal to the last offset used for Font Name.
                ETWorkSheet.Range(3, ColIndex, 3, AlphaIndex("AP")).Merge().Value = "Text Style Overrides";
                ETWorkSheet.Cell(4, ColIndex).Value = "Text Height";
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Text Width";
                ETWorkSheet.Cell(4, ColIndex + 2).Value = "Text Slant";
                ETWorkSheet.Cell(4, ColIndex + 3).Value = "Text Justification";
                ETWorkSheet.Cell(4, ColIndex + 4).Value = "Node Justification";
                ETWorkSheet.Cell(4, ColIndex + 5).Value = "Line Length";
                ETWorkSheet.Cell(4, ColIndex + 6).Value = "Line Spacing";
                ETWorkSheet.Cell(4, ColIndex + 7).Value = "Char Spacing";
                ETWorkSheet.Cell(4, ColIndex + 8).Value = "Use Fractions";
                // Use Fractions at AM, Use Vertical Text at AN and Underline Text at AO are the
                // boolean overrides and join TrueFalseCols.
                TrueFalseCols.Add(ColIndex + 8);
                ETWorkSheet.Cell(4, ColIndex + 9).Value = "Use Vertical Text";
                TrueFalseCols.Add(ColIndex + 9);
                ETWorkSheet.Cell(4, ColIndex + 10).Value = "Underline Text";
                TrueFalseCols.Add(ColIndex + 10);
                // Font Name at AE+11 = AP closes the override block. The writer text-formats this
                // cell before assigning the font.
                ETWorkSheet.Cell(4, ColIndex + 11).Value = "Font Name";

                ColIndex = AlphaIndex("AQ");
                // Area Pattern and Hatching spans AQ to AZ: six pattern columns, AQ to AV, then
                // four hatching columns, AW to AZ.
                ETWorkSheet.Range(1, ColIndex, 1, AlphaIndex("AZ")).Merge().Value = "Area Pattern and Hatching";
                ETWorkSheet.Range(1, ColIndex, 2, AlphaIndex("AZ")).Style.Border.InsideBorder = XLBorderStyleValues.None;
                ETWorkSheet.Range(3, ColIndex, 3, ColIndex + 5).Merge().Value = "Area Pattern";
                // Pattern columns in order are cell name, scale, X and Y spacing, annotation flag
                // and angle. The writer reaches them by stepping ColIndex forward from AQ.
                ETWorkSheet.Cell(4, ColIndex).Value = "Cell Name";
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Scale";
                ETWorkSheet.Cell(4, ColIndex + 2).Value = "X Spacing";
                ETWorkSheet.Cell(4, ColIndex + 3).Value = "Y Spacing";
                ETWorkSheet.Cell(4, ColIndex + 4).Value = "Is Annotation";
                // Is Annotation at AQ+4 = AU is the only boolean in the pattern group.
                TrueFalseCols.Add(ColIndex + 4);
                ETWorkSheet.Cell(4, ColIndex + 5).Value = "Angle";
                ColIndex = AlphaIndex("AW");
                // Hatching starts at AW, right after the pattern Angle at AV, and uses four
                // columns through AZ, which is the end of the band merged in row 1.
                ETWorkSheet.Range(3, ColIndex, 3, ColIndex + 3).Merge().Value = "Hatching";
                //Hatching
                ETWorkSheet.Cell(4, ColIndex).Value = "X Spacing";
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Y Spacing";
                ETWorkSheet.Cell(4, ColIndex + 2).Value = "Angle 1";
                ETWorkSheet.Cell(4, ColIndex + 3).Value = "Angle 2";

                // BA and BB are standalone single-column headers, so their inside borders are
                // cleared for all four rows.
                ColIndex = AlphaIndex("BA");
                ETWorkSheet.Cell(4, ColIndex).Value = "MultiLine Style";
                ETWorkSheet.Range(1, ColIndex, 4, ColIndex).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ColIndex = AlphaIndex("BB");
                // Dimension Style at BB is written by name, as text, like the multiline style in
                // BA.
                ETWorkSheet.Cell(4, ColIndex).Value = "Dimension Style";
                ETWorkSheet.Range(1, ColIndex, 4, ColIndex).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ColIndex = AlphaIndex("BC");
                // Material spans BC and BD with no row-3 title, so each of its two columns clears
                // rows 3 to 4 separately.
                ETWorkSheet.Range(1, ColIndex, 1, ColIndex + 1).Merge().Value = "Material";
                ETWorkSheet.Range(1, ColIndex, 2, ColIndex + 1).Style.Border.InsideBorder = XLBorderStyleValues.None;
                ETWorkSheet.Cell(4, ColIndex).Value = "Mtrl Name";
                ETWorkSheet.Range(3, ColIndex, 4, ColIndex).Style.Border.InsideBorder = XLBorderStyleValues.None;
                // Palette at BD receives the material Type value from the writer.
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Palette";
                ETWorkSheet.Range(3, ColIndex + 1, 4, ColIndex + 1).Style.Border.InsideBorder = XLBorderStyleValues.None;
                ColIndex = AlphaIndex("BE");
                // Detail Callout Style at BE is the last base symbology column that the writer
                // fills.
                ETWorkSheet.Cell(4, ColIndex).Value = "Detail Callout Style";
                ETWorkSheet.Range(1, ColIndex, 4, ColIndex).Style.Border.InsideBorder = XLBorderStyleValues.None;

                // BF gets no header label, and WriteElementTemplate writes nothing into it. Only
                // its borders are cleared, matching the standalone columns beside it, and it sits
                // between the base columns and the contour groups that begin at BG.
                ColIndex = AlphaIndex("BF");
                ETWorkSheet.Range(1, ColIndex, 4, ColIndex).Style.Border.InsideBorder = XLBorderStyleValues.None;

                //Contour DTM Propoerties   
                ColIndex = AlphaIndex("BG");
                // Contour General Properties spans BG to BG+7 = BN. Writer offsets BG+0 to BG+7
                // map to Display, Max Slope Option, Max Slope Value, Label Precision, Spline
                // Smoothing, Smoothing Option, Major Interval and Minor Interval.
                ETWorkSheet.Range(1, ColIndex, 1, ColIndex + 7).Merge().Value = "Contour General Properties";
                ETWorkSheet.Range(1, ColIndex, 2, ColIndex + 7).Style.Border.InsideBorder = XLBorderStyleValues.None;
                // Each of the eight general contour columns clears rows 3 to 4, because none of
                // them has a row-3 subgroup title.
                ETWorkSheet.Cell(4, ColIndex).Value = "Display";
                ETWorkSheet.Range(3, ColIndex, 4, ColIndex).Style.Border.InsideBorder = XLBorderStyleValues.None;
                // BG, the contour Display flag, is boolean.
                TrueFalseCols.Add(ColIndex);

                // Max Slope Option at BG+1 = BH (60) later receives the None/IgnoreMaxSlopes list
                // through the letter BH, so this offset and that letter must move together.
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Max Slope Option";
                ETWorkSheet.Range(3, ColIndex + 1, 4, ColIndex + 1).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ETWorkSheet.Cell(4, ColIndex + 2).Value = "Max Slope Value";
                ETWorkSheet.Range(3, ColIndex + 2, 4, ColIndex + 2).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ETWorkSheet.Cell(4, ColIndex + 3).Value = "Label Precision";
                ETWorkSheet.Range(3, ColIndex + 3, 4, ColIndex + 3).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ETWorkSheet.Cell(4, ColIndex + 4).Value = "Spline Smoothing";
                ETWorkSheet.Range(3, ColIndex + 4, 4, ColIndex + 4).Style.Border.InsideBorder = XLBorderStyleValues.None;

                // Smoothing Option at BG+5 = BL (64) later receives the smoothing list through the
                // letter BL, so this offset and that letter must stay in step.
                ETWorkSheet.Cell(4, ColIndex + 5).Value = "Smoothing Option";
                ETWorkSheet.Range(3, ColIndex + 5, 4, ColIndex + 5).Style.Border.InsideBorder = XLBorderStyleValues.None;

                // Major and Minor Interval at BM and BN hold lengths. The writer scales them by
                // the unit factor.
                ETWorkSheet.Cell(4, ColIndex + 6).Value = "Major Interval";
                ETWorkSheet.Range(3, ColIndex + 6, 4, ColIndex + 6).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ETWorkSheet.Cell(4, ColIndex + 7).Value = "Minor Interval";
                ETWorkSheet.Range(3, ColIndex + 7, 4, ColIndex + 7).Style.Border.InsideBorder = XLBorderStyleValues.None;

                //Major Contour Properties
                ColIndex = AlphaIndex("BO");
                // Major Contour merges BO to CD in row 1. Row 2 splits it into Display (BO to BY)
                // and Depression (BZ to CD). BO is 2*26+15 = 67 and CD is 3*26+4 = 82, so the
                // group is sixteen columns: eleven written from BO and five from BZ.
                ETWorkSheet.Range(1, ColIndex, 1, AlphaIndex("CD")).Merge().Value = "Major Contour";
                // This group puts titles in row 2, so unlike the single-band groups it does not
                // clear rows 1 to 2.
                ETWorkSheet.Range(2, ColIndex, 2, AlphaIndex("BY")).Merge().Value = "Display";
                ETWorkSheet.Cell(4, ColIndex).Value = "Level";
                ETWorkSheet.Range(3, ColIndex, 4, ColIndex).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ColIndex = AlphaIndex("BP");
                // Color starts at BP, one past the Level column BO, which matches the writer's
                // BO+1 for color type.
                ETWorkSheet.Range(3, ColIndex, 3, ColIndex + 2).Merge().Value = "Color";
                ETWorkSheet.Cell(4, ColIndex).Value = "Color Type";
                ColorsCols.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Color Number";
                ETWorkSheet.Cell(4, ColIndex + 2).Value = "Color RGB";

                // LineStyle, LineWeight and Transparency follow the color trio at BS, BT and BU,
                // written as BO+4 to BO+6.
                ETWorkSheet.Cell(4, ColIndex + 3).Value = "LineStyle";
                ETWorkSheet.Range(3, ColIndex + 3, 4, ColIndex + 3).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ETWorkSheet.Cell(4, ColIndex + 4).Value = "LineWeight";
                ETWorkSheet.Range(3, ColIndex + 4, 4, ColIndex + 4).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ETWorkSheet.Cell(4, ColIndex + 5).Value = "Transparency";
                ETWorkSheet.Range(3, ColIndex + 5, 4, ColIndex + 5).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ColIndex = AlphaIndex("BV");
                // The major contour Text subgroup covers BV to BY: Display (BV, boolean),
                // Interval, Level and Text Style, written as BO+7 to BO+10.
                ETWorkSheet.Range(3, ColIndex, 3, ColIndex + 3).Merge().Value = "Text";
                ETWorkSheet.Cell(4, ColIndex).Value = "Display";
                TrueFalseCols.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Interval";
                ETWorkSheet.Cell(4, ColIndex + 2).Value = "Level";
                ETWorkSheet.Cell(4, ColIndex + 3).Value = "Text Style";

                ColIndex = AlphaIndex("BZ");
                // Depression reuses the color, line style and line weight layout over BZ to CD,
                // without a transparency column. The writer fills it from BZ+0 to BZ+4.
                ETWorkSheet.Range(2, ColIndex, 2, ColIndex + 4).Merge().Value = "Depression";
                ETWorkSheet.Range(3, ColIndex, 3, ColIndex + 2).Merge().Value = "Color";
                ETWorkSheet.Cell(4, ColIndex).Value = "Color Type";
                // BZ, the major depression Color Type, gets the color-type dropdown like the other
                // color groups.
                ColorsCols.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Color Number";
                ETWorkSheet.Cell(4, ColIndex + 2).Value = "Color RGB";

                ETWorkSheet.Cell(4, ColIndex + 3).Value = "LineStyle";
                ETWorkSheet.Range(3, ColIndex + 3, 4, ColIndex + 3).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ETWorkSheet.Cell(4, ColIndex + 4).Value = "LineWeight";
                ETWorkSheet.Range(3, ColIndex + 4, 4, ColIndex + 4).Style.Border.InsideBorder = XLBorderStyleValues.None;

                //Minor Contour Properties
                ColIndex = AlphaIndex("CE");
                // Minor Contour repeats the Major Contour layout sixteen columns to the right: CE
                // to CO for Display and CP to CT for Depression. CE is 3*26+5 = 83, exactly BO +
                // 16, so the same offsets from CE in the writer land in the matching columns.
                ETWorkSheet.Range(1, ColIndex, 1, AlphaIndex("CT")).Merge().Value = "Minor Contour";
                ETWorkSheet.Range(2, ColIndex, 2, AlphaIndex("CO")).Merge().Value = "Display";

                ETWorkSheet.Cell(4, ColIndex).Value = "Level";
                ETWorkSheet.Range(3, ColIndex, 4, ColIndex).Style.Border.InsideBorder = XLBorderStyleValues.None;

                // CF, the minor Color Type, is CE+1, the same offset BP has from BO.
                ColIndex = AlphaIndex("CF");
                ETWorkSheet.Range(3, ColIndex, 3, ColIndex + 2).Merge().Value = "Color";
                ETWorkSheet.Cell(4, ColIndex).Value = "Color Type";
                ColorsCols.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Color Number";
                ETWorkSheet.Cell(4, ColIndex + 2).Value = "Color RGB";

                ETWorkSheet.Cell(4, ColIndex + 3).Value = "LineStyle";
                ETWorkSheet.Range(3, ColIndex + 3, 4, ColIndex + 3).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ETWorkSheet.Cell(4, ColIndex + 4).Value = "LineWeight";
                ETWorkSheet.Range(3, ColIndex + 4, 4, ColIndex + 4).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ETWorkSheet.Cell(4, ColIndex + 5).Value = "Transparency";
                ETWorkSheet.Range(3, ColIndex + 5, 4, ColIndex + 5).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ColIndex = AlphaIndex("CL");
                ETWorkSheet.Range(3, ColIndex, 3, ColIndex + 3).Merge().Value = "Text";
                ETWorkSheet.Cell(4, ColIndex).Value = "Display";
                // CL, the minor contour text Display flag at CE+7 = 90, is boolean.
                TrueFalseCols.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Interval";
                ETWorkSheet.Cell(4, ColIndex + 2).Value = "Level";
                ETWorkSheet.Cell(4, ColIndex + 3).Value = "Text Style";

                ColIndex = AlphaIndex("CP");
                // Minor Depression at CP to CT mirrors the major one. CP is registered for the
                // color-type dropdown below.
                ETWorkSheet.Range(2, ColIndex, 2, ColIndex + 4).Merge().Value = "Depression";
                ETWorkSheet.Range(3, ColIndex, 3, ColIndex + 2).Merge().Value = "Color";
                ETWorkSheet.Cell(4, ColIndex).Value = "Color Type";
                ColorsCols.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Color Number";
                ETWorkSheet.Cell(4, ColIndex + 2).Value = "Color RGB";

                ETWorkSheet.Cell(4, ColIndex + 3).Value = "LineStyle";
                ETWorkSheet.Range(3, ColIndex + 3, 4, ColIndex + 3).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ETWorkSheet.Cell(4, ColIndex + 4).Value = "LineWeight";
                ETWorkSheet.Range(3, ColIndex + 4, 4, ColIndex + 4).Style.Border.InsideBorder = XLBorderStyleValues.None;

                //Trangles Properties
                ColIndex = AlphaIndex("CU");
                // Triangles spans CU to DS, with row 2 split into Edges (CU to DD, ten columns)
                // and Vertices (DE to DS, fifteen columns).
                ETWorkSheet.Range(1, ColIndex, 1, AlphaIndex("DS")).Merge().Value = "Triangles";
                ETWorkSheet.Range(2, ColIndex, 2, AlphaIndex("DD")).Merge().Value = "Edges";

                ETWorkSheet.Cell(4, ColIndex).Value = "Display";
                ETWorkSheet.Range(3, ColIndex, 4, ColIndex).Style.Border.InsideBorder = XLBorderStyleValues.None;
                // CU, the edge Display flag, is boolean. Level sits beside it at CV, so Color
                // starts at CW, the writer's CU+2.
                TrueFalseCols.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Level";
                ETWorkSheet.Range(3, ColIndex + 1, 4, ColIndex + 1).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ColIndex = AlphaIndex("CW");
                ETWorkSheet.Range(3, ColIndex, 3, ColIndex + 2).Merge().Value = "Color";
                ETWorkSheet.Cell(4, ColIndex).Value = "Color Type";
                ColorsCols.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Color Number";
                ETWorkSheet.Cell(4, ColIndex + 2).Value = "Color RGB";

                // Edge LineStyle, LineWeight and Transparency take CZ, DA and DB, written as CU+5
                // to CU+7.
                ETWorkSheet.Cell(4, ColIndex + 3).Value = "LineStyle";
                ETWorkSheet.Range(3, ColIndex + 3, 4, ColIndex + 3).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ETWorkSheet.Cell(4, ColIndex + 4).Value = "LineWeight";
                ETWorkSheet.Range(3, ColIndex + 4, 4, ColIndex + 4).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ETWorkSheet.Cell(4, ColIndex + 5).Value = "Transparency";
                ETWorkSheet.Range(3, ColIndex + 5, 4, ColIndex + 5).Style.Border.InsideBorder = XLBorderStyleValues.None;

                // Edge Material at DC and DD comes after Transparency at DB and matches the
                // writer's CU+8 and CU+9.
                ColIndex = AlphaIndex("DC");
                ETWorkSheet.Range(3, ColIndex, 3, ColIndex + 1).Merge().Value = "Material";
                ETWorkSheet.Cell(4, ColIndex).Value = "Mtrl Name";
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Palette";

                ColIndex = AlphaIndex("DE");
                // Vertices begin at DE. After the usual Display, Level, Color, LineStyle,
                // LineWeight and Transparency columns come a Point Cell group, DM to DO, and a
                // Spot Text group, DP to DS.
                ETWorkSheet.Range(2, ColIndex, 2, AlphaIndex("DS")).Merge().Value = "Vertices";
                ETWorkSheet.Cell(4, ColIndex).Value = "Display";
                ETWorkSheet.Range(3, ColIndex, 4, ColIndex).Style.Border.InsideBorder = XLBorderStyleValues.None;
                TrueFalseCols.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Level";
                ETWorkSheet.Range(3, ColIndex + 1, 4, ColIndex + 1).Style.Border.InsideBorder = XLBorderStyleValues.None;

                // DG, the vertex Color Type at DE+2, joins ColorsCols.
                ColIndex = AlphaIndex("DG");
                ETWorkSheet.Range(3, ColIndex, 3, ColIndex + 2).Merge().Value = "Color";
                ETWorkSheet.Cell(4, ColIndex).Value = "Color Type";
                ColorsCols.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Color Number";
                ETWorkSheet.Cell(4, ColIndex + 2).Value = "Color RGB";

                ETWorkSheet.Cell(4, ColIndex + 3).Value = "LineStyle";
                ETWorkSheet.Range(3, ColIndex + 3, 4, ColIndex + 3).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ETWorkSheet.Cell(4, ColIndex + 4).Value = "LineWeight";
                ETWorkSheet.Range(3, ColIndex + 4, 4, ColIndex + 4).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ETWorkSheet.Cell(4, ColIndex + 5).Value = "Transparency";
                ETWorkSheet.Range(3, ColIndex + 5, 4, ColIndex + 5).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ColIndex = AlphaIndex("DM");
                // DM, the vertex point cell type, is DE+8 in the writer and gets the point type
                // dropdown.
                ETWorkSheet.Range(3, ColIndex, 3, ColIndex + 2).Merge().Value = "Point Cell";
                ETWorkSheet.Cell(4, ColIndex).Value = "Type";
                PointsCells.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Value";
                // The Scale label at DO receives the vertex cell size from the writer at DE+10.
                ETWorkSheet.Cell(4, ColIndex + 2).Value = "Scale";

                ColIndex = AlphaIndex("DP");
                ETWorkSheet.Range(3, ColIndex, 3, ColIndex + 3).Merge().Value = "Spot Text";
                ETWorkSheet.Cell(4, ColIndex).Value = "Display";
                // DP, the spot text Display flag at DE+11, is boolean. Text style, prefix and
                // suffix follow through DS.
                TrueFalseCols.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Text Style";
                ETWorkSheet.Cell(4, ColIndex + 2).Value = "Prefix";
                ETWorkSheet.Cell(4, ColIndex + 3).Value = "Suffix";

                //Flow Arrows Properties
                ColIndex = AlphaIndex("DT");
                // Flow Arrows spans DT to ED (124 to 134): Display, Level, Color DV to DX, style,
                // weight, transparency, then Point Cell EB to ED. The writer fills them as DT+0
                // through DT+10.
                ETWorkSheet.Range(1, ColIndex, 1, AlphaIndex("ED")).Merge().Value = "Flow Arrows";
                ETWorkSheet.Range(1, ColIndex, 2, AlphaIndex("ED")).Style.Border.InsideBorder = XLBorderStyleValues.None;
                ETWorkSheet.Cell(4, ColIndex).Value = "Display";
                ETWorkSheet.Range(3, ColIndex, 4, ColIndex).Style.Border.InsideBorder = XLBorderStyleValues.None;
                TrueFalseCols.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Level";
                ETWorkSheet.Range(3, ColIndex + 1, 4, ColIndex + 1).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ColIndex = AlphaIndex("DV");
                ETWorkSheet.Range(3, ColIndex, 3, ColIndex + 2).Merge().Value = "Color";
                ETWorkSheet.Cell(4, ColIndex).Value = "Color Type";
                // DV, the flow arrow Color Type, is registered here for the color-type dropdown.
                ColorsCols.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Color Number";
                ETWorkSheet.Cell(4, ColIndex + 2).Value = "Color RGB";

                ETWorkSheet.Cell(4, ColIndex + 3).Value = "LineStyle";
                ETWorkSheet.Range(3, ColIndex + 3, 4, ColIndex + 3).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ETWorkSheet.Cell(4, ColIndex + 4).Value = "LineWeight";
                ETWorkSheet.Range(3, ColIndex + 4, 4, ColIndex + 4).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ETWorkSheet.Cell(4, ColIndex + 5).Value = "Transparency";
                ETWorkSheet.Range(3, ColIndex + 5, 4, ColIndex + 5).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ColIndex = AlphaIndex("EB");
                ETWorkSheet.Range(3, ColIndex, 3, ColIndex + 2).Merge().Value = "Point Cell";
                ETWorkSheet.Cell(4, ColIndex).Value = "Type";
                // EB, the flow arrow point cell type at DT+8, gets the point type dropdown.
                PointsCells.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Value";
                ETWorkSheet.Cell(4, ColIndex + 2).Value = "Scale";

                //Low Points Properties
                ColIndex = AlphaIndex("EE");
                // Low Points spans EE to ET: the vertex-style layout plus Minimum Depth at ET.
                // That makes sixteen columns, written as EE+0 through EE+15, from 135 to 150.
                ETWorkSheet.Range(1, ColIndex, 1, AlphaIndex("ET")).Merge().Value = "Low Points";
                ETWorkSheet.Range(1, ColIndex, 2, AlphaIndex("ET")).Style.Border.InsideBorder = XLBorderStyleValues.None;
                ETWorkSheet.Cell(4, ColIndex).Value = "Display";
                ETWorkSheet.Range(3, ColIndex, 4, ColIndex).Style.Border.InsideBorder = XLBorderStyleValues.None;
                TrueFalseCols.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Level";
                ETWorkSheet.Range(3, ColIndex + 1, 4, ColIndex + 1).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ColIndex = AlphaIndex("EG");
                ETWorkSheet.Range(3, ColIndex, 3, ColIndex + 2).Merge().Value = "Color";
                ETWorkSheet.Cell(4, ColIndex).Value = "Color Type";
                // EG, the low point Color Type at EE+2, gets the color-type dropdown.
                ColorsCols.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Color Number";
                ETWorkSheet.Cell(4, ColIndex + 2).Value = "Color RGB";

                ETWorkSheet.Cell(4, ColIndex + 3).Value = "LineStyle";
                ETWorkSheet.Range(3, ColIndex + 3, 4, ColIndex + 3).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ETWorkSheet.Cell(4, ColIndex + 4).Value = "LineWeight";
                ETWorkSheet.Range(3, ColIndex + 4, 4, ColIndex + 4).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ETWorkSheet.Cell(4, ColIndex + 5).Value = "Transparency";
                ETWorkSheet.Range(3, ColIndex + 5, 4, ColIndex + 5).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ColIndex = AlphaIndex("EM");
                ETWorkSheet.Range(3, ColIndex, 3, ColIndex + 2).Merge().Value = "Point Cell";
                ETWorkSheet.Cell(4, ColIndex).Value = "Type";
                // EM, the low point cell type at EE+8, gets the point type dropdown.
                PointsCells.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Value";
                ETWorkSheet.Cell(4, ColIndex + 2).Value = "Scale";

                ColIndex = AlphaIndex("EP");
                ETWorkSheet.Range(3, ColIndex, 3, ColIndex + 3).Merge().Value = "Text";
                ETWorkSheet.Cell(4, ColIndex).Value = "Display";
                // EP, the low point text Display flag at EE+11, is boolean. The writer fills it
                // from the template's WantText value.
                TrueFalseCols.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Text Style";
                ETWorkSheet.Cell(4, ColIndex + 2).Value = "Prefix";
                ETWorkSheet.Cell(4, ColIndex + 3).Value = "Suffix";

                // ET is both the last Low Points column and the end of the merge above. The writer
                // fills it at EE+15 with a scaled length.
                ColIndex = AlphaIndex("ET");
                ETWorkSheet.Cell(4, ColIndex).Value = "Minimum Depth";
                ETWorkSheet.Range(3, ColIndex, 4, ColIndex).Style.Border.InsideBorder = XLBorderStyleValues.None;

                //High Points Properties
                ColIndex = AlphaIndex("EU");
                // High Points spans EU to FI with the Low Points layout minus Minimum Depth:
                // fifteen columns, written as EU+0 through EU+14 (151 to 165).
                ETWorkSheet.Range(1, ColIndex, 1, AlphaIndex("FI")).Merge().Value = "High Points";
                ETWorkSheet.Range(1, ColIndex, 2, AlphaIndex("FI")).Style.Border.InsideBorder = XLBorderStyleValues.None;
                ETWorkSheet.Cell(4, ColIndex).Value = "Display";
                ETWorkSheet.Range(3, ColIndex, 4, ColIndex).Style.Border.InsideBorder = XLBorderStyleValues.None;
                TrueFalseCols.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Level";
                ETWorkSheet.Range(3, ColIndex + 1, 4, ColIndex + 1).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ColIndex = AlphaIndex("EW");
                ETWorkSheet.Range(3, ColIndex, 3, ColIndex + 2).Merge().Value = "Color";
                ETWorkSheet.Cell(4, ColIndex).Value = "Color Type";
                ColorsCols.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Color Number";
                ETWorkSheet.Cell(4, ColIndex + 2).Value = "Color RGB";

                ETWorkSheet.Cell(4, ColIndex + 3).Value = "LineStyle";
                ETWorkSheet.Range(3, ColIndex + 3, 4, ColIndex + 3).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ETWorkSheet.Cell(4, ColIndex + 4).Value = "LineWeight";
                ETWorkSheet.Range(3, ColIndex + 4, 4, ColIndex + 4).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ETWorkSheet.Cell(4, ColIndex + 5).Value = "Transparency";
                ETWorkSheet.Range(3, ColIndex + 5, 4, ColIndex + 5).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ColIndex = AlphaIndex("FC");
                ETWorkSheet.Range(3, ColIndex, 3, ColIndex + 2).Merge().Value = "Point Cell";
                ETWorkSheet.Cell(4, ColIndex).Value = "Type";
                // FC, the high point cell type at EU+8, gets the point type dropdown.
                PointsCells.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Value";
                ETWorkSheet.Cell(4, ColIndex + 2).Value = "Scale";

                ColIndex = AlphaIndex("FF");
                ETWorkSheet.Range(3, ColIndex, 3, ColIndex + 3).Merge().Value = "Text";
                ETWorkSheet.Cell(4, ColIndex).Value = "Display";
                // FF, the high point text Display flag at EU+11, is boolean.
                TrueFalseCols.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Text Style";
                ETWorkSheet.Cell(4, ColIndex + 2).Value = "Prefix";
                ETWorkSheet.Cell(4, ColIndex + 3).Value = "Suffix";

                //Source Linear Features Display Properties
                ColIndex = AlphaIndex("FJ");
                // Each Source group from here takes eight columns: Display, Level, three Color
                // columns, LineStyle, LineWeight and Transparency. Breaklines is FJ to FQ (166 to
                // 173). The later groups follow directly at FR, FZ, GH, GP and GX, each eight
                // columns further on.
                ETWorkSheet.Range(1, ColIndex, 1, AlphaIndex("FQ")).Merge().Value = "Source Breaklines";
                ETWorkSheet.Range(1, ColIndex, 2, AlphaIndex("FQ")).Style.Border.InsideBorder = XLBorderStyleValues.None;
                ETWorkSheet.Cell(4, ColIndex).Value = "Display";
                ETWorkSheet.Range(3, ColIndex, 4, ColIndex).Style.Border.InsideBorder = XLBorderStyleValues.None;
                // FJ, the breakline Display flag, is boolean.
                TrueFalseCols.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Level";
                ETWorkSheet.Range(3, ColIndex + 1, 4, ColIndex + 1).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ColIndex = AlphaIndex("FL");
                ETWorkSheet.Range(3, ColIndex, 3, ColIndex + 2).Merge().Value = "Color";
                ETWorkSheet.Cell(4, ColIndex).Value = "Color Type";
                // FL, the breakline Color Type at FJ+2, gets the color-type dropdown.
                ColorsCols.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Color Number";
                ETWorkSheet.Cell(4, ColIndex + 2).Value = "Color RGB";

                ETWorkSheet.Cell(4, ColIndex + 3).Value = "LineStyle";
                ETWorkSheet.Range(3, ColIndex + 3, 4, ColIndex + 3).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ETWorkSheet.Cell(4, ColIndex + 4).Value = "LineWeight";
                ETWorkSheet.Range(3, ColIndex + 4, 4, ColIndex + 4).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ETWorkSheet.Cell(4, ColIndex + 5).Value = "Transparency";
                ETWorkSheet.Range(3, ColIndex + 5, 4, ColIndex + 5).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ColIndex = AlphaIndex("FR");
                // Source Boundary spans FR to FY (174 to 181), eight columns after FJ, with
                // Display at FR and Color Type at FT.
                ETWorkSheet.Range(1, ColIndex, 1, AlphaIndex("FY")).Merge().Value = "Source Boundary";
                ETWorkSheet.Range(1, ColIndex, 2, AlphaIndex("FY")).Style.Border.InsideBorder = XLBorderStyleValues.None;
                ETWorkSheet.Cell(4, ColIndex).Value = "Display";
                ETWorkSheet.Range(3, ColIndex, 4, ColIndex).Style.Border.InsideBorder = XLBorderStyleValues.None;
                TrueFalseCols.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Level";
                ETWorkSheet.Range(3, ColIndex + 1, 4, ColIndex + 1).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ColIndex = AlphaIndex("FT");
                ETWorkSheet.Range(3, ColIndex, 3, ColIndex + 2).Merge().Value = "Color";
                ETWorkSheet.Cell(4, ColIndex).Value = "Color Type";
                ColorsCols.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Color Number";
                ETWorkSheet.Cell(4, ColIndex + 2).Value = "Color RGB";

                ETWorkSheet.Cell(4, ColIndex + 3).Value = "LineStyle";
                ETWorkSheet.Range(3, ColIndex + 3, 4, ColIndex + 3).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ETWorkSheet.Cell(4, ColIndex + 4).Value = "LineWeight";
                ETWorkSheet.Range(3, ColIndex + 4, 4, ColIndex + 4).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ETWorkSheet.Cell(4, ColIndex + 5).Value = "Transparency";
                ETWorkSheet.Range(3, ColIndex + 5, 4, ColIndex + 5).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ColIndex = AlphaIndex("FZ");
                // Source Contour spans FZ to GG (182 to 189) in the same eight-column layout. FZ
                // is boolean and GB is a Color Type column.
                ETWorkSheet.Range(1, ColIndex, 1, AlphaIndex("GG")).Merge().Value = "Source Contour";
                ETWorkSheet.Range(1, ColIndex, 2, AlphaIndex("GG")).Style.Border.InsideBorder = XLBorderStyleValues.None;
                ETWorkSheet.Cell(4, ColIndex).Value = "Display";
                ETWorkSheet.Range(3, ColIndex, 4, ColIndex).Style.Border.InsideBorder = XLBorderStyleValues.None;
                TrueFalseCols.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Level";
                ETWorkSheet.Range(3, ColIndex + 1, 4, ColIndex + 1).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ColIndex = AlphaIndex("GB");
                ETWorkSheet.Range(3, ColIndex, 3, ColIndex + 2).Merge().Value = "Color";
                ETWorkSheet.Cell(4, ColIndex).Value = "Color Type";
                ColorsCols.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Color Number";
                ETWorkSheet.Cell(4, ColIndex + 2).Value = "Color RGB";

                ETWorkSheet.Cell(4, ColIndex + 3).Value = "LineStyle";
                ETWorkSheet.Range(3, ColIndex + 3, 4, ColIndex + 3).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ETWorkSheet.Cell(4, ColIndex + 4).Value = "LineWeight";
                ETWorkSheet.Range(3, ColIndex + 4, 4, ColIndex + 4).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ETWorkSheet.Cell(4, ColIndex + 5).Value = "Transparency";
                ETWorkSheet.Range(3, ColIndex + 5, 4, ColIndex + 5).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ColIndex = AlphaIndex("GH");
                // Source Island spans GH to GO (190 to 197). GH holds the Display flag and GJ the
                // Color Type.
                ETWorkSheet.Range(1, ColIndex, 1, AlphaIndex("GO")).Merge().Value = "Source Island";
                ETWorkSheet.Range(1, ColIndex, 2, AlphaIndex("GO")).Style.Border.InsideBorder = XLBorderStyleValues.None;
                ETWorkSheet.Cell(4, ColIndex).Value = "Display";
                ETWorkSheet.Range(3, ColIndex, 4, ColIndex).Style.Border.InsideBorder = XLBorderStyleValues.None;
                TrueFalseCols.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Level";
                ETWorkSheet.Range(3, ColIndex + 1, 4, ColIndex + 1).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ColIndex = AlphaIndex("GJ");
                ETWorkSheet.Range(3, ColIndex, 3, ColIndex + 2).Merge().Value = "Color";
                ETWorkSheet.Cell(4, ColIndex).Value = "Color Type";
                ColorsCols.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Color Number";
                ETWorkSheet.Cell(4, ColIndex + 2).Value = "Color RGB";

                ETWorkSheet.Cell(4, ColIndex + 3).Value = "LineStyle";
                ETWorkSheet.Range(3, ColIndex + 3, 4, ColIndex + 3).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ETWorkSheet.Cell(4, ColIndex + 4).Value = "LineWeight";
                ETWorkSheet.Range(3, ColIndex + 4, 4, ColIndex + 4).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ETWorkSheet.Cell(4, ColIndex + 5).Value = "Transparency";
                ETWorkSheet.Range(3, ColIndex + 5, 4, ColIndex + 5).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ColIndex = AlphaIndex("GP");
                // Source Hole spans GP to GW (198 to 205). GP holds the Display flag and GR the
                // Color Type.
                ETWorkSheet.Range(1, ColIndex, 1, AlphaIndex("GW")).Merge().Value = "Source Hole";
                ETWorkSheet.Range(1, ColIndex, 2, AlphaIndex("GW")).Style.Border.InsideBorder = XLBorderStyleValues.None;
                ETWorkSheet.Cell(4, ColIndex).Value = "Display";
                ETWorkSheet.Range(3, ColIndex, 4, ColIndex).Style.Border.InsideBorder = XLBorderStyleValues.None;
                TrueFalseCols.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Level";
                ETWorkSheet.Range(3, ColIndex + 1, 4, ColIndex + 1).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ColIndex = AlphaIndex("GR");
                ETWorkSheet.Range(3, ColIndex, 3, ColIndex + 2).Merge().Value = "Color";
                ETWorkSheet.Cell(4, ColIndex).Value = "Color Type";
                ColorsCols.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Color Number";
                ETWorkSheet.Cell(4, ColIndex + 2).Value = "Color RGB";

                ETWorkSheet.Cell(4, ColIndex + 3).Value = "LineStyle";
                ETWorkSheet.Range(3, ColIndex + 3, 4, ColIndex + 3).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ETWorkSheet.Cell(4, ColIndex + 4).Value = "LineWeight";
                ETWorkSheet.Range(3, ColIndex + 4, 4, ColIndex + 4).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ETWorkSheet.Cell(4, ColIndex + 5).Value = "Transparency";
                ETWorkSheet.Range(3, ColIndex + 5, 4, ColIndex + 5).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ColIndex = AlphaIndex("GX");
                // Source Void spans GX to HE (206 to 213). GX holds the Display flag and GZ the
                // Color Type.
                ETWorkSheet.Range(1, ColIndex, 1, AlphaIndex("HE")).Merge().Value = "Source Void";
                ETWorkSheet.Range(1, ColIndex, 2, AlphaIndex("HE")).Style.Border.InsideBorder = XLBorderStyleValues.None;
                ETWorkSheet.Cell(4, ColIndex).Value = "Display";
                ETWorkSheet.Range(3, ColIndex, 4, ColIndex).Style.Border.InsideBorder = XLBorderStyleValues.None;
                TrueFalseCols.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Level";
                ETWorkSheet.Range(3, ColIndex + 1, 4, ColIndex + 1).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ColIndex = AlphaIndex("GZ");
                ETWorkSheet.Range(3, ColIndex, 3, ColIndex + 2).Merge().Value = "Color";
                ETWorkSheet.Cell(4, ColIndex).Value = "Color Type";
                ColorsCols.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Color Number";
                ETWorkSheet.Cell(4, ColIndex + 2).Value = "Color RGB";

                ETWorkSheet.Cell(4, ColIndex + 3).Value = "LineStyle";
                ETWorkSheet.Range(3, ColIndex + 3, 4, ColIndex + 3).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ETWorkSheet.Cell(4, ColIndex + 4).Value = "LineWeight";
                ETWorkSheet.Range(3, ColIndex + 4, 4, ColIndex + 4).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ETWorkSheet.Cell(4, ColIndex + 5).Value = "Transparency";
                ETWorkSheet.Range(3, ColIndex + 5, 4, ColIndex + 5).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ColIndex = AlphaIndex("HF");
                // Source Spot spans HF to HT (214 to 228), the widest source group: the eight
                // common columns, then Spot Point Cell HN to HP and Text HQ to HT. HT is the last
                // header column and the same letter used for the header style range.
                ETWorkSheet.Range(1, ColIndex, 1, AlphaIndex("HT")).Merge().Value = "Source Spot";
                ETWorkSheet.Range(1, ColIndex, 2, AlphaIndex("HT")).Style.Border.InsideBorder = XLBorderStyleValues.None;
                ETWorkSheet.Cell(4, ColIndex).Value = "Display";
                ETWorkSheet.Range(3, ColIndex, 4, ColIndex).Style.Border.InsideBorder = XLBorderStyleValues.None;
                TrueFalseCols.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Level";
                ETWorkSheet.Range(3, ColIndex + 1, 4, ColIndex + 1).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ColIndex = AlphaIndex("HH");
                ETWorkSheet.Range(3, ColIndex, 3, ColIndex + 2).Merge().Value = "Color";
                ETWorkSheet.Cell(4, ColIndex).Value = "Color Type";
                ColorsCols.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Color Number";
                ETWorkSheet.Cell(4, ColIndex + 2).Value = "Color RGB";

                ETWorkSheet.Cell(4, ColIndex + 3).Value = "LineStyle";
                ETWorkSheet.Range(3, ColIndex + 3, 4, ColIndex + 3).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ETWorkSheet.Cell(4, ColIndex + 4).Value = "LineWeight";
                ETWorkSheet.Range(3, ColIndex + 4, 4, ColIndex + 4).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ETWorkSheet.Cell(4, ColIndex + 5).Value = "Transparency";
                ETWorkSheet.Range(3, ColIndex + 5, 4, ColIndex + 5).Style.Border.InsideBorder = XLBorderStyleValues.None;

                ColIndex = AlphaIndex("HN");
                ETWorkSheet.Range(3, ColIndex, 3, ColIndex + 2).Merge().Value = "Spot Point Cell";
                ETWorkSheet.Cell(4, ColIndex).Value = "Type";
                // HN, the spot point cell type at HF+8 = 222, gets the point type dropdown.
                PointsCells.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Value";
                ETWorkSheet.Cell(4, ColIndex + 2).Value = "Scale";

                ColIndex = AlphaIndex("HQ");
                ETWorkSheet.Range(3, ColIndex, 3, ColIndex + 3).Merge().Value = "Text";
                ETWorkSheet.Cell(4, ColIndex).Value = "Display";
                // HQ, the spot text Display flag at HF+11 = 225, is boolean.
                TrueFalseCols.Add(ColIndex);
                ETWorkSheet.Cell(4, ColIndex + 1).Value = "Text Style";
                ETWorkSheet.Cell(4, ColIndex + 2).Value = "Prefix";
                ETWorkSheet.Cell(4, ColIndex + 3).Value = "Suffix";

                // Read after all headers are written and before any data row, so it measures the
                // header layout, which reaches HT (228), and nothing the data adds. It bounds
                // column sizing and sets where the hidden list columns start.
                int LastVisibleColumn = ETWorkSheet.LastColumnUsed().ColumnNumber();
                // Starts the recursive walk at the top of the template tree with an empty path.
                // Each template becomes one row, from row 5 down, in the order the walk reaches
                // it.
                WriteElementTemplates("", ElmTemplateData.ElementTemplates.NodeData, ETWorkSheet);

                // The first hidden list column sits directly after the last header column, 229 for
                // the layout above, and each further list takes the next column. The option values
                // use rows 1 to 4 of these columns, clear of the data rows.
                int ExtrasCol = LastVisibleColumn + 1;
                //Hide ExtraCols column and add stuff there temporarily for validation lists
                ETWorkSheet.Cell(1, ExtrasCol).Value = "ByLevel";
                ETWorkSheet.Cell(2, ExtrasCol).Value = "ColorTable";
                ETWorkSheet.Cell(3, ExtrasCol).Value = "FromParent";
                ETWorkSheet.Cell(4, ExtrasCol).Value = "RGB";

                // ExtraRange1 holds the four color-type options in rows 1 to 4 of its hidden
                // column. Each Color Type column gets a dropdown that refers to this range, from
                // row 5 down to LastRowUsed. LastRowUsed still returns the last template row,
                // because the list values occupy only rows 1 to 4.
                var ExtraRange1 = ETWorkSheet.Range(1, ExtrasCol, 4, ExtrasCol);
                // Hiding the column keeps the option values out of view, and the validation lists
                // that point at them still work.
                ETWorkSheet.Column(ExtrasCol).Hide();

                //Color Type
                foreach (int iCol in ColorsCols)
                    ETWorkSheet.Range(5, iCol, ETWorkSheet.LastRowUsed().RowNumber(), iCol).SetDataValidation().List(ExtraRange1, true);

                //Area Mode
                ExtrasCol++;
                // Area Mode options Solid and Hole go into rows 1 and 2 of the next hidden column.
                ETWorkSheet.Cell(1, ExtrasCol).Value = "Solid";
                ETWorkSheet.Cell(2, ExtrasCol).Value = "Hole";

                var ExtraRange2 = ETWorkSheet.Range(1, ExtrasCol, 2, ExtrasCol);
                ETWorkSheet.Column(ExtrasCol).Hide();

                ColIndex = AlphaIndex("S");
                // Column S (19), the Area Mode header, takes this list for every data row.
                ETWorkSheet.Range(5, ColIndex, ETWorkSheet.LastRowUsed().RowNumber(), ColIndex).SetDataValidation().List(ExtraRange2, true);

                //Fill Mode
                ExtrasCol++;
                // Fill Mode options None, Opaque and Outlined fill rows 1 to 3 of the next hidden
                // column.
                ETWorkSheet.Cell(1, ExtrasCol).Value = "None";
                ETWorkSheet.Cell(2, ExtrasCol).Value = "Opaque";
                ETWorkSheet.Cell(3, ExtrasCol).Value = "Outlined";

                var ExtraRange3 = ETWorkSheet.Range(1, ExtrasCol, 3, ExtrasCol);
                ETWorkSheet.Column(ExtrasCol).Hide();

                ColIndex = AlphaIndex("T");
                // Column T (20), Fill Mode, takes the three-value list for every data row.
                ETWorkSheet.Range(5, ColIndex, ETWorkSheet.LastRowUsed().RowNumber(), ColIndex).SetDataValidation().List(ExtraRange3, true);

                //Point Type
                ExtrasCol++;
                // Point type options Element, Character and Cell fill rows 1 to 3 and serve every
                // column in PointsCells.
                ETWorkSheet.Cell(1, ExtrasCol).Value = "Element";
                ETWorkSheet.Cell(2, ExtrasCol).Value = "Character";
                ETWorkSheet.Cell(3, ExtrasCol).Value = "Cell";

                var ExtraRange4 = ETWorkSheet.Range(1, ExtrasCol, 3, ExtrasCol);

                ETWorkSheet.Column(ExtrasCol).Hide();

                foreach (int iCol in PointsCells)
                    ETWorkSheet.Range(5, iCol, ETWorkSheet.LastRowUsed().RowNumber(), iCol).SetDataValidation().List(ExtraRange4, true);

                //True/False    
                ExtrasCol++;
                // The True/False list takes rows 1 and 2 of its own hidden column and serves every
                // column in TrueFalseCols.
                ETWorkSheet.Cell(1, ExtrasCol).Value = "True";
                ETWorkSheet.Cell(2, ExtrasCol).Value = "False";

                var ExtraRange5 = ETWorkSheet.Range(1, ExtrasCol, 2, ExtrasCol);
                ETWorkSheet.Column(ExtrasCol).Hide();

                foreach (int iCol in TrueFalseCols)
                    ETWorkSheet.Range(5, iCol, ETWorkSheet.LastRowUsed().RowNumber(), iCol).SetDataValidation().List(ExtraRange5, true);

                //Contour Smoothing Option
                ExtrasCol++;
                // Contour smoothing option values fill rows 1 to 4 of the next hidden column.
                ETWorkSheet.Cell(1, ExtrasCol).Value = "None";
                ETWorkSheet.Cell(2, ExtrasCol).Value = "Spline";
                ETWorkSheet.Cell(3, ExtrasCol).Value = "SplineWithoutOverlapDetection";
                ETWorkSheet.Cell(4, ExtrasCol).Value = "Vertex";
                var ExtraRange6 = ETWorkSheet.Range(1, ExtrasCol, 4, ExtrasCol);
                ETWorkSheet.Column(ExtrasCol).Hide();
                // BL must stay equal to the Smoothing Option header at BG+5. If the contour
                // general columns move, this letter has to move with them.
                ColIndex = AlphaIndex("BL");
                ETWorkSheet.Range(5, ColIndex, ETWorkSheet.LastRowUsed().RowNumber(), ColIndex).SetDataValidation().List(ExtraRange6, true);

                ExtrasCol++;
                // Max slope option values None and IgnoreMaxSlopes go into the last hidden list
                // column.
                ETWorkSheet.Cell(1, ExtrasCol).Value = "None";
                ETWorkSheet.Cell(2, ExtrasCol).Value = "IgnoreMaxSlopes";
                var ExtraRange7 = ETWorkSheet.Range(1, ExtrasCol, 2, ExtrasCol);
                ETWorkSheet.Column(ExtrasCol).Hide();
                // BH is Max Slope Option at BG+1 (60) and is tied to that header the same way BL
                // is tied to Smoothing Option.
                ColIndex = AlphaIndex("BH");
                ETWorkSheet.Range(5, ColIndex, ETWorkSheet.LastRowUsed().RowNumber(), ColIndex).SetDataValidation().List(ExtraRange7, true);

                // Widths are fitted to the contents of rows 1 through the last data row, over the
                // header columns only, so the hidden list columns are left alone.
                ETWorkSheet.Columns(1, LastVisibleColumn).AdjustToContents(1, ETWorkSheet.LastRowUsed().RowNumber());
                // Each fitted column then gets two more width units of padding: a column fitted to
                // 10 ends at 12.
                for (int C1 = 1; C1 <= LastVisibleColumn; C1++)
                    ETWorkSheet.Column(C1).Width += 2;

                // Saving is the last step in the try block, so a failure in any earlier step
                // leaves FileName unwritten.
                ETWorkBook.SaveAs(FileName);
                // Each template takes exactly one row below the four header rows, so the count is
                // LastRowUsed minus 4. With data in rows 5 to 14 the message reports 10 templates,
                // and with no templates the last used row is 4 and it reports 0.
                Program.MainForm.txtStatus.Text += "\r\n" + (ETWorkSheet.LastRowUsed().RowNumber() - 4) + " Element Templates written to spreadsheet";
            }
            catch (Exception f)
            {
                // Only the exception message is shown. The workbook in memory is dropped, and none
                // of the steps after the failing one run.
                Program.MainForm.txtStatus.Text += "\r\nError creating spreadsheet: " + f.Message;
            }
            // Reached after both the normal path and the catch, so the result is true either way
            // and the status text carries the outcome.
            return true;
        }

        /// <summary>
        /// Walks one level of the category tree, depth first and in collection order. A SubCategory
        /// with ECXAttrData is a template and is written as a row. One without it is a folder whose
        /// NodeData is walked with its name added to the path. For a top-level folder Roads holding
        /// template Curb, the recursive call gets path \Roads and the row gets path \Roads\ and
        /// name Curb. A top-level template gets path \.
        /// </summary>
        private static void WriteElementTemplates(string Path, SubCategoryCollection CategoryCollection, IXLWorksheet TemplatesWorksheet)
        {
            // PathN holds the parent path unchanged for the whole loop, so every sibling folder
            // extends the same parent instead of building on the previous sibling's name.
            string PathN = Path;
            foreach (SubCategory xxx in CategoryCollection)
            {
                // The template path always ends in a backslash, so column A is never empty. The
                // next WriteElementTemplate call, which places its row after LastRowUsed,
                // therefore moves down one row.
                if (xxx.ECXAttrData != null)
                    WriteElementTemplate(Path + "\\", xxx.name, xxx.ECXAttrData, TemplatesWorksheet);
                else
                    WriteElementTemplates(PathN + "\\" + xxx.name, xxx.NodeData, TemplatesWorksheet);
            }
        }

        /// <summary>
        /// Converts a spreadsheet column letter string to its 1-based column number by reading it
        /// as base 26, with A=1 through Z=26. For "AB", sum is 1 after A, then 1*26+2 = 28. For
        /// "HT", sum is 8, then 8*26+20 = 228. An empty string returns 0.
        /// </summary>
        public static int AlphaIndex(string columnLetter)
        {
            // Upper-casing first makes "ab" give 28, the same as "AB". Characters outside A to Z
            // are not rejected and add their raw offset from 'A'.
            columnLetter = columnLetter.ToUpper();
            int sum = 0;

            for (int i = 0; i < columnLetter.Length; i++)
            {
                // Multiplying the running value by 26 before adding the next letter makes the
                // leftmost letter the most significant digit.
                sum *= 26;
                sum += (columnLetter[i] - 'A' + 1);
            }

            return sum;
        }

        /// <summary>
        /// Fills the row after the last used one with a single template: base symbology from
        /// Ustn_ElementParams, then terrain display groups from BG onward, but only when
        /// DTMElement_TemplateExtender_Class is present. For each base property list only entry [0]
        /// is written, and a null or empty list leaves the cells blank. Ustn_ElementParams and the
        /// nested DTM objects are used without null checks, so a missing one throws and ends the
        /// whole export through the caller's catch.
        /// </summary>
        private static void WriteElementTemplate(string Path, string Name, ECXAttrData TemplateCurr, IXLWorksheet TemplatesWorksheet)
        {
            // Lengths are multiplied by ConvFactor only when the workbook Comments equal exactly
            // "Imperial", with ordinal, case-sensitive matching. Any other value leaves the factor
            // at 1.0. With "Imperial", a text height of 2 becomes 2*3.28083990 = 6.5616798,
            // written as 6.5617.
            double ConvFactor = 1.0;
            if (TemplatesWorksheet.Workbook.Properties.Comments == "Imperial")
                ConvFactor = 3.28083990d;

            // The new row is one past the last used row. That is row 5 for the first template,
            // since headers end at row 4, and one further down for each later template.
            int RowIndex = TemplatesWorksheet.LastRowUsed().RowNumber() + 1;
            // Column positions in this method are taken from AlphaIndex letters that match the
            // header labels, plus offsets inside each group. Moving a header means moving the
            // matching letter or offset here too.
            int ColIndex = AlphaIndex("A");
            double tempValue;

            // Text format is set on the cell before the value, here and on most name columns
            // below, so names are kept as text. Numeric columns such as transparency and scales
            // are assigned without it.
            TemplatesWorksheet.Cell(RowIndex, ColIndex).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = Path;
            ColIndex = AlphaIndex("B");
            TemplatesWorksheet.Cell(RowIndex, ColIndex).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = Name;

            //Level
            ColIndex = AlphaIndex("C");
            TemplatesWorksheet.Cell(RowIndex, ColIndex).Style.NumberFormat.Format = "@";
            // Only the first entry of Levels is exported. A null or empty list leaves C blank, but
            // the cell still has text format.
            if (!(TemplateCurr.Ustn_ElementParams.Levels == null) && TemplateCurr.Ustn_ElementParams.Levels.Count > 0)
            {
                TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.Ustn_ElementParams.Levels[0].Value;
            }

            //Color
            ColIndex = AlphaIndex("D");
            // Text format goes on Color Number (E) before the null check, so even a template
            // without colors has that cell formatted. The type written to D is ColorType converted
            // with ToString.
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Style.NumberFormat.Format = "@";
            if (!(TemplateCurr.Ustn_ElementParams.Colors == null) && TemplateCurr.Ustn_ElementParams.Colors.Count > 0)
            {
                TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.Ustn_ElementParams.Colors[0].ColorType.ToString();
                TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Value = TemplateCurr.Ustn_ElementParams.Colors[0].ColorName;
                TemplatesWorksheet.Cell(RowIndex, ColIndex + 2).Value = TemplateCurr.Ustn_ElementParams.Colors[0].ColorRGB;
            }

            //LineStyle
            ColIndex = AlphaIndex("G");
            // Line style name at G and weight name at H are written only when their lists have an
            // entry. Both cells are text-formatted regardless.
            TemplatesWorksheet.Cell(RowIndex, ColIndex).Style.NumberFormat.Format = "@";
            if (!(TemplateCurr.Ustn_ElementParams.LineStyles == null) && TemplateCurr.Ustn_ElementParams.LineStyles.Count > 0)
            {
                TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.Ustn_ElementParams.LineStyles[0].StyleName;
            }
            ColIndex = AlphaIndex("H");
            TemplatesWorksheet.Cell(RowIndex, ColIndex).Style.NumberFormat.Format = "@";
            if (!(TemplateCurr.Ustn_ElementParams.Weights == null) && TemplateCurr.Ustn_ElementParams.Weights.Count > 0)
            {
                TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.Ustn_ElementParams.Weights[0].WeightName;
            }

            //Class
            ColIndex = AlphaIndex("I");
            TemplatesWorksheet.Cell(RowIndex, ColIndex).Style.NumberFormat.Format = "@";
            if (!(TemplateCurr.Ustn_ElementParams.ElementClasses == null) && TemplateCurr.Ustn_ElementParams.ElementClasses.Count > 0)
            {
                TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.Ustn_ElementParams.ElementClasses[0].Value;
            }

            //Transparency 
            if (!(TemplateCurr.Ustn_ElementParams.Transparencies == null) && TemplateCurr.Ustn_ElementParams.Transparencies.Count > 0)
            {
                // Transparency and Priority set ColIndex only inside their checks. Their cells J
                // and K get no text format and stay empty when the list is missing.
                ColIndex = AlphaIndex("J");
                TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.Ustn_ElementParams.Transparencies[0].Value;
            }

            //Priority
            if (!(TemplateCurr.Ustn_ElementParams.Priorities == null) && TemplateCurr.Ustn_ElementParams.Priorities.Count > 0)
            {
                ColIndex = AlphaIndex("K");
                TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.Ustn_ElementParams.Priorities[0].Value;
            }

            //LineStyleParams
            if (!(TemplateCurr.Ustn_ElementParams.LineStyleParams == null) && TemplateCurr.Ustn_ElementParams.LineStyleParams.Count > 0)
            {
                // All seven line style parameters come from the first entry and go to L through
                // L+6 = R in header order. None of them is unit-converted.
                ColIndex = AlphaIndex("L");
                TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.Ustn_ElementParams.LineStyleParams[0].LSScale;
                TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Value = TemplateCurr.Ustn_ElementParams.LineStyleParams[0].DashScale;
                TemplatesWorksheet.Cell(RowIndex, ColIndex + 2).Value = TemplateCurr.Ustn_ElementParams.LineStyleParams[0].GapScale;
                TemplatesWorksheet.Cell(RowIndex, ColIndex + 3).Value = TemplateCurr.Ustn_ElementParams.LineStyleParams[0].StartWidth;
                TemplatesWorksheet.Cell(RowIndex, ColIndex + 4).Value = TemplateCurr.Ustn_ElementParams.LineStyleParams[0].EndWidth;
                TemplatesWorksheet.Cell(RowIndex, ColIndex + 5).Value = TemplateCurr.Ustn_ElementParams.LineStyleParams[0].ShiftDistance;
                TemplatesWorksheet.Cell(RowIndex, ColIndex + 6).Value = TemplateCurr.Ustn_ElementParams.LineStyleParams[0].ShiftFraction;
            }

            //AreaModes
            if (!(TemplateCurr.Ustn_ElementParams.AreaModes == null) && TemplateCurr.Ustn_ElementParams.AreaModes.Count > 0)
            {
                ColIndex = AlphaIndex("S");
                // Area mode and fill mode names go to S and T, the columns that later get the
                // Solid/Hole and None/Opaque/Outlined dropdowns.
                TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.Ustn_ElementParams.AreaModes[0].AreaModeName;
            }

            //FillModes
            if (!(TemplateCurr.Ustn_ElementParams.FillModes == null) && TemplateCurr.Ustn_ElementParams.FillModes.Count > 0)
            {
                ColIndex = AlphaIndex("T");
                TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.Ustn_ElementParams.FillModes[0].FillModeName;
            }

            //FillColors
            ColIndex = AlphaIndex("U");
            // Fill color mirrors the base color at U, V and W, with Color Number at V
            // text-formatted.
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Style.NumberFormat.Format = "@";
            if (!(TemplateCurr.Ustn_ElementParams.FillColors == null) && TemplateCurr.Ustn_ElementParams.FillColors.Count > 0)
            {
                TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.Ustn_ElementParams.FillColors[0].ColorType.ToString();
                TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Value = TemplateCurr.Ustn_ElementParams.FillColors[0].ColorName;
                TemplatesWorksheet.Cell(RowIndex, ColIndex + 2).Value = TemplateCurr.Ustn_ElementParams.FillColors[0].ColorRGB;
            }

            //CellNames
            ColIndex = AlphaIndex("X");
            // Cell name at X and cell scale at Y are both text-formatted, so a scale is stored as
            // written rather than as a number.
            TemplatesWorksheet.Cell(RowIndex, ColIndex).Style.NumberFormat.Format = "@";
            if (!(TemplateCurr.Ustn_ElementParams.CellNames == null) && TemplateCurr.Ustn_ElementParams.CellNames.Count > 0)
            {
                TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.Ustn_ElementParams.CellNames[0].Value;
            }

            //Scales
            ColIndex = AlphaIndex("Y");
            TemplatesWorksheet.Cell(RowIndex, ColIndex).Style.NumberFormat.Format = "@";
            if (!(TemplateCurr.Ustn_ElementParams.Scales == null) && TemplateCurr.Ustn_ElementParams.Scales.Count > 0)
            {
                TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.Ustn_ElementParams.Scales[0].Value;
            }

            //Terminators
            ColIndex = AlphaIndex("Z");
            // Terminator cell name at Z is text-formatted before the check.
            TemplatesWorksheet.Cell(RowIndex, ColIndex).Style.NumberFormat.Format = "@";
            if (!(TemplateCurr.Ustn_ElementParams.Terminators == null) && TemplateCurr.Ustn_ElementParams.Terminators.Count > 0)
            {
                TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.Ustn_ElementParams.Terminators[0].Value;
            }

            //TerminatorScales
            if (!(TemplateCurr.Ustn_ElementParams.TerminatorScales == null) && TemplateCurr.Ustn_ElementParams.TerminatorScales.Count > 0)
            {
                // AA, the terminator scale column, is reached as Z+1 only when a scale exists. The
                // next block resets ColIndex to AB, so skipping this step moves nothing after it.
                ColIndex = ColIndex + 1;
                TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.Ustn_ElementParams.TerminatorScales[0].Value;
            }

            //ActivePoints
            ColIndex = AlphaIndex("AB");
            // The active point value at AC is text-formatted. The type at AB is the column with
            // the point type dropdown.
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Style.NumberFormat.Format = "@";
            if (!(TemplateCurr.Ustn_ElementParams.ActivePoints == null) && TemplateCurr.Ustn_ElementParams.ActivePoints.Count > 0)
            {
                TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.Ustn_ElementParams.ActivePoints[0].TypeName;
                TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Value = TemplateCurr.Ustn_ElementParams.ActivePoints[0].Value;
            }

            //TextStyles
            ColIndex = AlphaIndex("AD");
            // Text style name at AD is copied from the first entry, with text format applied
            // first.
            TemplatesWorksheet.Cell(RowIndex, ColIndex).Style.NumberFormat.Format = "@";
            if (!(TemplateCurr.Ustn_ElementParams.TextStyles == null) && TemplateCurr.Ustn_ElementParams.TextStyles.Count > 0)
            {
                TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.Ustn_ElementParams.TextStyles[0].Value;
            }

            tempValue = Double.NaN;

            //TextStyleOverrides
            ColIndex = AlphaIndex("AE");
            // Text justification (AH), node justification (AI) and font name (AP) are
            // text-formatted before the check. The other override columns hold numbers or flags.
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 3).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 4).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 11).Style.NumberFormat.Format = "@";
            if (!(TemplateCurr.Ustn_ElementParams.TextStyleOverrides == null) && TemplateCurr.Ustn_ElementParams.TextStyleOverrides.Count > 0)
            {
                // Height, width, line spacing and character spacing arrive as strings. Each is
                // parsed as a double, multiplied by ConvFactor and written with four decimals:
                // "0.25" with factor 1.0 gives "0.2500". A value that does not parse leaves its
                // cell blank rather than copying the raw text. Parsing and formatting both follow
                // the current culture.
                if (double.TryParse(TemplateCurr.Ustn_ElementParams.TextStyleOverrides[0].TextHeight, out tempValue))
                    TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = (tempValue * ConvFactor).ToString("#0.0000");

                if (double.TryParse(TemplateCurr.Ustn_ElementParams.TextStyleOverrides[0].TextWidth, out tempValue))
                    TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Value = (tempValue * ConvFactor).ToString("#0.0000");

                // Slant, the two justifications and line length are copied without parsing or
                // scaling.
                TemplatesWorksheet.Cell(RowIndex, ColIndex + 2).Value = TemplateCurr.Ustn_ElementParams.TextStyleOverrides[0].TextSlant;
                TemplatesWorksheet.Cell(RowIndex, ColIndex + 3).Value = TemplateCurr.Ustn_ElementParams.TextStyleOverrides[0].TextJustification;
                TemplatesWorksheet.Cell(RowIndex, ColIndex + 4).Value = TemplateCurr.Ustn_ElementParams.TextStyleOverrides[0].NodeJustification;
                TemplatesWorksheet.Cell(RowIndex, ColIndex + 5).Value = TemplateCurr.Ustn_ElementParams.TextStyleOverrides[0].LineLength;

                if (double.TryParse(TemplateCurr.Ustn_ElementParams.TextStyleOverrides[0].LineSpacing, out tempValue))
                    TemplatesWorksheet.Cell(RowIndex, ColIndex + 6).Value = (tempValue * ConvFactor).ToString("#0.0000");

                if (double.TryParse(TemplateCurr.Ustn_ElementParams.TextStyleOverrides[0].CharacterSpacing, out tempValue))
                    TemplatesWorksheet.Cell(RowIndex, ColIndex + 7).Value = (tempValue * ConvFactor).ToString("#0.0000");

                // The three booleans go to AM, AN and AO, the columns with the True/False
                // dropdown.
                TemplatesWorksheet.Cell(RowIndex, ColIndex + 8).Value = TemplateCurr.Ustn_ElementParams.TextStyleOverrides[0].UseFractions;
                TemplatesWorksheet.Cell(RowIndex, ColIndex + 9).Value = TemplateCurr.Ustn_ElementParams.TextStyleOverrides[0].UseVerticalText;
                TemplatesWorksheet.Cell(RowIndex, ColIndex + 10).Value = TemplateCurr.Ustn_ElementParams.TextStyleOverrides[0].UnderlineText;
                TemplatesWorksheet.Cell(RowIndex, ColIndex + 11).Value = TemplateCurr.Ustn_ElementParams.TextStyleOverrides[0].Font;
            }

            //PatternCells
            ColIndex = AlphaIndex("AQ");
            TemplatesWorksheet.Cell(RowIndex, ColIndex).Style.NumberFormat.Format = "@";
            // The pattern block steps ColIndex forward from AQ instead of using letters, so its
            // steps must follow the header order: AQ cell, AR scale, AS and AT deltas, AU
            // annotation flag, AV angle.
            if (!(TemplateCurr.Ustn_ElementParams.PatternCells == null) && TemplateCurr.Ustn_ElementParams.PatternCells.Count > 0)
            {
                TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.Ustn_ElementParams.PatternCells[0].Value;
            }

            //PatternScales
            ColIndex = ColIndex + 1;
            if (!(TemplateCurr.Ustn_ElementParams.PatternScales == null) && TemplateCurr.Ustn_ElementParams.PatternScales.Count > 0)
            {
                TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.Ustn_ElementParams.PatternScales[0].Value;
            }

            //AreaPatternDeltas
            ColIndex = ColIndex + 1;
            // Pattern X and Y deltas go to AS and AT and are scaled and rounded like the text
            // sizes. A delta that fails to parse stays blank.
            if (!(TemplateCurr.Ustn_ElementParams.AreaPatternDeltas == null) && TemplateCurr.Ustn_ElementParams.AreaPatternDeltas.Count > 0)
            {
                if (double.TryParse(TemplateCurr.Ustn_ElementParams.AreaPatternDeltas[0].X, out tempValue))
                    TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = (tempValue * ConvFactor).ToString("#0.0000");
                if (double.TryParse(TemplateCurr.Ustn_ElementParams.AreaPatternDeltas[0].Y, out tempValue))
                    TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Value = (tempValue * ConvFactor).ToString("#0.0000");
            }

            //PatternIsAnnotationArray
            ColIndex = ColIndex + 2;
            // The deltas used two columns, so ColIndex jumps by 2 to AU before the annotation
            // flag.
            if (!(TemplateCurr.Ustn_ElementParams.PatternIsAnnotationArray == null) && TemplateCurr.Ustn_ElementParams.PatternIsAnnotationArray.Count > 0)
            {
                TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.Ustn_ElementParams.PatternIsAnnotationArray[0].Value;
            }

            //AreaPatternAngles
            ColIndex = ColIndex + 1;
            // AV holds the pattern angle, copied without conversion.
            if (!(TemplateCurr.Ustn_ElementParams.AreaPatternAngles == null) && TemplateCurr.Ustn_ElementParams.AreaPatternAngles.Count > 0)
            {
                TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.Ustn_ElementParams.AreaPatternAngles[0].Value;
            }

            //PatternDeltas
            ColIndex = AlphaIndex("AW");
            // Hatching X and Y spacing at AW and AX are scaled lengths. The angles at AY and AZ
            // that follow are written unchanged.
            if (!(TemplateCurr.Ustn_ElementParams.PatternDeltas == null) && TemplateCurr.Ustn_ElementParams.PatternDeltas.Count > 0)
            {
                if (double.TryParse(TemplateCurr.Ustn_ElementParams.PatternDeltas[0].X, out tempValue))
                    TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = (tempValue * ConvFactor).ToString("#0.0000");
                if (double.TryParse(TemplateCurr.Ustn_ElementParams.PatternDeltas[0].Y, out tempValue))
                    TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Value = (tempValue * ConvFactor).ToString("#0.0000");
            }

            // Jumping 2 from AW reaches AY for Angle 1 and AZ for Angle 2.
            ColIndex = ColIndex + 2;
            if (!(TemplateCurr.Ustn_ElementParams.PatternAngles == null) && TemplateCurr.Ustn_ElementParams.PatternAngles.Count > 0)
            {
                TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.Ustn_ElementParams.PatternAngles[0].Angle1;
                TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Value = TemplateCurr.Ustn_ElementParams.PatternAngles[0].Angle2;
            }

            //MlineStyles
            ColIndex = AlphaIndex("BA");
            // Multiline style at BA and dimension style at BB are single text columns filled from
            // the first entry.
            TemplatesWorksheet.Cell(RowIndex, ColIndex).Style.NumberFormat.Format = "@";
            if (!(TemplateCurr.Ustn_ElementParams.MlineStyles == null) && TemplateCurr.Ustn_ElementParams.MlineStyles.Count > 0)
            {
                TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.Ustn_ElementParams.MlineStyles[0].Value;
            }

            //DimensionStyles
            ColIndex = AlphaIndex("BB");
            TemplatesWorksheet.Cell(RowIndex, ColIndex).Style.NumberFormat.Format = "@";
            if (!(TemplateCurr.Ustn_ElementParams.DimensionStyles == null) && TemplateCurr.Ustn_ElementParams.DimensionStyles.Count > 0)
            {
                TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.Ustn_ElementParams.DimensionStyles[0].Value;
            }

            //Materials
            ColIndex = AlphaIndex("BC");
            // Material name goes to BC and its Type to BD under the Palette label. Both are
            // text-formatted.
            TemplatesWorksheet.Cell(RowIndex, ColIndex).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Style.NumberFormat.Format = "@";
            if (!(TemplateCurr.Ustn_ElementParams.Materials == null) && TemplateCurr.Ustn_ElementParams.Materials.Count > 0)
            {
                TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.Ustn_ElementParams.Materials[0].Value;
                TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Value = TemplateCurr.Ustn_ElementParams.Materials[0].Type;
            }

            //DetailCalloutStyles
            ColIndex = AlphaIndex("BE");
            // Detail callout style at BE is the last base column. BF, the unlabelled column, is
            // skipped.
            TemplatesWorksheet.Cell(RowIndex, ColIndex).Style.NumberFormat.Format = "@";
            if (!(TemplateCurr.Ustn_ElementParams.DetailCalloutStyles == null) && TemplateCurr.Ustn_ElementParams.DetailCalloutStyles.Count > 0)
            {
                TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.Ustn_ElementParams.DetailCalloutStyles[0].Value;
            }

            // Templates without a DTM extension end here, with every column from BG through HT
            // blank in their row. The dropdowns attached later still cover those cells.
            if (TemplateCurr.DTMElement_TemplateExtender_Class == null)                 
                return;
            
            //Contour
            ColIndex = AlphaIndex("BG");
            // General contour settings go to BG through BL: Display flag, max slope option and
            // value, label precision, smoothing factor and smoothing option, all copied as given.
            TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.DTMElement_TemplateExtender_Class.ContoursDisplayed;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.Contour_MaxSlopeOptionString;            
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 2).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.Contour_MaxSlopeValue;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 3).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.Contour_ContourLabelPrecision;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 4).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.Contour_SplineSmoothingFactor;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 5).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.Contour_SmoothingOptionsString;

            // Major and minor intervals are lengths, so they get the same parse, ConvFactor and
            // four-decimal formatting as text sizes. A value that fails to parse leaves BM or BN
            // blank.
            if (double.TryParse(TemplateCurr.DTMElement_TemplateExtender_Class.Contour.Contour_MajorInterval, out tempValue))
                TemplatesWorksheet.Cell(RowIndex, ColIndex + 6).Value = (tempValue * ConvFactor).ToString("#0.0000");
            if (double.TryParse(TemplateCurr.DTMElement_TemplateExtender_Class.Contour.Contour_MinorInterval, out tempValue))
                TemplatesWorksheet.Cell(RowIndex, ColIndex + 7).Value = (tempValue * ConvFactor).ToString("#0.0000");

            //ContourMajor            
            ColIndex = AlphaIndex("BO");
            // Major contour columns are written as offsets from BO, one per row-4 label, from
            // Level at BO to Text Style at BY.
            TemplatesWorksheet.Cell(RowIndex, ColIndex).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajor_Level;

            // Color type goes to BO+1 = BP, the column registered in ColorsCols. The color name at
            // BQ is text-formatted.
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajor_Color.ColorType;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 2).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 2).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajor_Color.ColorName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 3).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajor_Color.ColorRGB;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 4).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 4).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajor_LineStyle.StyleName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 5).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 5).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajor_LineWeight.WeightName;
            // Transparency at BU and the text Display flag at BV are written as given. BV carries
            // the True/False dropdown.
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 6).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajor_Transparency;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 7).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajor_DisplayText;
            // Label interval at BW is a scaled length. Level at BX is text-formatted, and text
            // styles at BY are copied as given.
            if (double.TryParse(TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajor_TextInterval, out tempValue))
                TemplatesWorksheet.Cell(RowIndex, ColIndex + 8).Value = (tempValue * ConvFactor).ToString("#0.0000");
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 9).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 9).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajor_TextLevel;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 10).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajor_TextStyles;

            // Depression color, line style and weight fill BZ to CD, the five columns under the
            // Depression band.
            ColIndex = AlphaIndex("BZ");
            TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajorDepression.ContourMajorDepression_Color.ColorType;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajorDepression.ContourMajorDepression_Color.ColorName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 2).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajorDepression.ContourMajorDepression_Color.ColorRGB;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 3).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 3).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajorDepression.ContourMajorDepression_LineStyle.StyleName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 4).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 4).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMajor.ContourMajorDepression.ContourMajorDepression_LineWeight.WeightName;

            //ContourMinor
            ColIndex = AlphaIndex("CE");
            // Minor contour uses the same offsets as the major contour block, starting at CE,
            // sixteen columns further right.
            TemplatesWorksheet.Cell(RowIndex, ColIndex).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinor_Level;

            TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinor_Color.ColorType;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 2).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 2).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinor_Color.ColorName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 3).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinor_Color.ColorRGB;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 4).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 4).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinor_LineStyle.StyleName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 5).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 5).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinor_LineWeight.WeightName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 6).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinor_Transparency;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 7).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinor_DisplayText;
            // Minor text interval at CE+8 = CM is scaled like the major one and stays blank when
            // unparsable.
            if (double.TryParse(TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinor_TextInterval, out tempValue))
                TemplatesWorksheet.Cell(RowIndex, ColIndex + 8).Value = (tempValue * ConvFactor).ToString("#0.0000");
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 9).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 9).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinor_TextLevel;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 10).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinor_TextStyles;

            // Minor depression fills CP to CT, five columns starting sixteen after BZ.
            ColIndex = AlphaIndex("CP");
            TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinorDepression.ContourMinorDepression_Color.ColorType;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinorDepression.ContourMinorDepression_Color.ColorName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 2).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinorDepression.ContourMinorDepression_Color.ColorRGB;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 3).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 3).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinorDepression.ContourMinorDepression_LineStyle.StyleName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 4).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 4).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Contour.ContourMinor.ContourMinorDepression.ContourMinorDepression_LineWeight.WeightName;

            //Triangle
            ColIndex = AlphaIndex("CU");
            // Edge settings start at CU: Display flag, Level at CV, then color CW to CY, style CZ,
            // weight DA and transparency DB.
            TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.DTMElement_TemplateExtender_Class.TrianglesDisplayed;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Triangle.Triangle_Level;

            TemplatesWorksheet.Cell(RowIndex, ColIndex + 2).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Triangle.Triangle_Color.ColorType;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 3).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 3).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Triangle.Triangle_Color.ColorName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 4).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Triangle.Triangle_Color.ColorRGB;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 5).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 5).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Triangle.Triangle_LineStyle.StyleName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 6).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 6).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Triangle.Triangle_LineWeight.WeightName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 7).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Triangle.Triangle_Transparency;

            TemplatesWorksheet.Cell(RowIndex, ColIndex + 8).Style.NumberFormat.Format = "@";
            // Triangle material name goes to DC and its Type to DD, under the Palette label.
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 8).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Triangle.Triangle_Materials.Value;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 9).Value = TemplateCurr.DTMElement_TemplateExtender_Class.Triangle.Triangle_Materials.Type;

            //TriangleVertice
            ColIndex = AlphaIndex("DE");
            // Vertex settings fill DE to DS as DE+0 to DE+14, ending with spot text style, prefix
            // and suffix.
            TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.DTMElement_TemplateExtender_Class.TriangleVerticeDisplayed;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Value = TemplateCurr.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_Level;

            TemplatesWorksheet.Cell(RowIndex, ColIndex + 2).Value = TemplateCurr.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_Color.ColorType;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 3).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 3).Value = TemplateCurr.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_Color.ColorName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 4).Value = TemplateCurr.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_Color.ColorRGB;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 5).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 5).Value = TemplateCurr.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_LineStyle.StyleName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 6).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 6).Value = TemplateCurr.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_LineWeight.WeightName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 7).Value = TemplateCurr.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_Transparency;

            // Point cell type at DM feeds the point type dropdown. Its value at DN is text, and
            // the cell size goes to DO under Scale.
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 8).Value = TemplateCurr.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_PointCellName.TypeName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 9).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 9).Value = TemplateCurr.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_PointCellName.Value;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 10).Value = TemplateCurr.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_CellSize;
            // DP gets the spot text display flag, matching the True/False column registered there.
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 11).Value = TemplateCurr.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_DisplaySpotText;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 12).Value = TemplateCurr.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_SpotTextStyles;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 13).Style.NumberFormat.Format = "@";
            // Prefix and suffix at DR and DS are text-formatted so they are kept exactly as given.
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 13).Value = TemplateCurr.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_SpotTextPrefix;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 14).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 14).Value = TemplateCurr.DTMElement_TemplateExtender_Class.TriangleVertice.TriangleVertice_SpotTextSuffix;

            //FlowArrows
            ColIndex = AlphaIndex("DT");
            // Flow arrows use DT+0 to DT+10, the vertex pattern without the spot text columns.
            TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.DTMElement_TemplateExtender_Class.FlowArrowsDisplayed;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Value = TemplateCurr.DTMElement_TemplateExtender_Class.FlowArrows.FlowArrows_Level;

            TemplatesWorksheet.Cell(RowIndex, ColIndex + 2).Value = TemplateCurr.DTMElement_TemplateExtender_Class.FlowArrows.FlowArrows_Color.ColorType;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 3).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 3).Value = TemplateCurr.DTMElement_TemplateExtender_Class.FlowArrows.FlowArrows_Color.ColorName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 4).Value = TemplateCurr.DTMElement_TemplateExtender_Class.FlowArrows.FlowArrows_Color.ColorRGB;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 5).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 5).Value = TemplateCurr.DTMElement_TemplateExtender_Class.FlowArrows.FlowArrows_LineStyle.StyleName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 6).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 6).Value = TemplateCurr.DTMElement_TemplateExtender_Class.FlowArrows.FlowArrows_LineWeight.WeightName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 7).Value = TemplateCurr.DTMElement_TemplateExtender_Class.FlowArrows.FlowArrows_Transparency;

            // Flow arrow point cell type goes to EB, its value to EC as text, and cell size to ED.
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 8).Value = TemplateCurr.DTMElement_TemplateExtender_Class.FlowArrows.FlowArrows_PointCellName.TypeName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 9).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 9).Value = TemplateCurr.DTMElement_TemplateExtender_Class.FlowArrows.FlowArrows_PointCellName.Value;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 10).Value = TemplateCurr.DTMElement_TemplateExtender_Class.FlowArrows.FlowArrows_CellSize;

            //LowPoints
            ColIndex = AlphaIndex("EE");
            // Low points use EE+0 to EE+15. WantText at EP is the text Display flag, and text
            // style, prefix and suffix follow through ES.
            TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LowPointsDisplayed;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_Level;

            TemplatesWorksheet.Cell(RowIndex, ColIndex + 2).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_Color.ColorType;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 3).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 3).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_Color.ColorName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 4).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_Color.ColorRGB;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 5).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 5).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_LineStyle.StyleName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 6).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 6).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_LineWeight.WeightName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 7).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_Transparency;

            TemplatesWorksheet.Cell(RowIndex, ColIndex + 8).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_PointCellName.TypeName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 9).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 9).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_PointCellName.Value;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 10).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_CellSize;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 11).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_WantText;

            TemplatesWorksheet.Cell(RowIndex, ColIndex + 12).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_TextStyle;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 13).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 13).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_PrefixText;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 14).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 14).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_SuffixText;

            // Minimum depth at ET is the only scaled length in the point groups. A value that
            // fails to parse leaves it blank.
            if (double.TryParse(TemplateCurr.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_MinimumDepth, out tempValue))
                TemplatesWorksheet.Cell(RowIndex, ColIndex + 15).Value = (tempValue * ConvFactor).ToString("#0.0000");

            //HighPoints
            ColIndex = AlphaIndex("EU");
            // High points mirror low points from EU without a minimum depth, ending at FI.
            TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.DTMElement_TemplateExtender_Class.HighPointsDisplayed;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Value = TemplateCurr.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_Level;

            TemplatesWorksheet.Cell(RowIndex, ColIndex + 2).Value = TemplateCurr.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_Color.ColorType;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 3).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 3).Value = TemplateCurr.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_Color.ColorName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 4).Value = TemplateCurr.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_Color.ColorRGB;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 5).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 5).Value = TemplateCurr.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_LineStyle.StyleName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 6).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 6).Value = TemplateCurr.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_LineWeight.WeightName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 7).Value = TemplateCurr.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_Transparency;

            TemplatesWorksheet.Cell(RowIndex, ColIndex + 8).Value = TemplateCurr.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_PointCellName.TypeName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 9).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 9).Value = TemplateCurr.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_PointCellName.Value;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 10).Value = TemplateCurr.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_CellSize;
            // WantText at EU+11 = FF feeds the high point text Display column with its True/False
            // dropdown.
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 11).Value = TemplateCurr.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_WantText;

            TemplatesWorksheet.Cell(RowIndex, ColIndex + 12).Value = TemplateCurr.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_TextStyle;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 13).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 13).Value = TemplateCurr.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_PrefixText;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 14).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 14).Value = TemplateCurr.DTMElement_TemplateExtender_Class.HighPoints.HighPoints_SuffixText;

            //SourceBreaklines
            ColIndex = AlphaIndex("FJ");
            // The breakline display flag comes from LinearFeatureBreaklineDisplayed, and the other
            // settings come from SourceBreakline. The eight values fill FJ to FQ.
            TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LinearFeatureBreaklineDisplayed;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceBreakline.SourceBreakline_Level;

            // Color type at FL, name at FM as text, and RGB at FN follow the same order as the
            // header trio.
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 2).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceBreakline.SourceBreakline_Color.ColorType;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 3).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 3).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceBreakline.SourceBreakline_Color.ColorName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 4).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceBreakline.SourceBreakline_Color.ColorRGB;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 5).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 5).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceBreakline.SourceBreakline_LineStyle.StyleName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 6).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 6).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceBreakline.SourceBreakline_LineWeight.WeightName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 7).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceBreakline.SourceBreakline_Transparency;

            //SourceBoundary
            ColIndex = AlphaIndex("FR");
            // Boundary fills FR to FY in the same eight-column order as breaklines.
            TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LinearFeatureBoundaryDisplayed;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceBoundary.SourceBoundary_Level;

            TemplatesWorksheet.Cell(RowIndex, ColIndex + 2).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceBoundary.SourceBoundary_Color.ColorType;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 3).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 3).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceBoundary.SourceBoundary_Color.ColorName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 4).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceBoundary.SourceBoundary_Color.ColorRGB;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 5).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 5).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceBoundary.SourceBoundary_LineStyle.StyleName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 6).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 6).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceBoundary.SourceBoundary_LineWeight.WeightName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 7).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceBoundary.SourceBoundary_Transparency;

            //SourceContour
            ColIndex = AlphaIndex("FZ");
            // Source contour fills FZ to GG, with its flag from LinearFeatureContourDisplayed.
            TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LinearFeatureContourDisplayed;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceContour.SourceContour_Level;

            TemplatesWorksheet.Cell(RowIndex, ColIndex + 2).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceContour.SourceContour_Color.ColorType;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 3).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 3).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceContour.SourceContour_Color.ColorName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 4).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceContour.SourceContour_Color.ColorRGB;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 5).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 5).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceContour.SourceContour_LineStyle.StyleName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 6).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 6).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceContour.SourceContour_LineWeight.WeightName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 7).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceContour.SourceContour_Transparency;

            //SourceIsland
            ColIndex = AlphaIndex("GH");
            // Island fills GH to GO, with its flag from LinearFeatureIslandDisplayed.
            TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LinearFeatureIslandDisplayed;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceIsland.SourceIsland_Level;

            TemplatesWorksheet.Cell(RowIndex, ColIndex + 2).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceIsland.SourceIsland_Color.ColorType;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 3).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 3).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceIsland.SourceIsland_Color.ColorName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 4).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceIsland.SourceIsland_Color.ColorRGB;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 5).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 5).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceIsland.SourceIsland_LineStyle.StyleName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 6).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 6).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceIsland.SourceIsland_LineWeight.WeightName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 7).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceIsland.SourceIsland_Transparency;

            //SourceHole                      
            ColIndex = AlphaIndex("GP");
            // Hole fills GP to GW, with its flag from LinearFeatureHoleDisplayed.
            TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LinearFeatureHoleDisplayed;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceHole.SourceHole_Level;

            TemplatesWorksheet.Cell(RowIndex, ColIndex + 2).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceHole.SourceHole_Color.ColorType;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 3).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 3).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceHole.SourceHole_Color.ColorName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 4).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceHole.SourceHole_Color.ColorRGB;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 5).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 5).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceHole.SourceHole_LineStyle.StyleName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 6).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 6).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceHole.SourceHole_LineWeight.WeightName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 7).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceHole.SourceHole_Transparency;

            //SourceVoid                                     
            ColIndex = AlphaIndex("GX");
            // Void fills GX to HE, with its flag from LinearFeatureVoidDisplayed.
            TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LinearFeatureVoidDisplayed;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceVoid.SourceVoid_Level;

            TemplatesWorksheet.Cell(RowIndex, ColIndex + 2).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceVoid.SourceVoid_Color.ColorType;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 3).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 3).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceVoid.SourceVoid_Color.ColorName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 4).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceVoid.SourceVoid_Color.ColorRGB;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 5).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 5).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceVoid.SourceVoid_LineStyle.StyleName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 6).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 6).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceVoid.SourceVoid_LineWeight.WeightName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 7).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceVoid.SourceVoid_Transparency;

            //SourceSpot
            ColIndex = AlphaIndex("HF");
            // Source spot starts at HF with the eight shared columns and then adds the spot symbol
            // and text.
            TemplatesWorksheet.Cell(RowIndex, ColIndex).Value = TemplateCurr.DTMElement_TemplateExtender_Class.LinearFeatureSpotDisplayed;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 1).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_Level;

            TemplatesWorksheet.Cell(RowIndex, ColIndex + 2).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_Color.ColorType;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 3).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 3).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_Color.ColorName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 4).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_Color.ColorRGB;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 5).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 5).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_LineStyle.StyleName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 6).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 6).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_LineWeight.WeightName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 7).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_Transparency;

            // Spot symbol type goes to HN, its value to HO as text, and cell scale to HP.
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 8).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_SpotSymbol.TypeName;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 9).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 9).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_SpotSymbol.Value;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 10).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_CellScale;
            // WantText at HF+11 = HQ fills the spot text Display column that has the True/False
            // dropdown.
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 11).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_WantText;

            // Spot text style, prefix and suffix end at HF+14 = HT, the last header column and the
            // end of the styled header range.
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 12).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_SpotTextStyle;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 13).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 13).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_SpotTextPrefix;
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 14).Style.NumberFormat.Format = "@";
            TemplatesWorksheet.Cell(RowIndex, ColIndex + 14).Value = TemplateCurr.DTMElement_TemplateExtender_Class.SourceSpot.SourceSpot_SpotTextSuffix;

        }
    }
}
