// Stand-in of the CAD host: item-type libraries with their item types and properties, and item
// instances attached to elements, with only the members that 004_ItemTypesTools calls. Names with
// spaces are written with __x0020__ in schema, class and access names, as the add-in reads them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Bentley.DgnPlatformNET.DgnEC;
using Bentley.ECObjects.Instance;
using Bentley.ECObjects.Schema;

namespace Bentley.ECObjects.Schema
{
    public interface IECSchema
    {
        string Name { get; }
    }

    public interface IECClass
    {
        string Name { get; }
        IECSchema Schema { get; }
        IEnumerable<IECProperty> Properties(bool includeBaseProperties);
    }

    public interface IECProperty
    {
        string Name { get; }
        string DisplayLabel { get; }
    }
}

namespace Bentley.ECObjects.Instance
{
    public interface IECPropertyValue
    {
        string StringValue { get; set; }
        object NativeValue { get; }
    }
}

namespace Bentley.DgnPlatformNET
{
    public class ItemTypeLibrary : IECSchema, IDisposable
    {
        private readonly List<ItemType> _itemTypes = new List<ItemType>();
        internal readonly DgnFile File;

        internal ItemTypeLibrary(string name, DgnFile file)
        {
            Name = name;
            File = file;
        }

        public string Name { get; }
        string IECSchema.Name { get { return Name.Replace(" ", "__x0020__"); } }
        public IEnumerable<ItemType> ItemTypes { get { return _itemTypes; } }

        public static ItemTypeLibrary FindByName(string name, DgnFile file) { return file.Libraries.Find(l => l.Name == name); }

        public static ItemTypeLibrary FindBySchemaName(string schemaName, DgnFile file) { return file.Libraries.Find(l => ((IECSchema)l).Name == schemaName); }

        public static IList<ItemTypeLibrary> PopulateListFromFile(DgnFile file) { return file.Libraries.ToList(); }

        /// <summary>A new library, stored in the file by Write; null when the file has one of that name.</summary>
        public static ItemTypeLibrary Create(string name, DgnFile file)
        {
            return FindByName(name, file) == null ? new ItemTypeLibrary(name, file) : null;
        }

        public bool Write()
        {
            if (!File.Libraries.Contains(this))
                File.Libraries.Add(this);
            return true;
        }

        public ItemType AddItemType(string name)
        {
            if (GetItemTypeByName(name) != null)
                return null;
            var itemType = new ItemType(this, name, (uint)_itemTypes.Count + 1);
            _itemTypes.Add(itemType);
            return itemType;
        }

        public ItemType GetItemTypeById(uint id) { return _itemTypes.Find(t => t.Id == id); }

        public ItemType GetItemTypeByName(string name) { return _itemTypes.Find(t => t.Name == name); }

        public void Dispose() { }
    }

    /// <summary>An item type, or (IsCustomType) the structure type of a property that holds members.</summary>
    public class ItemType : IECClass, IEnumerable<CustomProperty>
    {
        private readonly List<CustomProperty> _properties = new List<CustomProperty>();
        internal readonly ItemTypeLibrary Library;

        internal ItemType(ItemTypeLibrary library, string name, uint id)
        {
            Library = library;
            Name = name;
            Id = id;
        }

        public string Name { get; }
        public uint Id { get; }
        public bool IsCustomType { get; internal set; }
        public IECClass ECClass { get { return this; } }
        string IECClass.Name { get { return Name.Replace(" ", "__x0020__"); } }
        IECSchema IECClass.Schema { get { return Library; } }

        /// <summary>
        /// includeBaseProperties is ignored in this stub, which always gives only the type's own
        /// properties; in ECObjects a true argument also gives inherited properties.
        /// </summary>
        IEnumerable<IECProperty> IECClass.Properties(bool includeBaseProperties) { return _properties; }

        public CustomProperty AddProperty(string name)
        {
            if (GetPropertyByName(name) != null)
                return null;
            var property = new CustomProperty(name);
            _properties.Add(property);
            return property;
        }

        public CustomProperty GetPropertyByName(string name) { return _properties.Find(p => p.Name == name); }

