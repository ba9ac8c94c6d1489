using ClosedXML.Excel;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Globalization;

namespace BriviFen
{
    public class MELMELINData
    {
        //**********************************************************************
        // Fields
        public string SourceFileName;
        public string Units;
        public TemplateCollection Templates;
        public List<PointListEntry> PointList;

        private int _UpdatedTemplates;
        private int _UpdatedTmplCmps;
        private int _UpdatedTmplPnts;
        private int _UpdatedPntNames;
        private int _AddedPntNames;
        private int _RemovedPntNames;

        //**********************************************************************
        // Methods
        public MELMELINData(string MelmelinFileName)
        {
            // Constructor from an OpenRoads InRoads Template Library (MELMELIN) file.
            // This file is in XML format (not Excel format)
            // Unpacks data into this object's fields

            // Make sure the file exists
            if (!File.Exists(MelmelinFileName))
            {
                throw new FileNotFoundException("MELMELIN File not found: " + MelmelinFileName);
            }

            // Initialize object variables
            this.SourceFileName = MelmelinFileName;
            this.Templates = new TemplateCollection();
            this.PointList = new List<PointListEntry>();

            // Prepare an XML document from the MELMELIN file to extract the desired info
            XmlReaderSettings rdrSettings = new XmlReaderSettings();
            rdrSettings.ConformanceLevel = ConformanceLevel.Fragment;
            rdrSettings.IgnoreWhitespace = true;
            rdrSettings.IgnoreComments = true;
            XmlDocument xmlDoc = new XmlDocument();

            try
            {
                // Read the top-level "InRoads" element

                using (XmlReader xmlReader = XmlReader.Create(MelmelinFileName, rdrSettings))
                {
                    // ReadToFollowing skips any declaration or leading content up to the first
                    // InRoads element. ReadNode then reads that whole element, including its
                    // children, as one node. Fragment conformance lets the reader accept content
                    // that is not a single well-formed document.
                    xmlReader.ReadToFollowing("InRoads");
                    XmlNode InRoadsNode = xmlDoc.ReadNode(xmlReader);
                    // ReadNode returns null when the reader is at end of file, which happens when
                    // no InRoads element was found.
                    if (InRoadsNode == null) { throw new FormatException("Invalid MELMELIN File Format"); }

                    // Get the linear units for this MELMELIN
                    XmlAttribute IAttr = InRoadsNode.Attributes["linearUnits"];
                    if (IAttr != null)
                    {
                        this.Units = IAttr.Value;
                    }
                    else
                    {
                        this.Units = "Imperial";    // Imperial default
                    }

                    // Read the first element of the InRoads data, which is the "Root"
                    XmlNode RootNode = InRoadsNode.FirstChild;
                    if (RootNode == null) { throw new FormatException("Invalid MELMELIN File Format"); }

                    // Unpack the list of Templates and Point Names from the Root object
                    foreach (XmlNode rNode in RootNode.ChildNodes)
                    {
                        if(rNode.Name == "Category")
                        {
                            // Only the first top-level Category that yields templates is
                            // collected. Later top-level Category nodes are skipped once the
                            // collection is not empty.
                            if (this.Templates.Count > 0) { continue; }	// Already got it. Go to the next node.

                            // Templates

                            // Build a Templates collection.
                            // Traverse child nodes recursively to build the full path used by this collection

                            // Get the filename only of the MELMELIN file we are using
                            string fName = Path.GetFileName(MelmelinFileName);

                            try
                            {
                                // Process recursively since the Template data can be contained within subfolders
                                this.CollectTemplates(rNode, fName, ref this.Templates);
                            }
                            catch (Exception ex)
                            {
                                // Problem getting a template from this point
                                Program.MainForm.txtStatus.Text += ex.Message + "\r\n";
                            }
                        }
                        else if (rNode.Name == "PointList")
                        {
                            // Point names list

                            foreach (XmlNode pntNameNode in rNode.ChildNodes)
                            {
                                try
                                {
                                    // Make a new point name list
                                    PointListEntry pointEntry = new PointListEntry(pntNameNode);
                                    this.PointList.Add(pointEntry);
                                }
                                catch (Exception ex)
                                {
                                    // An entry that fails to parse is reported and skipped, so the
                                    // rest of the point list still loads.
                                    Program.MainForm.txtStatus.Text += ex.Message + "\r\n";
                                }
                            }
                        }
                    }

                    Program.MainForm.txtStatus.Text += "Templates obtained: " + this.Templates.Count + "\r\n";
                }
            }
            catch (Exception ex)
            {
                // Problem getting the templates
                throw new FileLoadException(ex.Message);
            }
        }

