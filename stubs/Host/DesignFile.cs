// Stand-in of the CAD host: a design file held in memory (models, elements with their points, named
// groups, item-type libraries, configuration variables, a coordinate system), read from the plain XML
// form described in the README. Only what 004_ItemTypesTools calls, plus the reader.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Bentley.DgnPlatformNET.Elements;
using Bentley.GeometryNET;

namespace Bentley.GeometryNET
{
    public struct DPoint3d
    {
        public double X, Y, Z;

        public DPoint3d(double x, double y, double z) { X = x; Y = y; Z = z; }

        public static DPoint3d Multiply(DPoint3d point, double scale)
        {
            return new DPoint3d(point.X * scale, point.Y * scale, point.Z * scale);
        }
    }
}

namespace Bentley.DgnPlatformNET
{
    public enum StatusInt { Success, Error }

    public enum DgnLibSelector { References }

    public class DgnFile
    {
        private readonly string _fileName;
        internal readonly List<DgnModel> Models = new List<DgnModel>();
        internal readonly List<ItemTypeLibrary> Libraries = new List<ItemTypeLibrary>();
        internal readonly List<DgnFile> DgnLibs = new List<DgnFile>();
        internal string CoordinateSystem;

        private DgnFile(string fileName) { _fileName = fileName; }

        public string GetFileName() { return _fileName; }

        // Reads the XML form; an active file also sets its configuration variables and opens its libraries.
        internal static DgnFile Load(string fileName, bool active)
        {
            var file = new DgnFile(Path.GetFullPath(fileName));
            var folder = Path.GetDirectoryName(file._fileName);
            var root = XDocument.Load(fileName).Root;
            // Only an active file resets and fills the configuration variables, and each value is
            // joined to the design file's folder, so a relative Value names a path beside the
            // file.
            if (active) ConfigurationManager.Variables.Clear();
            foreach (var x in root.Elements())
            {
                switch (x.Name.LocalName)
                {
                    case "ConfigurationVariable":
                        if (active) ConfigurationManager.Variables[(string)x.Attribute("Name")] = Path.Combine(folder, (string)x.Attribute("Value"));
                        break;
                    case "DgnLib":
                        // Referenced libraries are read with active set to false, so a library's
                        // own ConfigurationVariable and DgnLib entries are skipped and library
                        // files are never nested.
                        if (active) file.DgnLibs.Add(Load(Path.Combine(folder, (string)x.Attribute("File")), false));
                        break;
                    case "CoordinateSystem":
                        file.CoordinateSystem = x.Value.Trim();
                        break;
                    case "ItemTypeLibrary":
                        var library = new ItemTypeLibrary((string)x.Attribute("Name"), file);
                        foreach (var t in x.Elements("ItemType"))
                            ReadProperties(library.AddItemType((string)t.Attribute("Name")), t);
                        library.Write();
                        break;
                    case "Model":
                        var model = new DgnModel(file, (double?)x.Attribute("UorPerMaster") ?? 1);
                        file.Models.Add(model);
                        foreach (var e in x.Elements("Element"))
                            model.Elements.Add(ReadElement(model, e, file));
                        foreach (var g in x.Elements("NamedGroup"))
                            model.NamedGroups.Add(new NamedGroup((string)g.Attribute("Name"), (string)g.Attribute("Description") ?? "",
                                ((string)g.Attribute("Members") ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(long.Parse)));
                        break;
                }
            }
            // A file with no Model element still gets one empty model with one unit per master
            // unit, so Models[0] always exists after loading.
            if (file.Models.Count == 0)
                file.Models.Add(new DgnModel(file, 1));
            return file;
        }

        private static void ReadProperties(ItemType itemType, XElement x)
        {
            foreach (var p in x.Elements("Property"))
            {
                var property = itemType.AddProperty((string)p.Attribute("Name"));
                property.Priority = (int?)p.Attribute("Priority") ?? 0;
                if (p.Elements("Property").Any())
                {
                    property.CustomType = new ItemType(itemType.Library, property.Name, 0) { IsCustomType = true };
                    ReadProperties(property.CustomType, p);
                }
                else
                {
                    property.Type = (CustomProperty.TypeKind)Enum.Parse(typeof(CustomProperty.TypeKind), (string)p.Attribute("Type") ?? "String");
                    property.DefaultValue = property.Convert((string)p.Attribute("Default") ?? "");
                }
            }
        }

        private static Element ReadElement(DgnModel model, XElement x, DgnFile file)
        {
            var points = ((string)x.Attribute("Points") ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => s.Split(',').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray())
                .Select(v => new DPoint3d(v[0], v[1], v.Length > 2 ? v[2] : 0)).ToList();
            Element element;
            switch ((string)x.Attribute("Type"))
            {
                case "Shape": element = new ShapeElement(); break;
                case "Arc":
                    element = new ArcElement((double)x.Attribute("Radius"), (double?)x.Attribute("Start") ?? 0, (double?)x.Attribute("Sweep") ?? 360);
                    break;
                case "Cell":
                    var cell = new CellHeaderElement();
                    foreach (var c in x.Elements("Element"))
                        cell.Children.Add(ReadElement(model, c, file));
                    element = cell;
                    break;
                default: element = new LineElement(); break;
            }
            element.ElementId = (long)x.Attribute("Id");
            element.DgnModel = model;
            element.Points = points;
            foreach (var i in x.Elements("Item"))
            {
                var name = (string)i.Attribute("Library");
                // The item's library is looked up first in this file and then in each referenced
                // library in order; if none defines it, First throws and the load fails.
                var library = ItemTypeLibrary.FindByName(name, file) ?? file.DgnLibs.Select(l => ItemTypeLibrary.FindByName(name, l)).First(l => l != null);
                var instance = new CustomItemHost(element, false).ApplyCustomItem(library.GetItemTypeByName((string)i.Attribute("ItemType")), true);
                foreach (var v in i.Elements("Value"))
                    instance[(string)v.Attribute("Name")].StringValue = v.Value;
                instance.WriteChanges();
            }
            return element;
        }
    }

