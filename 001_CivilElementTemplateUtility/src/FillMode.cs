/*
 * Maps a fill mode code to a name and back: "0" is None, "1" is Opaque and any other code is
 * Outlined. Each setter rewrites the other field. FillModeName is XmlIgnore, so only Value is
 * serialized and the name is rebuilt on load.
 */
using System.Xml.Serialization;

namespace Civil_ElementTemplate_Utility
{
    public class FillMode
    {
        private string _value;
        private string _fillModeName;

        public string Value
        {
            get { return _value; }
            set
            {
                _value = value;
                if (_value == "0")
                {
                    _fillModeName = "None";
                }
                else if(_value == "1")
                {
                    _fillModeName = "Opaque";
                }
                else
                {
                    // An unknown code such as "9" reads as Outlined but becomes "2" if the name is
                    // set again.
                    _fillModeName = "Outlined";
                }
            }
        }

        [XmlIgnore]
        public string FillModeName
        {
            get { return _fillModeName; }
            set
            {
                // The comparison is exact, so "opaque" in lower case falls through and stores "2".
                _fillModeName = value;
                if (_fillModeName == "None")
                {
                    _value = "0";
                }
                else if (_fillModeName == "Opaque")
                {
                    _value = "1";
                }
                else
                {
                    _value = "2";
                }
            }
        }
    }
}
