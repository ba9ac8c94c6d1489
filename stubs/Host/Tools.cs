// Stand-in of the CAD host: element agendas, the selection set, the fence, prompts and element set
// tools, with only the members that 004_ItemTypesTools calls. The host's part (handing data and reset
// buttons to the active tool, selecting, placing a fence) is marked "host side".
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.GeometryNET;

namespace Bentley.DgnPlatformNET
{
    public enum ElementSource { Pick, Fence, SelectionSet }

    public class ElementAgenda
    {
        protected readonly List<Element> Elements = new List<Element>();

        public bool IsEmpty { get { return Elements.Count == 0; } }

        public void Insert(Element element, bool atHead)
        {
            if (!Elements.Contains(element))
                Elements.Insert(atHead ? 0 : Elements.Count, element);
        }

        public uint GetCount() { return (uint)Elements.Count; }

        public Element GetEntry(uint index) { return Elements[(int)index]; }

        public Element GetFirst() { return Elements.FirstOrDefault(); }

        public void Empty(bool keepHilite = false)
        {
            if (!keepHilite)
                Elements.ForEach(e => e.IsHilited = false);
            Elements.Clear();
        }
    }

    public class ElementAgendaDisplayable : ElementAgenda
    {
        public void Hilite() { Elements.ForEach(e => e.IsHilited = true); }

        public void ClearHilite() { Elements.ForEach(e => e.IsHilited = false); }
    }

    public static class SelectionSetManager
    {
        private static readonly List<Element> _selected = new List<Element>();

        public static int NumSelected() { return _selected.Count; }

        public static StatusInt BuildAgenda(ref ElementAgenda agenda)
        {
            agenda = new ElementAgenda();
            foreach (var element in _selected)
                agenda.Insert(element, false);
            return StatusInt.Success;
        }

        // host side: the user selects an element, or clears the selection.
        public static void AddElement(Element element)
        {
            if (!_selected.Contains(element))
                _selected.Add(element);
        }

        public static void EmptyAll() { _selected.Clear(); }
    }

    /// <summary>A fence is a rectangle in plan; its contents are the elements lying wholly inside.</summary>
    public static class FenceManager
    {
        private static DPoint3d? _low, _high;

        public static bool IsFenceActive { get { return _low.HasValue; } }

        // host side: the user places a fence from corner to corner, or clears it.
        public static void DefineByCorners(DPoint3d corner1, DPoint3d corner2)
        {
            _low = new DPoint3d(Math.Min(corner1.X, corner2.X), Math.Min(corner1.Y, corner2.Y), 0);
            _high = new DPoint3d(Math.Max(corner1.X, corner2.X), Math.Max(corner1.Y, corner2.Y), 0);
        }

        public static void ClearFence() { _low = _high = null; }

        internal static bool Contains(Element element)
        {
            var points = DgnElementSetTool.AllPoints(element);
            return points.Count > 0 && points.All(p => p.X >= _low.Value.X && p.X <= _high.Value.X && p.Y >= _low.Value.Y && p.Y <= _high.Value.Y);
        }
    }

    public static class NotificationManager
    {
        public static void OutputPrompt(string prompt) { Console.WriteLine(prompt); }
    }

    public class DgnButtonEvent
    {
        // host side: a button pressed at a point of the view, in master units.
        public DgnButtonEvent(DPoint3d point) { Point = point; }

        public DPoint3d Point { get; }
    }

    public class Viewport { }

    public class HitPath
    {
        private readonly Element _head;

        internal HitPath(Element head) { _head = head; }

        public Element GetHeadElement() { return _head; }
    }

    /// <summary>
    /// A tool that works on a set of elements: picked one at a time, the fence contents or the
    /// selection set. Each element of the set goes through DoOperationForModify.
    /// </summary>
    public abstract class DgnElementSetTool
    {
        private const double LocateTolerance = 0.5;
        private readonly ElementAgenda _agenda = new ElementAgenda();
        private ElementSource _source = ElementSource.Pick;
        private bool _allowSelection, _allowFence;

        // host side: the tool that receives the buttons.
        public static DgnElementSetTool ActiveTool { get; private set; }

        protected void AllowSelection() { _allowSelection = true; }

        protected void AllowFence() { _allowFence = true; }

        public void InstallTool()
        {
            ActiveTool?.OnCleanup();
            ActiveTool = this;
            OnPostInstall();
        }

