// Stand-in for the CAD host's custom export API: only what the add-in calls; walks a 3D view's elements.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public enum RenderNodeAction { Proceed, Skip }

    public interface IExportContext
    {
        bool Start();
        void Finish();
        bool IsCanceled();
        RenderNodeAction OnViewBegin(ViewNode node);
        void OnViewEnd(ElementId elementId);
        RenderNodeAction OnElementBegin(ElementId elementId);
        void OnElementEnd(ElementId elementId);
        RenderNodeAction OnInstanceBegin(InstanceNode node);
        void OnInstanceEnd(InstanceNode node);
        RenderNodeAction OnLinkBegin(LinkNode node);
        void OnLinkEnd(LinkNode node);
        RenderNodeAction OnFaceBegin(FaceNode node);
        void OnFaceEnd(FaceNode node);
        void OnLight(LightNode node);
        void OnRPC(RPCNode node);
        void OnMaterial(MaterialNode node);
        void OnPolymesh(PolymeshTopology node);
    }
    public interface IPhotoRenderContext : IExportContext { }
    public interface IModelExportContext : IExportContext
    {
        RenderNodeAction OnCurve(CurveNode node);
        RenderNodeAction OnPolyline(PolylineNode node);
        RenderNodeAction OnPoint(PointNode node);
        void OnLineSegment(LineSegment segment);
        void OnPolylineSegments(PolylineSegments segments);
        void OnText(TextNode node);
    }

    /// <summary>
    /// This stub's ViewNode carries nothing. Revit's ViewNode gives the view's id and, through
    /// GetCameraInfo, its camera.
    /// </summary>
    public class ViewNode { }
    public class FaceNode { }
    public class LightNode { }
    public class RPCNode { }
    public class PointNode { }
    public class TextNode { }
    public class LineSegment { }
    public class PolylineSegments { }
    public class CurveNode { internal Curve Curve; public Curve GetCurve() => Curve; }
    public class PolylineNode { internal PolyLine Line; public PolyLine GetPolyline() => Line; }
    public class GroupNode
    {
        internal Transform T;
        public Transform GetTransform() => T;
    }
    public class InstanceNode : GroupNode { }
    public class LinkNode : GroupNode
    {
        internal Document Doc;
        public Document GetDocument() => Doc;
    }
    public class MaterialNode
    {
        public ElementId MaterialId { get; internal set; }
        public Color Color { get; internal set; }
        public double Transparency { get; internal set; }
    }
    public class PolymeshTopology
    {
        internal Mesh M;
        public IList<XYZ> GetPoints() => M.Vertices;
        public int NumberOfFacets => M.NumTriangles;
        public PolymeshFacet GetFacet(int i) { var t = M.get_Triangle(i); return new PolymeshFacet { V1 = (int)t.get_Index(0), V2 = (int)t.get_Index(1), V3 = (int)t.get_Index(2) }; }
    }
    public class PolymeshFacet
    {
        public int V1 { get; internal set; }
        public int V2 { get; internal set; }
        public int V3 { get; internal set; }
    }

    /// <summary>
    /// Walks the elements a 3D view shows and reports them to the context: per element its begin, then for a
    /// family instance an instance group with its placement (geometry in the symbol's frame), for a link a link
    /// group walking the linked document, otherwise the material and one polymesh per triangulated face; then its end.
    /// RPC content goes to a photo-render context by OnRPC alone, without its mesh.
    /// The walk stops at the next element once the context reports it is cancelled.
    /// </summary>
    public class CustomExporter : IDisposable
    {
        readonly Document doc;
        readonly IExportContext ctx;
        public CustomExporter(Document document, IExportContext context) { doc = document; ctx = context; }
        /// <summary>
        /// IncludeGeometricObjects is never read in this stub, so curves, polylines and points are
        /// never reported. In Revit, setting it to true makes the exporter report them to a model
        /// export context through OnCurve, OnPolyline and OnPoint.
        /// </summary>
        public bool IncludeGeometricObjects { get; set; }
        /// <summary>
        /// Dispose does nothing in this stub. In Revit, disposing the exporter releases its native
        /// resources.
        /// </summary>
        public void Dispose() { }

        public void Export(View3D view)
        {
            if (!ctx.Start()) return;
            if (ctx.OnViewBegin(new ViewNode()) == RenderNodeAction.Proceed) Walk(doc, view);
            ctx.OnViewEnd(view.Id);
            ctx.Finish();
        }

        void Walk(Document d, View view)
        {
            foreach (Element e in d.Elements.Where(e => (e.Box != null || e is RevitLinkInstance) && !(e is SpatialElement) && view.Shows(e)))
            {
                if (ctx.IsCanceled()) return;
                if (ctx.OnElementBegin(e.Id) == RenderNodeAction.Proceed)
                {
                    if (e is RevitLinkInstance link)
                    {
                        var node = new LinkNode { T = e.Placement, Doc = link.Linked };
                        if (ctx.OnLinkBegin(node) == RenderNodeAction.Proceed) Walk(link.Linked, view);
                        ctx.OnLinkEnd(node);
                    }
                    else if (e is FamilyInstance)
                    {
                        var node = new InstanceNode { T = e.Placement };
                        if (ctx.OnInstanceBegin(node) == RenderNodeAction.Proceed) Geometry(e, Transform.Identity);
                        ctx.OnInstanceEnd(node);
                    }
                    else Geometry(e, e.Placement);
                }
                ctx.OnElementEnd(e.Id);
            }
        }

        void Geometry(Element e, Transform t)
        {
            if (e.Rpc && ctx is IPhotoRenderContext) { ctx.OnRPC(new RPCNode()); return; }
            Material m = e.BoxMaterial ?? e.Category?.Material;
            ctx.OnMaterial(new MaterialNode { MaterialId = m?.Id ?? ElementId.InvalidElementId, Color = m?.Color ?? Color.Invalid, Transparency = (m?.Transparency ?? 0) / 100.0 });
            foreach (Face f in new Solid(e.Box, t, m).Faces) ctx.OnPolymesh(new PolymeshTopology { M = f.Triangulate() });
        }
    }
}
