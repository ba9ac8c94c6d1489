/*
 * Holds one spreadsheet row of extra data for an item type property. The row is identified by
 * library, item type, property and optional sub-property, and carries either an expression or a
 * list of allowed options. The identity fields are fixed when the object is built, and the
 * spreadsheet reader sets Expression and Options afterwards.
 */
using Bentley.DgnPlatformNET;
using Bentley.MstnPlatformNET;



namespace ItemTypesTools
{
    public class ItemTypeSupplement
    {
        private string _libraryName;
        private string _itemTypeName;
        private string _propertyName;
        private string _subPropertyName;
        private string _expression;
        private string[] _options;

        public string LibraryName { get { return _libraryName; } }

        public string ItemTypeName { get { return _itemTypeName; } }

        public string PropertyName { get { return _propertyName; } }

        public string SubPropertyName { get { return _subPropertyName; } }

        public string Expression { get { return _expression; } set { _expression = value; } }

        public string[] Options { get { return _options; } set{ _options = value; } }

        /// <summary>
        /// When NewPropertyType is non-empty, it becomes PropertyName and NewPropertyName becomes
        /// SubPropertyName. Otherwise NewPropertyName is the property and SubPropertyName is "", so
        /// ("", "Width") gives PropertyName "Width" and SubPropertyName "".
        /// </summary>
        public ItemTypeSupplement(string NewLibraryName, string NewItemTypeName, string NewPropertyType, string NewPropertyName)
        {
            _libraryName = NewLibraryName;
            _itemTypeName = NewItemTypeName;
            if (!string.IsNullOrEmpty(NewPropertyType))
            {
                _propertyName = NewPropertyType;
                _subPropertyName = NewPropertyName;
            }
            else
            {
                _propertyName = NewPropertyName;
                _subPropertyName = "";
            }
            _expression = "";
            _options = new string [0];
        }
    }
}
