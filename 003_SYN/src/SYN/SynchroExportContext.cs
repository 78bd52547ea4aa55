/*
 * Adapts Revit's photo-render export callbacks to a SynchroExportContextManager. Each element,
 * link, instance, view and geometry callback is forwarded unchanged, and the manager's return
 * value decides whether Revit goes deeper. Only cancellation is handled here: it pumps the Windows
 * Forms message queue and then reads the cancel flag held by the manager's data generator. Start
 * always succeeds and Finish does nothing, so setup and teardown around the export are left to the
 * manager's runner.
 */
using System.Windows.Forms;
using Autodesk.Revit.DB;

namespace SYN {
/// <summary>
/// This class holds all the geometry callback methods for Revit entities.
/// It also hold the Synchro Export Context Manager, which is the main worker class.
/// </summary>
class SynchroExportContext : Autodesk.Revit.DB.IPhotoRenderContext {
        public SynchroExportContextManager contextManager;
        /// <summary>
        /// The manager holds all export state, including the data generator and the shared lookup
        /// tables, so everything this context reports is written there.
        /// </summary>
        public SynchroExportContext(SynchroExportContextManager manager) {
            contextManager = manager;
        }
        public bool Start() { return true; }
        public void Finish() { }
        public bool IsCanceled() {
            // DoEvents lets pending UI messages, such as a click on cancel, be handled while the
            // export runs; the flag is read after the pump so a click just processed takes effect
            // on this poll.
            Application.DoEvents();
            return contextManager.m_dg.m_RevitExportCancel.CancelProcess;
        }
        public RenderNodeAction OnElementBegin(ElementId elementId) {
            return contextManager.OnElementBegin(elementId);
        }
        public void OnElementEnd(ElementId elementId) {
            contextManager.OnElementEnd(elementId);
        }
        public RenderNodeAction OnFaceBegin(FaceNode node) { return contextManager.OnFaceBegin(node); }
        public void OnFaceEnd(FaceNode node) { contextManager.OnFaceEnd(node); }
        public RenderNodeAction OnInstanceBegin(InstanceNode node) { return contextManager.OnInstanceBegin(node); }
        public void OnInstanceEnd(InstanceNode node) { contextManager.OnInstanceEnd(node); }
        public void OnLight(LightNode node) { contextManager.OnLight(node); }
        public RenderNodeAction OnLinkBegin(LinkNode node) { return contextManager.OnLinkBegin(node); }
        public void OnLinkEnd(LinkNode node) { contextManager.OnLinkEnd(node); }
        public void OnMaterial(MaterialNode node) { contextManager.OnMaterial(node); }
        public void OnPolymesh(PolymeshTopology node) { contextManager.OnPolymesh(node); }
        public void OnRPC(RPCNode node) { contextManager.OnRPC(node); }
        public RenderNodeAction OnViewBegin(ViewNode node) { return contextManager.OnViewBegin(node); }
        public void OnViewEnd(ElementId elementId) { contextManager.OnViewEnd(elementId); }
        /// <summary>
        /// Curve, polyline, point, segment and text callbacks are forwarded too; the manager
        /// decides which of them produce any output.
        /// </summary>
        public RenderNodeAction OnCurve(CurveNode node) { return contextManager.OnCurve(node); }
        public RenderNodeAction OnPolyline(PolylineNode node) { return contextManager.OnPolyline(node); }
        public RenderNodeAction OnPoint(PointNode node) { return contextManager.OnPoint(node); }
        public void OnLineSegment(LineSegment segment) { contextManager.OnLineSegment(segment); }
        public void OnPolylineSegments(PolylineSegments segments) { contextManager.OnPolylineSegments(segments); }
        public void OnText(TextNode node) { contextManager.OnText(node); }
    } // end SynchroExportContext
} // end namespace