        /// <summary>
        /// The bool argument only tells this overload apart from the library-file constructor. Its
        /// value is never read.
        /// </summary>
        public MELMELINData(string ExcelFileName, bool ReadPointNames)
        {
            // Constructor from an Excel file.
            // Unpacks data into this object's fields

            // Make sure the file exists
            if (!File.Exists(ExcelFileName))
            {
                throw new FileNotFoundException("MELMELIN File not found: " + ExcelFileName);
            }

            // Initialize object variables
            this.SourceFileName = ExcelFileName;
            this.Templates = new TemplateCollection();
            this.PointList = new List<PointListEntry>();

            // Make sure we have a valid filename
            if (string.IsNullOrEmpty(this.SourceFileName) || !File.Exists(this.SourceFileName))
            {
                throw new InvalidDataException("Invalid Template Data Excel file");
            }

            try
            {
                // Open the Excel file with read-only access to avoid read/write conflicts
                using (FileStream fs = new FileStream(this.SourceFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (var wb = new XLWorkbook(fs))
                {
                    // Make sure we don't have an older version of the Template Data Excel file
                    if (wb.Worksheets.Count() < 4)
                    {
                        throw new InvalidDataException("Invalid Template Data Excel file (too few worksheets)");
                    }

                    // New version includes New "Info" sheet
                    var wsInfo = wb.Worksheet(1);
                    var wsTemplates = wb.Worksheet(2);
                    var wsPoints = wb.Worksheet(3);
                    var wsComponents = wb.Worksheet(4);
                    var wsPointNames = wb.Worksheet(5);

                    // Get the units of this project from the "Info" worksheet
                    string strStatus = wsInfo.Row(2).Cell(1).Value.ToString();
                    if (strStatus == "Metric")
                    {
                        this.Units = "Metric";
                    }
                    else
                    {
                        this.Units = "Imperial";    // Imperial default
                    }

                    // Unpack the Template information from Rows 2 onwards
                    foreach (var rowTmpl in wsTemplates.Rows())
                    {
                        // Skip the header row (Row 1)
                        if (rowTmpl.RowNumber() > 1)
                        {
                            // Check for an OID
                            string tOID = rowTmpl.Cell(1).Value.ToString();
                            // Template rows end at the first row whose first cell is empty or
                            // holds no '{'. Rows after that gap are ignored, even if they hold
                            // data.
                            if (string.IsNullOrEmpty(tOID) || !tOID.Contains('{')) { break; }  // Done

                            // Add a template
                            Template tmpl = this.Templates[tOID];
                            if (tmpl == null)
                            {
                                tmpl = new Template(tOID);
                                this.Templates.Add(tmpl);
                            }

                            if (tmpl != null)
                            {
                                tmpl.Description = rowTmpl.Cell(5).Value.ToString();
                                tmpl.PropertiesLink = rowTmpl.Cell(6).Value.ToString();
                            }
                        }
                    }

                    // Unpack the Points data from rows 2 onwards
                    foreach (var rowPts in wsPoints.Rows())
                    {
                        // Skip the header row (Row 1)
                        if (rowPts.RowNumber() > 1)
                        {
                            try
                            {
                                // Points and components are attached to templates by the
                                // collection, so they are read after the Templates sheet. A row
                                // that fails is reported with its sheet row number and skipped.
                                this.Templates.AddPointFromExcelRow(rowPts);
                            }
                            catch (Exception ex)
                            {
                                Program.MainForm.txtStatus.Text += "Error adding Point data from row " +
                                    rowPts.RowNumber() + ": " + ex.Message + "\r\n";
                            }
                        }
                    }

                    // Unpack the Component data from rows 2 onwards
                    foreach (var rowCmps in wsComponents.Rows())
                    {
                        // Skip the header row (Row 1)
                        if (rowCmps.RowNumber() > 1)
                        {
                            try
                            {
                                this.Templates.AddComponentFromExcelRow(rowCmps);
                            }
                            catch (Exception ex)
                            {
                                Program.MainForm.txtStatus.Text += "Error adding Component data from row " +
                                    rowCmps.RowNumber() + ": " + ex.Message + "\r\n";
                            }
                        }
                    }

                    // Unpack the Point Name data from rows 2 onwards
                    foreach (var rowPnts in wsPointNames.Rows())
                    {
                        // Skip the header row (Row 1)
                        if (rowPnts.RowNumber() > 1)
                        {
                            try
                            {
                                this.AddPointNameFromExcelRow(rowPnts);
                            }
                            catch (Exception ex)
                            {
                                Program.MainForm.txtStatus.Text += "Error adding Point Name from row " +
                                    rowPnts.RowNumber() + ": " + ex.Message + "\r\n";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // There was a problem loading the file
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns true only when the InRoads element has linearUnits equal to "METRIC", compared
        /// without case. A missing file, unreadable XML, a missing attribute or any other value all
        /// give false.
        /// </summary>
        public static bool IsMelmelinMetric(string MelmelinFileName)
        {
            // Opens an MELMELIN file to determine the "Imperial" or "Metric" state
            // Doesn't do all error checking that is done in the main constructor, so the main
            // constructor can still fail to create a proper MelmelinData object if issues
            // are found with the contents of the MELMELIN file

            // Check for an empty name
            if (string.IsNullOrEmpty(MelmelinFileName)) { return false; }


            // Prepare an XML document from the MELMELIN file to extract the desired info
            XmlReaderSettings rdrSettings = new XmlReaderSettings();
            rdrSettings.ConformanceLevel = ConformanceLevel.Fragment;
            rdrSettings.IgnoreWhitespace = true;
            rdrSettings.IgnoreComments = true;
            XmlDocument xmlDoc = new XmlDocument();

            try
            {
                // Read the top-level "InRoads" element
                using (XmlReader xmlReader = XmlReader.Create(MelmelinFileName, rdrSettings))
                {
                    xmlReader.ReadToFollowing("InRoads");
                    XmlNode InRoadsNode = xmlDoc.ReadNode(xmlReader);
                    if (InRoadsNode != null)
                    {
                        // Get the linear units for this MELMELIN
                        XmlAttribute IAttr = InRoadsNode.Attributes["linearUnits"];
                        if (IAttr != null)
                        {
                            if(IAttr.Value.ToUpper() == "METRIC")
                            {
                                // We've got this answer now
                                return true;
                            }
                        }
                    }
                }
            }
            catch
            {
                // There was some problem in the above code
            }

            // Made it here so we must be Imperial
            return false;
        }

        /// <summary>
        /// Wraps any failure in InvalidDataException so the caller can report it with the row
        /// number. An exception with an empty message is swallowed and the row is dropped without a
        /// report.
        /// </summary>
        private void AddPointNameFromExcelRow(IXLRow PointNameRow)
        {
            // Adds a Point Name to the collection from an Excel Row object

            try
            {
                PointListEntry pnt = new PointListEntry(PointNameRow);
                this.PointList.Add(pnt);
            }
            catch (Exception ex)
            {
                // Let upper level handlers catch the exception
                if (!string.IsNullOrEmpty(ex.Message))
                {
                    throw new InvalidDataException(ex.Message);
                }
            }
        }

        /// <summary>
        /// The Path parameter is local to each call. A nested category adds its name for its own
        /// subtree only, and siblings keep their parent's path. A Category named "Root" adds
        /// nothing to the path. A Category with no name attribute is skipped together with all of
        /// its children.
        /// </summary>
        private void CollectTemplates(XmlNode CategoryNode, string Path, ref TemplateCollection TemplateList)
        {
            // Recursive function to deal with nested Categories containing Templates

            if (CategoryNode.Name == "Category")
            {
                XmlAttribute nodeAttr = CategoryNode.Attributes["name"];
                if (nodeAttr != null)
                {
                    // Build a full path structure.  New names override old names.
                    if(nodeAttr.Value != "Root")
                    {
                        Path = Path + "\\" + nodeAttr.Value;
                    }

                    // Recursively search the Category's child nodes for either a Template or
                    // a Category object.
                    foreach (XmlNode rootNode in CategoryNode.ChildNodes)
                    {
                        if (rootNode.Name == "Template")
                        {
                            // Found a Template.  Unpack its data.
                            // Add it to the collection

                            try
                            {
                                // A template that fails to parse is reported and skipped, and the
                                // other templates in the same category are still collected.
                                Template tmpl = new Template(rootNode, Path);

                                // Add to the collection
                                TemplateList.Add(tmpl);
                            }
                            catch (Exception ex)
                            {
                                // Something was wrong with a template
                                Program.MainForm.txtStatus.Text += ex.Message + "\r\n";
                            }
                        }
                        else if (rootNode.Name == "Category")
                        {
                            // Return to collect templates from this sub-category
                            this.CollectTemplates(rootNode, Path, ref TemplateList);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Templates are matched by their oid attribute, and their points and components by name.
        /// Nodes with no match in memory are left unchanged. Each changed template, point or
        /// component adds one to its counter, however many of its attributes changed.
        /// </summary>
        private void UpdateTemplatesRecursive(XmlNode CategoryNode, XmlDocument xmlDoc)
        {
            // Recursive function to deal with nested Categories containing Templates to update

            if (CategoryNode.Name == "Category")
            {
                // Recursively search the Category's child nodes for either a Template or
                // a Category object.
                foreach (XmlNode rootNode in CategoryNode.ChildNodes)
                {
                    if (rootNode.Name == "Category")
                    {
                        this.UpdateTemplatesRecursive(rootNode, xmlDoc);
                    }
                    else if (rootNode.Name == "Template")
                    {
                        // Found a Template.  See if we need to update it
                        bool UpdateTemplate = false;

                        XmlAttribute tmpAttr = rootNode.Attributes["oid"];
                        if (tmpAttr != null)
                        {
                            // Find a matching template
                            Template tmpl = this.Templates[tmpAttr.Value];
                            if(tmpl != null)
                            {
                                // Matching templates found
                                // Update their attributes

                                XmlAttribute tmplAttr = rootNode.Attributes["description"];
                                // An existing attribute is overwritten whenever its text differs,
                                // and that includes setting it to an empty string. A missing
                                // attribute is only created when the new value is non-empty.
                                if (tmplAttr != null && tmplAttr.Value != tmpl.Description)
                                {
                                    tmplAttr.Value = tmpl.Description;
                                    UpdateTemplate = true;
                                }
                                else if (tmplAttr == null && tmpl.Description != "")
                                {
                                    tmplAttr = xmlDoc.CreateAttribute("description");
                                    tmplAttr.Value = tmpl.Description;
                                    rootNode.Attributes.Append(tmplAttr);
                                    UpdateTemplate = true;
                                }
                                tmplAttr = rootNode.Attributes["propertiesLink"];
                                if (tmplAttr != null && tmplAttr.Value != tmpl.PropertiesLink)
                                {
                                    tmplAttr.Value = tmpl.PropertiesLink;
                                    UpdateTemplate = true;
                                }
                                else if (tmplAttr == null && tmpl.PropertiesLink != "")
                                {
                                    tmplAttr = xmlDoc.CreateAttribute("propertiesLink");
                                    tmplAttr.Value = tmpl.PropertiesLink;
                                    rootNode.Attributes.Append(tmplAttr);
                                    UpdateTemplate = true;
                                }

                                // Update a template
                                if (UpdateTemplate)
                                {
                                    this._UpdatedTemplates++;
                                }


                                // Search for the Points and Components list sections
                                foreach (XmlNode tmp in rootNode.ChildNodes)
                                {
                                    if (tmp.Name == "Points")
                                    {
                                        // Update template point objects
                                        foreach (XmlNode tmpPnt in tmp.ChildNodes)
                                        {
                                            bool doUpdate = false;

                                            XmlAttribute nameAttr = tmpPnt.Attributes["name"];
                                            if (nameAttr != null)
                                            {
                                                // Point name found.  Check for updated data.

                                                // Find a matching point in the template collection
                                                TemplatePoint pnt = tmpl.FindPoint(nameAttr.Value);
                                                if(pnt != null)
                                                {
                                                    XmlAttribute tmpPntAttribute = tmpPnt.Attributes["style"];
                                                    // style, stylePath and featureName are only updated
                                                    // when already present. A point without one of these
                                                    // attributes never gains it from the spreadsheet.
                                                    if (tmpPntAttribute != null && tmpPntAttribute.Value != pnt.FeatureName)
                                                    {
                                                        // New Feature Name
                                                        tmpPntAttribute.Value = pnt.FeatureName;
                                                        doUpdate = true;
                                                    }

                                                    tmpPntAttribute = tmpPnt.Attributes["stylePath"];
                                                    if (tmpPntAttribute != null && tmpPntAttribute.Value != pnt.FeaturePath)
                                                    {
                                                        // New Feature Path
                                                        tmpPntAttribute.Value = pnt.FeaturePath;
                                                        doUpdate = true;
                                                    }

                                                    tmpPntAttribute = tmpPnt.Attributes["featureName"];
                                                    if (tmpPntAttribute != null && tmpPntAttribute.Value != pnt.OverrideName)
                                                    {
                                                        // New Override Name
                                                        tmpPntAttribute.Value = pnt.OverrideName;
                                                        doUpdate = true;
                                                    }

                                                    tmpPntAttribute = tmpPnt.Attributes["superelevationFlag"];
                                                    if (tmpPntAttribute != null)
                                                    {
                                                        // An empty SuperFlag means the spreadsheet cleared
                                                        // the override. The attribute is removed rather than
                                                        // set to an empty string, so the library falls back
                                                        // to its default, and the point counts as updated.
                                                        if (pnt.SuperFlag == "")
                                                        {
                                                            // Remove the override attribute (default in MELMELIN file)
                                                            tmpPnt.Attributes.Remove(tmpPntAttribute);
                                                            doUpdate = true;
                                                        }
                                                        else if (tmpPntAttribute.Value != pnt.SuperFlag)
                                                        {
                                                            // New Superelevation Override Flag
                                                            tmpPntAttribute.Value = pnt.SuperFlag;
                                                            doUpdate = true;
                                                        }
                                                    }
                                                    else if (pnt.SuperFlag != "")
                                                    {
                                                        // New attribute for the XML point
                                                        XmlAttribute atr = xmlDoc.CreateAttribute("superelevationFlag");
                                                        atr.Value = pnt.SuperFlag;
                                                        tmpPnt.Attributes.Append(atr);
                                                        doUpdate = true;
                                                    }

                                                    tmpPntAttribute = tmpPnt.Attributes["subgradeName"];
                                                    if (tmpPntAttribute != null && tmpPntAttribute.Value != pnt.AlternateSurfaceName)
                                                    {
                                                        // New Alternate Surface Name and Include In Surface Flags
                                                        tmpPntAttribute.Value = pnt.AlternateSurfaceName;
                                                        doUpdate = true;

                                                        // includeInSubgrade is touched only when
                                                        // subgradeName itself changed. It becomes "true"
                                                        // when a surface name is set and "false" when the
                                                        // name was cleared. If the name did not change, the
                                                        // flag is never rewritten.
                                                        tmpPntAttribute = tmpPnt.Attributes["includeInSubgrade"];
                                                        if(tmpPntAttribute != null)
                                                        {
                                                            if(pnt.AlternateSurfaceName != "")
                                                            {
                                                                tmpPntAttribute.Value = "true";
                                                            }
                                                            else
                                                            {
                                                                tmpPntAttribute.Value = "false";
                                                            }
                                                        }
                                                    }

                                                    tmpPntAttribute = tmpPnt.Attributes["styleConstraintName"];
                                                    if (tmpPntAttribute != null && tmpPntAttribute.Value != pnt.HorzConstraintName)
                                                    {
                                                        // New Horizontal Style Constraint Name
                                                        tmpPntAttribute.Value = pnt.HorzConstraintName;
                                                        doUpdate = true;
                                                    }
                                                    else if (tmpPntAttribute == null && pnt.HorzConstraintName != "")
                                                    {
                                                        // New Attributes
                                                        XmlAttribute atr = xmlDoc.CreateAttribute("styleConstraintName");
                                                        atr.Value = pnt.HorzConstraintName;
                                                        tmpPnt.Attributes.Append(atr);

                                                        atr = xmlDoc.CreateAttribute("styleConstraintMode");
                                                        atr.Value = "Horizontal";
                                                        tmpPnt.Attributes.Append(atr);

                                                        doUpdate = true;
                                                    }

                                                    tmpPntAttribute = tmpPnt.Attributes["styleConstraintRange"];
                                                    if (tmpPntAttribute != null)
                                                    {
                                                        double db = 0.0;
                                                        // The range is compared as a number, so "2" and
                                                        // "2.00" count as equal and leave the text as it
                                                        // was. When either side does not parse as a double,
                                                        // the attribute is left alone and no update is
                                                        // counted.
                                                        if(double.TryParse(tmpPntAttribute.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out db))
                                                        {
                                                            double db2 = 0.0;
                                                            if(double.TryParse(pnt.HorzConstraintRange, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out db2))
                                                            {
                                                                if(db != db2)
                                                                {
                                                                    // New horizontal range value
                                                                    tmpPntAttribute.Value = pnt.HorzConstraintRange;
                                                                    doUpdate = true;
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else if(tmpPntAttribute == null && pnt.HorzConstraintRange != "")
                                                    {
                                                        // New Attribute
                                                        XmlAttribute atr = xmlDoc.CreateAttribute("styleConstraintRange");
                                                        atr.Value = pnt.HorzConstraintRange;
                                                        tmpPnt.Attributes.Append(atr);
                                                        doUpdate = true;
                                                    }


                                                    // Find and update Secondary Attributes (Constraints)
                                                    // NOTE: The XML documentation is incorrect.  The attribute is "value", not "constraintValue"

                                                    int ctr = -1;
                                                    foreach (XmlNode subNode in tmpPnt.ChildNodes)
                                                    {
                                                        if (subNode.Name == "Constraint")
                                                        {
                                                            ctr++;
                                                            if(ctr > (pnt.Constraints.Count - 1))
                                                            {
                                                                // No more attributes, constraints.  Shouldn't happen.
                                                                break;
                                                            }

                                                            XmlAttribute valAttr = subNode.Attributes["value"];
                                                            if(valAttr != null)
                                                            {
                                                                // Check for a difference in value
                                                                double tVal = 0.0;
                                                                // The value is compared as a number so that
                                                                // differences in number formatting alone do not
                                                                // count as a change. Example: "1.50" in the file
                                                                // against "1.5" in the spreadsheet leaves the file
                                                                // text unchanged.
                                                                if(double.TryParse(valAttr.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out tVal))
                                                                {
                                                                    double pVal = 0.0;
                                                                    if(double.TryParse(pnt.Constraints[ctr].Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out pVal))
                                                                    {
                                                                        if(tVal != pVal)
                                                                        {
                                                                            // Update constraint value
                                                                            valAttr.Value = pnt.Constraints[ctr].Value;
                                                                            doUpdate = true;
                                                                        }
                                                                    }
                                                                }
                                                            }

                                                            valAttr = subNode.Attributes["parametricLabel"];
                                                            if (valAttr != null && valAttr.Value != pnt.Constraints[ctr].ParaLabel)
                                                            {
                                                                // New Parametric Constraint Label
                                                                valAttr.Value = pnt.Constraints[ctr].ParaLabel;
                                                                doUpdate = true;
                                                            }
                                                            else if (valAttr == null && pnt.Constraints[ctr].ParaLabel != "")
                                                            {
                                                                // New Attribute
                                                                XmlAttribute atr = xmlDoc.CreateAttribute("parametricLabel");
                                                                atr.Value = pnt.Constraints[ctr].ParaLabel;
                                                                subNode.Attributes.Append(atr);
                                                                doUpdate = true;
                                                            }
                                                        }
                                                    }
                                                }
                                            }

                                            // Update the XML node
                                            if (doUpdate)
                                            {
                                                this._UpdatedTmplPnts++;
                                            }
                                        }
                                    }
                                    else if (tmp.Name == "Components")
                                    {
                                        // Update template component objects
                                        foreach (XmlNode tmpCmp in tmp.ChildNodes)
                                        {
                                            bool doUpdate = false;

                                            XmlAttribute nameAttr = tmpCmp.Attributes["name"];
                                            if (nameAttr != null)
                                            {
                                                // Component name found.  Check for updated data.
                                                TemplateComponent cmp = tmpl.FindComponent(nameAttr.Value);
                                                if (cmp != null)
                                                {
                                                    // Component attributes are only overwritten when
                                                    // present. The exception is parentComponent, which
                                                    // can also be added or removed below.
                                                    XmlAttribute tmpCmpAttribute = tmpCmp.Attributes["material"];
                                                    if (tmpCmpAttribute != null && tmpCmpAttribute.Value != cmp.FeatureName)
                                                    {
                                                        // New Feature Name
                                                        tmpCmpAttribute.Value = cmp.FeatureName;
                                                        doUpdate = true;
                                                    }

                                                    tmpCmpAttribute = tmpCmp.Attributes["materialPath"];
                                                    if (tmpCmpAttribute != null && tmpCmpAttribute.Value != cmp.FeaturePath)
                                                    {
                                                        // New Feature Path
                                                        tmpCmpAttribute.Value = cmp.FeaturePath;
                                                        doUpdate = true;
                                                    }

                                                    tmpCmpAttribute = tmpCmp.Attributes["nameOverride"];
                                                    if (tmpCmpAttribute != null && tmpCmpAttribute.Value != cmp.OverrideName)
                                                    {
                                                        // New Override Name
                                                        tmpCmpAttribute.Value = cmp.OverrideName;
                                                        doUpdate = true;
                                                    }

                                                    tmpCmpAttribute = tmpCmp.Attributes["description"];
                                                    if (tmpCmpAttribute != null && tmpCmpAttribute.Value != cmp.Description)
                                                    {
                                                        // New Description
                                                        tmpCmpAttribute.Value = cmp.Description;
                                                        doUpdate = true;
                                                    }

                                                    tmpCmpAttribute = tmpCmp.Attributes["parentComponent"];
                                                    if (tmpCmpAttribute != null)
                                                    {
                                                        // An empty parent name removes the attribute so the
                                                        // component has no parent tie, matching how the file
                                                        // looks when the attribute was never written.
                                                        if (cmp.ParentComponentName == "")
                                                        {
                                                            // Remove the parent attribute (default in MELMELIN file)
                                                            tmpCmp.Attributes.Remove(tmpCmpAttribute);
                                                            doUpdate = true;
                                                        }
                                                        else if (tmpCmpAttribute.Value != cmp.ParentComponentName)
                                                        {
                                                            // New Parent Tie
                                                            tmpCmpAttribute.Value = cmp.ParentComponentName;
                                                            doUpdate = true;
                                                        }
                                                    }
                                                    else if (cmp.ParentComponentName != "")
                                                    {
                                                        // New Attribute
                                                        XmlAttribute atr = xmlDoc.CreateAttribute("parentComponent");
                                                        atr.Value = cmp.ParentComponentName;
                                                        tmpCmp.Attributes.Append(atr);
                                                        doUpdate = true;
                                                    }

                                                    tmpCmpAttribute = tmpCmp.Attributes["excludeFromTopBottomMesh"];
                                                    // Both sides go through bool.Parse, so "True" and
                                                    // "true" compare equal. A value that is not "true"
                                                    // or "false" in either form throws, and that failure
                                                    // is caught by the outer writer catch, which stops
                                                    // the merge and keeps the original library file. The
                                                    // written value is always lower case.
                                                    if (tmpCmpAttribute != null && bool.Parse(tmpCmpAttribute.Value) != bool.Parse(cmp.ExcludeFromMesh))
                                                    {
                                                        // New Exclude From Mesh flag
                                                        if (cmp.ExcludeFromMesh == "True")
                                                        {
                                                            tmpCmpAttribute.Value = "true";
                                                        }
                                                        else
                                                        {
                                                            tmpCmpAttribute.Value = "false";
                                                        }
                                                        doUpdate = true;
                                                    }

                                                    tmpCmpAttribute = tmpCmp.Attributes["isClosed"];
                                                    // Same rule as the mesh flag: compared as booleans,
                                                    // written back in lower case, and any value that is
                                                    // not a boolean ends the whole merge through the
                                                    // writer catch.
                                                    if (tmpCmpAttribute != null && bool.Parse(tmpCmpAttribute.Value) != bool.Parse(cmp.CloseShape))
                                                    {
                                                        // New Close Shape flag
                                                        if (cmp.CloseShape == "True")
                                                        {
                                                            tmpCmpAttribute.Value = "true";
                                                        }
                                                        else
                                                        {
                                                            tmpCmpAttribute.Value = "false";
                                                        }
                                                        doUpdate = true;
                                                    }
                                                }
                                            }

                                            // Update the XML node
                                            if (doUpdate)
                                            {
                                                this._UpdatedTmplCmps++;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writing is handed off to OpenXML_Excel. ConvertToMetric is passed through unchanged.
        /// </summary>
        public void SaveToExcel(string ExcelFileName, bool ConvertToMetric)
        {
            // Write the current MelmelinData output to an Excel File

            // OpenXMLWriter version
            OpenXML_Excel.SaveMelmelinDataToExcel(ExcelFileName, this, ConvertToMetric);
        }

        /// <summary>
        /// Progress and errors go to the status box instead of being thrown, apart from a missing
        /// file. The temporary "&lt;name&gt;.xml" file may be left beside the library when the
        /// final replacement fails.
        /// </summary>
        public void MergeIntoMelmelinFile(string MelmelinFileName)
        {
            // Modify the existing MELMELIN file with any modified data values
            // in this Template list

            // Make sure the file exists
            if (!File.Exists(MelmelinFileName))
            {
                throw new FileNotFoundException("MELMELIN File not found: " + MelmelinFileName);
            }

            // Initialize object variables
            this._UpdatedTmplCmps = 0;
            this._UpdatedTmplPnts = 0;
            this._UpdatedPntNames = 0;
            this._AddedPntNames = 0;
            this._RemovedPntNames = 0;

            // Prepare an XML document from the MELMELIN file to extract the desired info
            XmlReaderSettings rdrSettings = new XmlReaderSettings();
            rdrSettings.ConformanceLevel = ConformanceLevel.Fragment;
            rdrSettings.IgnoreWhitespace = true;
            rdrSettings.IgnoreComments = true;
            XmlDocument xmlOutDoc = new XmlDocument();

            // Use a temporary file until we know we have a valid output
            string tFile = MelmelinFileName + ".xml";

            try
            {
                // Read the top-level "InRoads" element
                using (XmlReader xmlReader = XmlReader.Create(MelmelinFileName, rdrSettings))
                {
                    xmlReader.ReadToFollowing("InRoads");
                    XmlNode InRoadsInputNode = xmlOutDoc.ReadNode(xmlReader);
                    if (InRoadsInputNode == null) { throw new FormatException("Invalid MELMELIN File Format"); }

                    // Setup an XML Node to write modified files
                    try
                    {
                        using (XmlTextWriter wrt = new XmlTextWriter(tFile, null))
                        {
                            wrt.Formatting = Formatting.None;

                            // Write the new top-level InRoads node
                            XmlNode InRoadsOutputNode = xmlOutDoc.CreateNode(XmlNodeType.Element, InRoadsInputNode.Name, null);

                            // Unpack all the InRoads node attributes around the new XML output node
                            XmlAttribute xmlAttr = null;

                            foreach (XmlAttribute aTmp1 in InRoadsInputNode.Attributes)
                            {
                                // Use a copy of each attribute
                                xmlAttr = (XmlAttribute)aTmp1.Clone();

                                // Look for the Units attribute
                                if (xmlAttr.Name == "linearUnits")
                                {
                                    // Update to match this document
                                    xmlAttr.Value = this.Units;
                                }

                                // Add to the output document
                                InRoadsOutputNode.Attributes.Append(xmlAttr);
                            }


                            // Read the first element of the InRoads data, which is the "Root"
                            XmlNode RootInNode = InRoadsInputNode.FirstChild;
                            if (RootInNode == null) { throw new FormatException("Invalid MELMELIN File Format"); }

                            // Get a copy of this root node
                            XmlNode RootOutNode = RootInNode.Clone();

                            // Go through the child nodes and update any templates
                            // and work with the point names list
                            bool PntNameListFound = false;
                            // RootOutNode is a clone, so every edit below lands on the copy. The
                            // input tree is only read, and the clone is the one appended under the
                            // new InRoads element.
                            foreach (XmlNode RootNode in RootOutNode.ChildNodes)
                            {
                                if (RootNode.Name == "Category" && !PntNameListFound)
                                {
                                    // Templates
                                    this.UpdateTemplatesRecursive(RootNode, xmlOutDoc);
                                }
                                else if (RootNode.Name == "PointList")
                                {
                                    // Point names list

                                    // First, use a temporary list to delete names
                                    List<XmlNode> DeleteList = new List<XmlNode>();

                                    foreach (XmlNode tmpPt in RootNode.ChildNodes)
                                    {
                                        if (tmpPt.Name == "PointListEntry")
                                        {
                                            // Check for deleted nodes
                                            XmlAttribute nameAttr = tmpPt.Attributes["name"];
                                            if (nameAttr != null)
                                            {
                                                // Point name found.  Check for updated and deleted nodes.
                                                PointListEntry listEntry = this.FindPointListEntry(nameAttr.Value);
                                                if (listEntry != null)
                                                {
                                                    // Matching point name found
                                                    // Update the point style attribute
                                                    XmlAttribute tmpAttr = tmpPt.Attributes["style"];
                                                    if (tmpAttr != null && tmpAttr.Value != listEntry.Style)
                                                    {
                                                        // New Style
                                                        tmpAttr.Value = listEntry.Style;
                                                        this._UpdatedPntNames++;
                                                    }

                                                    // Mark as already known
                                                    listEntry.Imported = true;
                                                }
                                                else
                                                {
                                                    // Add to the delete list
                                                    DeleteList.Add(tmpPt);
                                                }
                                            }
                                        }
                                    }

                                    // Delete nodes
                                    this._RemovedPntNames = DeleteList.Count;
                                    foreach (XmlNode dNod in DeleteList)
                                    {
                                        RootNode.RemoveChild(dNod);
                                    }

                                    // Add new nodes, if any
                                    foreach (PointListEntry pnt in this.PointList)
                                    {
                                        // Entries with an empty name are skipped, so a blank
                                        // spreadsheet row never creates an unnamed PointListEntry
                                        // element.
                                        if (!pnt.Imported)
                                        {
                                            // New point found

                                            // Only add values with a valid point string
                                            if (pnt.Name != "")
                                            {
                                                // Build an XML Node for the new point
                                                XmlNode xNode = xmlOutDoc.CreateNode(XmlNodeType.Element, "PointListEntry", null);
                                                xmlAttr = xmlOutDoc.CreateAttribute("name");
                                                xmlAttr.Value = pnt.Name;
                                                xNode.Attributes.Append(xmlAttr);

                                                xmlAttr = xmlOutDoc.CreateAttribute("style");
                                                xmlAttr.Value = pnt.Style;
                                                xNode.Attributes.Append(xmlAttr);

                                                // Add the new node to the list
                                                RootNode.AppendChild(xNode);
                                                this._AddedPntNames++;
                                            }
                                        }
                                    }
                                }
                            }

                            // Write the new RootNode into the InRoads node
                            // Write the new XML Doc to the output page
                            InRoadsOutputNode.AppendChild(RootOutNode);

                            xmlOutDoc.AppendChild(InRoadsOutputNode);
                            xmlOutDoc.WriteContentTo(wrt);
                            wrt.Flush();
                            wrt.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Had an exception from the XML document construction
                        Program.MainForm.txtStatus.Text += "Error writing to MELMELIN file: " + ex.Message + "\r\n";
                        // A failure while building or writing the output ends the merge here.
                        // Validation and replacement are skipped, and the summary counters are not
                        // reported.
                        return;
                    }
                }


                // Validation and replacement happen only when at least one counter shows a change.
                // With no changes the temporary file is deleted and the original is never
                // rewritten.
                if (this._UpdatedTemplates > 0 || this._UpdatedTmplPnts > 0 || this._UpdatedTmplCmps > 0 ||
                    this._UpdatedPntNames > 0 || this._RemovedPntNames > 0 || this._AddedPntNames > 0)
                {
                    // We have changes written to the temporary file.  Make sure it is valid.
                    bool IsValid = false;

                    try
                    {
                        // Validate the temporary file we've created
                        // Needs a TemplateLibrary.xsd filename, from the project's setup
                        string XMLSchemaFileName = "TemplateLibrary.xsd";

                        // Make sure we can find the file
                        if (!File.Exists(XMLSchemaFileName))
                        {
                            // Check for an App settings file with the location of the XML Schema file
                            XMLSchemaFileName = GetConfigSetting("MELMELIN_Schema_Location");

                            if (string.IsNullOrEmpty(XMLSchemaFileName))
                            {
                                // Possibly use the default install location, which may not exist if custom installed
                                XMLSchemaFileName = @"C:\Program Files\Bentley\OpenRoadsDesigner CONNECT Edition\OpenRoadsDesigner\Default\Reports\Schemas\TemplateLibrary.xsd";
                            }
                        }


                        // Validate the temporary XML file against the InRoads Template Library Schema
                        if (File.Exists(XMLSchemaFileName))
                        {
                            rdrSettings = new XmlReaderSettings();

                            xmlOutDoc = new XmlDocument();
                            using (XmlReader xmlReader = XmlReader.Create(tFile, rdrSettings))
                            {
                                // The schema is registered under the "InRoads" namespace before
                                // Load, and Validate(null) is then run on the loaded document.
                                // With a null handler, the first schema error is thrown as
                                // XmlSchemaValidationException instead of being passed to a
                                // callback.
                                xmlOutDoc.Schemas.Add("InRoads", XMLSchemaFileName);
                                xmlOutDoc.Load(xmlReader);

                                try
                                {
                                    //Control the Validation event manually
                                    xmlOutDoc.Validate(null);
                                    IsValid = true;
                                }
                                catch (XmlSchemaValidationException ex)
                                {
                                    // Not valid
                                    Program.MainForm.txtStatus.Text = "Error validating MELMELIN file: " + ex.Message + "\r\n";

                                    // The counters are zeroed so the summary below reports no
                                    // modifications when the file was not replaced.
                                    this._UpdatedTemplates = 0;
                                    this._UpdatedTmplPnts = 0;
                                    this._UpdatedTmplCmps = 0;
                                    this._UpdatedPntNames = 0;
                                    this._RemovedPntNames = 0;
                                    this._AddedPntNames = 0;
                                }
                            }
                        }
                        else
                        {
                            Program.MainForm.txtStatus.Text = "Error validating MELMELIN file: No Schema file found\r\n";
                            this._UpdatedTemplates = 0;
                            this._UpdatedTmplPnts = 0;
                            this._UpdatedTmplCmps = 0;
                            this._UpdatedPntNames = 0;
                            this._RemovedPntNames = 0;
                            this._AddedPntNames = 0;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Had some sort of error
                        Program.MainForm.txtStatus.Text = "Error validating MELMELIN file: " + ex.Message + "\r\n";
                        this._UpdatedTemplates = 0;
                        this._UpdatedTmplPnts = 0;
                        this._UpdatedTmplCmps = 0;
                        this._UpdatedPntNames = 0;
                        this._RemovedPntNames = 0;
                        this._AddedPntNames = 0;
                    }


                    if (IsValid)
                    {
                        // We have a valid temporary file to replace the original
                        // If the file is locked, this will throw an exception, so in the catch
                        // we'll leave the temporary file behind for the user to check

                        try
                        {
                            // The original is deleted before the move because File.Move will not
                            // overwrite an existing file. If the delete fails, the temporary file
                            // stays on disk for the user to inspect.
                            File.Delete(MelmelinFileName);
                            File.Move(tFile, MelmelinFileName);

                            Program.MainForm.txtStatus.Text = "Merged MELMELIN file successfully validated\r\n";
                        }
                        catch (Exception ex)
                        {
                            // Had some problem renaming or deleting files
                            Program.MainForm.txtStatus.Text += "Could not rename temporary MELMELIN file to original MELMELIN file name: " + ex.Message + "\r\n";
                        }
                    }
                }
                else
                {
                    // No updates to the file!  Delete the temporary output file, if it exists
                    try
                    {
                        // Whatever was written to the temporary file is discarded because nothing
                        // changed. A failed delete is ignored since the original file was never
                        // touched.
                        File.Delete(tFile);
                    }
                    catch
                    {
                        // Nothing to do since this was just a temp file
                    }
                }

                // Status feedback
                Program.MainForm.txtStatus.Text += "Templates Modified: " + this._UpdatedTemplates + "\r\n";
                Program.MainForm.txtStatus.Text += "Template Points Modified: " + this._UpdatedTmplPnts + "\r\n";
                Program.MainForm.txtStatus.Text += "Template Components Modified: " + this._UpdatedTmplCmps + "\r\n";
                Program.MainForm.txtStatus.Text += "Point Names Modified: " + this._UpdatedPntNames + "\r\n";
                Program.MainForm.txtStatus.Text += "Point Names Removed: " + this._RemovedPntNames + "\r\n";
                Program.MainForm.txtStatus.Text += "Point Names Added: " + this._AddedPntNames + "\r\n";
            }
            catch (Exception ex)
            {
                // Problem getting the original MELMELIN file data
                Program.MainForm.txtStatus.Text += "Error reading from MELMELIN file: " + ex.Message + "\r\n";
            }
        }

        /// <summary>
        /// Returns an empty string when the key is absent from appSettings, so callers only need to
        /// check for an empty value.
        /// </summary>
        public static string GetConfigSetting(string sSettingName)
        {
            // Check for file setting
            if (ConfigurationManager.AppSettings[sSettingName] != null)
                return ConfigurationManager.AppSettings[sSettingName];
            else
                return string.Empty;
        }

        /// <summary>
        /// Linear search with an exact, case-sensitive name match. With duplicate names, the first
        /// entry in PointList wins.
        /// </summary>
        private PointListEntry FindPointListEntry(string PointName)
        {
            foreach(PointListEntry pnt in this.PointList)
            {
                if(pnt.Name == PointName)
                {
                    // Found it
                    return pnt;
                }
            }

            // Nothing found
            return null;
        }
    }
}
