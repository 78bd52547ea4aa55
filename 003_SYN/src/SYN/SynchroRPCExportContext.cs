/*
 * Runs a second export pass through the same manager that only lets through elements recorded as
 * RPC carriers in the first pass. OnElementBegin forwards an element only when its id is in
 * m_RPCObjects and otherwise returns Skip, so Revit does not go into it. OnElementEnd repeats the
 * same membership test, so the manager only closes what it opened. All other callbacks are
 * forwarded unchanged, and cancellation works as in the photo-render context.
 */
using System;
using System.ComponentModel.Design;
using System.Linq;
using Autodesk.Revit.DB;

namespace SYN {
/// <summary>
/// This class holds all the geometry callback methods for Revit RPCs.
/// It also hold the Synchro Export Context Manager, which is the main worker class.
/// </summary>
class SynchroRPCExportContext : Autodesk.Revit.DB.IModelExportContext {
    public SynchroExportContextManager contextManager;
    public SynchroRPCExportContext(SynchroExportContextManager manager) {
        contextManager = manager;
    }
    /* IExportContext methods */
    public bool Start() { return true; }
    public void Finish() { }
    /// <summary>
    /// Shares the cancel flag with the photo-render context, so one cancel click stops either pass.
    /// </summary>
    public bool IsCanceled() {
        System.Windows.Forms.Application.DoEvents();
        return contextManager.m_dg.m_RevitExportCancel.CancelProcess;
    }

    public RenderNodeAction OnElementBegin(ElementId elementId) {
        // Contains is a linear search, so each visited element costs time in proportion to the
        // number of RPC entries recorded.
        if (contextManager.m_RPCObjects.Contains(elementId)) {
            return contextManager.OnElementBegin(elementId);
        } else {
            return RenderNodeAction.Skip;
        }
    }
    public void OnElementEnd(ElementId elementId) {
        if (contextManager.m_RPCObjects.Contains(elementId)) {
            contextManager.OnElementEnd(elementId);
        }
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
    /// <summary>
    /// OnRPC still records in this pass, so elements exported here are appended to m_RPCObjects
    /// again.
    /// </summary>
    public void OnRPC(RPCNode node) { contextManager.OnRPC(node); }
    public RenderNodeAction OnViewBegin(ViewNode node) { return contextManager.OnViewBegin(node); }
    public void OnViewEnd(ElementId elementId) { contextManager.OnViewEnd(elementId); }
    public RenderNodeAction OnCurve(CurveNode node) { return contextManager.OnCurve(node); }
    public RenderNodeAction OnPolyline(PolylineNode node) { return contextManager.OnPolyline(node); }
    public RenderNodeAction OnPoint(PointNode node) { return contextManager.OnPoint(node); }
    public void OnLineSegment(LineSegment segment) { contextManager.OnLineSegment(segment); }
    public void OnPolylineSegments(PolylineSegments segments) { contextManager.OnPolylineSegments(segments); }
    public void OnText(TextNode node) { contextManager.OnText(node); }
} // end SynchroRPCExportContext
} // end namespace
