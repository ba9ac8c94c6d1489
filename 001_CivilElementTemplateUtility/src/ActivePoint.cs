/*
 * Stores an active-point setting as a code string in Type, plus a free Value, and keeps a readable
 * TypeName in step with that code. Each setter rewrites the other backing field, so whichever is
 * set last wins. Only Type and Value are written by XmlSerializer; TypeName is rebuilt from Type
 * on load.
 */
using System;
using System.Xml.Serialization;

namespace Civil_ElementTemplate_Utility
{
	public class ActivePoint
    {
        private string _type;
        private string _value;
        private string _typeName;

        public string Type
        {
            get { return _type; }
            // Any code other than "0" or "1" maps to Cell, so "7" reads as Cell but turns into "2"
            // once TypeName is set again.
            set 
            {
                _type = value;
                if (_type == "0")
                {
                    _typeName = "Element";
                }
                else if (_type == "1")
                {
                    _typeName = "Character";
                }
                else
                {
                    _typeName = "Cell";
                }
            }
        }

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        [XmlIgnore]
        public string TypeName
        {
            get { return _typeName; }
            // Any name other than Element or Character, including one in different case, stores
            // code "2".
            set
            {
                _typeName = value;
                if (_typeName == "Element")
                {
                    _type = "0";
                }
                else if (_typeName == "Character")
                {
                    _type = "1";
                }
                else
                {
                    _type = "2";
                }
            }
        }
    }
}
