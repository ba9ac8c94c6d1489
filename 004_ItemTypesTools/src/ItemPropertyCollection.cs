/*
 * Keeps a flat, sortable list of ItemProperty entries, moves their values to and from elements,
 * and exposes them to a property grid. AddItemTypeProperties builds entries from an item type
 * definition, turning structured properties into nested collections. It then evaluates expressions
 * when any are present and sorts the list. ExtractPropertiesFromElement does this for every item
 * on an element and on its cell children, then copies the stored values in. EvaluateExpressions
 * fills computed properties from lookup tables, element geometry, or arithmetic over sibling
 * values. AttachItemTypesToElement evaluates against an element and writes each item type's values
 * back through its custom item host.
 */
using Bentley.DgnPlatformNET;
using Bentley.DgnPlatformNET.DgnEC;
using Bentley.DgnPlatformNET.Elements;
using Bentley.ECObjects.Instance;
using Bentley.ECObjects.Schema;
using Bentley.GeoCoordinatesNET;
using Bentley.GeometryNET;
using Bentley.MstnPlatformNET;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Design;
using System.Globalization;
using System.Linq;

namespace ItemTypesTools
{
    public class ItemPropertyCollection : CollectionBase, ICustomTypeDescriptor
    {
        #region "Class Variables"
        /// <summary>
        /// Set at construction. Subset uses the item type name here, and nested structured
        /// collections use the structured property's name.
        /// </summary>
        private string _CollectionName;
        #endregion

        #region "Properties"

        public string CollectionName
        {
            get { return _CollectionName; }
            set { _CollectionName = value; }
        }

        #endregion


        #region "Constuctors"

        //Default creator function
        public ItemPropertyCollection(string Name)
        {
            _CollectionName = Name;
        }

        #endregion



        public override string ToString()
        {
            // Empty text, so the grid shows a blank value beside an expandable nested collection
            // instead of the type name.
            return "";
        }

        #region "Collection Functions"

        public virtual int Add(string strLibraryName, string strItemTypeName, string strPropertyName, int intPriority,
            object objValue, bool boolIsReadOnly, string strCategory, string strDescription, bool boolVisible,
            long lngElmId, string[] strOptionsArray = null, string strExpression = "")
        {
            // Returns the list index of the new entry, as IList.Add does.
            return (List.Add(new ItemProperty(strLibraryName, strItemTypeName, strPropertyName, intPriority, objValue,
                boolIsReadOnly, strCategory, strDescription, boolVisible, lngElmId, strOptionsArray, strExpression)));
        }


        public virtual int Add(ItemProperty ItemPropertyToAdd)
        {
            // Adds the same instance, not a copy. Subset relies on this, so changes made to subset
            // entries also show in the parent collection.
            return (List.Add(ItemPropertyToAdd));
        }

        #region "Sort"

        //Function will sort by library name, item type name and priority
        public void Sort()
        {
            // Sort using bubble
            for (var i = 1; i < List.Count; i++)
            {
                // Bubble pass from the end toward i, so after each outer pass the smallest
                // remaining entry sits at position i-1. A swap happens only when the comparer
                // returns exactly 1.
                for (var j = List.Count - 1; j >= i; j += -1)
                {
                    var result = ItemPropertyCompare((ItemProperty)List[j - 1], (ItemProperty)List[j]);
                    if (result == 1)
                    {
                        var temp = List[j - 1];
                        List[j - 1] = List[j];
                        List[j] = temp;
                    }
                }
            }
        }

        private int ItemPropertyCompare(ItemProperty x, ItemProperty y)
        {
            var resM = x.LibraryName.CompareTo(y.LibraryName);
            if (resM == 0)
            {
                var resP = x.ItemTypeName.CompareTo(y.ItemTypeName);
                if (resP == 0)
                {
                    // Priority is compared in reverse, so within one library and item type, higher
                    // priority comes first: priorities 1, 5, 3 end up as 5, 3, 1. Library and item
                    // type names compare with the current culture's string ordering.
                    return y.Priority.CompareTo(x.Priority);
                }

                return resP;
            }

            return resM;
        }
        #endregion

        public virtual void Remove(ItemProperty itemProp)
        {
            // Removes by reference, since ItemProperty does not override Equals.
            List.Remove(itemProp);
        }

