/*
 * Holds one template component's name, feature, override, description, parent, mesh-exclusion,
 * type and closed-shape settings, all as strings. The fields are filled from an XML Component
 * element's attributes or from columns 5 through 13 of a spreadsheet row, which is the layout
 * TemplateCollection reads.
 */
using System;
using System.IO;
using System.Xml;

using ClosedXML.Excel;

namespace BriviFen {
    public class TemplateComponent {
        public string Name;
        public string FeatureName;
        public string FeaturePath;
        public string OverrideName;
        public string Description;
        public string ParentComponentName;
        public string ExcludeFromMesh;
        public string Type;
        public string CloseShape;

        /// <summary>
        /// Throws unless the element is named Component and has a name attribute. Any other absent
        /// attribute leaves its field null, except OverrideName, which becomes empty when the
        /// attribute is missing or empty.
        /// </summary>
        public TemplateComponent(XmlNode ComponentNode) {
            if(ComponentNode.Name != "Component") {
                throw new InvalidDataException("Invalid Template Component Node");
            }

            XmlAttribute Att = ComponentNode.Attributes["name"];
            if(Att == null) {
                throw new InvalidDataException("Invalid Template Component Node");
            }

            Name = Att.Value;

            // The XML attributes material and materialPath fill FeatureName and FeaturePath, the
            // same fields as spreadsheet columns 6 and 7.
            Att = ComponentNode.Attributes["material"];
            if(Att != null) {
                FeatureName = Att.Value;
            }

            Att = ComponentNode.Attributes["materialPath"];
            if(Att != null) {
                FeaturePath = Att.Value;
            }

            Att = ComponentNode.Attributes["nameOverride"];
            if(Att != null && !string.IsNullOrEmpty(Att.Value)) {
                OverrideName = Att.Value;
            } else {
                OverrideName = "";
            }

            Att = ComponentNode.Attributes["description"];
            if(Att != null) {
                Description = Att.Value;
            }

            Att = ComponentNode.Attributes["parentComponent"];
            if(Att != null) {
                ParentComponentName = Att.Value;
            }

            // The excludeFromTopBottomMesh and isClosed values are kept as raw text and are not
            // parsed into booleans.
            Att = ComponentNode.Attributes["excludeFromTopBottomMesh"];
            if(Att != null) {
                ExcludeFromMesh = Att.Value;
            }

            Att = ComponentNode.Attributes["type"];
            if(Att != null) {
                Type = Att.Value;
            }

            Att = ComponentNode.Attributes["isClosed"];
            if(Att != null) {
                CloseShape = Att.Value;
            }
        }

        public TemplateComponent(IXLRow ComponentRow) {
            // Blank cells read as empty values below, so only a row with no used cells is
            // rejected here.
            if(ComponentRow.IsEmpty()) {
                throw new InvalidDataException("Invalid Component Row, not enough columns");
            }

            Name = "";
            FeatureName = "";
            FeaturePath = "";
            OverrideName = "";
            Description = "";
            ParentComponentName = "";
            ExcludeFromMesh = "";
            Type = "";
            CloseShape = "";
            // Each column fills one field in declaration order: 5 Name, 6 FeatureName, 7
            // FeaturePath, 8 OverrideName, 9 Description, 10 ParentComponentName, 11
            // ExcludeFromMesh, 12 Type, 13 CloseShape.
            Name = ComponentRow.Cell(5).Value.ToString();
            FeatureName = ComponentRow.Cell(6).Value.ToString();
            FeaturePath = ComponentRow.Cell(7).Value.ToString();
            OverrideName = ComponentRow.Cell(8).Value.ToString();
            Description = ComponentRow.Cell(9).Value.ToString();
            ParentComponentName = ComponentRow.Cell(10).Value.ToString();
            ExcludeFromMesh = ComponentRow.Cell(11).Value.ToString();
            Type = ComponentRow.Cell(12).Value.ToString();
            CloseShape = ComponentRow.Cell(13).Value.ToString();
        }
    }
}
