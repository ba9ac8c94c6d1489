/*
 * Builds styled header rows on worksheets of a ClosedXML workbook, one sheet per feature type, and
 * reads an optional column-visibility list from a CSV file in the application folder.
 * FindSheetForFeatureType takes a sheet label from the type name and returns the existing sheet
 * with that label. When asked to create one, it writes five fixed headers in columns 1 to 5, then
 * one header per public property from column 6 on. Both header writers share SetHeaderStyle, and a
 * failure while creating a sheet is reported in a message box and gives null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;

namespace Features_ImportExport_Excel {
    partial class ClosedXML_Excel {

        /// <summary>
        /// A missing file gives an empty list, and any read error is swallowed, returning whatever
        /// lines were already parsed.
        /// </summary>
        static List<ColumnHide> LoadColumnHides() {
            // Look for ColumnHides.csv format linefeed delimited containing two items column name and hide or show setting.
            List<ColumnHide> hides = new List<ColumnHide>();
            string path = Path.Combine(Program.GetApplicationPath(), @"ColumnHides.csv");
            if (File.Exists(path)) {
                try {
                    using (StreamReader r = new StreamReader(path)) {
                        while (!r.EndOfStream) {
                            string line = r.ReadLine();
                            // Only the first two fields are kept, and lines with fewer than two
                            // are skipped; for example "Width,hide,x" gives ("Width", "hide").
                            string[] items = line.Split(new char[] { ',' });
                            if (items.Length > 1) {
                                hides.Add(new ColumnHide(items[0], items[1]));
                            }
                        }
                    }
                } catch { }
            }
            return hides;
        }

        static void SetHeaderStyle(IXLRange HeaderRange) {
            HeaderRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left;
            HeaderRange.Style.Font.Bold = true;
            HeaderRange.Style.Fill.BackgroundColor = XLColor.LightBlue;
            HeaderRange.Style.Border.BottomBorder = XLBorderStyleValues.Thin;
            HeaderRange.Style.Protection.SetLocked(true);
            HeaderRange.FirstCell().WorksheetRow().AdjustToContents();
        }

        static void SetCommonHeaders(IXLWorksheet worksheet) {
            worksheet.Cell(1, 1).Value = "Feature Definition Name";
            worksheet.Cell(1, 2).Value = "Feature Definition Path";
            worksheet.Cell(1, 3).Value = "Feature Definition Description";
            worksheet.Cell(1, 4).Value = "Feature Definition NameSeed";
            worksheet.Cell(1, 5).Value = "Feature Definition ItemType";
            SetHeaderStyle(worksheet.Range(1, 1, 1, 5));
            // Freezing row 1 keeps the headers visible while the data scrolls.
            worksheet.SheetView.FreezeRows(1);
        }

        static IXLWorksheet FindSheetForFeatureType(Type featureType, XLWorkbook workbook, bool createIfMissing) {
            string fullname = featureType.ToString();
            // The namespace is dropped and then every "FeatureDefinition" is removed, so a type
            // Ns.PipeFeatureDefinition gets the sheet label "Pipe".
            fullname = fullname.Substring(fullname.LastIndexOf('.')+1);
            string label = fullname.Replace(@"FeatureDefinition", "");

            if (workbook.Worksheets.Contains(label)) {
                IXLWorksheet worksheet = workbook.Worksheet(label);
                if (worksheet != null) {
                    return worksheet;
                }
            }
            if (createIfMissing) {
                // Create a new worksheet and add it to the workbook.
                try {
                    IXLWorksheet worksheet = workbook.Worksheets.Add(label);
                    SetCommonHeaders(worksheet);
                    // Property headers start at column 6 so they follow the five common columns.
                    SetHeadersFromFeatureType(featureType, worksheet, 6);
                    return worksheet;
                } catch (Exception exc) {
                    MessageBox.Show("Error creating worksheet(" + label + "): " + exc.Message, "Create Worksheet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return null;
                }
            } else {
                return null;
            }
        }

        static void SetHeadersFromFeatureType(Type featureType, IXLWorksheet worksheet, int startColumn) {
            int column = startColumn;
            // Header order follows whatever order GetProperties returns.
            foreach (var p in featureType.GetProperties()) {
                // A skipped property gets no column, so the counter advances only for headers that
                // are written.
                if (p.Name == @"TaggedFeatureSymbologyRef" || p.Name.Contains(@"UserDataExtensions") || p.Name.EndsWith("Specified")
                    || p.Name.Contains(@"SchemaConduitObjectSettings") || p.Name == "FeatureDefinitionRef" || p.Name == "ElementTemplateRef"
                    || p.Name.StartsWith("Bentley_Civil__Model_")) {
                    // Skip!
                    continue;
                }
                worksheet.Cell(1, column).Value = p.Name;
                column++;
            }
            // Here column is one past the last written header, so the range covers exactly the
            // property headers.
            SetHeaderStyle(worksheet.Range(1, startColumn, 1, column - 1));
        }
    }
}
