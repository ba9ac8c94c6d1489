/*
 * Copies feature definition data between objects and rows of an Excel worksheet, using ClosedXML
 * for the sheet and reflection to walk each object's public properties. The Save methods fill one
 * row. They write fixed base columns, then one column per scalar property, then the reference
 * collections (symbologies, feature definition links, annotation groups, element templates).
 * Header columns are added to row 1 as they are first needed. The Read methods do the reverse,
 * matching property names or header suffixes against row-1 text. Relationship details that don't
 * fit in a cell are kept as the comment of a worksheet-scoped named range on the header cell,
 * which the Read methods parse back. Every column lookup goes through TryFindColumnNumber, so
 * header text in row 1 is the only link between a property and its column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Bentley.ContentManagementShuttle;

namespace Features_ImportExport_Excel
{
    internal partial class ClosedXML_Excel
    {
        /// <summary>
        /// Writes the fixed leading columns 1 to 4 and, only when itemType is non-null, column 5.
        /// In itemType every "::::" becomes a backslash, so "A::::B" is stored as "A\B".
        /// </summary>
        private static void SaveBaseDefinition(ClosedXML.Excel.IXLRow rowCurr, FeatureDefinition featDefCurr)
        {
            rowCurr.Cell(1).Value = featDefCurr.name;
            rowCurr.Cell(2).Value = featDefCurr.featurePath;
            rowCurr.Cell(3).Value = featDefCurr.description;
            rowCurr.Cell(4).Value = featDefCurr.nameSeed;
            if (featDefCurr.itemType != null)
            {
                string itemType = featDefCurr.itemType.Replace("::::", @"\");
                rowCurr.Cell(5).Value = itemType;
            }
        }
		/// <summary>
		/// Gives every public property of the object that isn't skipped below its own header
		/// column, created on demand because createIfNonexistent is true. The optional prefix lets
		/// a nested object's properties use distinct headers, such as "UDE1_" plus the property
		/// name. The raw property value is assigned to the cell as is.
		/// </summary>
		private static void SaveFeatureProperties(ClosedXML.Excel.IXLRow rowCurr, object featDefCurr, string prefix = "")
        {
            foreach (var propCurr in featDefCurr.GetType().GetProperties())
            {
                // Reference properties are skipped here because the dedicated Save methods write
                // them. Names ending in "Specified" are never written, and ReadFeatureProperties
                // later sets them back to true.
                if (propCurr.Name == "TaggedFeatureSymbologyRef" 
                    || propCurr.Name.EndsWith("ObjectSettings__UserDataExtensions")
                    || propCurr.Name.EndsWith("Specified") 
                    || propCurr.Name.Contains("SchemaConduitObjectSettings")
                    || propCurr.Name == "FeatureDefinitionRef"
                    || propCurr.Name == "ElementTemplateRef"
                    || propCurr.Name == "AnnotationGroupReferenceRef"
                    || propCurr.Name.StartsWith("Bentley_Civil__Model_")
                    )
                    continue;
                int columnNumber;
                if (TryFindColumnNumber(rowCurr.Worksheet, prefix + propCurr.Name, true, out columnNumber))
                {
                    object valCurr = propCurr.GetValue(featDefCurr, null);
                    rowCurr.Cell(columnNumber).Value = valCurr;
                }
            }
        }
        private static void SaveFeatureDefinitionSymbologies(ClosedXML.Excel.IXLRow rowCurr, object featDefCurr)
        {
            // The property is looked up by name, so a type without it writes nothing. Its value
            // may be a single reference or an array, and either form is put into one list.
            System.Reflection.PropertyInfo taggedFeatureSymbologyRef = featDefCurr.GetType().GetProperty("TaggedFeatureSymbologyRef");
            if (taggedFeatureSymbologyRef != null)
            {
                List<FeatureRef> featSymbRefs = new List<FeatureRef>();
                object valFeatSymbRefs = taggedFeatureSymbologyRef.GetValue(featDefCurr, null);
                if (valFeatSymbRefs != null)
                {
                    if (valFeatSymbRefs is Array)
                    {
                        featSymbRefs = (valFeatSymbRefs as FeatureRef[]).ToList();
                    }
                    else
                    {
                        featSymbRefs.Add(valFeatSymbRefs as FeatureRef);
                    }
                }
                int columnNumber;
                // Each element is cast to TaggedFeatureRef, so the collected references must be of
                // that type for the loop to run.
                foreach (TaggedFeatureRef taggedFeatureSymbologyRefCurr in featSymbRefs)
                {
                    string tagText = taggedFeatureSymbologyRefCurr.tag;
                    if (tagText.Contains(@"<Tag>"))
                    {
                        // Takes the text between the tag markers. For "<Tag>Curb</Tag>" the start
                        // is 0 + 5 = 5 and "/Tag" sits at index 10, so the length is 10 - 5 - 1 =
                        // 4 and the result is "Curb". The -1 drops the "<" before "/Tag".
                        int indexStart = tagText.IndexOf(@"<Tag>") + 5;
                        tagText = tagText.Substring(indexStart, tagText.IndexOf(@"/Tag") - indexStart - 1);
                    }
                    if (TryFindColumnNumber(rowCurr.Worksheet, tagText + " Symbology", true, out columnNumber))
                    {
                        rowCurr.Cell(columnNumber).Value = Helper.CleanFeaturePath(taggedFeatureSymbologyRefCurr.featurePath);
                        // The named range is only created when none exists yet. That means the
                        // first row written decides the stored refId and relationship for the
                        // whole column, and later rows leave it unchanged.
                        string varNameFeatSymb = rowCurr.Worksheet.Row(1).Cell(columnNumber).GetString().Replace(" Symbology", "");
                        ClosedXML.Excel.IXLNamedRange rngNameFeatSymb = rowCurr.Worksheet.NamedRange(varNameFeatSymb);
                        if (rngNameFeatSymb == null)
                        {
                            string refIdCurr = "";
                            // If featurePath is "X>~ABC" and relationship is "Rel", the comment
                            // becomes ">~ABC:Rel". Without ">~" it starts with ":".
                            // ReadFeatureDefinitionSymbologies splits this on ':' to get the parts
                            // back.
                            if (taggedFeatureSymbologyRefCurr.featurePath.Contains(@">~"))
                                refIdCurr = taggedFeatureSymbologyRefCurr.featurePath.Substring(taggedFeatureSymbologyRefCurr.featurePath.LastIndexOf(@">~"));
                            refIdCurr += ":" + taggedFeatureSymbologyRefCurr.relationship;
                            rowCurr.Worksheet.Row(1).Cell(columnNumber).AddToNamed(
                                varNameFeatSymb, ClosedXML.Excel.XLScope.Worksheet, refIdCurr);
                        }
                    }
                }
            }
        }
        private static void SaveFeatureDefinitionReferences(ClosedXML.Excel.IXLRow rowCurr, object featDefCurr)
        {
            System.Reflection.PropertyInfo featureDefRef = featDefCurr.GetType().GetProperty("FeatureDefinitionRef");
            if (featureDefRef != null)
            {
                List<FeatureRef> featureDefRefs = new List<FeatureRef>();
                object valFeatureDefRefs = featureDefRef.GetValue(featDefCurr, null);
                if (valFeatureDefRefs != null)
                {
                    if (valFeatureDefRefs is Array)
                    {
                        featureDefRefs = (valFeatureDefRefs as FeatureRef[]).ToList();
                    }
                    else
                    {
                        featureDefRefs.Add(valFeatureDefRefs as FeatureRef);
                    }
                }
                int columnNumber;
                foreach (FeatureRef featureDefRefCurr in featureDefRefs)
                {
                    // A relationship such as "CurbObjectSettings__Left" splits into
                    // "CurbObjectSettings" and "Left". The value goes to the "Left Feature
                    // Definition" column, and the named range "Left" stores "Curb" as its comment.
                    // Relationships that don't split into exactly two parts are ignored.
                    string[] relationshipArr = featureDefRefCurr.relationship.Split(new string[] { "__" }, StringSplitOptions.RemoveEmptyEntries);
                    if (relationshipArr.Length == 2)
                    {
                        if (TryFindColumnNumber(rowCurr.Worksheet, relationshipArr[1] + " Feature Definition", true, out columnNumber))
                        {
                            rowCurr.Cell(columnNumber).Value = Helper.CleanFeaturePath(featureDefRefCurr.featurePath);
                            // The name comes from the header text, and as with symbologies only
                            // the first row written sets the range's comment.
                            string varNameFeatDef = rowCurr.Worksheet.Row(1).Cell(columnNumber).GetString().Replace(" Feature Definition", "");
                            ClosedXML.Excel.IXLNamedRange rngNameFeatSymb = rowCurr.Worksheet.NamedRange(varNameFeatDef);
                            if (rngNameFeatSymb == null)
                            {
                                rowCurr.Worksheet.Row(1).Cell(columnNumber).AddToNamed(
                                    varNameFeatDef, ClosedXML.Excel.XLScope.Worksheet, relationshipArr[0].Replace("ObjectSettings", ""));
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Routes annotation group links by tag: tags containing "_AnnotationGroup_Plan" go to
        /// "Plan Annotation Group" and tags containing "_AnnotationGroup_Profile" go to "Profile
        /// Annotation Group". Other tags are ignored. The feature path is written without
        /// CleanFeaturePath.
        /// </summary>
        private static void SaveAnnotationGroupReferences(ClosedXML.Excel.IXLRow rowCurr, object featDefCurr)
        {
            System.Reflection.PropertyInfo featureDefRef = featDefCurr.GetType().GetProperty("AnnotationGroupReferenceRef");
            if (featureDefRef != null)
            {
                List<AnnotationGroupReferenceRef> annGroupRefs = new List<AnnotationGroupReferenceRef>();
                object valFeatureDefRefs = featureDefRef.GetValue(featDefCurr, null);
                if (valFeatureDefRefs != null)
                {
                    if (valFeatureDefRefs is Array)
                    {
                        annGroupRefs = (valFeatureDefRefs as AnnotationGroupReferenceRef[]).ToList();
                    }
                    else
                    {
                        annGroupRefs.Add(valFeatureDefRefs as AnnotationGroupReferenceRef);
                    }
                }
                int columnNumber;
                foreach (AnnotationGroupReferenceRef annGroupRefCurr in annGroupRefs)
                {
                    if (annGroupRefCurr.tag.Contains("_AnnotationGroup_Plan"))
                    {
                        if (TryFindColumnNumber(rowCurr.Worksheet, "Plan Annotation Group", true, out columnNumber))
                            rowCurr.Cell(columnNumber).Value = annGroupRefCurr.AnnotationGroupRef.featurePath;
                    }
                    else if (annGroupRefCurr.tag.Contains("_AnnotationGroup_Profile"))
                    {
                        if (TryFindColumnNumber(rowCurr.Worksheet, "Profile Annotation Group", true, out columnNumber))
                            rowCurr.Cell(columnNumber).Value = annGroupRefCurr.AnnotationGroupRef.featurePath;
                    }
                }
            }
        }
        private static void SaveElementTemplateReferences(ClosedXML.Excel.IXLRow rowCurr, object featDefCurr)
        {
            // Element templates are matched by a lowercase substring of the relationship, tested
            // in the order corridor, templatedrop, pointcontrol. The first match picks the column,
            // and references matching none are dropped.
            System.Reflection.PropertyInfo elementTemplateRef = featDefCurr.GetType().GetProperty(@"ElementTemplateRef");
            if (elementTemplateRef != null)
            {
                List<FeatureRef> elementTempRefs = new List<FeatureRef>();
                object valElementTempRefs = elementTemplateRef.GetValue(featDefCurr, null);
                if (valElementTempRefs != null)
                {
                    if (valElementTempRefs is Array)
                    {
                        elementTempRefs = (valElementTempRefs as FeatureRef[]).ToList();
                    }
                    else
                    {
                        elementTempRefs.Add(valElementTempRefs as FeatureRef);
                    }
                }
                int columnNumber;
                foreach (FeatureRef elementTempRefCurr in elementTempRefs)
                {
                    if (elementTempRefCurr.relationship.ToLower().Contains(@"corridor"))
                    {
                        if (TryFindColumnNumber(rowCurr.Worksheet, "Corridor Element Template", true, out columnNumber))
                            rowCurr.Cell(columnNumber).Value = Helper.CleanFeaturePath(elementTempRefCurr.featurePath);
                    }
                    else if (elementTempRefCurr.relationship.ToLower().Contains(@"templatedrop"))
                    {
                        if (TryFindColumnNumber(rowCurr.Worksheet, "Template Drop Element Template", true, out columnNumber))
                            rowCurr.Cell(columnNumber).Value = Helper.CleanFeaturePath(elementTempRefCurr.featurePath);
                    }
                    else if (elementTempRefCurr.relationship.ToLower().Contains(@"pointcontrol"))
                    {
                        if (TryFindColumnNumber(rowCurr.Worksheet, "Point Control Element Template", true, out columnNumber))
                            rowCurr.Cell(columnNumber).Value = Helper.CleanFeaturePath(elementTempRefCurr.featurePath);
                    }
                }
            }
        }
        /// <summary>
        /// Mirrors SaveFeatureProperties, but passes createIfNonexistent false, so a property with
        /// no matching header keeps its current value. Only Decimal, Boolean, Int32, Int64 and
        /// String properties are set, compared by the type's short name. Any other type, including
        /// nullable types whose name is "Nullable`1", is left alone.
        /// </summary>
        private static void ReadFeatureProperties(ClosedXML.Excel.IXLRow rowCurr, object featDefCurr, string prefix = "")
        {
            foreach (var propCurr in featDefCurr.GetType().GetProperties())
            {
                if (propCurr.Name == "TaggedFeatureSymbologyRef" 
                    || propCurr.Name.Contains("ObjectSettings__UserDataExtensions")
                    || propCurr.Name == "AnnotationGroupReferenceRef"
                    || propCurr.Name.Contains("SchemaConduitObjectSettings"))
                    continue;
                // Every "Specified" flag is set to true before any column lookup, whether or not
                // its paired value column exists, so the property must accept a bool.
                if (propCurr.Name.EndsWith("Specified"))
                {
                    propCurr.SetValue(featDefCurr, true, null);
                    continue;
                }
                int columnNumber;
                if (TryFindColumnNumber(rowCurr.Worksheet, prefix + propCurr.Name, false, out columnNumber))
                {
                    // Int64 is the only branch that hands TryToParseCellValue the cell value as a
                    // string rather than the raw value.
                    if (propCurr.PropertyType.Name == "Decimal")
                        propCurr.SetValue(featDefCurr, (decimal)TryToParseCellValue<decimal>(rowCurr.Cell(columnNumber).Value), null);

                    else if (propCurr.PropertyType.Name == "Boolean")
                        propCurr.SetValue(featDefCurr, (bool)TryToParseCellValue<bool>(rowCurr.Cell(columnNumber).Value), null);

                    else if (propCurr.PropertyType.Name == "Int32")
                        propCurr.SetValue(featDefCurr, (Int32)TryToParseCellValue<Int32>(rowCurr.Cell(columnNumber).Value), null);

                    else if (propCurr.PropertyType.Name == "Int64")
                        propCurr.SetValue(featDefCurr, (long)TryToParseCellValue<long>(rowCurr.Cell(columnNumber).Value.ToString()), null);

                    else if (propCurr.PropertyType.Name == "String")
                        propCurr.SetValue(featDefCurr, (string)TryToParseCellValue<string>(rowCurr.Cell(columnNumber).Value), null);
                }
            }
        }
        /// <summary>
        /// Scans every used column, not only the headers written by the save side. A cell counts
        /// only when it is non-blank in this row, its header ends in " Symbology", and a named
        /// range with the header's base name exists. Columns without that named range are skipped.
        /// </summary>
        private static List<TaggedFeatureRef> ReadFeatureDefinitionSymbologies(ClosedXML.Excel.IXLRow rowCurr)
        {
            List<TaggedFeatureRef> tfsrReturn = new List<TaggedFeatureRef>();
            foreach (var colCurr in rowCurr.Worksheet.ColumnsUsed())
            {
                var val = rowCurr.Cell(colCurr.ColumnNumber()).GetString();
                if (string.IsNullOrWhiteSpace(val))
                    continue;
                string header = colCurr.Cell(1).GetString();
                if (header.EndsWith(" Symbology"))
                {
                    string name = header.Replace(" Symbology", "");
                    var rngNameFeatSymb = rowCurr.Worksheet.NamedRange(name);
                    if (rngNameFeatSymb != null)
                    {
                        string refId = rngNameFeatSymb.Comment;
                        string relationship = "";
                        // A comment of ">~ABC:Rel" gives refId ">~ABC" and relationship "Rel". A
                        // comment without ':' is used whole as refId with an empty relationship.
                        // With more colons, only the first two parts are kept.
                        if (rngNameFeatSymb.Comment.Contains(":"))
                        {
                            string[] commentArr = rngNameFeatSymb.Comment.Split(':');
                            if (commentArr.Length > 1)
                            {
                                refId = commentArr[0];
                                relationship = commentArr[1];
                            }
                        }
                        tfsrReturn.Add(Helper.CreateTaggedFeatureSymbologyRefNew(val, name, refId, relationship));
                    }
                }
            }
            return tfsrReturn;
        }
        /// <summary>
        /// Finds non-blank cells under " Feature Definition" headers that have a matching named
        /// range. The whole range comment (the object-settings prefix saved by
        /// SaveFeatureDefinitionReferences) is passed to the helper together with the header's base
        /// name and the schema type.
        /// </summary>
        private static List<FeatureRef> ReadFeatureDefinitionReferences(ClosedXML.Excel.IXLRow rowCurr, SchemaType schemaType)
        {
            List<FeatureRef> tfsrReturn = new List<FeatureRef>();
            foreach (var colCurr in rowCurr.Worksheet.ColumnsUsed())
            {
                var val = rowCurr.Cell(colCurr.ColumnNumber()).GetString();
                if (string.IsNullOrWhiteSpace(val))
                    continue;
                string header = colCurr.Cell(1).GetString();
                if (header.EndsWith(" Feature Definition"))
                {
                    string name = header.Replace(" Feature Definition", "");
                    var rngNameFeatSymb = rowCurr.Worksheet.NamedRange(name);
                    if (rngNameFeatSymb != null)
                    {
                        tfsrReturn.Add(Helper.CreateFeatureDefinitionRef(val, rngNameFeatSymb.Comment, name, schemaType));
                    }
                }
            }
            return tfsrReturn;
        }
        /// <summary>
        /// Reads numbered groups of columns prefixed "UDE1_", "UDE2_" and so on into separate
        /// objects. The loop stops at the first number with no matching header, so numbering must
        /// be contiguous from 1, and it never goes past 1000.
        /// </summary>
        private static List<Bentley_Civil__Model_HydBaseSchemaUserDataExtensions> ReadUserDataExtensions(ClosedXML.Excel.IXLRow rowCurr)
        {
            List<Bentley_Civil__Model_HydBaseSchemaUserDataExtensions> ude = new List<Bentley_Civil__Model_HydBaseSchemaUserDataExtensions>();
            int numberCurr = 0;
            while (numberCurr < 1000)
            {
                numberCurr++;
                string prefix = "UDE" + numberCurr.ToString() + "_";
                if (ContainsColumnLike(rowCurr.Worksheet, prefix + "*"))
                {
                    Bentley_Civil__Model_HydBaseSchemaUserDataExtensions udeCurr = new Bentley_Civil__Model_HydBaseSchemaUserDataExtensions();
                    ReadFeatureProperties(rowCurr, udeCurr, prefix);
                    // An entry whose id reads as 0 is dropped, so a group with an empty or zero id
                    // column produces nothing.
                    if (udeCurr.UserDataExtensions_Id != 0)
                        ude.Add(udeCurr);
                }
                else
                    break;
            }
            return ude;
        }
		private static bool ContainsColumnLike(ClosedXML.Excel.IXLWorksheet worksheet, string headerTextPattern)
        {
            // Turns a wildcard pattern into an anchored regex: "UDE3_*" escapes to "UDE3_\*" and
            // becomes "^UDE3_.*$", and "?" matches exactly one character. Only used cells of row 1
            // are tested.
            string regexPattern = "^" + System.Text.RegularExpressions.Regex.Escape(headerTextPattern).Replace(@"\?", ".").Replace(@"\*", ".*") + "$";
            int count = worksheet.Row(1).CellsUsed().Count(
                c => System.Text.RegularExpressions.Regex.IsMatch(c.Value.ToString(), regexPattern)
                );
            return count > 0;
        }
        private static bool TryFindColumnNumber(ClosedXML.Excel.IXLWorksheet worksheet, string headerText, bool createIfNonexistent, out int columnNumber)
        {
            // Header text must match exactly and case-sensitively, and if two headers are equal
            // the first one found wins.
            var cellHeader = worksheet.Row(1).CellsUsed(c => c.Value.ToString() == headerText).FirstOrDefault();
            if (cellHeader != null)
            {
                columnNumber = cellHeader.WorksheetColumn().ColumnNumber();
                return true;
            }
            else if (createIfNonexistent)
            {
                // Row 1 must already hold at least one used cell, since the new column goes right
                // after the last one. With headers in columns 1 to 6, the new header is placed in
                // column 7.
                int lastColumnNumber = worksheet.Row(1).LastCellUsed().WorksheetColumn().ColumnNumber();
                int newColumnNumber = lastColumnNumber + 1;
                worksheet.Cell(1, newColumnNumber).Value = headerText;
                SetHeaderStyle(worksheet.Range(1, newColumnNumber, 1, newColumnNumber));
                columnNumber = newColumnNumber;
                return true;
            }
            else
            {
                // Returns column 0 with false, so callers must check the result before using the
                // number.
                columnNumber = 0;
                return false;
            }
        }
		
		
		/// <summary>
		/// Name is written with SetValue&lt;string&gt; so it is stored as text, and featurePath
		/// goes to column 2. The ref worksheet is never reassigned.
		/// </summary>
		private static void SaveBaseSymbology(ref ClosedXML.Excel.IXLWorksheet wsCurr, int intRowCurr, FeatureSymbology featSymbCurr)
        {
            wsCurr.Cell(intRowCurr, 1).SetValue<string>(featSymbCurr.name);
            wsCurr.Cell(intRowCurr, 2).Value = featSymbCurr.featurePath;

        }
		/// <summary>
		/// Uses the runtime type of the definition's application item to find its sheet, creating
		/// the sheet when missing. The new row goes just below the last used row, so the sheet must
		/// already have one, normally the header row. Base fields come from the FeatureDefinition,
		/// and all other columns come from the item object. Base columns 1 to 5 are written first,
		/// so property and reference headers are found or appended after them.
		/// </summary>
		private static void SaveTypeContent(FeatureDefinition featDefCurr, ClosedXML.Excel.XLWorkbook workbook)
        {
            object t = featDefCurr.ApplicationFeatureDefinitions.Item;
            ClosedXML.Excel.IXLWorksheet wsCurr = FindSheetForFeatureType(t.GetType(), workbook, true);
            ClosedXML.Excel.IXLRow rowCurr = wsCurr.Row(wsCurr.LastRowUsed().RowNumber() + 1);
            SaveBaseDefinition(rowCurr, featDefCurr);
            SaveFeatureProperties(rowCurr, t);
            SaveFeatureDefinitionSymbologies(rowCurr, t);
            SaveFeatureDefinitionReferences(rowCurr, t);
            SaveElementTemplateReferences(rowCurr, t);
        }
		
    }
}
