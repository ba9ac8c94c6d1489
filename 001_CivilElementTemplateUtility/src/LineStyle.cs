/*
 * Keeps a line style code and a display name in step. Two reserved codes, int.MaxValue and one
 * below it, stand for ByLevel and FromParent; any other value is copied unchanged to the other
 * field. Only Value is serialized, because StyleName is XmlIgnore.
 */
using System;
using System.Xml.Serialization;

namespace Civil_ElementTemplate_Utility
{
	public class LineStyle
    {
        private string _value;
        private string _styleName;

        public string Value
        {
            get { return _value; }
            set
            {
                // The codes must match exactly as text; for example, "+2147483647" is kept as a
                // plain name.
                _value = value;
                if (_value == "2147483647")
                {
                    _styleName = "ByLevel";
                }
                else if (_value == "2147483646")
                {
                    _styleName = "FromParent";
                }
                else
                    _styleName = _value;
            }
        }

        [XmlIgnore]
        public string StyleName
        {
            get { return _styleName; }
            set
            {
                _styleName = value;
                // Names are matched case-insensitively, but the name is stored as typed, so
                // "BYLEVEL" keeps its casing while Value becomes "2147483647". A null name throws
                // here.
                if (_styleName.ToLower() == "bylevel")
                {
                    _value = "2147483647";
                }
                else if (_styleName.ToLower() == "fromparent")
                {
                    _value = "2147483646";
                }
                else
                    _value = _styleName;
            }
        }
    }
}
