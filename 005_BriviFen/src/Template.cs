/*
 * Represents a named template with its points and components. It is loaded from an XML Template
 * element, or created empty under an OID so that spreadsheet rows can be added to it later. The
 * XML path passes each child Point and Component element to the TemplatePoint and
 * TemplateComponent constructors and keeps those that parse. FindPoint and FindComponent then look
 * entries up by name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;

using ClosedXML.Excel;

namespace BriviFen {
    public class Template {
        public string OID;
        public string Path;
        public string Name;
        public string Description;
        public string PropertiesLink;

        public List<TemplatePoint> Points;
        public List<TemplateComponent> Components;

        /// <summary>
        /// Starts with empty strings and empty lists so that TemplateCollection can append
        /// spreadsheet points and components afterward.
        /// </summary>
        public Template(string NewOID) {
            OID = NewOID;
            Path = "";
            Name = "";
            Description = "";
            PropertiesLink = "";
            Points = new List<TemplatePoint>();
            Components = new List<TemplateComponent>();
        }

        /// <summary>
        /// Only the element name and the name attribute are required. OID, Description and
        /// PropertiesLink stay null when their attributes are missing, unlike the empty strings the
        /// OID constructor sets.
        /// </summary>
        public Template(XmlNode TemplateNode, string TemplatePath) {
            if(TemplateNode.Name != "Template") {
                throw new InvalidDataException("Invalid Template Node");
            }

            XmlAttribute Att = TemplateNode.Attributes["name"];
            if(Att == null) {
                throw new InvalidDataException("Invalid Template Node");
            }

            Name = Att.Value;

            Att = TemplateNode.Attributes["oid"];
            if(Att != null) {
                OID = Att.Value;
            }

            Att = TemplateNode.Attributes["description"];
            if(Att != null) {
                Description = Att.Value;
            }

            Att = TemplateNode.Attributes["propertiesLink"];
            if(Att != null) {
                PropertiesLink = Att.Value;
            }

            Path = TemplatePath;
            Points = new List<TemplatePoint>();
            Components = new List<TemplateComponent>();

            // Only Points and Components children are read. An inner element that fails to parse
            // is skipped: point failures are appended to the main form's status box, and component
            // failures are dropped without a message.
            foreach(XmlNode PointsNode in TemplateNode.ChildNodes) {
                if(PointsNode.Name == "Points") {
                    foreach(XmlNode PointNode in PointsNode.ChildNodes) {
                        try {
                            TemplatePoint NewPoint = new TemplatePoint(PointNode);
                            Points.Add(NewPoint);
                        }
                        catch(Exception Ex) {
                            TextBox txt = Program.MainForm.txtStatus;
                            txt.Text = txt.Text + Ex.Message + "\r\n";
                        }
                    }
                } else if(PointsNode.Name == "Components") {
                    foreach(XmlNode ComponentNode in PointsNode.ChildNodes) {
                        try {
                            TemplateComponent NewComponent = new TemplateComponent(ComponentNode);
                            Components.Add(NewComponent);
                        }
                        catch {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first point whose name matches exactly, or null when none matches.
        /// FindComponent works the same way over Components.
        /// </summary>
        public TemplatePoint FindPoint(string PointName) {
            foreach(TemplatePoint Point in Points) {
                if(Point.Name == PointName) {
                    return Point;
                }
            }

            return null;
        }

        public TemplateComponent FindComponent(string ComponentName) {
            foreach(TemplateComponent Component in Components) {
                if(Component.Name == ComponentName) {
                    return Component;
                }
            }

            return null;
        }
    }
}
