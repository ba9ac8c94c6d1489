/*
 * Loads element template data from XML, spreadsheet, XIN or MDB files into one DgnData tree,
 * counts its templates, and writes it back out as XML or a spreadsheet. ETData's constructor
 * checks that the file exists, then picks a loader by SourceType, and that loader replaces
 * m_elmTemplates. NamedSymbology reads an XML node into up to four DrawingContext objects
 * (default, plan, profile, cross section). Each DrawingContext holds up to three Symbology
 * records, for lines, text and points. A lookup goes from a context name and an element type name
 * down to one Symbology, and returns null when any level is missing. NamedSymbologyCollection
 * refuses duplicate names in Add and sorts by name in place.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace Civil_ElementTemplate_Utility
{
    /// <summary>
    /// Holds the source path and the loaded template tree; every loader and save method reads or
    /// replaces m_elmTemplates.
    /// </summary>
    public class ETData
    {
        private string m_sourceFileName;
        /// <summary>
        /// Stays null after the parameterless constructor, so CountElementTemplates and the save
        /// methods need it set first.
        /// </summary>
        private DgnData m_elmTemplates;

        public string SourceFileName
        {
            get { return m_sourceFileName; }
            set { m_sourceFileName = value; }
        }

        public DgnData ElmTemplates
        {
            get { return m_elmTemplates; }
            set { m_elmTemplates = value; }
        }

        public ETData()
        {
            m_sourceFileName = "";
            m_elmTemplates = null;
        }

        /// <summary>
        /// The existence check runs before any state is set, so a missing file throws
        /// FileNotFoundException and no object is created. A SourceFileType that matches none of
        /// the four branches keeps the empty DgnData made here. OptionForLoad and MDBSource only
        /// matter for MDB sources.
        /// </summary>
        public ETData(string SourceFileName, SourceType SourceFileType, DataOption OptionForLoad = DataOption.None, MDBSourceType MDBSource = MDBSourceType.NONE)
        {
            if (!System.IO.File.Exists(SourceFileName)) { throw new FileNotFoundException("Source File not found: " + SourceFileName); }

            m_sourceFileName = SourceFileName;
            m_elmTemplates = new DgnData();

            try
            {
                if (SourceFileType == SourceType.XML)
                {
                    LoadFromXML(SourceFileName);
                }
                else if (SourceFileType == SourceType.XLS)
                {
                    LoadFromXLS(SourceFileName);
                }
                else if (SourceFileType == SourceType.XIN)
                {
                    LoadFromXIN(SourceFileName);
                }
                else if (SourceFileType == SourceType.MDB)
                {
                    LoadFromMDB(SourceFileName, OptionForLoad, MDBSource);
                }
            }
            catch (Exception e)
            {
                // Rethrows as a plain Exception that keeps only the message, so callers see
                // neither the original exception type nor its stack.
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Adds up the leaf template counts of each top-level category in
        /// ElementTemplates.NodeData.
        /// </summary>
        public int CountElementTemplates()
        {
            int Count = 0;
            foreach (SubCategory catCurr in m_elmTemplates.ElementTemplates.NodeData) Count += GetCountFromCategory(catCurr);

            return Count;
        }

        /// <summary>
        /// Recursive: a category with ECXAttrData counts as exactly one template, and its children
        /// are not visited. For example, a parent without ECXAttrData holding two children that
        /// each have it returns 2. A category with neither ECXAttrData nor children returns 0.
        /// </summary>
        private int GetCountFromCategory(SubCategory catCurr)
        {
            int Count = 0;

            if (catCurr.ECXAttrData != null) Count++;
            else
            {
                foreach (SubCategory catNext in catCurr.NodeData) Count += GetCountFromCategory(catNext);
            }

            return Count;
        }

        /// <summary>
        /// Unlike the other loaders, this one reports failures in a message box instead of
        /// throwing, so the constructor completes even when the XML could not be read.
        /// </summary>
        private void LoadFromXML(string SourceFileName)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(DgnData));
                using (FileStream reader = new FileStream(SourceFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    // If Deserialize throws, this assignment never happens and m_elmTemplates
                    // keeps the empty DgnData from the constructor. If the root is not a DgnData,
                    // the as cast stores null.
                    m_elmTemplates = serializer.Deserialize(reader) as DgnData;

                    if (m_elmTemplates == null)
                    {
                        MessageBox.Show("Unknown error reading the Element Template XML File", "Import Element Template File", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Error reading the Element Template XML File: " + e.Message, "Import Element Template File", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
            }
        }

        private void LoadFromXLS(string SourceFileName)
        {
            try
            {
                // Assigns through the ElmTemplates property, which has the same effect as setting
                // m_elmTemplates directly.
                ElmTemplates = EPPlus_Excel.ReadTemplateDataFromExcel(SourceFileName);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        private void LoadFromXIN(string SourceFileName)
        {
            try
            {
                m_elmTemplates = XINData.ExtractElementTemplates(SourceFileName);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        private void LoadFromMDB(string SourceFileName, DataOption OptionForLoad, MDBSourceType MDBSource)
        {
            try
            {
                m_elmTemplates = MDBData.ExtractElementTemplates(SourceFileName, OptionForLoad, MDBSource);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Hands the current tree and the unit system string to the spreadsheet writer; any
        /// exception reaches the caller.
        /// </summary>
        public void SaveToExcelSpreadsheet(string ExcelFileName, string UnitSystem)
        {
            EPPlus_Excel.SaveTemplateDataToExcel(ExcelFileName, ElmTemplates, UnitSystem);
        }

        /// <summary>
        /// Serializes the tree to XmlFileName, overwriting the file if it exists, and returns the
        /// template count.
        /// </summary>
        public int SaveToElementTemplateXML(string XmlFileName)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(DgnData));
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                // Registering an empty prefix for the empty namespace stops XmlSerializer from
                // adding the xmlns:xsi and xmlns:xsd declarations to the root element.
                ns.Add("", ""); // Disable the XmlSerializerNamespaces

                using (TextWriter textWriter = new StreamWriter(XmlFileName))
                {
                    serializer.Serialize(textWriter, m_elmTemplates, ns);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Error writing to ElementTemplate XML File: " + e.Message, "Save Element Template XML File", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Counts the in-memory tree, so this value is returned even when the write failed and
            // the message box was shown.
            return CountElementTemplates();
        }
    }

    /// <summary>
    /// One symbology record stored entirely as strings; numbers are kept as invariant-culture text
    /// and unused fields hold empty strings.
    /// </summary>
    public class Symbology
    {
        public string LayerName;
        public string ColorValue;
        public string LineTypeName;
        public string Weight;
        public string TextStyleName;
        public string TextHeight;
        public string TextWidth;
        public string FontName;
        public string Justification;
        public string CellName;
        public string CellScale;
        public string Symbol;
        public string SymbolLayerName;

        /// <summary>
        /// Every field starts as an empty string rather than null, so callers can read any field
        /// without a null check.
        /// </summary>
        public Symbology()
        {
            LayerName = "";
            ColorValue = "";
            LineTypeName = "";
            Weight = "";
            TextStyleName = "";
            TextHeight = "";
            TextWidth = "";
            FontName = "";
            Justification = "";
            CellName = "";
            CellScale = "";
            Symbol = "";
            SymbolLayerName = "";
        }

        /// <summary>
        /// Sets only the line attributes; the text, cell and symbol fields stay empty.
        /// </summary>
        public Symbology(string newLayerName, string newColorValue, string newLineTypeName, string newWeight)
        {
            LayerName = newLayerName;
            ColorValue = newColorValue;
            LineTypeName = newLineTypeName;
            Weight = newWeight;
            TextStyleName = "";
            TextHeight = "";
            TextWidth = "";
            FontName = "";
            Justification = "";
            CellName = "";
            CellScale = "";
            Symbol = "";
            SymbolLayerName = "";
        }

        /// <summary>
        /// The parameters list width before height, while the assignments below are ordered height
        /// first; callers must pass values in parameter order.
        /// </summary>
        public Symbology(string newLayerName, string newColorValue, string newLineTypeName, string newWeight, string newTextStyleName, string newTextWidth, string newTextHeight, string newFontName, string newJustification)
        {
            LayerName = newLayerName;
            ColorValue = newColorValue;
            LineTypeName = newLineTypeName;
            Weight = newWeight;
            TextStyleName = newTextStyleName;
            TextHeight = newTextHeight;
            TextWidth = newTextWidth;
            FontName = newFontName;
            Justification = newJustification;
            CellName = "";
            CellScale = "";
            Symbol = "";
            SymbolLayerName = "";
        }

        /// <summary>
        /// Fills the fields from the attributes of one XML node. It throws InvalidDataException
        /// when the node has neither LayerName nor CellLayerName, and that is the only case that
        /// throws.
        /// </summary>
        public Symbology(XmlNode XinNode)
        {
            LayerName = "";
            ColorValue = "";
            LineTypeName = "";
            Weight = "";
            TextStyleName = "";
            TextHeight = "";
            TextWidth = "";
            FontName = "";
            Justification = "";
            CellName = "";
            CellScale = "";
            Symbol = "";
            SymbolLayerName = "";

            XmlAttribute attr = XinNode.Attributes["LayerName"];
            if (attr != null)
            {
                LayerName = attr.Value;
            }
            else
            {
                // CellLayerName is used only when LayerName is absent; a LayerName attribute that
                // is present but empty still wins.
                attr = XinNode.Attributes["CellLayerName"];
                if (attr != null)
                {
                    LayerName = attr.Value;
                }
                else { throw new InvalidDataException("Invalid Symbology Node (no layer name)"); }
            }

            attr = XinNode.Attributes["SymbolLayerName"];
            if (attr != null) { SymbolLayerName = attr.Value; }

            // A missing or empty ColorValue becomes "-1", and Weight below follows the same rule.
            attr = XinNode.Attributes["ColorValue"];
            if (attr != null)
            {
                ColorValue = attr.Value;
                if (string.IsNullOrEmpty(ColorValue)) { ColorValue = "-1"; }
            }
            else { ColorValue = "-1"; }

            attr = XinNode.Attributes["Weight"];
            if (attr != null)
            {
                Weight = attr.Value;
                if (string.IsNullOrEmpty(Weight)) { Weight = "-1"; }
            }
            else { Weight = "-1"; }

            // Missing and empty are handled differently here: an empty LineTypeName becomes
            // "ByLevel", while a missing attribute becomes "0".
            attr = XinNode.Attributes["LineTypeName"];
            if (attr != null)
            {
                LineTypeName = attr.Value;
                if (string.IsNullOrEmpty(LineTypeName)) { LineTypeName = "ByLevel"; }
            }
            else { LineTypeName = "0"; }

            attr = XinNode.Attributes["TextStyleName"];
            if (attr != null) { TextStyleName = attr.Value; }

            // Text sizes are divided by ConvertToStudyUnits, which is 1.0 unless Program.Units is
            // Imperial.
            double ValueOut;
            double ConvertToStudyUnits = 1.0;
            if (Program.Units == UnitSystem.Imperial) { ConvertToStudyUnits = 3.2808399; }

            attr = XinNode.Attributes["TextHeight"];
            if (attr != null)
            {
                ValueOut = 0.0;
                // Parsed with the invariant culture, so "1,000.5" gives 1000.5. With Imperial
                // units, a height of "3.2808399" is stored as "1". A value that fails to parse
                // leaves TextHeight as an empty string.
                if (double.TryParse(attr.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out ValueOut)) { TextHeight = (ValueOut / ConvertToStudyUnits).ToString(CultureInfo.InvariantCulture); }
            }

            attr = XinNode.Attributes["TextWidth"];
            if (attr != null)
            {
                ValueOut = 0.0;
                if (double.TryParse(attr.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out ValueOut)) { TextWidth = (ValueOut / ConvertToStudyUnits).ToString(CultureInfo.InvariantCulture); }
            }

            attr = XinNode.Attributes["FontStyleName"];
            if (attr != null) { FontName = attr.Value; }

            attr = XinNode.Attributes["Justification"];
            if (attr != null) { Justification = attr.Value; }

            attr = XinNode.Attributes["Name"];
            if (attr != null) { CellName = attr.Value; }

            // The scale is built only for nodes with a non-empty Name; otherwise CellScale stays
            // empty.
            if (!string.IsNullOrEmpty(CellName))
            {
                double ValueX = 1.0;
                double ValueY = 1.0;
                double ValueZ = 1.0;
                ValueOut = 0.0;

                attr = XinNode.Attributes["XScale"];
                if (attr != null)
                {
                    if (double.TryParse(attr.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out ValueOut)) { ValueX = ValueOut; }
                }

                attr = XinNode.Attributes["YScale"];
                if (attr != null)
                {
                    if (double.TryParse(attr.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out ValueOut)) { ValueY = ValueOut; }
                }

                attr = XinNode.Attributes["ZScale"];
                if (attr != null)
                {
                    if (double.TryParse(attr.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out ValueOut)) { ValueZ = ValueOut; }
                }

                // Stored as "x,y,z", where any axis that is missing or fails to parse defaults to
                // 1. For example, XScale="2" alone gives "2,1,1".
                CellScale = ValueX.ToString(CultureInfo.InvariantCulture) + "," + ValueY.ToString(CultureInfo.InvariantCulture) + "," + ValueZ.ToString(CultureInfo.InvariantCulture);
            }

            attr = XinNode.Attributes["Character"];
            if (attr != null) { Symbol = attr.Value; }
        }

        /// <summary>
        /// Copies all thirteen fields into a new instance; the string fields share their values,
        /// which cannot change in place.
        /// </summary>
        public Symbology Clone()
        {
            Symbology ReturnSymbology = new Symbology(LayerName, ColorValue, LineTypeName, Weight);
            ReturnSymbology.TextStyleName = TextStyleName;
            ReturnSymbology.TextHeight = TextHeight;
            ReturnSymbology.TextWidth = TextWidth;
            ReturnSymbology.FontName = FontName;
            ReturnSymbology.Justification = Justification;
            ReturnSymbology.CellName = CellName;
            ReturnSymbology.CellScale = CellScale;
            ReturnSymbology.Symbol = Symbol;
            ReturnSymbology.SymbolLayerName = SymbolLayerName;

            return ReturnSymbology;
        }
    }

    /// <summary>
    /// Groups one optional Symbology for each element kind; any of the three can be null.
    /// </summary>
    public class DrawingContext
    {
        public Symbology LineSymbology;
        public Symbology TextSymbology;
        public Symbology PointSymbology;

        public DrawingContext()
        {
            LineSymbology = null;
            TextSymbology = null;
            PointSymbology = null;
        }

        /// <summary>
        /// Clones only the symbologies that are set, so null entries stay null in the copy.
        /// </summary>
        public DrawingContext Clone()
        {
            DrawingContext ReturnDrawingContext = new DrawingContext();
            if (PointSymbology != null) { ReturnDrawingContext.PointSymbology = PointSymbology.Clone(); }
            if (LineSymbology != null) { ReturnDrawingContext.LineSymbology = LineSymbology.Clone(); }
            if (TextSymbology != null) { ReturnDrawingContext.TextSymbology = TextSymbology.Clone(); }

            return ReturnDrawingContext;
        }

        /// <summary>
        /// Both "Points" and "PointSymbols" map to the point symbology. Matching is exact and
        /// case-sensitive, and any other mode returns null.
        /// </summary>
        public Symbology GetSymbology(string ElementTypeMode)
        {
            if (ElementTypeMode == "Points" || ElementTypeMode == "PointSymbols") { return PointSymbology; }
            else if (ElementTypeMode == "Lines") { return LineSymbology; }
            else if (ElementTypeMode == "Text") { return TextSymbology; }
            else { return null; }
        }
    }

    /// <summary>
    /// A named set of drawing contexts; each context stays null until an XML child node or a caller
    /// creates it.
    /// </summary>
    public class NamedSymbology
    {
        public string Name;
        public string Description;
        public DrawingContext DefaultContext;
        public DrawingContext PlanContext;
        public DrawingContext ProfileContext;
        public DrawingContext XSContext;

        public NamedSymbology(string newName)
        {
            Name = newName;
            DefaultContext = null;
            PlanContext = null;
            ProfileContext = null;
            XSContext = null;
        }

        /// <summary>
        /// The node must be named NamedSymbology and must carry ItemName; otherwise
        /// InvalidDataException is thrown. Description is optional and stays null when absent.
        /// </summary>
        public NamedSymbology(XmlNode XinNode)
        {
            if (XinNode.Name != "NamedSymbology") { throw new InvalidDataException("Invalid NamedSymbology Node"); }

            XmlAttribute attr = XinNode.Attributes["ItemName"];
            if (attr == null) { throw new InvalidDataException("Invalid Named Symbology Node"); }
            else { Name = attr.Value; }

            attr = XinNode.Attributes["Description"];
            if (attr != null) { Description = attr.Value; }

            DefaultContext = null;
            PlanContext = null;
            ProfileContext = null;
            XSContext = null;

            foreach (XmlNode nodeContext in XinNode.ChildNodes)
            {
                // Only children whose names start with one of the four context prefixes are
                // considered; all others are skipped.
                if (!nodeContext.Name.StartsWith("Default") && !nodeContext.Name.StartsWith("Plan") && !nodeContext.Name.StartsWith("Profile") && !nodeContext.Name.StartsWith("CrossSection")) { continue; }
                // A context is created the first time its prefix is seen and reused for later
                // nodes with the same prefix. So "PlanLineSymbology" and "PlanTextSymbology" both
                // fill the same PlanContext. A matching node with none of the three suffixes still
                // leaves an empty context behind.
                if (nodeContext.Name.StartsWith("Default") && DefaultContext == null) { DefaultContext = new DrawingContext(); }
                else if (nodeContext.Name.StartsWith("Plan") && PlanContext == null) { PlanContext = new DrawingContext(); }
                else if (nodeContext.Name.StartsWith("Profile") && ProfileContext == null) { ProfileContext = new DrawingContext(); }
                else if (nodeContext.Name.StartsWith("CrossSection") && XSContext == null) { XSContext = new DrawingContext(); }

                // The suffix picks the element kind, and the expected child name differs:
                // LineSymbology for lines, BaseTextSymbology for text and BasePointSymbology for
                // points.
                if (nodeContext.Name.EndsWith("LineSymbology"))
                {
                    foreach (XmlNode nodeContent in nodeContext.ChildNodes)
                    {
                        if (nodeContent.Name == "LineSymbology")
                        {
                            try
                            {
                                // If the Symbology constructor throws, for example because of a
                                // missing layer name, the empty catch leaves that slot null and
                                // the rest of the node is still read.
                                if (nodeContext.Name.StartsWith("Default")) { DefaultContext.LineSymbology = new Symbology(nodeContent); }
                                else if (nodeContext.Name.StartsWith("Plan")) { PlanContext.LineSymbology = new Symbology(nodeContent); }
                                else if (nodeContext.Name.StartsWith("Profile")) { ProfileContext.LineSymbology = new Symbology(nodeContent); }
                                else if (nodeContext.Name.StartsWith("CrossSection")) { XSContext.LineSymbology = new Symbology(nodeContent); }
                            }
                            catch { }
                            // Only the first child with the expected name is used, even when
                            // parsing it failed; later siblings with the same name are ignored.
                            break;
                        }
                    }
                }
                else if (nodeContext.Name.EndsWith("TextSymbology"))
                {
                    foreach (XmlNode nodeContent in nodeContext.ChildNodes)
                    {
                        if (nodeContent.Name == "BaseTextSymbology")
                        {
                            try
                            {
                                if (nodeContext.Name.StartsWith("Default")) { DefaultContext.TextSymbology = new Symbology(nodeContent); }
                                else if (nodeContext.Name.StartsWith("Plan")) { PlanContext.TextSymbology = new Symbology(nodeContent); }
                                else if (nodeContext.Name.StartsWith("Profile")) { ProfileContext.TextSymbology = new Symbology(nodeContent); }
                                else if (nodeContext.Name.StartsWith("CrossSection")) { XSContext.TextSymbology = new Symbology(nodeContent); }
                            }
                            catch { }
                            break;
                        }
                    }
                }
                else if (nodeContext.Name.EndsWith("PointSymbology"))
                {
                    foreach (XmlNode nodeContent in nodeContext.ChildNodes)
                    {
                        if (nodeContent.Name == "BasePointSymbology")
                        {
                            try
                            {
                                if (nodeContext.Name.StartsWith("Default")) { DefaultContext.PointSymbology = new Symbology(nodeContent); }
                                else if (nodeContext.Name.StartsWith("Plan")) { PlanContext.PointSymbology = new Symbology(nodeContent); }
                                else if (nodeContext.Name.StartsWith("Profile")) { ProfileContext.PointSymbology = new Symbology(nodeContent); }
                                else if (nodeContext.Name.StartsWith("CrossSection")) { XSContext.PointSymbology = new Symbology(nodeContent); }
                            }
                            catch { }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deep copy: each non-null context is cloned, which in turn clones its symbologies.
        /// </summary>
        public NamedSymbology Clone()
        {
            NamedSymbology ReturnNamedSymbology = new NamedSymbology(Name);
            ReturnNamedSymbology.Description = Description;
            if (DefaultContext != null) { ReturnNamedSymbology.DefaultContext = DefaultContext.Clone(); }
            if (PlanContext != null) { ReturnNamedSymbology.PlanContext = PlanContext.Clone(); }
            if (ProfileContext != null) { ReturnNamedSymbology.ProfileContext = ProfileContext.Clone(); }
            if (XSContext != null) { ReturnNamedSymbology.XSContext = XSContext.Clone(); }

            return ReturnNamedSymbology;
        }

        /// <summary>
        /// ContextMode uses "XS" for the cross-section context, while the XML node prefix is
        /// "CrossSection". An unknown mode or a missing context returns null before ElementTypeMode
        /// is looked at.
        /// </summary>
        public Symbology GetSymbology(string ContextMode, string ElementTypeMode)
        {
            if (ContextMode == "Default" && DefaultContext != null) { return DefaultContext.GetSymbology(ElementTypeMode); }
            else if (ContextMode == "Plan" && PlanContext != null) { return PlanContext.GetSymbology(ElementTypeMode); }
            else if (ContextMode == "Profile" && ProfileContext != null) { return ProfileContext.GetSymbology(ElementTypeMode); }
            else if (ContextMode == "XS" && XSContext != null) { return XSContext.GetSymbology(ElementTypeMode); }
            else { return null; }
        }
    }

    /// <summary>
    /// A collection keyed informally by Name; both the lookup and the duplicate check compare names
    /// exactly and are case-sensitive.
    /// </summary>
    public class NamedSymbologyCollection : System.Collections.ObjectModel.Collection<NamedSymbology>
    {
        /// <summary>
        /// Linear search that returns the first item with that name, or null when none matches.
        /// </summary>
        public NamedSymbology this[string NamedSymbologyName]
        {
            get
            {
                for (int i = 0; i < Items.Count; i++) { if (Items[i].Name == NamedSymbologyName) { return Items[i]; } }

                return null;
            }
        }

        /// <summary>
        /// This hides the base Add, so the duplicate check applies only when called through a
        /// NamedSymbologyCollection reference. A call through Collection&lt;NamedSymbology&gt; or
        /// an interface reaches the base Add and accepts duplicates. It returns false and leaves
        /// the collection unchanged when the name already exists.
        /// </summary>
        public new bool Add(NamedSymbology NamedSymbologyToAdd)
        {
            for (int i = 0; i < Items.Count; i++) { if (Items[i].Name == NamedSymbologyToAdd.Name){ return false; } }

            Items.Add(NamedSymbologyToAdd);

            return true;
        }

        /// <summary>
        /// Bubble-style sort by Name using culture-sensitive string.Compare. Each pass j carries
        /// the smallest remaining name down to index j-1. For example, C,A,B becomes A,C,B after
        /// pass 1 and A,B,C after pass 2.
        /// </summary>
        public void Sort()
        {
            for (int j = 1; j < Items.Count; j++)
            {
                for (int i = Items.Count - 1; i >= j; i--)
                {
                    if (string.Compare(Items[i - 1].Name, Items[i].Name) <= 0) { continue; }

                    // The earlier item is moved one place later by removing it and inserting a
                    // clone. This edits Items directly, so the collection's InsertItem and
                    // RemoveItem hooks are not called.
                    NamedSymbology ThisNamedSymbology = Items[i - 1].Clone();

                    Items.RemoveAt(i - 1);
                    Items.Insert(i, ThisNamedSymbology);                    
                }
            }
        }
    }
}
