/*
 * Holds a point name and its style, read from an XML PointListEntry element or from a spreadsheet
 * row. Both paths throw when the name is empty.
 */
using System;
using System.IO;
using System.Xml;

using ClosedXML.Excel;

namespace BriviFen {
    public class PointListEntry {

        public string Name;
        public string Style;
        public bool Imported;

        public PointListEntry(XmlNode PointListEntryNode) {
            if(PointListEntryNode.Name != "PointListEntry") {
                throw new InvalidDataException("Invalid Point List Entry Node");
            }

            Name = "";
            XmlAttribute Att = PointListEntryNode.Attributes["name"];
            if(Att != null) {
                Name = (String)Att.Value;
            }
            if(string.IsNullOrEmpty(Name)) {
                throw new InvalidDataException("Invalid Point List Entry Node");
            }

            // Style is optional and stays an empty string when the attribute is absent.
            Style = "";
            Att = PointListEntryNode.Attributes["style"];
            if(Att != null) {
                Style = (String)Att.Value;
            }
        }

        /// <summary>
        /// Reads the name from column 2 and the style from column 3, and sets Imported to false. A
        /// row with neither value throws an exception with an empty message, while a style without
        /// a name gives a descriptive message.
        /// </summary>
        public PointListEntry(IXLRow PointNameRow) {
            Name = "";
            Style = "";
            Imported = false;
            Name = PointNameRow.Cell(2).Value.ToString();
            Style = PointNameRow.Cell(3).Value.ToString();
            if(Name == "") {
                if(Style != "") {
                    throw new InvalidDataException("Invalid Point Name row, no Point Name");
                } else {
                    throw new InvalidDataException("");
                }
            }
        }
    }
}
