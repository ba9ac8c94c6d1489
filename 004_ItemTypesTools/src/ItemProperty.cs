/*
 * Holds item type property values in memory and presents them to a Windows Forms property grid.
 * ItemProperty stores one property's library, item type, name, value, default and display flags.
 * ItemPropertyDescriptor wraps one ItemProperty, so the grid reads and writes that object's Value
 * directly. A property that has option strings reports ItemPropertyOptions as its type; the
 * OptionConverter named on that type then pulls the list back out of the descriptor to fill a
 * drop-down. ElementData gathers an element's stroked points, length, plan area, centroid and
 * named group, together with the item properties exported with them.
 */
namespace ItemTypesTools
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Security.Permissions;
    using System.Collections.Generic;
    using System.Linq;
    using System.Drawing.Design;
    using System.Windows.Forms;
    using Bentley.DgnPlatformNET;
    using Bentley.DgnPlatformNET.Elements;
    using Bentley.GeometryNET;

    /// <summary>
    /// Collection editor attached to properties whose value is a nested ItemPropertyCollection.
    /// Because it reports no edit style, the grid shows no ellipsis button. Such a property can
    /// then only be expanded in place through its ExpandableObjectConverter; no collection dialog
    /// opens.
    /// </summary>
    public class CustomEditor : CollectionEditor
    {
        public CustomEditor(Type ColType) : base(ColType) { }

        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.None;
        }
    }

    /// <summary>
    /// Converter named on ItemPropertyOptions. Both flags return true, so the grid shows a
    /// drop-down and accepts only values from the list, not free text.
    /// </summary>
    public class OptionConverter : StringConverter
    {
        public override bool GetStandardValuesSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }

        public override TypeConverter.StandardValuesCollection GetStandardValues(System.ComponentModel.ITypeDescriptorContext context)
        {
            // The cast assumes the grid is editing through an ItemPropertyDescriptor. The list
            // comes from that descriptor's ItemProperty, so each property gets its own options
            // even though all of them share the ItemPropertyOptions type.
            ItemPropertyDescriptor pd = (ItemPropertyDescriptor)context.PropertyDescriptor;
            return new TypeConverter.StandardValuesCollection(pd.Options);
        }
    }

    /// <summary>
    /// Marker type. ItemProperty.Type returns it for any property that has options, and that is how
    /// the grid finds OptionConverter.
    /// </summary>
    [TypeConverter(typeof(OptionConverter))]
    public class ItemPropertyOptions
    {
        //The Options can be accessed as either an object
        //by a designer or as an array by
        //the ItemPropertyDescriptor.
        private static string[] _options;
        /// <summary>
        /// Static, so one array is shared by every property and every instance. The drop-down does
        /// not read it; OptionConverter takes per-property options from the descriptor.
        /// </summary>
        public static string[] Options
        {
            get
            {
                return _options;
            }
            set
            {
                _options = value;
            }
        }
    }

    /// <summary>
    /// One item type property held in memory. Value may be a plain value, a string chosen from
    /// Options, or a nested ItemPropertyCollection for a structured property.
    /// </summary>
    public class ItemProperty
    {
        string _propertyName = "";
        string _libraryName = "";
        string _itemTypeName = "";
        /// <summary>
        /// Only the full constructor sets this, as Library\ItemType\Property. The parameterless
        /// constructor leaves it null, so the collection's string indexer can never find such an
        /// entry.
        /// </summary>
        string _FullName;
        /// <summary>
        /// Higher values sort first within one library and item type; see
        /// ItemPropertyCollection.Sort.
        /// </summary>
        int _priority = 0;
        protected object _value = null;
        protected bool _isReadOnly = false;
        protected bool _isVisible = true;
        protected string _description = "";
        protected string _category = "";
        private string[] _options = new string[0];

        private string _expression = "";
        private bool _isExpression = false;

        private long _elementId = 0;

        /// <summary>
        /// These let Type and reset still work after Value has been set to null.
        /// </summary>
        protected object _defaultValue = null;
        protected Type _defaultType = null;

        public ItemProperty()
        {
            _propertyName = "New Property";
            // A blank property starts with an empty string value, so Type reports String.
            _value = new String(' ', 0);
        }

        public ItemProperty(string strLibraryName, string strItemTypeName, string strPropertyName, int intPriority, object objValue,
                            bool boolIsReadOnly, string strCategory, string strDescription, bool boolVisible, long lngElmId, string[] strOptionArray = null, string strExpression = "")
        {
            _libraryName = strLibraryName;
            _itemTypeName = strItemTypeName;
            _propertyName = strPropertyName;
            // Example: library Lib, item type Pipe and property Size give Lib\Pipe\Size.
            _FullName = _libraryName + "\\" + _itemTypeName + "\\" + _propertyName;
            _priority = intPriority;
            _value = objValue;
            _isReadOnly = boolIsReadOnly;
            _description = strDescription;
            _category = strCategory;
            _isVisible = boolVisible;
            _elementId = lngElmId;
            // The default is captured only from a non-null initial value. A null value leaves
            // DefaultValue null unless it is set later.
            if (_value != null) _defaultValue = _value;
            // A null options argument becomes an empty array, so Options is never null and
            // Options.Length can be read without a check.
            if (strOptionArray != null)
                _options = strOptionArray;
            else
                _options = new string[0];
            _expression = strExpression;
            // A non-empty expression marks the property as computed and forces it read-only,
            // overriding boolIsReadOnly, because EvaluateExpressions overwrites its Value.
            if (!String.IsNullOrEmpty(_expression))
            {
                _isExpression = true;
                _isReadOnly = true;
            }
        }

        public string LibraryName { get { return _libraryName; } }
        public string ItemTypeName { get { return _itemTypeName; } }
        public string FullName { get { return _FullName; } }
        public int Priority { get { return _priority; } }
        public string PropertyName { get { return _propertyName; } set { _propertyName = value; } }
        public bool IsReadOnly { get { return _isReadOnly; } set { _isReadOnly = value; } }
        public bool Visible { get { return _isVisible; } set { _isVisible = value; } }
        public object Value { get { return _value; } set { _value = value; } }
        public string Description { get { return _description; } set { _description = value; } }
        public string Category { get { return _category; } set { _category = value; } }
        public Type Type
        {
            get
            {
                // Order matters. Options win over the value's own type, so the grid uses the
                // drop-down even when Value is a string. After that come the current value's type,
                // then the default value's type, then DefaultType, which is null when nothing else
                // is known.
                if (_options.Length > 0)
                    return typeof(ItemPropertyOptions);
                else if (Value != null)
                    return Value.GetType();
                else
                {
                    if (_defaultValue != null)
                        return _defaultValue.GetType();
                    else
                        return _defaultType;
                }
            }
        }
        public string[] Options { get { return _options; } }
        public bool IsExpression { get { return _isExpression; } }
        public string Expression { get { return _expression; } }
        public long ElementId { get { return _elementId; } }
        public object DefaultValue { get { return _defaultValue; } set { _defaultValue = value; } }

        public Type DefaultType { get { return _defaultType; } set { _defaultType = value; } }

        public override string ToString()
        {
            return PropertyName;        // this will be the label shown on the property grid
        }
    }

    public class ItemPropertyDescriptor : PropertyDescriptor
    {
        //The PropertyDescriptor has two jobs-
        //It returns the property type and
        //the property value.
        //Additionally, it provides design-time
        //support for the drop-down list of options.

        protected ItemProperty itemPropCurr;
        /// <summary>
        /// The base constructor receives PropertyName as the descriptor name, and DisplayName below
        /// returns the same text.
        /// </summary>
        public ItemPropertyDescriptor(ItemProperty myProperty, Attribute[] attrs) : base(myProperty.PropertyName, attrs)
        {
            if (myProperty == null)
                itemPropCurr = null;
            else
                itemPropCurr = myProperty;
        }

        public string LibraryName { get { return itemPropCurr.LibraryName; } }

        public string ItemTypeName { get { return itemPropCurr.ItemTypeName; } }

        public string[] Options { get { return itemPropCurr.Options; } }

        public override bool CanResetValue(Object component)
        {
            // Reset is offered when either a default value or a default type is known. ResetValue
            // then copies DefaultValue, which is null when only the type is known.
            if (itemPropCurr.DefaultValue != null || itemPropCurr.DefaultType != null)
                return true;
            else
                return false;
        }

        public override Type ComponentType
        {
            // Reports the descriptor's own type. GetValue and SetValue ignore the component
            // argument and work only on the wrapped ItemProperty.
            get { return this.GetType(); }
        }

        public override Object GetValue(Object component)
        {
            return itemPropCurr.Value;
        }

        public override bool IsReadOnly
        {
            //By implementing IsReadOnly in the descriptor,
            //the grid immediately disables editing capabilities
            //for the selected property when appropriate.
            get { return itemPropCurr.IsReadOnly; }
        }

        public override Type PropertyType
        {
            //This code returns the property type, which
            //the grid uses to determine if the attached
            //drop-down control is applicable to this property.
            get { return itemPropCurr.Type; }
        }

        public override void ResetValue(Object component)
        {
            // Writes the default back, then raises ValueChanged so the grid and any other
            // listeners refresh.
            itemPropCurr.Value = itemPropCurr.DefaultValue;
            OnValueChanged(component, EventArgs.Empty);
        }

        public override void SetValue(Object component, Object value)
        {
            // The value is stored unconverted. ValueChanged is raised afterwards so listeners see
            // the new value.
            itemPropCurr.Value = value;
            OnValueChanged(component, EventArgs.Empty);
        }

        public override bool ShouldSerializeValue(Object component)
        {
            // Returns true only when both the current and the default value exist and differ by
            // Equals. A null on either side counts as unchanged, so the grid does not show that
            // value in bold.
            Object instVal = itemPropCurr.Value;
            if (itemPropCurr.DefaultValue != null && instVal != null)
                return !instVal.Equals(itemPropCurr.DefaultValue);
            else
                return false;
        }

        public override String Description
        {
            get { return itemPropCurr.Description; }
        }

        public override String Category
        {
            get { return itemPropCurr.Category; }
        }

        public override String DisplayName
        {
            get { return itemPropCurr.PropertyName; }
        }

        public override Boolean IsBrowsable
        {
            get { return false; }
        }

        /// <summary>
        /// Hands out the wrapped ItemProperty itself. Changes made through it bypass
        /// OnValueChanged.
        /// </summary>
        public Object CustomProperty
        {
            get { return itemPropCurr; }
        }
    }

    /// <summary>
    /// Per-element snapshot used for export and for the element lookups in EvaluateExpressions.
    /// Geometry setters are internal; the group and property members can be set by any caller.
    /// </summary>
    public class ElementData
    {
        // geometry
        private ShapeGeometryType _geometryType;
        private List<DPoint3d> _pointList;
        private DPoint3d _centroid;
        private double _area;
        private double _length;

        // group
        private string _groupName;
        private string  _groupDescription;

        // item type properties
        private ItemPropertyCollection _itemProperties;

        public ShapeGeometryType GeometryType { get { return _geometryType; } internal set { _geometryType = value; } }
        public List<DPoint3d> PointList { get { return _pointList; } internal set { _pointList = value; } }
        public DPoint3d Centroid { get { return _centroid; } internal set { _centroid = value; } }
        public double Area { get { return _area; } internal set { _area = value; } }
        public double Length { get { return _length; } internal set { _length = value; } }
        public ItemPropertyCollection ItemProperties { get { return _itemProperties; } set { _itemProperties = value; } }
        public string GroupName { get { return _groupName; } set { _groupName = value; } }
        public string GroupDescription { get { return _groupDescription; } set { _groupDescription = value; } }

        public ElementData()
        {
            _pointList = new List<DPoint3d>();
            _geometryType = ShapeGeometryType.None;
            _centroid = new DPoint3d();
            _area = 0;
            _length = 0;
            // Starts with an empty, unnamed property collection, so ItemProperties is usable right
            // after construction.
            _itemProperties = new ItemPropertyCollection("");
        }

        /// <summary>
        /// Reads the element's points, with curves stroked to the tolerance, and the named group it
        /// belongs to. Points that all coincide, such as a cell origin, give a Point, a closed
        /// element a Polygon and any other a PolyLine. Length runs along the points, Area is the plan
        /// area a polygon encloses, and Centroid is its area centroid (the mean point otherwise).
        /// </summary>
        public ElementData(Element element, double tolerance) : this()
        {
            _pointList = element.GetStrokedPoints(tolerance);
            // Distinct compares points by DPoint3d equality, so a closing point that repeats the
            // first one does not add to the count. An empty point list gives 0, and the geometry
            // type then stays None.
            var distinctCount = _pointList.Distinct().Count();
            if (distinctCount == 1)
            {
                // All points coincide, so only one is kept. The loop below then runs zero times,
                // leaving the length at 0 and the centroid at that point.
                _pointList = new List<DPoint3d> { _pointList[0] };
                _geometryType = ShapeGeometryType.Point;
            }
            else if (distinctCount > 1)
            {
                // A polygon needs more than two distinct points. A closed element with only two
                // distinct points becomes a PolyLine.
                _geometryType = element.IsClosed && distinctCount > 2 ? ShapeGeometryType.Polygon : ShapeGeometryType.PolyLine;
            }

            double twiceArea = 0, centroidX = 0, centroidY = 0;
            // Shoelace sums run over consecutive pairs only, with no wrap-around pair, so the
            // enclosed area is right when the last stroked point repeats the first. Example: the
            // square (0,0),(2,0),(2,2),(0,2),(0,0) gives cross products 0, 4, 4, 0. That makes
            // twiceArea 8 and area 4. Centroid sums of 24 and 24, each divided by 3×8, give (1,1).
            // The length is 8.
            for (var i = 1; i < _pointList.Count; i++)
            {
                var a = _pointList[i - 1];
                var b = _pointList[i];
                // Length is measured in 3D, while area and centroid use only X and Y.
                _length += Math.Sqrt((b.X - a.X) * (b.X - a.X) + (b.Y - a.Y) * (b.Y - a.Y) + (b.Z - a.Z) * (b.Z - a.Z));
                var cross = a.X * b.Y - b.X * a.Y;
                twiceArea += cross;
                centroidX += (a.X + b.X) * cross;
                centroidY += (a.Y + b.Y) * cross;
            }
            // The sign of twiceArea follows the point order, so Abs gives the area for either
            // winding, and the sign cancels in the centroid division. A zero sum falls through to
            // the mean point.
            if (_geometryType == ShapeGeometryType.Polygon && twiceArea != 0)
            {
                _area = Math.Abs(twiceArea / 2);
                // The polygon centroid takes its Z from the first point.
                _centroid = new DPoint3d(centroidX / (3 * twiceArea), centroidY / (3 * twiceArea), _pointList[0].Z);
            }
            else if (_pointList.Count > 0)
            {
                _centroid = new DPoint3d(_pointList.Average(p => p.X), _pointList.Average(p => p.Y), _pointList.Average(p => p.Z));
            }

            _groupName = "";
            _groupDescription = "";
            // Only the first named group in the model that contains the element is recorded. An
            // element in no group keeps empty strings.
            foreach (var group in element.DgnModel.GetNamedGroups())
            {
                if (group.IsMember(element))
                {
                    _groupName = group.Name;
                    _groupDescription = group.Description;
                    break;
                }
            }
        }

        public ElementData Clone()
        {
            // Shallow copy: the new object shares this one's PointList and ItemProperties
            // instances. A caller that needs separate properties must replace ItemProperties, as
            // the export form does.
            return new ElementData { PointList = _pointList, GeometryType = _geometryType, Centroid = _centroid, Area = _area, Length = _length, GroupName = _groupName, GroupDescription = _groupDescription, ItemProperties = _itemProperties };
        }
    }
}
