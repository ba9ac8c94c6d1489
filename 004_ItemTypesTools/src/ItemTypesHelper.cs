/*
 * Finds or creates item type libraries, item types and properties in the active design file. It
 * also keeps two process-wide lists loaded from spreadsheets: supplemental option and expression
 * rows, and lookup tables. LoadLookupTables and InitializeSupplements take a file path from
 * configuration and replace those lists through OpenXML_Excel. The two Find methods then search
 * the supplement list, and they find nothing until InitializeSupplements has run.
 */
using System;
using System.Collections.Generic;
using Bentley.DgnPlatformNET;
using Bentley.MstnPlatformNET;

namespace ItemTypesTools
{
    public class ItemTypesHelper
    {


        /// <summary>
        /// Searches the active file first, then each file yielded by the References selector, and
        /// returns the first library with a matching name, or null when none matches.
        /// </summary>
        public static ItemTypeLibrary GetItemTypeLibarayByName(string libraryName)
        {
            ItemTypeLibrary lib;

            //Try to find the library in the current active file
            lib = ItemTypeLibrary.FindByName(libraryName, Session.Instance.GetActiveDgnFile());
            if (lib != null)
                return lib;

            //Otherwise try to find the library through the Reference attachments
            DgnLibIterator dgnLibIterator = new DgnLibIterator(DgnLibSelector.References);

            foreach (DgnFile item in dgnLibIterator)
            {
                string name = item.GetFileName();
                lib = ItemTypeLibrary.FindByName(libraryName, item);
                if (lib != null)
                    return lib;
            }

            return null;
        }

        public static bool CreateNewLibrary(string name, out string createdName)
        {
            createdName = name;

            // If Create returns null, createdName keeps the requested name and the method returns
            // false. Otherwise createdName comes from the library object, and the result is
            // whether the library was written.
            using (ItemTypeLibrary library = ItemTypeLibrary.Create(name, Session.Instance.GetActiveDgnFile()))
            {
                if (null == library)
                    return false;

                createdName = library.Name;
                return library.Write();
            }
        }

        /// <summary>
        /// The library is looked up only in the active file, not in references. createdName and
        /// createdId stay "" and 0 when no item type is added, because the return value depends
        /// only on finding and writing the library.
        /// </summary>
        public static bool CreateNewItemType(string libraryName, string itemTypeName, out string createdName, out uint createdId)
        {
            createdName = "";
            createdId = 0;
            using (ItemTypeLibrary library = ItemTypeLibrary.FindByName(libraryName, Session.Instance.GetActiveDgnFile()))
            {
                ItemType itemType = library?.AddItemType(itemTypeName);
                if (null != itemType)
                {
                    createdName = itemType.Name;
                    createdId = itemType.Id;
                }
                return library != null && library.Write();
            }
        }

        /// <summary>
        /// Returns null when the library or the item type id is not found, or when the write fails.
        /// Otherwise the property is a single value (not an array) of the given kind, with value as
        /// its default.
        /// </summary>
        public static CustomProperty CreateNewItemTypePropertyDefinition(ItemTypeLibrary library, uint itemTypeId, string propertyName, CustomProperty.TypeKind type, object value)
        {
                ItemType itemType = library?.GetItemTypeById(itemTypeId);
                if (null != itemType)
                {
                    CustomProperty property = itemType.AddProperty(propertyName);
                    if (null != property)
                    {
                        property.Type = type;
                        property.DefaultValue = value;
                        property.IsArray = false;
                    }

                    if (library.Write())
                        return property;
                }

            return null;
        }

        /// <summary>
        /// Both lists start empty and are replaced whole by InitializeSupplements and
        /// LoadLookupTables, never merged.
        /// </summary>
        public static List<ItemTypeSupplement> ItemTypeSupplementInfo = new List<ItemTypeSupplement>();
        public static List<LookupTable> PropertyLookupTables = new List<LookupTable>();


