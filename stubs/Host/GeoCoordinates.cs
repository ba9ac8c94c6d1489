// Stand-in of the CAD host: the design file's coordinate system (its well-known text), turning
// design coordinates into latitude and longitude through ProjNET. Only what 004_ItemTypesTools calls.
using System;
using Bentley.DgnPlatformNET;
using Bentley.GeometryNET;
using ProjNet.CoordinateSystems;
using ProjNet.CoordinateSystems.Transformations;

namespace Bentley.GeoCoordinatesNET
{
    public struct GeoPoint
    {
        public double Latitude, Longitude;
    }

    public class BaseGCS
    {
        public enum WellKnownTextFlavor { ESRI }

        protected readonly string WellKnownText;

        protected BaseGCS(string wellKnownText) { WellKnownText = wellKnownText; }

        /// <summary>The design file holds its system as well-known text and gives it as it is; 0 is success.</summary>
        public int GetWellKnownText(ref string text, WellKnownTextFlavor flavor)
        {
            text = WellKnownText;
            return 0;
        }
    }

    public class DgnGCS : BaseGCS
    {
        private readonly double _uorPerMaster;

        private DgnGCS(string wellKnownText, double uorPerMaster) : base(wellKnownText) { _uorPerMaster = uorPerMaster; }

        /// <summary>The model's coordinate system, or null when its file has none.</summary>
        public static DgnGCS FromModel(DgnModelRef model, bool primaryCoordinateSystem)
        {
            return string.IsNullOrEmpty(model.File.CoordinateSystem) ? null : new DgnGCS(model.File.CoordinateSystem, model.GetModelInfo().UorPerMaster);
        }

        /// <summary>Design coordinates in units of resolution (UORs) to latitude and longitude in degrees; 0 is success.</summary>
        public int LatLongFromUors(out GeoPoint point, DPoint3d uors)
        {
            var x = uors.X / _uorPerMaster;
            var y = uors.Y / _uorPerMaster;
            var system = new CoordinateSystemFactory().CreateFromWkt(WellKnownText);
            if (system is ProjectedCoordinateSystem projected)
            {
                var toGeographic = new CoordinateTransformationFactory().CreateFromCoordinateSystems(projected, projected.GeographicCoordinateSystem);
                var xy = toGeographic.MathTransform.Transform(new[] { x, y });
                x = xy[0];
                y = xy[1];
            }
            point = new GeoPoint { Longitude = x, Latitude = y };
            return 0;
        }
    }
}