        //Default indexer. Since this is a collection based class we create this so we can do
        // Var item = item(2)
        public virtual ItemProperty this[int index]
        {
            get { return (ItemProperty)List[index]; }
            set { List[index] = value; }
        }

        public ItemProperty this[string FullName]
        {
            get
            {
                // Linear search on the Library\ItemType\Property key built by ItemProperty's
                // constructor. Returns the first match, or null if there is none.
                foreach (ItemProperty prop in List)
                {
                    if (prop.FullName == FullName)
                    {
                        return prop;
                    }
                }

                return null;
            }
        }

        //Return a new collection of columns tht are a subset of the main collection based on ItemTypeName
        public ItemPropertyCollection Subset(string ItemTypeName)
        {
            // Matches on item type name only, across all libraries, and the result holds the same
            // ItemProperty objects as this collection.
            var newItems = new ItemPropertyCollection(ItemTypeName);
            foreach (ItemProperty column in List)
            {
                if (column.ItemTypeName == ItemTypeName)
                    newItems.Add(column);
            }

            return newItems;
        }


        #endregion

        public void AddItemTypeProperties(ItemTypeLibrary ItemTypeLibCurr, ItemType NewItemType, Element Element = null)
       
        {
            // Set when any added property, top-level or nested, carries an expression; it triggers
            // evaluation below.
            var complicatedItemType = false;
            // The element id stays 0 when no element is passed.
            var lngElmId = default(long);
            if (!(Element == null))
            {
                lngElmId = (long)Element.ElementId;
            }

            foreach (IECProperty typeProp in NewItemType.ECClass.Properties(true))
            {
                // Each property of the item type's EC class is matched by display label against
                // the item type's properties; a property with no match is skipped.
                var itemProp = NewItemType.GetPropertyByName(typeProp.DisplayLabel);
                if (itemProp != null)
                {
                    var itemTypeFullName = ItemTypeLibCurr.Name + " - " + NewItemType.Name;
                    // A custom-type property becomes one entry whose Value is a nested collection.
                    // That collection holds one entry per member, and each member gets its own
                    // options and expression, looked up by library, item type, property and member
                    // name.
                    if (itemProp.CustomType != null && itemProp.CustomType.IsCustomType == true)
                    {
                        //This is a complicated item property on itemtype.. a collection within a collection
                        // replicates the blocked itemtype properties in PowerView

                        var subCollection = new ItemPropertyCollection(itemProp.Name);
                        foreach (var subProp in itemProp.CustomType)
                        {
                            var Options = ItemTypesHelper.FindOptionsForItemType(ItemTypeLibCurr.Name,
                                NewItemType.Name, itemProp.Name, subProp.Name);
                            var expr = ItemTypesHelper.FindExpressionForItemType(ItemTypeLibCurr.Name, NewItemType.Name,
                                itemProp.Name, subProp.Name);
                            if (expr != "")
                                complicatedItemType = true; //either a volume expression is attached or a Lookup table
                            var subCollFullName =
                                ItemTypeLibCurr.Name + " - " +
                                NewItemType.Name;
                            // Nested entries are editable and visible and are categorised under
                            // 'Library - ItemType'. An expression still makes them read-only
                            // through ItemProperty's constructor.
                            subCollection.Add(ItemTypeLibCurr.Name, NewItemType.Name, subProp.Name, subProp.Priority,
                                subProp.DefaultValue, false, subCollFullName, "", true, lngElmId, Options, expr);
                        }

                        //Now we have to add a new Item to this collection that is a collection
                        Add(ItemTypeLibCurr.Name, NewItemType.Name, itemProp.Name, itemProp.Priority, subCollection,
                            false, itemTypeFullName, "", true, lngElmId);
                    }
                    else
                    {
                        // A plain property's options and expression are looked up with an empty
                        // member name. The definition's default value becomes both Value and
                        // DefaultValue.
                        var Options = ItemTypesHelper.FindOptionsForItemType(ItemTypeLibCurr.Name,
                            NewItemType.Name, itemProp.Name, "");
                        var expr = ItemTypesHelper.FindExpressionForItemType(ItemTypeLibCurr.Name, NewItemType.Name,
                            itemProp.Name, "");
                        if (expr != "")
                            complicatedItemType = true; //either a volume expression is attached or a Lookup table
                        Add(ItemTypeLibCurr.Name, NewItemType.Name, itemProp.Name, itemProp.Priority,
                            itemProp.DefaultValue, false, itemTypeFullName, "", true, lngElmId, Options, expr);
                    }
                }
            }

            // This evaluates only the properties of the item type just added, without element data.
            if (complicatedItemType)
            {
                //Then the evaluate expressions can differ for each element... because the element will have a different volume. 
                //This means that the evaluation of the expression must differ. and therefore we must do it now.
                this.EvaluateExpressions(Subset(NewItemType.Name));
            }

            // Sorting runs after evaluation and reorders the whole collection, not just the
            // entries added now.
            Sort();
        }

