/*
 * Keeps a line weight code and a display name in step. "-1" means ByLevel, "-2" means FromParent,
 * and any other value is copied unchanged to the other field. Only Value is serialized, because
 * WeightName is XmlIgnore.
 */
using System;
using System.Xml.Serialization;

namespace Civil_ElementTemplate_Utility
{
	public class Weight
    {
        private string _value;
        private string _weightName;

        public string Value
        {
            get { return _value; }
            set
            {
                _value = value;

                // Matching is exact text, so "-01" is kept as a plain weight name rather than
                // ByLevel.
                if (_value == "-1")
                {
                    _weightName = "ByLevel";
                }
                else if (_value == "-2")
                {
                    _weightName = "FromParent";
                }
                else
                    _weightName = _value;
            }
        }

        [XmlIgnore]
        public string WeightName
        {
            get { return _weightName; }
            set
            {
                _weightName = value;
                // Names are compared case-insensitively but stored as typed; for example,
                // "FromParent" sets Value to "-2". A null name throws on ToLower.
                if (_weightName.ToLower() == "bylevel")
                {
                    _value = "-1";
                }
                else if (_weightName.ToLower() == "fromparent")
                {
                    _value = "-2";
                }
                else
                    _value = _weightName;

            }
        }
    }
}