        protected void ExitTool()
        {
            if (ActiveTool != this)
                return;
            ActiveTool = null;
            OnCleanup();
        }

        protected virtual void OnPostInstall() { }

        protected virtual void OnCleanup() { }

        protected abstract void OnRestartTool();

        protected ElementSource GetElementSource() { return _source; }

        protected void SetElementSource(ElementSource source)
        {
            if ((source == ElementSource.Fence && _allowFence) || (source == ElementSource.SelectionSet && _allowSelection) || source == ElementSource.Pick)
                _source = source;
        }

        protected void SetLocateCursor(bool enable) { }

        protected void BuildAgenda(DgnButtonEvent ev)
        {
            _agenda.Empty();
            if (_source == ElementSource.SelectionSet)
            {
                ElementAgenda selected = null;
                SelectionSetManager.BuildAgenda(ref selected);
                for (uint i = 0; i < selected.GetCount(); i++)
                    _agenda.Insert(selected.GetEntry(i), false);
            }
            else if (_source == ElementSource.Fence)
            {
                foreach (var element in MstnPlatformNET.Session.Instance.GetActiveDgnModel().GetGraphicElements().Where(FenceManager.Contains))
                    _agenda.Insert(element, false);
            }
            else
            {
                var hit = DoLocate(ev, true, 0);
                if (hit != null)
                    _agenda.Insert(hit.GetHeadElement(), false);
            }
        }

        protected void ProcessAgenda(DgnButtonEvent ev)
        {
            for (uint i = 0; i < _agenda.GetCount(); i++)
                DoOperationForModify(_agenda.GetEntry(i));
        }

        public virtual StatusInt DoOperationForModify(Element element) { return OnElementModify(element); }

        public abstract StatusInt OnElementModify(Element element);

        /// <summary>A pick: the element under the point is processed, then the tool starts again for the next pick.</summary>
        protected virtual bool OnDataButton(DgnButtonEvent ev)
        {
            BuildAgenda(ev);
            if (_agenda.IsEmpty)
                return false;
            ProcessAgenda(ev);
            OnRestartTool();
            return true;
        }

        protected virtual bool OnResetButton(DgnButtonEvent ev)
        {
            OnRestartTool();
            return true;
        }

        protected virtual bool OnPreFilterButtonEvent(Viewport vp, out bool testDefault)
        {
            testDefault = true;
            return false;
        }

        /// <summary>The nearest element of the active model within the locate tolerance of the point.</summary>
        protected HitPath DoLocate(DgnButtonEvent ev, bool newSearch, int complexComponent)
        {
            var nearest = MstnPlatformNET.Session.Instance.GetActiveDgnModel().GetGraphicElements()
                .Select(e => new { Element = e, Distance = Distance(AllPoints(e), ev.Point) })
                .Where(d => d.Distance <= LocateTolerance).OrderBy(d => d.Distance).FirstOrDefault();
            return nearest == null ? null : new HitPath(nearest.Element);
        }

        // host side: the user presses the data or the reset button in a view.
        public static bool SendDataButton(DgnButtonEvent ev)
        {
            return ActiveTool != null && (ActiveTool.OnPreFilterButtonEvent(new Viewport(), out _) || ActiveTool.OnDataButton(ev));
        }

        public static bool SendResetButton(DgnButtonEvent ev)
        {
            return ActiveTool != null && ActiveTool.OnResetButton(ev);
        }

        internal static List<DPoint3d> AllPoints(Element element)
        {
            var points = element.GetStrokedPoints(0.01);
            foreach (var child in element.GetChildren())
                points.AddRange(AllPoints(child));
            return points;
        }

        private static double Distance(List<DPoint3d> points, DPoint3d p)
        {
            var best = double.MaxValue;
            for (var i = 0; i < points.Count; i++)
            {
                var a = points[i];
                var b = points[Math.Min(i + 1, points.Count - 1)];
                double dx = b.X - a.X, dy = b.Y - a.Y, length2 = dx * dx + dy * dy;
                var t = length2 == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / length2));
                best = Math.Min(best, Math.Sqrt(Math.Pow(a.X + t * dx - p.X, 2) + Math.Pow(a.Y + t * dy - p.Y, 2)));
            }
            return best;
        }
    }
}
