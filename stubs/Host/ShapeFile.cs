// Stand-in of the CAD host's shapefile table: a DataTable whose rows carry their points; Save hands
// on to NetTopologySuite.IO.Esri.Shapefile, which writes the .shp, .shx and .dbf files.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Bentley.Services.Core.Geometry;
using NetTopologySuite.Geometries;
using NetTopologySuite.IO.Esri;
using NetTopologySuite.IO.Esri.Shapefiles.Writers;

namespace Bentley.Services.Core.Geometry
{
    public class Point3D
    {
        public Point3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }
    }
}

namespace Bentley.Services.Core.ShapeFile
{
    public enum ShapeFileType { PointM, PolyLineM, PolygonM }

    public class ShapeFileDataRow : DataRow
    {
        internal ShapeFileDataRow(DataRowBuilder builder) : base(builder) { }

        public List<Point3D> Geometry { get; } = new List<Point3D>();
    }

    public class ShapeFileDataTable : DataTable
    {
        private readonly ShapeFileType _type;

        public ShapeFileDataTable(ShapeFileType type) { _type = type; }

        protected override Type GetRowType() { return typeof(ShapeFileDataRow); }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ShapeFileDataRow(builder); }

        private static bool IsFieldType(Type type)
        {
            return type.IsPrimitive || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime);
        }

        /// <summary>Writes one record per row: a point (the first point), a line or a closed ring.</summary>
        public void Save(string fileName)
        {
            var options = new ShapefileWriterOptions((ShapeType)Enum.Parse(typeof(ShapeType), _type.ToString()));
            // a column of any other type is kept as its text
            foreach (DataColumn column in Columns)
                if (IsFieldType(column.DataType))
                    options.AddField(column.ColumnName, column.DataType);
                else
                    options.AddCharacterField(column.ColumnName, 254);
            var factory = new GeometryFactory();
            using (var writer = Shapefile.OpenWrite(fileName, options))
            {
                foreach (ShapeFileDataRow row in Rows)
                {
                    var points = row.Geometry.Select(p => new CoordinateZ(p.X, p.Y, p.Z)).ToList<Coordinate>();
                    if (_type == ShapeFileType.PointM)
                        writer.Geometry = factory.CreatePoint(points[0]);
                    else if (_type == ShapeFileType.PolyLineM)
                        writer.Geometry = factory.CreateLineString(points.ToArray());
                    else
                    {
                        if (!points[0].Equals2D(points[points.Count - 1]))
                            points.Add(points[0]);
                        writer.Geometry = factory.CreatePolygon(points.ToArray());
                    }
                    foreach (DataColumn column in Columns)
                        writer.Fields[column.ColumnName].Value = row.IsNull(column) ? null : IsFieldType(column.DataType) ? row[column] : row[column].ToString();
                    writer.Write();
                }
            }
        }
    }
}
