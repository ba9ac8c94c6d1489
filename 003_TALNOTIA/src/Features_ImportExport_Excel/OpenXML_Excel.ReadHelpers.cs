/*
 * Turns spreadsheet rows and cells into feature definitions, symbologies and path strings,
 * cleaning up the text as it goes. ReadBaseDefinition and ReadBaseSymbology read fixed column
 * positions from a row, and ReadPathValue checks a single cell. All three pass raw cell values
 * through TryToParseCellValue, which trims the cell text and converts it to the requested type,
 * using fallback values when the text does not parse.
 */
using ClosedXML;
using ClosedXML.Excel;
using TALNOTIA;
using System;
using System.Linq;



namespace Features_ImportExport_Excel
{
    partial class OpenXML_Excel
    {
        private static TALNOTIA.FeatureDefinition ReadBaseDefinition(ClosedXML.Excel.IXLRow rowCurr)
        {           
            TALNOTIA.FeatureDefinition theFeatureDefinition = new TALNOTIA.FeatureDefinition();           
            // Columns 1 to 5 hold name, path, description, name seed and item type; blank or
            // whitespace-only cells come back as null.
            theFeatureDefinition.name = (string)TryToParseCellValue<string>(rowCurr.Cell(1).Value);
            theFeatureDefinition.featurePath = (string)TryToParseCellValue<string>(rowCurr.Cell(2).Value);
            theFeatureDefinition.description = (string)TryToParseCellValue<string>(rowCurr.Cell(3).Value);
            theFeatureDefinition.nameSeed = (string)TryToParseCellValue<string>(rowCurr.Cell(4).Value);
            theFeatureDefinition.itemType = (string)TryToParseCellValue<string>(rowCurr.Cell(5).Value);

            // A null path is set to empty so the EndsWith check cannot fail. One trailing
            // backslash is then removed, so "A\B\" becomes "A\B".
            if ((theFeatureDefinition.featurePath == null))
                theFeatureDefinition.featurePath = "";
            if (theFeatureDefinition.featurePath.EndsWith("\\"))
                theFeatureDefinition.featurePath = theFeatureDefinition.featurePath.Substring(0, theFeatureDefinition.featurePath.Length - 1);
            // Every backslash in the item type becomes "::::", so "X\Y" becomes "X::::Y".
            if (theFeatureDefinition.itemType != null)
                theFeatureDefinition.itemType = theFeatureDefinition.itemType.Replace(@"\", "::::");


            return theFeatureDefinition;
        }


        private static TALNOTIA.FeatureSymbology ReadBaseSymbology(ClosedXML.Excel.IXLRow rowCurr)
        {
            TALNOTIA.FeatureSymbology theFeature = new TALNOTIA.FeatureSymbology();
            theFeature.name = (string)TryToParseCellValue<string>(rowCurr.Cell(1).Value);
            theFeature.featurePath = (string)TryToParseCellValue<string>(rowCurr.Cell(2).Value);


                // Unlike in ReadBaseDefinition, a blank path stays null here.
                if (theFeature.featurePath != null && theFeature.featurePath.EndsWith("\\"))
                    theFeature.featurePath = theFeature.featurePath.Substring(0, theFeature.featurePath.Length - 1);



            return theFeature;
        }


        private static string ReadPathValue(ClosedXML.Excel.IXLCell Cell)
        {
            var result = (string)TryToParseCellValue<string>(Cell.Value);

            // Blank cells return null. Any other value must contain a backslash; the error message
            // names the sheet, the text in row 1 of the cell's column, and the value.
            if (!String.IsNullOrEmpty(result))
                if (!result.Contains('\\'))
                    throw new ArgumentException("Reference field does not include a path: " + Cell.Worksheet.Name + " - " + Cell.WorksheetColumn().Cell(1).Value + " - " + result);
            return result;

        }


        private static object TryToParseCellValue<T>(object Source)
        {

            // Text is trimmed first, so a cell holding only spaces counts as empty.
            string S = Source.ToString().Trim();
            if ((typeof(T) == typeof(string)))
            {
                if (!(String.IsNullOrEmpty(S)))
                    return S;
                return null;
            }
            else if ((typeof(T) == typeof(Boolean)))
            {
                Boolean V = false;
                // TryParse sets V to false when parsing fails, so text it cannot read yields
                // false.
                Boolean.TryParse(S, out V);
                return V;
            }
            else if ((typeof(T) == typeof(int)))
            {
                int V = -1;
                // TryParse overwrites the -1 with 0 when parsing fails, so text it cannot read
                // yields 0.
                int.TryParse(S, out V);
                return V;
            }
            else if ((typeof(T) == typeof(decimal)))
            {
                decimal V = -1;
                double dV = -1;
                // The double parse runs first so that "1E-3" becomes 0.001m. If neither parse
                // succeeds, the result is 0.
                if (double.TryParse(S, out dV))//special condition to take care of scientific notation which the other parses cannot handle
                    return (decimal)dV;
                decimal.TryParse(S, out V);
                return V;
            }
            else if ((typeof(T) == typeof(TALNOTIA.VolumeOption)))
            {
                // Text that does not name a VolumeOption member falls back to None.
                try
                {
                    return (TALNOTIA.VolumeOption)Enum.Parse(typeof(TALNOTIA.VolumeOption), S.Trim());
                }
                catch 
                {
                    return TALNOTIA.VolumeOption.None;
                }
            }

            // Any type not handled above gives null.
            return null;


        }


    }
}
