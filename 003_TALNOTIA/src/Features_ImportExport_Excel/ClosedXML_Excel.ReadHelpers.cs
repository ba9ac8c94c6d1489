/*
 * Reads feature rows from a ClosedXML worksheet into FeatureDefinition and FeatureSymbology
 * objects, with cell values converted by one shared parser. ReadTypeContent walks every used row
 * after the header row and passes each one to ReadBaseDefinition for the common columns 1 to 5. It
 * then fills a new T from the same row and attaches symbology and reference lists to it through
 * reflection. TryToParseCellValue does all cell conversion, so a blank cell reads as null text
 * throughout.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ClosedXML.Excel;
using Bentley.ContentManagementShuttle;
using System.Xml.Serialization;
using System.Linq;
using System.Reflection;

namespace Features_ImportExport_Excel
{
    partial class ClosedXML_Excel
    {
        private static bool ReadBaseDefinition(IXLRow rowCurr, out FeatureDefinition featureDefinition)
        {
            // The out value stays null whenever false is returned, so callers must check the
            // result before using it.
            featureDefinition = null;
            string featureName = (string)TryToParseCellValue<string>(rowCurr.Cell(1).Value);
            if(string.IsNullOrWhiteSpace(featureName))
                return false;

            featureDefinition = new FeatureDefinition();
            featureDefinition.name = featureName;
            featureDefinition.featurePath = (string)TryToParseCellValue<string>(rowCurr.Cell(2).Value);
            featureDefinition.description = (string)TryToParseCellValue<string>(rowCurr.Cell(3).Value);
            featureDefinition.nameSeed = (string)TryToParseCellValue<string>(rowCurr.Cell(4).Value);
            featureDefinition.itemType = (string)TryToParseCellValue<string>(rowCurr.Cell(5).Value);

            // Path, description and name seed become empty strings when blank, but itemType is
            // left null, which is why its reformatting below is guarded.
            if (featureDefinition.featurePath == null)
                featureDefinition.featurePath = "";
            if (featureDefinition.description == null)
                featureDefinition.description = "";
            if (featureDefinition.nameSeed == null)
                featureDefinition.nameSeed = "";

            //Make sure the feature path does not have a slash on the end.
            if (featureDefinition.featurePath.EndsWith("\\"))
            {
                // Only one trailing backslash is removed, so "Roads\Kerbs\" becomes "Roads\Kerbs".
                featureDefinition.featurePath = featureDefinition.featurePath.Substring(0, featureDefinition.featurePath.Length-1);
            }
            
            //Reformat itemType if appropriate
            if (featureDefinition.itemType != null)
            {
                // Each backslash becomes four colons, so "A\B" becomes "A::::B".
                featureDefinition.itemType = featureDefinition.itemType.Replace("\\", "::::");
            }

            return true;
        }
        private static FeatureSymbology ReadBaseSymbology(IXLRow rowCurr)
        {
            FeatureSymbology featureSymbology = new FeatureSymbology();
            // Unlike ReadBaseDefinition, a blank name is not rejected here, so the returned
            // symbology can have a null name and a null path.
            featureSymbology.name = (string)TryToParseCellValue<string>(rowCurr.Cell(1).Value);
            featureSymbology.featurePath = (string)TryToParseCellValue<string>(rowCurr.Cell(2).Value);

            //Make sure the feature path does not have a slash on the end.
            if (featureSymbology.featurePath != null && featureSymbology.featurePath.EndsWith("\\"))
            {
                featureSymbology.featurePath = featureSymbology.featurePath.Substring(0, featureSymbology.featurePath.Length - 1);
            }

            return featureSymbology;
        }
        private static List<FeatureDefinition> ReadTypeContent<T>(XLWorkbook wb, SchemaType schemaType = SchemaType.Geometry) where T : new()
        {
            List<FeatureDefinition> retFeatureDefinitions = new List<FeatureDefinition>();

            // When no matching sheet is found, the method returns an empty list rather than null.
            IXLWorksheet sheet = FindSheetForFeatureType(typeof(T), wb, false);
            if (sheet != null)
            {
                foreach (IXLRow rowCurr in sheet.RowsUsed())
                {
                    // Row 1 holds the column headers and is never read as data.
                    if (rowCurr.RowNumber() == 1)
                        continue;

                    FeatureDefinition featureDefinition;
                    // Rows with a blank name in column 1 are skipped silently.
                    if (!ReadBaseDefinition(rowCurr, out featureDefinition) || featureDefinition == null)
                    {
                        continue;
                    }

                    //Fill in feature-specific properties
                    T featureDef = new T();
                    ReadFeatureProperties(rowCurr, featureDef, "");

                    //Symbologies
                    List<TaggedFeatureRef> symbologies = ReadFeatureDefinitionSymbologies(rowCurr);
                    // T must expose a TaggedFeatureSymbologyRef property, because the property
                    // lookup result is used without a null check; an empty symbology list still
                    // sets an empty array.
                    typeof(T).GetProperty("TaggedFeatureSymbologyRef").SetValue(featureDef, symbologies.ToArray(), null);

                    //References
                    List<FeatureRef> _assocs = ReadFeatureDefinitionReferences(rowCurr, schemaType);
                    // FeatureDefinitionRef is optional on T and is only set when the row has
                    // references. An array property gets every reference, while a single-valued
                    // property gets just the first one.
                    if (_assocs.Count > 0)
                    {
                        PropertyInfo assocProperty = typeof(T).GetProperty("FeatureDefinitionRef");
                        if (assocProperty != null)
                        {
                            if (assocProperty.PropertyType.IsArray)
                                assocProperty.SetValue(featureDef, _assocs.ToArray(), null);
                            else
                                assocProperty.SetValue(featureDef, _assocs[0], null);
                        }
                    }

                    //Finish the featureDefinition
                    featureDefinition.ApplicationFeatureDefinitions = new ApplicationFeatureDefinitions();
                    // The typed definition is wrapped inside the base definition, so callers
                    // receive one list whatever T is.
                    featureDefinition.ApplicationFeatureDefinitions.Item = featureDef;
                    retFeatureDefinitions.Add(featureDefinition);
                }//end of rowCurr in FeatureDefinitions
            }

            return retFeatureDefinitions;
        }

        private static string ReadPathValue(IXLCell Cell)
        {
            string value = (string)TryToParseCellValue<string>(Cell.Value);
            if (!String.IsNullOrEmpty(value))
            {
                if (!value.Contains('\\'))
                {
                    // The message names the sheet, the column header from row 1 of that column,
                    // and the bad value, so the cell can be found in the workbook.
                    throw new ArgumentException("Reference field does not include a path: " + Cell.Worksheet.Name + " - " + Cell.WorksheetColumn().Cell(1).Value.ToString() + " - " + value);
                }
            }
            // Blank cells pass the check and come back as null, because the parser turns empty
            // text into null.
            return value;
        }

        /// <summary>
        /// The value is trimmed before parsing. Failed parses give false for bool and 0 for int, long
        /// and decimal, because TryParse overwrites the -1 start values. An unrecognised VolumeOption
        /// gives None, and an unsupported T gives null.
        /// </summary>
        private static object TryToParseCellValue<T>(object Source)
        {
            // A null cell value gives null for every T, even the value types.
            if (Source == null)
                return null;

            string valueStr = Source.ToString().Trim();
            if (typeof(T) == typeof(string))
            {
                if (String.IsNullOrEmpty(valueStr))
                {
                    return null;
                }
                return valueStr;
            }
            else if (typeof(T) == typeof(bool))
            {
                bool value = false;
                bool.TryParse(valueStr, out value);
                return value;
            }
            else if (typeof(T) == typeof(int))
            {
                int value = -1;
                int.TryParse(valueStr, out value);
                return value;
            }
            else if (typeof(T) == typeof(long))
            {
                long value = -1;
                long.TryParse(valueStr, out value);
                return value;
            }
            else if (typeof(T) == typeof(decimal))
            {
                decimal val = -1;
                double val2 = -1;
                // Double parsing is tried first and the result is cast, so "2.5" gives 2.5m.
                // Decimal parsing is only the fallback.
                if (double.TryParse(valueStr, out val2))
                {
                    return (decimal)val2;
                }
                else
                {
                    decimal.TryParse(valueStr, out val);
                    return val;
                }
            }
            else if (typeof(T) == typeof(VolumeOption))
            {
                try
                {
                    // Enum.Parse matches names here case-sensitively, and blank text throws, so
                    // both cases fall through to None.
                    return (VolumeOption)(Enum.Parse(typeof(VolumeOption), valueStr.Trim()));
                }
                catch
                {
                    return VolumeOption.None;
                }
            }

            return null;
        }
    }
}
