/*
 * Maps an area mode code to a name and back: "0" is Solid and every other code is Hole.
 * AreaModeName is XmlIgnore, so only Value is serialized.
 */
using System.Xml.Serialization;

namespace Civil_ElementTemplate_Utility
{
	public class AreaMode
    {
        private string _value;
        private string _areaModeName;

        public string Value
        {
            get { return _value; }
            set
            {
                _value = value;
                if (_value == "0")
                {
                    _areaModeName = "Solid";
                }
                else
                {
                    _areaModeName = "Hole";
                }
            }
        }

        [XmlIgnore]
        public string AreaModeName
        {
            get { return _areaModeName; }
            // Only the exact text "Solid" gives "0"; any other name, such as "solid", stores "1".
            set
            {
                _areaModeName = value;
                if (_areaModeName == "Solid")
                {
                    _value = "0";
                }
                else
                {
                    _value = "1";
                }
            }
        }
    }
}