    public class ModelInfo
    {
        public double UorPerMaster { get; internal set; }
    }

    public class DgnModelRef
    {
        internal DgnFile File;
        internal ModelInfo Info = new ModelInfo();

        public ModelInfo GetModelInfo() { return Info; }
    }

    public class DgnModel : DgnModelRef
    {
        internal readonly List<Element> Elements = new List<Element>();
        internal readonly List<NamedGroup> NamedGroups = new List<NamedGroup>();

        internal DgnModel(DgnFile file, double uorPerMaster)
        {
            File = file;
            Info.UorPerMaster = uorPerMaster;
        }

        public ModelElementsCollection GetGraphicElements() { return new ModelElementsCollection(Elements); }

        public IEnumerable<NamedGroup> GetNamedGroups() { return NamedGroups; }
    }

    public class ModelElementsCollection : IEnumerable<Element>
    {
        private readonly List<Element> _elements;

        internal ModelElementsCollection(List<Element> elements) { _elements = elements; }

        public IEnumerator<Element> GetEnumerator() { return _elements.ToList().GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A named group of elements of one model.</summary>
    public class NamedGroup
    {
        private readonly HashSet<long> _members;

        internal NamedGroup(string name, string description, IEnumerable<long> members)
        {
            Name = name;
            Description = description;
            _members = new HashSet<long>(members);
        }

        public string Name { get; }
        public string Description { get; }

        public bool IsMember(Element element) { return _members.Contains(element.ElementId); }
    }

    /// <summary>Walks the library files that the active design file references.</summary>
    public class DgnLibIterator : IEnumerable<DgnFile>
    {
        private readonly DgnLibSelector _selector;

        public DgnLibIterator(DgnLibSelector selector) { _selector = selector; }

        public IEnumerator<DgnFile> GetEnumerator()
        {
            var active = MstnPlatformNET.Session.Instance.GetActiveDgnFile();
            return (active == null ? new List<DgnFile>() : active.DgnLibs).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Configuration variables, set by the design file that is opened.</summary>
    public static class ConfigurationManager
    {
        internal static readonly Dictionary<string, string> Variables = new Dictionary<string, string>();

        public static bool IsVariableDefined(string name) { return Variables.ContainsKey(name); }

        public static string GetVariable(string name) { return Variables[name]; }
    }

    /// <summary>A graphic element: its points are in master units.</summary>
    public class Element
    {
        /// <summary>
        /// Points are kept here in master units, and UorPerMaster is only stored on the model, not
        /// applied to them; MicroStation elements hold their coordinates in units of resolution.
        /// </summary>
        internal List<DPoint3d> Points = new List<DPoint3d>();
        internal readonly List<DgnEC.DgnECInstance> Items = new List<DgnEC.DgnECInstance>();

        public long ElementId { get; internal set; }
        public DgnModel DgnModel { get; internal set; }
        public bool IsHilited { get; internal set; }

        public virtual IEnumerable<Element> GetChildren() { return new Element[0]; }

        /// <summary>True when the element bounds an area.</summary>
        public virtual bool IsClosed { get { return false; } }

        /// <summary>The element's points, with curves stroked to within the given tolerance.</summary>
        public virtual List<DPoint3d> GetStrokedPoints(double tolerance) { return Points.ToList(); }
    }
}

namespace Bentley.DgnPlatformNET.Elements
{
    public class LineElement : Element { }

    /// <summary>A closed shape: its stroked points end where they start.</summary>
    public class ShapeElement : Element
    {
        public override bool IsClosed { get { return true; } }

        public override List<DPoint3d> GetStrokedPoints(double tolerance)
        {
            var points = Points.ToList();
            if (points.Count > 0 && !points[0].Equals(points[points.Count - 1]))
                points.Add(points[0]);
            return points;
        }
    }

    /// <summary>A circular arc about its one point; a full sweep is closed.</summary>
    public class ArcElement : Element
    {
        private readonly double _radius, _start, _sweep;

        internal ArcElement(double radius, double startDegrees, double sweepDegrees)
        {
            _radius = radius;
            _start = startDegrees * Math.PI / 180;
            _sweep = sweepDegrees * Math.PI / 180;
        }

        public override bool IsClosed { get { return Math.Abs(_sweep) >= 2 * Math.PI - 1e-12; } }

        public override List<DPoint3d> GetStrokedPoints(double tolerance)
        {
            // each chord may stray from the arc by at most the tolerance
            var step = tolerance > 0 && tolerance < _radius ? 2 * Math.Acos(1 - tolerance / _radius) : Math.PI / 2;
            var count = Math.Max(1, (int)Math.Ceiling(Math.Abs(_sweep) / step));
            var center = Points[0];
            var points = new List<DPoint3d>();
            for (var i = 0; i <= count; i++)
            {
                var angle = _start + _sweep * i / count;
                points.Add(new DPoint3d(center.X + _radius * Math.Cos(angle), center.Y + _radius * Math.Sin(angle), center.Z));
            }
            return points;
        }
    }

    /// <summary>A cell: its one point is its origin, its children are the elements it holds.</summary>
    public class CellHeaderElement : Element
    {
        internal readonly List<Element> Children = new List<Element>();

        public override IEnumerable<Element> GetChildren() { return Children; }
    }
}