        public void RemovePropertiesForItemType(string ItemTypeLibraryName, string ItemTypeName)
        {
            // Walks backwards so RemoveAt does not shift entries that have not been visited yet.
            for (var intP = List.Count - 1; intP >= 0; intP += -1)
            {
                var itemProp = (ItemProperty)List[intP];
                if (itemProp.LibraryName == ItemTypeLibraryName && itemProp.ItemTypeName == ItemTypeName)
                {
                    List.RemoveAt(intP);
                }
            }
        }

        /// <summary>
        /// Updates in place the Value of each expression property in propCol, which is this
        /// collection by default. ElmData supplies geometry and group values for element lookups.
        /// Three forms are handled: a bracketed key whose prefix contains LOOKUP reads a lookup
        /// table, any other bracketed key reads an element value, and anything else is arithmetic
        /// over sibling properties.
        /// </summary>
        public void EvaluateExpressions(ItemPropertyCollection propCol = null, ElementData ElmData = null)
        {
            // DataTable.Compute serves as the arithmetic evaluator, and one table is reused for
            // every expression.
            var TestTable = new DataTable(); //used for quick arithmetics

            if (propCol == null)
            {
                propCol = this;
            }

            // Entries are visited in list order, so an expression that reads another computed
            // property sees that property's new value only if it was evaluated earlier. Nested
            // collections are evaluated recursively without ElmData, so element lookups inside
            // them get the no-data results.
            foreach (ItemProperty propCurr in propCol)
            {
                //if the data type of the property is a  ItemPropertyCollection then we need to evaluate the expressions in those as well. we call evaluate expressions recursively to do this. 
                if (propCurr.Value is ItemPropertyCollection)
                {
                    // we call this code and give it new sub itemprop collection
                    EvaluateExpressions((ItemPropertyCollection)propCurr.Value);
                }
                else if (propCurr.IsExpression)
                {

                    var strExpressionCurr = propCurr.Expression;
                    // Only the presence of both brackets is checked here. The split must then give
                    // exactly two parts, otherwise the property is left as it is.
                    if (strExpressionCurr.Contains('[') && strExpressionCurr.Contains(']'))
                    {
                        //this is a lookup table for use within xpression evaluation. 
                        //e.g. a property of an item type can look up another property of the same item type
                        // so that setting the key property sets this one. The expression names the key property.

                        var strParts = strExpressionCurr.Split('[');
                        if (strParts.Length == 2)
                        {
                            // The key name is the text after '[' with every ']' removed, then
                            // trimmed. For LOOKUP_SIZE[Diameter] the key name is Diameter.
                            var strKeyName = strParts[1].Replace("]", "").Trim();
                            
                            // The prefix test ignores case, but the table is then found by an
                            // exact TableName match on the untrimmed prefix.
                            if (strParts[0].ToUpper().Contains("LOOKUP"))
                            {
                                //this is a modified lookup table

                                foreach (ItemProperty propStuff in propCol)
                                {
                                    if (propStuff.LibraryName == propCurr.LibraryName &&
                                        propStuff.ItemTypeName == propCurr.ItemTypeName)
                                    {
                                        // The key must be a property of the same library and item
                                        // type with exactly this name.
                                        if (propStuff.PropertyName == strKeyName)
                                        {
                                            //Key for lookup table
                                            
                                            var strKeyValue = propStuff.Value.ToString();
                                            if (strKeyValue != "")
                                            {
                                                // A table matches on its name, the upper-cased key
                                                // property name, and the upper-cased target property
                                                // name. The key value is also looked up in upper
                                                // case.
                                                var tbl = ItemTypesHelper.PropertyLookupTables.Find(t => t.TableName == strParts[0] && t.KeySourceName == strKeyName.ToUpper()  &&t.ValueTargetName == propCurr.PropertyName.ToUpper());
                                                if (tbl != null)
                                                {
                                                    var newValue = "";
                                                    // A missing or empty entry leaves the value
                                                    // unchanged. A hit ends the search over the sibling
                                                    // properties.
                                                    if (tbl.KeyValuePairs.TryGetValue(strKeyValue.ToUpper(),out newValue)
                                                        && !string.IsNullOrEmpty(newValue))
                                                       {
                                                            propCurr.Value = newValue;
                                                             break;
                                                            }

                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                //this is a lookup to a system value, similar to but not the same as lookups above. 
                                var strSysValue = "";
                                // Text in parentheses after the key becomes the number format.
                                // Example: [AREA(0.00)] splits at '[' into an empty prefix and
                                // AREA(0.00)], then at '(' into key AREA and format 0.00, so an
                                // area of 12.5 yields 12.50. Without parentheses the format is
                                // empty and default formatting applies.
                                if (strKeyName.Contains("("))
                                {
                                    var strQParts = strKeyName.Split('(');
                                    if (strQParts.Length == 2)
                                    {
                                        strSysValue = strQParts[1].Replace(")", ""); // This deals with property of System where there is a , e.g. (DMS  DEG.DDDDDDDD,DMS  SEC.SSSS)
                                        strKeyName = strQParts[0];
                                    }
                                }
                                // The result is always a string, replacing whatever type the value
                                // had before.
                                propCurr.Value = propCol.GetElementProperty(strKeyName, strSysValue, ElmData);
                            }
                        }
                    }
                    else
                    {
                        //Have to replace the key names with their values in this
                        var keyCols = new Dictionary<string, double>();
                        // Collects the numeric values of properties with the same library and item
                        // type, including the property itself. Empty values and values that do not
                        // parse as double in the current culture are left out.
                        foreach (ItemProperty propCurrKeyCol in propCol)
                        {
                            if (propCurrKeyCol.LibraryName == propCurr.LibraryName && propCurrKeyCol.ItemTypeName == propCurr.ItemTypeName)
                            {
                                var strStuff = propCurrKeyCol.Value?.ToString() ?? "";
                                if (strStuff != "")
                                {
                                    var dblStuff = 0d;
                                    if (double.TryParse(strStuff, out dblStuff))
                                    {
                                        keyCols.Add(propCurrKeyCol.PropertyName, dblStuff);
                                    }
                                }
                            }
                        }

                        if (keyCols.Count > 0)
                        {
                            //We want to do the expressions with the longest names first so that they do not stuff up other expressions
                            //eg. Scale and ScaleFactor.. if we do Scale first then we will have ScaleFactor converted to value+Factor which is no good.
                            var sortedCols = from name in keyCols orderby name.Key.Length descending select name;
                           

                            foreach (KeyValuePair<string, double> p in sortedCols)
                            {
                                // Values are written in invariant culture, so Compute always sees
                                // '.' decimals. Example: with Scale=2 and ScaleFactor=3,
                                // ScaleFactor*Scale becomes 3*Scale, then 3*2, and Compute returns
                                // 6.
                                strExpressionCurr = strExpressionCurr.Replace(p.Key, p.Value.ToString(CultureInfo.InvariantCulture));
                            }
                        }


                        try
                        {
                            {
                                var withBlock = propCurr;
                                // Compute's result type follows the expression (integer, double,
                                // boolean or string) and replaces Value. Any parse or evaluation
                                // error is swallowed and leaves the previous value in place.
                                object value = TestTable.Compute(strExpressionCurr, "");
                                withBlock.Value = value;
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps a key name, ignoring case, to a string. Supported keys give latitude or longitude
        /// of the first or last point through the model's geographic coordinate system, easting (X)
        /// or northing (Y) of those points, area, length, or the named group. FormatString is a
        /// numeric format for number results. An unknown key returns an empty string.
        /// </summary>
        private string GetElementProperty(string PropertyName, string FormatString, ElementData ElmData)
        {
            var strReturn = "";
            var ActDGNModRef = Session.Instance.GetActiveDgnModel();
            // Points are scaled by UorPerMaster before LatLongFromUors, which takes coordinates in
            // units of resolution.
            var dblUorPerMeter = Session.Instance.GetActiveDgnModel().GetModelInfo().UorPerMaster;
            var gcs = default(DgnGCS);

            switch (PropertyName.ToUpper())
            {
                case "START_LATITUDE":
                    
                        if (ElmData != null && ElmData.PointList.Count > 0)
                        {
                            // The GCS is fetched on each call. A model without one yields a
                            // message string instead of a number.
                            gcs = DgnGCS.FromModel(ActDGNModRef, true);
                            if (!(gcs == null))
                            {
                                var uorLocation = DPoint3d.Multiply(ElmData.PointList.First(), dblUorPerMeter);
                                var geoPoint = default(GeoPoint);
                                gcs.LatLongFromUors(out geoPoint, uorLocation);
                                strReturn = geoPoint.Latitude.ToString(FormatString);
                            }
                            else
                            {
                                strReturn = "No GCS defined for this model.";
                            }
                        }
                        else
                        {
                            strReturn = "No Points Available";
                        }

                    
                        break;
                
                case "END_LATITUDE":
                    
                        if (ElmData != null && ElmData.PointList.Count > 0)
                        {
                            gcs = DgnGCS.FromModel(ActDGNModRef, true);
                            if (!(gcs == null))
                            {
                                var uorLocation = DPoint3d.Multiply(ElmData.PointList.Last(), dblUorPerMeter);
                                var geoPoint = default(GeoPoint);
                                gcs.LatLongFromUors(out geoPoint, uorLocation);
                                strReturn = geoPoint.Latitude.ToString(FormatString);
                            }
                            else
                            {
                                strReturn = "No GCS defined for this model.";
                            }
                        }
                        else
                        {
                            strReturn = "No Points Available";
                        }

                    
                        break;
                
                case "START_LONGITUDE":
                    
                        if (ElmData != null && ElmData.PointList.Count > 0)
                        {
                            gcs = DgnGCS.FromModel(ActDGNModRef, true);
                            if (!(gcs == null))
                            {
                                var uorLocation = DPoint3d.Multiply(ElmData.PointList.First(), dblUorPerMeter);
                                var geoPoint = default(GeoPoint);
                                gcs.LatLongFromUors(out geoPoint, uorLocation);
                                strReturn = geoPoint.Longitude.ToString(FormatString);
                            }
                            else
                            {
                                strReturn = "No GCS defined for this model.";
                            }
                        }
                        else
                        {
                            strReturn = "No Points Available";
                        }

                    
                        break;
                
                case "END_LONGITUDE":
                    
                        if (ElmData != null && ElmData.PointList.Count > 0)
                        {
                            gcs = DgnGCS.FromModel(ActDGNModRef, true);
                            if (gcs != null)
                            {
                                var uorLocation = DPoint3d.Multiply(ElmData.PointList.Last(), dblUorPerMeter);
                                var geoPoint = default(GeoPoint);
                                gcs.LatLongFromUors(out geoPoint, uorLocation);
                                strReturn = geoPoint.Longitude.ToString(FormatString);
                            }
                            else
                            {
                                strReturn = "No GCS defined for this model.";
                            }
                        }
                        else
                        {
                            strReturn = "No Points Available";
                        }

                    
                        break;

                case "START_NORTHING":
                    {
                        if (ElmData != null && ElmData.PointList.Count > 0)
                        {
                            // Northing and easting are the raw point coordinates, not geographic
                            // ones.
                            strReturn = ElmData.PointList.First().Y.ToString(FormatString);
                        }
                        else
                        {
                            strReturn = "No Points Available";
                        }

                        break;
                    }

                case "END_NORTHING":
                    {
                        if (ElmData != null && ElmData.PointList.Count > 0)
                        {
                            strReturn = ElmData.PointList.Last().Y.ToString(FormatString);
                        }
                        else
                        {
                            strReturn = "No Points Available";
                        }

                        break;
                    }

                case "START_EASTING":
                    {
                        if (ElmData != null && ElmData.PointList.Count > 0)
                        {
                            strReturn = ElmData.PointList.First().X.ToString(FormatString);
                        }
                        else
                        {
                            strReturn = "No Points Available";
                        }

                        break;
                    }

                case "END_EASTING":
                    {
                        if (ElmData != null && ElmData.PointList.Count > 0)
                        {
                            strReturn = ElmData.PointList.Last().X.ToString(FormatString);
                        }
                        else
                        {
                            strReturn = "No Points Available";
                        }

                        break;
                    }

                case "AREA":
                    {
                        if (ElmData != null)
                        {
                            strReturn = ElmData.Area.ToString(FormatString);
                        }
                        else
                        {
                            // Without element data, area and length read as 0 in the requested
                            // format.
                            strReturn = 0.ToString(FormatString);
                        }

                        break;
                    }

                case "LENGTH":
                    {
                        if (ElmData != null)
                        {
                            strReturn = ElmData.Length.ToString(FormatString);
                        }
                        else
                        {
                            strReturn = 0.ToString(FormatString);
                        }

                        break;
                    }

                case "NAMED_GROUP_NAME":
                    {
                        if (ElmData != null)
                        {
                            // The group name may be empty when the element belongs to no named
                            // group.
                            strReturn = ElmData.GroupName;
                        }
                        else
                        {
                            strReturn = "No Named Group";
                        }

                        break;
                    }

                case "NAMED_GROUP_DESCRIPTION":
                    if (ElmData != null)
                    {
                        strReturn = ElmData.GroupDescription;
                    }
                    else
                    {
                        strReturn = "No Named Group Description";
                    }

                    break;
            }

            return strReturn;
        }
        public List<string> ItemTypeLibraryNames()
        {
            var strItemTypeLibraryNames = new List<string>();
            // Distinct library names, in first-seen order.
            foreach (ItemProperty itemProp in List)
            {
                if (!strItemTypeLibraryNames.Contains(itemProp.LibraryName))
                {
                    strItemTypeLibraryNames.Add(itemProp.LibraryName);
                }
            }

            return strItemTypeLibraryNames;
        }

        public List<string> ItemTypeFullNames()
        {
            var strItemTypeFullNames = new List<string>();
            string strItemTypeFull;
            foreach (ItemProperty itemProp in List)
            {
                // Key format is Library.ItemType. AttachItemTypesToElement splits it back on '.'
                // and takes only its first two parts.
                strItemTypeFull = itemProp.LibraryName + "." + itemProp.ItemTypeName;
                if (!strItemTypeFullNames.Contains(strItemTypeFull))
                {
                    strItemTypeFullNames.Add(strItemTypeFull);
                }
            }

            return strItemTypeFullNames;
        }

        public List<string> ItemTypeNames(string LibraryName)
        {
            var strItemTypeNames = new List<string>();
            foreach (ItemProperty itemProp in List)
            {
                // '*' matches every library. Names are returned once each, in first-seen order, so
                // the same item type name from two libraries appears only once.
                if ((itemProp.LibraryName == LibraryName || LibraryName == "*") &&
                    !(strItemTypeNames.Contains(itemProp.ItemTypeName)))
                {
                    strItemTypeNames.Add(itemProp.ItemTypeName);
                }
            }

            return strItemTypeNames;
        }

        public int ItemTypeCount()
        {
            // Counts distinct library and item type pairs.
            return ItemTypeFullNames().Count;
        }




        #region "Element Stuff"
        //This function goes through the list of Item Types in the collection and applies them to the element as a CustomItemHost

        public int AttachItemTypesToElement(Element Element)
        {
            var iTypesApplied = 0;
            ElementData ElmData;
            // We evaluate the expressions for the supplied element
            try
            {
                // Expressions are evaluated against the element's geometry stroked at tolerance 1.
                // If building that data throws, they are evaluated without element data, so
                // element lookups return their no-data text.
                ElmData = new ElementData(Element, 1d);
                this.EvaluateExpressions(null, ElmData);
            }
            catch
            {
                this.EvaluateExpressions();
            }




            foreach (var fullName in ItemTypeFullNames())
            {
                var strItemTypeLibName = "";
                var strItemTypeName = "";
                // A full name with no '.' is skipped.
                var strParts = fullName.Split('.');
                if (strParts.Length > 1)
                {
                    strItemTypeLibName = strParts[0];
                    strItemTypeName = strParts[1];
                }
                else
                {
                    continue;
                }

                // Library lookup by name. The library is disposed in the finally block after each
                // item type, whether or not anything was applied.
                var ItemTypeLibCurr = ItemTypesHelper.GetItemTypeLibarayByName(strItemTypeLibName);
                try
                {
                    
                    if (ItemTypeLibCurr != null)
                    {
                        var newItemType = ItemTypeLibCurr.GetItemTypeByName(strItemTypeName);
                        if (newItemType != null)
                        {
                            //Check if there is a CustomItemHost with this name on the element.
                            var ih = GetItemHostByItemTypeRecursive(Element, strItemTypeLibName, strItemTypeName);
                            {
                                // If neither the element nor any of its cell children carries this
                                // item type, a new host on the element itself is used and the item
                                // type is applied there.
                                if (ih == null)
                                {
                                    ih = new CustomItemHost(Element, false);
                                }

                                // The host found may belong to a child element, in which case the
                                // existing item on that child is updated.
                                var cItem = ih.GetCustomItem(strItemTypeLibName, strItemTypeName);
                                if (cItem == null)
                                {
                                    cItem = ih.ApplyCustomItem(newItemType, true);
                                }

                                if (cItem != null)
                                {
                                    //Now we have to populate the itemtype with the property values
                                    foreach (ItemProperty itemProp in List)
                                    {
                                        if (itemProp.LibraryName == strItemTypeLibName &&
                                            itemProp.ItemTypeName == strItemTypeName)
                                        {
                                            if (itemProp.Value != null)
                                            {
                                                if (itemProp.Value.GetType() == typeof(ItemPropertyCollection))
                                                {
                                                    foreach (ItemProperty subProp in (ItemPropertyCollection)itemProp.Value)
                                                    {
                                                        if (subProp.Value != null)
                                                        {
                                                            try
                                                            {
                                                                // Access strings replace spaces with __x0020__, and
                                                                // nested members are addressed as Parent.Member.
                                                                // Property 'Pipe Size' with member 'Outer Diameter'
                                                                // becomes Pipe__x0020__Size.Outer__x0020__Diameter.
                                                                string smallerName = itemProp.PropertyName.Replace(" ",
                                                                    "__x0020__") + "." +
                                                                                     subProp.PropertyName.Replace(" ",
                                                                                         "__x0020__");
                                                                // Values are written as strings. A missing access
                                                                // string or a failed conversion is ignored for that
                                                                // property only.
                                                                cItem[smallerName]
                                                                    .StringValue = subProp.Value.ToString();
                                                            }
                                                            catch
                                                            {
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    try
                                                    {
                                                        cItem[itemProp.PropertyName.Replace(" ", "__x0020__")]
                                                            .StringValue = itemProp.Value.ToString();
                                                    }
                                                    catch
                                                    {
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // Writes once per item type, so the return value counts item
                                    // types written, not properties.
                                    cItem.WriteChanges();
                                    iTypesApplied = iTypesApplied + 1;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    if (ItemTypeLibCurr != null) ((IDisposable)ItemTypeLibCurr).Dispose();
                }
            }

            return iTypesApplied;
        }

        //This function looks at the Element, and at the children of a cell, for the CustomItemHost that carries the given Item Type.
        //It returns null if no such host is found.
        public CustomItemHost GetItemHostByItemTypeRecursive(Element Element, string ItemTypeLibraryName, string ItemTypeName)
        {
            // Depth-first search: the element itself first, then each child of a cell in order.
            // The first host that carries the item wins.
            var ih = new CustomItemHost(Element, false);
            var item = ih.GetCustomItem(ItemTypeLibraryName, ItemTypeName);
            if (item != null)
            {
                return ih;
            }
            else
            {
                if (Element is CellHeaderElement)
                {
                    foreach (var child in Element.GetChildren())
                    {
                        ih = GetItemHostByItemTypeRecursive(child, ItemTypeLibraryName, ItemTypeName);
                        if (ih != null)
                        {
                            return ih;
                        }
                    }
                }

                return null;
            }
        }

        //This is the simplest version of the function. It adds all Item Types of the element to the collection
        //You could than create a new ItemCol of subsets based on  ItemTypeNames UseMethod ExtractPropertiesFromElement

        public void ExtractPropertiesFromElement(Element Element)
        {
            // Clears first, so the collection ends up holding only this element's items.
            List.Clear();
            RecursiveExtract(Element);
        }

        private void RecursiveExtract(Element Element)
        {
            // Each custom item on this element is matched to its library by schema name in the
            // active file, and to its item type by class name with __x0020__ turned back into
            // spaces.
            var ih = new CustomItemHost(Element, false);
            foreach (var custItem in ih.CustomItems)
            {
                var hLib = ItemTypeLibrary.FindBySchemaName(custItem.ClassDefinition.Schema.Name,
                    Session.Instance.GetActiveDgnFile());
                try
                {
                    if (hLib != null)
                    {
                        var newItemType =
                            hLib.GetItemTypeByName(custItem.ClassDefinition.Name.Replace("__x0020__", " "));

                        if (newItemType != null)
                        {
                            // Adds definition entries with defaults, evaluating any expressions,
                            // before the stored values are copied in below. Stored values
                            // therefore replace both defaults and evaluated results.
                            AddItemTypeProperties(hLib, newItemType, Element);

                            // Every entry with this library and item type name is overwritten.
                            // That includes entries added earlier for another element of the same
                            // cell that carries the same item type.
                            foreach (ItemProperty itemP in List)
                            {
                                if (itemP.LibraryName == hLib.Name && itemP.ItemTypeName == newItemType.Name)
                                {
                                    if (itemP.Value.GetType() == typeof(ItemPropertyCollection))
                                    {
                                        foreach (ItemProperty subProp in (ItemPropertyCollection)itemP.Value)
                                        {
                                            try
                                            {
                                                // NativeValue keeps the stored type. A missing
                                                // access string leaves the default in place.
                                                subProp.Value = custItem[itemP.PropertyName.Replace(" ", "__x0020__") +
                                                                         "." +
                                                                         subProp.PropertyName.Replace(" ",
                                                                             "__x0020__")].NativeValue;
                                            }
                                            catch
                                            {
                                            }
                                        }
                                    }
                                    else
                                    {
                                        try
                                        {
                                            itemP.Value = custItem[itemP.PropertyName.Replace(" ", "__x0020__")]
                                                .NativeValue;
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                finally
                {
                    if (hLib != null) ((IDisposable)hLib).Dispose();
                }
            }

            // Cell children are visited after the cell's own items, depth first.
            if (Element is CellHeaderElement)
            {
                foreach (var child in Element.GetChildren())
                {
                    RecursiveExtract(child);
                }
            }
        }
        #endregion


        #region "Event Handler Things"


        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        public object GetEditor(System.Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            // The descriptors ignore the component argument, so returning the collection itself is
            // enough.
            return this;
        }

        /// <summary>
        /// Without attributes this returns the ordinary reflected properties, not the item entries;
        /// only the overload below yields those.
        /// </summary>
        public PropertyDescriptorCollection GetProperties()
        {
            //Called to get the properties of this type.
            return TypeDescriptor.GetProperties(this, true);
        }

        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // One descriptor per visible entry, in list order, which is sorted order after
            // AddItemTypeProperties. Hidden entries are left out.
            var pdc = new PropertyDescriptorCollection(null);
            foreach (ItemProperty cCurrent in List)
            {
                var ItemProp = cCurrent;
                // Create a new property descriptor for each visible property
                // Indicate a custom editor for a property that holds a sub collection
                if (ItemProp.Visible)

                {
                    var propAtt = new ArrayList();
                    // A nested collection gets an expandable converter, so the grid shows its
                    // members as child rows, and CustomEditor, so no collection dialog opens.
                    if (ItemProp.Value is ItemPropertyCollection)
                    {
                        propAtt.Add(new TypeConverterAttribute(typeof(ExpandableObjectConverter)));
                        propAtt.Add(new EditorAttribute(typeof(CustomEditor), typeof(UITypeEditor)));
                    }

                   var  propDis = (Attribute[])propAtt.ToArray(typeof(Attribute));
                    pdc.Add(new ItemPropertyDescriptor(ItemProp, propDis));
                }
            }

            return pdc;
        }
        #endregion
    }
}