        /// <summary>
        /// Throws when ITP_LookupTablesFile is undefined or names a missing file, and rethrows read
        /// errors with a prefixed message. In each of these cases PropertyLookupTables keeps its
        /// previous contents.
        /// </summary>
        public static void LoadLookupTables()
        {
            string ExcelFileName = "";
            if (ConfigurationManager.IsVariableDefined("ITP_LookupTablesFile"))
            {
                 ExcelFileName = ConfigurationManager.GetVariable("ITP_LookupTablesFile");
            }
            else
            {
                throw new System.Exception("The Configuration variable for a Lookup Tables file is not defined (ITP_LookupTablesFile), no lookup tables will be used");
            }

            if (System.IO.File.Exists(ExcelFileName))
            {
                try
                {
                    PropertyLookupTables = OpenXML_Excel.ReadLookupTablesFromExcel(ExcelFileName);
                }
                catch(Exception ex)
                {
                    throw new Exception("Error reading Lookup Tables from spreadsheet: " + ex.Message);
                }
            }
            else
            {
                throw new System.IO.FileNotFoundException("Lookup Table file specified was not found (" + ExcelFileName + ")");
            }
        }


        /// <summary>
        /// When ITP_SupplementalFile is undefined, falls back to ItemTypeSupplementInfo.xlsx in
        /// ITPAddIn.AppPath. That path is only set once the add-in's Run has executed.
        /// </summary>
        public static void InitializeSupplements()
        {
            string ExcelFileName = "";
            if (ConfigurationManager.IsVariableDefined("ITP_SupplementalFile"))
            {
                ExcelFileName = ConfigurationManager.GetVariable("ITP_SupplementalFile");
            }
            else
            {
                //Try "default"
                ExcelFileName = System.IO.Path.Combine(ITPAddIn.AppPath, "ItemTypeSupplementInfo.xlsx");
                if (!System.IO.File.Exists(ExcelFileName))
                {
                    throw new System.Exception("The Configuration variable for the Supplemental Info file is not defined (ITP_SupplementalFile) and the default file was not found in the application folder");
                }
            }

            if (System.IO.File.Exists(ExcelFileName))
            {
                try
                {
                    ItemTypeSupplementInfo = OpenXML_Excel.ReadSupplementDataFromExcel(ExcelFileName);
                }
                catch(Exception ex)
                {
                    throw new Exception("Error reading supplemental info from spreadsheet: " + ex.Message);
                }
            }
            else
            {
                throw new System.IO.FileNotFoundException("The Supplemental Info file specified in the configuration variable was not found (" + ExcelFileName + ")");
            }
        }

   


        public static string[] FindOptionsForItemType(string ItemTypeLibraryName, string ItemTypeName, string ItemTypePropertyName, string ItemTypeSubPropertyName)
        {
            // Compares all four names exactly and case-sensitively, and takes the first matching
            // row. A property without a sub-property must be looked up with "" as the sub-property
            // name.
            ItemTypeSupplement info = ItemTypeSupplementInfo.Find(info1 => info1.LibraryName == ItemTypeLibraryName && info1.ItemTypeName == ItemTypeName && info1.PropertyName == ItemTypePropertyName && info1.SubPropertyName == ItemTypeSubPropertyName);
            // Returns an empty array rather than null, so callers can iterate the result directly.
            if ((info != null) && (info.Options.Length > 0))
            {
                return info.Options;
            }
            else
                return new string[0];
        }

        public static string FindExpressionForItemType(string ItemTypeLibraryName, string ItemTypeName, string ItemTypePropertyName, string ItemTypeSubPropertyName)
        {
            ItemTypeSupplement info = ItemTypeSupplementInfo.Find(info1 => info1.LibraryName == ItemTypeLibraryName && info1.ItemTypeName == ItemTypeName && info1.PropertyName == ItemTypePropertyName && info1.SubPropertyName == ItemTypeSubPropertyName);
            // Returns "" rather than null when no row matches or the matching row has no
            // expression.
            if ((info != null) && !string.IsNullOrEmpty(info.Expression))
            {
                return info.Expression;
            }
            else
                return "";
        }

        /// <summary>
        /// Deletes every custom item instance attached to the element and removes
        /// them from the element's custom item host.
        /// </summary>
        /// <param name="Element">The dgn element that has custom items associated with it.</param>
        /// <returns>StatusInt</returns>
        public static StatusInt RemoveAllItemTypesFromElement(Element Element)
        {
            CustomItemHost partHost = new CustomItemHost(Element, false);
            foreach (IDgnECInstance instance in partHost.CustomItems)
            {
                instance.Delete();
            }

            // The count is read after the delete loop. Removal runs from the last index down so
            // that each RemoveAt leaves the lower indexes still valid.
            int count = (int)partHost.CustomItemsCount;
            for (int index = (count - 1); index >= 0; index--)
            {
                partHost.CustomItems.RemoveAt(index);
            }

            // Reports Success unconditionally; no step above produces another status.
            return StatusInt.Success;
        }

    }
}
