/*
 * Implements Revit's photo-render export callbacks only to record the id of each element the
 * exporter visits, in visit order, into a public list the caller reads once the export ends. View,
 * element, instance and link callbacks return Proceed, so traversal goes into them. Faces return
 * Skip, and every other callback does nothing.
 */
using Autodesk.Revit.DB;

namespace SYN {
    /// <summary>
    /// Minimal export context that only collects the ids of visited elements.
    /// </summary>
    class ExportContext : Autodesk.Revit.DB.IPhotoRenderContext, Autodesk.Revit.DB.IExportContext {
        /// <summary>
        /// The list starts empty, so reusing one instance for a second export appends that run's
        /// ids after the first run's.
        /// </summary>
        public ExportContext(Autodesk.Revit.DB.Document document) {
            m_doc = document;
            m_elements = new System.Collections.Generic.List<Autodesk.Revit.DB.ElementId>();
        }
        public bool Start() {
            return true;
        }
        public void Finish() {

        }
        public bool IsCanceled() {
            return false;
        }
        public Autodesk.Revit.DB.RenderNodeAction OnViewBegin(Autodesk.Revit.DB.ViewNode node) {
            return Autodesk.Revit.DB.RenderNodeAction.Proceed;
        }
        public void OnViewEnd(Autodesk.Revit.DB.ElementId elementId) {
        }
        public Autodesk.Revit.DB.RenderNodeAction OnElementBegin(Autodesk.Revit.DB.ElementId elementId) {
            // Ids are appended in the order the exporter reports them, with no check for repeats.
            m_elements.Add(elementId);
            return Autodesk.Revit.DB.RenderNodeAction.Proceed;
        }
        public void OnElementEnd(Autodesk.Revit.DB.ElementId elementId) {
        }
        public Autodesk.Revit.DB.RenderNodeAction OnInstanceBegin(Autodesk.Revit.DB.InstanceNode node) {
            return Autodesk.Revit.DB.RenderNodeAction.Proceed;
        }
        public void OnInstanceEnd(Autodesk.Revit.DB.InstanceNode node) { }
        public Autodesk.Revit.DB.RenderNodeAction OnLinkBegin(Autodesk.Revit.DB.LinkNode node) {
            return Autodesk.Revit.DB.RenderNodeAction.Proceed;
        }
        public void OnLinkEnd(Autodesk.Revit.DB.LinkNode node) { }
        public Autodesk.Revit.DB.RenderNodeAction OnFaceBegin(Autodesk.Revit.DB.FaceNode node) {
            // Skip tells the exporter not to go into this face, so none of its geometry reaches
            // the callbacks below.
            return Autodesk.Revit.DB.RenderNodeAction.Skip;
        }
        public void OnFaceEnd(Autodesk.Revit.DB.FaceNode node) { }
        public void OnLight(Autodesk.Revit.DB.LightNode node) { }
        public void OnRPC(Autodesk.Revit.DB.RPCNode node) { }
        public void OnMaterial(Autodesk.Revit.DB.MaterialNode node) { }
        public void OnPolymesh(Autodesk.Revit.DB.PolymeshTopology node) { }
        private Autodesk.Revit.DB.Document m_doc;
        public System.Collections.Generic.List<Autodesk.Revit.DB.ElementId> m_elements;
    }// end ExportContext

} // end namespace
