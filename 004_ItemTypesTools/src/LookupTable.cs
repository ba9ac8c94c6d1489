/*
 * Holds one lookup table read from a spreadsheet: its sheet name, the key column header, the value
 * column header and the key-to-value pairs. The reader fills the pairs through the KeyValuePairs
 * getter, because the dictionary itself is exposed and can be changed.
 */
using Bentley.DgnPlatformNET;
using Bentley.MstnPlatformNET;

using System.Collections.Generic;


namespace ItemTypesTools
{
    public class LookupTable
    {
        private string _tableName = "";
        private string _keySourceName = "";
        private string _valueTargetName = "";
        /// <summary>
        /// The reader stores keys upper-cased and keeps the first value for a repeated key.
        /// </summary>
        private Dictionary<string, string> _keyValuePairs = new Dictionary<string, string>();

        public string TableName { get { return _tableName; } }
        public string KeySourceName { get { return _keySourceName; } }
        public string ValueTargetName { get { return _valueTargetName; } }
        public Dictionary<string, string> KeyValuePairs { get { return _keyValuePairs; } }

        public LookupTable(string NewTableName, string NewKeySourceName, string NewValueTargetName)
        {
            _tableName = NewTableName;
            _keySourceName = NewKeySourceName;
            _valueTargetName = NewValueTargetName;
        }
    }
}