        public IEnumerator<CustomProperty> GetEnumerator() { return _properties.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class CustomProperty : IECProperty
    {
        public enum TypeKind { String, Double, Integer, Boolean }

        internal CustomProperty(string name)
        {
            Name = name;
            DefaultValue = "";
        }

        public string Name { get; }
        string IECProperty.DisplayLabel { get { return Name; } }
        string IECProperty.Name { get { return Name.Replace(" ", "__x0020__"); } }
        public int Priority { get; set; }
        public TypeKind Type { get; set; }
        public object DefaultValue { get; set; }
        public bool IsArray { get; set; }
        /// <summary>The members' type when the property is a structure, else null.</summary>
        public ItemType CustomType { get; internal set; }

        /// <summary>The value of this property's type that the text gives; empty text gives the type's empty value.</summary>
        internal object Convert(string text)
        {
            var empty = string.IsNullOrWhiteSpace(text);
            switch (Type)
            {
                case TypeKind.Double: return empty ? 0d : double.Parse(text, CultureInfo.CurrentCulture);
                case TypeKind.Integer: return empty ? 0 : int.Parse(text, CultureInfo.CurrentCulture);
                case TypeKind.Boolean: return !empty && bool.Parse(text);
                default: return text ?? "";
            }
        }
    }

    /// <summary>An element's attached item instances.</summary>
    public class CustomItemHost
    {
        private readonly Element _element;

        public CustomItemHost(Element element, bool readOnly)
        {
            _element = element;
            CustomItems = element.Items.Cast<IDgnECInstance>().ToList();
        }

        public IList<IDgnECInstance> CustomItems { get; }
        public uint CustomItemsCount { get { return (uint)CustomItems.Count; } }

        public IDgnECInstance GetCustomItem(string libraryName, string itemTypeName)
        {
            return _element.Items.Find(i => i.ItemType.Library.Name == libraryName && i.ItemType.Name == itemTypeName);
        }

        /// <summary>Attaches a new instance holding the defaults; a library from a referenced file is copied into the element's file.</summary>
        public IDgnECInstance ApplyCustomItem(ItemType itemType, bool setDefaults)
        {
            var file = _element.DgnModel.File;
            if (ItemTypeLibrary.FindByName(itemType.Library.Name, file) == null)
                file.Libraries.Add(itemType.Library);
            var instance = new DgnECInstance(_element, itemType);
            _element.Items.Add(instance);
            CustomItems.Add(instance);
            return instance;
        }
    }

    public interface IDgnECInstance
    {
        IECClass ClassDefinition { get; }
        IECPropertyValue this[string accessString] { get; }
        void Delete();
        void WriteChanges();
    }
}

namespace Bentley.DgnPlatformNET.DgnEC
{
    /// <summary>An item instance on an element: values by access string ("Property" or "Property.Member").</summary>
    internal class DgnECInstance : IDgnECInstance
    {
        private readonly Element _element;
        private readonly Dictionary<string, CustomProperty> _definitions = new Dictionary<string, CustomProperty>();
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();
        private readonly Dictionary<string, object> _changes = new Dictionary<string, object>();
        internal readonly ItemType ItemType;

        internal DgnECInstance(Element element, ItemType itemType)
        {
            _element = element;
            ItemType = itemType;
            foreach (IECProperty property in itemType.ECClass.Properties(true))
            {
                var custom = (CustomProperty)property;
                if (custom.CustomType == null)
                    _definitions.Add(property.Name, custom);
                else
                    foreach (IECProperty member in custom.CustomType.ECClass.Properties(true))
                        _definitions.Add(property.Name + "." + member.Name, (CustomProperty)member);
            }
            foreach (var definition in _definitions)
                _values.Add(definition.Key, definition.Value.DefaultValue);
        }

        public IECClass ClassDefinition { get { return ItemType; } }

        public IECPropertyValue this[string accessString]
        {
            get
            {
                if (!_definitions.ContainsKey(accessString))
                    throw new KeyNotFoundException("No property " + accessString + " in " + ItemType.Name);
                return new PropertyValue(this, accessString);
            }
        }

        public void Delete() { _element.Items.Remove(this); }

        public void WriteChanges()
        {
            foreach (var change in _changes)
                _values[change.Key] = change.Value;
            _changes.Clear();
        }

        private class PropertyValue : IECPropertyValue
        {
            private readonly DgnECInstance _instance;
            private readonly string _accessString;

            internal PropertyValue(DgnECInstance instance, string accessString)
            {
                _instance = instance;
                _accessString = accessString;
            }

            public object NativeValue
            {
                get { return _instance._changes.TryGetValue(_accessString, out var value) ? value : _instance._values[_accessString]; }
            }

            public string StringValue
            {
                get { return System.Convert.ToString(NativeValue, CultureInfo.CurrentCulture); }
                set { _instance._changes[_accessString] = _instance._definitions[_accessString].Convert(value); }
            }
        }
    }
}
