// Stand-in for the CAD host's geometry API: only what the add-in calls; boxes, points and transforms computed for real.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        public static XYZ Zero { get; } = new XYZ(0, 0, 0);
        public static XYZ BasisZ { get; } = new XYZ(0, 0, 1);
        public XYZ(double x, double y, double z) { X = x; Y = y; Z = z; }
        public double X { get; }
        public double Y { get; }
        public double Z { get; }
        internal XYZ Plus(XYZ b) => new XYZ(X + b.X, Y + b.Y, Z + b.Z);
        internal XYZ Times(double k) => new XYZ(X * k, Y * k, Z * k);
        internal XYZ Cross(XYZ b) => new XYZ(Y * b.Z - Z * b.Y, Z * b.X - X * b.Z, X * b.Y - Y * b.X);
        internal double Dot(XYZ b) => X * b.X + Y * b.Y + Z * b.Z;
    }

    public class Transform
    {
        internal static Transform Identity => new Transform(new XYZ(1, 0, 0), new XYZ(0, 1, 0), XYZ.BasisZ, XYZ.Zero);
        internal Transform(XYZ x, XYZ y, XYZ z, XYZ o) { BasisX = x; BasisY = y; BasisZ = z; Origin = o; }
        public XYZ BasisX { get; }
        public XYZ BasisY { get; }
        public XYZ BasisZ { get; }
        public XYZ Origin { get; }
        internal XYZ OfVector(XYZ v) => BasisX.Times(v.X).Plus(BasisY.Times(v.Y)).Plus(BasisZ.Times(v.Z));
        public XYZ OfPoint(XYZ p) => Origin.Plus(OfVector(p));
        public static Transform CreateTranslation(XYZ v) => new Transform(new XYZ(1, 0, 0), new XYZ(0, 1, 0), XYZ.BasisZ, v);
        /// <summary>Turns about an axis through the origin by an angle in radians (Rodrigues' formula).</summary>
        public static Transform CreateRotation(XYZ axis, double angle)
        {
            Func<XYZ, XYZ> r = v => v.Times(Math.Cos(angle)).Plus(axis.Cross(v).Times(Math.Sin(angle))).Plus(axis.Times(axis.Dot(v) * (1 - Math.Cos(angle))));
            return new Transform(r(new XYZ(1, 0, 0)), r(new XYZ(0, 1, 0)), r(XYZ.BasisZ), XYZ.Zero);
        }
        /// <summary>This transform applied after the other one.</summary>
        public Transform Multiply(Transform b) => new Transform(OfVector(b.BasisX), OfVector(b.BasisY), OfVector(b.BasisZ), OfPoint(b.Origin));
        public bool AlmostEqual(Transform b)
        {
            var d = new[] { BasisX, BasisY, BasisZ, Origin }.Zip(new[] { b.BasisX, b.BasisY, b.BasisZ, b.Origin }, (p, q) => p.Plus(q.Times(-1)).Dot(p.Plus(q.Times(-1))));
            return d.All(x => x < 1e-18);
        }
    }

    public class Color
    {
        internal static readonly Color Invalid = new Color(0, 0, 0) { IsValid = false };
        public Color(byte red, byte green, byte blue) { Red = red; Green = green; Blue = blue; }
        public byte Red { get; }
        public byte Green { get; }
        public byte Blue { get; }
        public bool IsValid { get; private set; } = true;
    }

    public class Options
    {
        public bool ComputeReferences { get; set; }
        public View View { get; set; }
        public bool IncludeNonVisibleObjects { get; set; }
    }

    public class BoundingBoxXYZ { public XYZ Min { get; internal set; } }

    public enum Visibility { Visible }

    public class GeometryElement : IEnumerable<GeometryObject>
    {
        readonly List<GeometryObject> items = new List<GeometryObject>();
        internal void Add(GeometryObject g) { items.Add(g); }
        public IEnumerator<GeometryObject> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class GeometryObject
    {
        /// <summary>
        /// Always Visible with an invalid style id here, whereas Revit gives each object its own
        /// visibility and graphics style.
        /// </summary>
        public Visibility Visibility => Visibility.Visible;
        public ElementId GraphicsStyleId => ElementId.InvalidElementId;
    }

    public class GeometryInstance : GeometryObject
    {
        internal Document Doc;
        internal ElementId Symbol;
        public Transform Transform { get; internal set; }
        public Document GetDocument() => Doc;
        public SymbolGeometryId GetSymbolGeometryId() => new SymbolGeometryId { SymbolId = Symbol };
    }
    public class SymbolGeometryId { public ElementId SymbolId { get; internal set; } }

    /// <summary>A box: six faces, each a quad of corners (index bits: x, y, z) placed by a transform.</summary>
    public class Solid : GeometryObject
    {
        static readonly int[] quads = { 0, 2, 3, 1, 4, 5, 7, 6, 0, 1, 5, 4, 2, 6, 7, 3, 0, 4, 6, 2, 1, 3, 7, 5 };
        /// <summary>
        /// Only boxes are built here, each with six faces of one material, while Revit solids take
        /// any shape and each face may have its own material.
        /// </summary>
        internal Solid(double[] box, Transform t, Material m)
        {
            var c = Enumerable.Range(0, 8).Select(i => t.OfPoint(new XYZ(box[(i & 1) * 3], box[1 + (i >> 1 & 1) * 3], box[2 + (i >> 2) * 3]))).ToList();
            var id = m?.Id ?? ElementId.InvalidElementId;
            for (int f = 0; f < 6; f++) Faces.Add(new Face { Corners = quads.Skip(f * 4).Take(4).Select(i => c[i]).ToList(), MaterialElementId = id });
        }
        public FaceArray Faces { get; } = new FaceArray();
    }
    public class FaceArray : IEnumerable<Face>
    {
        readonly List<Face> items = new List<Face>();
        internal void Add(Face f) { items.Add(f); }
        public int Size => items.Count;
        public IEnumerator<Face> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
    public class Face
    {
        internal List<XYZ> Corners;
        public Visibility Visibility => Visibility.Visible;
        public ElementId MaterialElementId { get; internal set; }
        /// <summary>The quad as two triangles.</summary>
        public Mesh Triangulate() => new Mesh { Vertices = Corners, Triangles = new[] { 0, 1, 2, 0, 2, 3 }, MaterialElementId = MaterialElementId };
    }
    public class Mesh : GeometryObject
    {
        internal int[] Triangles;
        public IList<XYZ> Vertices { get; internal set; }
        public ElementId MaterialElementId { get; internal set; }
        public int NumTriangles => Triangles.Length / 3;
        public MeshTriangle get_Triangle(int i) => new MeshTriangle { Index = Triangles.Skip(i * 3).Take(3).Select(x => (uint)x).ToArray() };
    }
    public class MeshTriangle
    {
        internal uint[] Index;
        public uint get_Index(int i) => Index[i];
    }

    public class Curve : GeometryObject
    {
        internal List<XYZ> Points = new List<XYZ>();
        public bool IsBound => Points.Count > 1;
        public IList<XYZ> Tessellate() => Points;
    }
    /// <summary>
    /// Any index other than 0 gives the last point here, whereas Revit throws for an index other
    /// than 0 or 1.
    /// </summary>
    public class Line : Curve { public XYZ GetEndPoint(int i) => Points[i == 0 ? 0 : Points.Count - 1]; }
    public class Arc : Curve { }
    public class Ellipse : Curve { }
    public class PolyLine : GeometryObject
    {
        internal List<XYZ> Points = new List<XYZ>();
        public int NumberOfCoordinates => Points.Count;
        public XYZ GetCoordinate(int i) => Points[i];
    }
}
