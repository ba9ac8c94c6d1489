/*
 * Holds one constraint on a template point as a type, a value and an optional label. It is built
 * either from three strings without any checks, or from an XML Constraint element that must carry
 * non-empty type and value attributes.
 */
using System.IO;
using System.Xml;

namespace BriviFen {
    public class PointConstraint {
        public string ParaLabel;
        public string Type;
        public string Value;

        public PointConstraint(string NewType, string NewValue, string NewLabel) {
            Type = NewType;
            Value = NewValue;
            ParaLabel = NewLabel;
        }

        /// <summary>
        /// Each absent attribute becomes an empty string. The label may stay empty, but a missing
        /// or empty type or value throws once all three have been read.
        /// </summary>
        public PointConstraint(XmlNode ConstraintNode) {
            if(ConstraintNode.Name != "Constraint") {
                throw new InvalidDataException("Invalid Template Point Constraint Node");
            }

            Type = "";
            XmlAttribute Att = ConstraintNode.Attributes["type"];
            if(Att != null) {
                Type = Att.Value;
            }

            Value = "";
            Att = ConstraintNode.Attributes["value"];
            if(Att != null) {
                Value = Att.Value;
            }

            ParaLabel = "";
            Att = ConstraintNode.Attributes["parametricLabel"];
            if(Att != null) {
                ParaLabel = Att.Value;
            }

            if(string.IsNullOrEmpty(Type) || string.IsNullOrEmpty(Value)) {
                throw new InvalidDataException("Invalid Template Point Constraint Node");
            }
        }
    }
}
