/*
 * Holds one template point as strings: its name, style, override name, superelevation flag,
 * alternate surface and horizontal constraint settings. It also keeps a list of PointConstraint
 * entries. The XML constructor reads a Point element's attributes and its Constraint children. The
 * spreadsheet constructor reads columns 5 through 18 and builds two constraints from the last six
 * columns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using ClosedXML.Excel;

namespace BriviFen {
    public class TemplatePoint {
        public string Name;
        public string FeatureName;
        public string FeaturePath;
        public string OverrideName;
        public string SuperFlag;
        public string UseAlternateSurface;
        public string AlternateSurfaceName;
        public string HorzConstraintName;
        public string HorzConstraintRange;
        public string HorzConstraintMode;

        public List<PointConstraint> Constraints;

        /// <summary>
        /// Throws unless the element is named Point and has a name attribute. Any other absent
        /// attribute leaves its field null, except OverrideName, which becomes empty.
        /// </summary>
        public TemplatePoint(XmlNode PointNode) {
            if(PointNode.Name != "Point") {
                throw new InvalidDataException("Invalid Template Point Node");
            }

            XmlAttribute Att = PointNode.Attributes["name"];
            if(Att == null) {
                throw new InvalidDataException("Invalid Template Point Node");
            }

            Name = Att.Value;

            // Attribute names differ from the field names: style fills FeatureName, featureName
            // fills OverrideName, includeInSubgrade fills UseAlternateSurface and subgradeName
            // fills AlternateSurfaceName.
            Att = PointNode.Attributes["style"];
            if(Att != null) {
                FeatureName = Att.Value;
            }

            Att = PointNode.Attributes["stylePath"];
            if (Att != null) {
                FeaturePath = Att.Value;
            }

            Att = PointNode.Attributes["featureName"];
            if(Att != null && !string.IsNullOrEmpty(Att.Value)) {
                OverrideName = Att.Value;
            } else {
                OverrideName = "";
            }

            Att = PointNode.Attributes["superelevationFlag"];
            if(Att != null) {
                SuperFlag = Att.Value;
            }

            Att = PointNode.Attributes["includeInSubgrade"];
            if(Att != null) {
                UseAlternateSurface = Att.Value;
            }

            Att = PointNode.Attributes["subgradeName"];
            if(Att != null) {
                AlternateSurfaceName = Att.Value;
            }

            Att = PointNode.Attributes["styleConstraintName"];
            if(Att != null) {
                HorzConstraintName = Att.Value;
            }

            Att = PointNode.Attributes["styleConstraintRange"];
            if(Att != null) {
                HorzConstraintRange = Att.Value;
            }

            Att = PointNode.Attributes["styleConstraintMode"];
            if(Att != null) {
                HorzConstraintMode = Att.Value;
            }

            Constraints = new List<PointConstraint>();
            // The loop stops after the second constraint that parses. A Constraint that fails is
            // reported to the main form's status box with this point's name and does not count. So
            // for children that are bad, good, good, both good ones are kept.
            foreach(XmlNode ConstraintNode in PointNode.ChildNodes) {
                if(ConstraintNode.Name == "Constraint") {
                    try {
                        PointConstraint NewConstraint = new PointConstraint(ConstraintNode);
                        Constraints.Add(NewConstraint);
                        if(Constraints.Count == 2) break;
                    }
                    catch(Exception Ex) {
                        TextBox txt = Program.MainForm.txtStatus;
                        txt.Text = txt.Text + Ex.Message + " under Template Point " + Name + "\r\n";
                    }
                }
            }
        }

        public TemplatePoint(IXLRow PointRow) {
            Name = "";
            FeatureName = "";
            FeaturePath = "";
            OverrideName = "";
            SuperFlag = "";
            UseAlternateSurface = "";
            AlternateSurfaceName = "";
            HorzConstraintName = "";
            HorzConstraintRange = "";
            HorzConstraintMode = "";
            Constraints = new List<PointConstraint>();

            // Each field starts empty, so a blank cell leaves an empty string and never null.
            // Columns 5 to 9 fill the name, feature name, feature path, override and
            // superelevation flag in order.
            Name = PointRow.Cell(5).Value.ToString();
            FeatureName = PointRow.Cell(6).Value.ToString();
            FeaturePath = PointRow.Cell(7).Value.ToString();
            OverrideName = PointRow.Cell(8).Value.ToString();
            SuperFlag = PointRow.Cell(9).Value.ToString();
            // A surface name in column 10 sets UseAlternateSurface to "true", and a constraint
            // name in column 11 sets HorzConstraintMode to "Horizontal". Otherwise both stay
            // empty.
            AlternateSurfaceName = PointRow.Cell(10).Value.ToString();
            if(!string.IsNullOrEmpty(AlternateSurfaceName)) UseAlternateSurface = "true";
            HorzConstraintName = PointRow.Cell(11).Value.ToString();
            HorzConstraintRange = PointRow.Cell(12).Value.ToString();
            if(!string.IsNullOrEmpty(HorzConstraintName)) HorzConstraintMode = "Horizontal";
            // Columns 13 to 15 and 16 to 18 each give the type, value and label of one constraint.
            // The three-string constructor does no validation, so both constraints are added even
            // when their cells are blank.
            PointConstraint Constraint1 = new PointConstraint(PointRow.Cell(13).Value.ToString(), PointRow.Cell(14).Value.ToString(),
                                                              PointRow.Cell(15).Value.ToString());
            if(Constraint1 != null) Constraints.Add(Constraint1);
            PointConstraint Constraint2 = new PointConstraint(PointRow.Cell(16).Value.ToString(), PointRow.Cell(17).Value.ToString(),
                                                              PointRow.Cell(18).Value.ToString());
            if(Constraint2 != null) Constraints.Add(Constraint2);
        }
    }
}
