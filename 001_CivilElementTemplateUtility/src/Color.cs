/*
 * Parses and rebuilds a colour definition string made of three comma-separated codes, an RGB part
 * and a trailing segment, all joined by colons. Setting Value decodes it into ColorType, ColorName
 * and ColorRGB. Setting any of those three parts calls ComposeColorValue, which rebuilds Value
 * from all of them. Only Value is serialized, and the parts are recovered on load through its
 * setter. Short forms such as a bare index, "-1", "ByLevel" or "FromParent" are also accepted and
 * expanded into the full form.
 */
using System;
using System.Xml.Serialization;

namespace Civil_ElementTemplate_Utility
{
    [Serializable]
	public class Color
    {
        private string _value;
        private string _colorName;
        private ColorDefinitionType _colorType;
        private string _colorRGB;

        public string Value
        {
            get { return _value; }
            set
            {
                _value = value;
                // A full definition has exactly three colon-separated parts; anything else is
                // taken as a short form below. Value must not be null, because it is split at
                // once.
                string[] strs = _value.Split(':');
                if (strs.Length == 3)
                {
                    // In this branch Value is kept exactly as given and not recomposed, so its
                    // trailing segment survives.
                    _colorRGB = strs[1];
                    
                    // A leading "1" means ByLevel and a leading "2" FromParent. Otherwise the
                    // second code picks ColorTable ("1") or RGB ("2") and the third code is the
                    // name; for example, "0,1,5:[0,0,0]:x" gives ColorTable with name "5". Without
                    // three codes, the type and name keep their earlier values.
                    string[] strs1 = strs[0].Split(',');
                    if (strs1.Length == 3)
                    {
                        if (strs1[0] == "1")
                        {
                            _colorType = ColorDefinitionType.ByLevel;
                            _colorName = "ByLevel";
                        }
                        else if (strs1[0] == "2")
                        {
                            _colorType = ColorDefinitionType.FromParent;
                            _colorName = "FromParent";
                        }
                        else
                        {
                            _colorName = strs1[2];
                            if (strs1[1] == "1")
                            {
                                _colorType = ColorDefinitionType.ColorTable;
                            }
                            else if (strs1[1] == "2")
                            {
                                _colorType = ColorDefinitionType.RGB;                                
                            }
                        }
                    }
                    
                }
                else
                {
                    // Short forms carry no RGB, so the RGB part resets to "[0,0,0]" before the
                    // type is worked out.
                    _colorRGB = "[0,0,0]";

                    int i = 0;
                    if (int.TryParse(_value, out i))
                    {
                        // -1 means ByLevel, and any other integer is a colour table index; for
                        // example, "3" becomes ColorTable with name "3".
                        if (i == -1)
                        {
                            _colorType = ColorDefinitionType.ByLevel;
                            _colorName = "ByLevel";
                        }
                        else
                        {
                            _colorType = ColorDefinitionType.ColorTable;
                            _colorName = i.ToString();
                        }
                    }
                    else
                    {
                        // Text that is neither ByLevel nor FromParent, compared
                        // case-insensitively, leaves the type and name as they were.
                        if (_value.ToLower() == "bylevel")
                        {
                            _colorType = ColorDefinitionType.ByLevel;
                            _colorName = "ByLevel";
                        }
                        else if (_value.ToLower() == "fromparent")
                        {
                            _colorType = ColorDefinitionType.FromParent;
                            _colorName = "FromParent";
                        }
                    }
                    // Rewrites Value into the full form; for example, "3" becomes "0,1,3:[0,0,0]:"
                    // followed by the fixed suffix.
                    ComposeColorValue();
                }
            }
        }

        [XmlIgnore]
        public string ColorName
        {
            get { return _colorName; }
            set
            {
                // "-1" is stored as ByLevel but the type is not changed, so under ColorTable this
                // composes "1,1,0".
                if (value == "-1")
                {
                    _colorName = "ByLevel";
                }
                else
                    _colorName = value;
                ComposeColorValue();
            }
        }

        [XmlIgnore]
        public ColorDefinitionType ColorType
        {
            get { return _colorType; }
            set
            {
                _colorType = value;
                ComposeColorValue();
            }
        }

        [XmlIgnore]
        public string ColorRGB
        {
            get { return _colorRGB; }
            set
            {
                _colorRGB = value;
                ComposeColorValue();
            }
        }

        /// <summary>
        /// Builds the code part from the type and name, then appends the RGB part and the fixed
        /// suffix. An empty or ByLevel name puts 0 in the name slot.
        /// </summary>
        private void ComposeColorValue()
        {
            if (_colorType == ColorDefinitionType.ColorTable)
            {
                if (_colorName == "" || _colorName == "ByLevel")
                {
                    _value = "1,1,0";
                }
                else
                {
                    _value = "0,1," + _colorName;
                }
            }
            else if (_colorType == ColorDefinitionType.FromParent)
            {
                _value = "2,1,0";
            }
            else if (_colorType == ColorDefinitionType.RGB)
            {
                if (_colorName == "" || _colorName == "ByLevel")
                {
                    _value = "0,2,0";
                }
                else
                {
                    _value = "0,2," + _colorName;
                }
            }
            else
            {
                // Covers ByLevel and any type not matched above; a real name keeps the lead code
                // "1", as in "1,1,7".
                if (_colorName == "" || _colorName == "ByLevel")
                {
                    _value = "1,1,0";
                }
                else
                {
                    _value = "1,1," + _colorName;
                }
            }
            // The suffix is added in every branch, so the result has the three-part shape that the
            // Value setter parses.
            _value = _value + ":" + _colorRGB + ":\\\\\\";
        }
    }
}
