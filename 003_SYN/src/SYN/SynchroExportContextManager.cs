/*
 * Converts a Revit 3D view into Synchro entities through a DataGenerator, driven by one of two
 * context adapters that forward Revit's callbacks here. Elements, faces, instances, meshes and
 * polylines open an entity and close it, so the generator sees nesting that mirrors Revit's
 * traversal. Materials set a current material that later geometry applies. Top-level elements go
 * into a shared per-document category/family/type tree and a unique-id to Synchro-id map, and
 * links switch the current document. RPC nodes only record their element, so a second pass can
 * export just those elements.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace SYN {
    /// <summary>
    /// This class is the actual worker class for the export.
    /// It extracts all the necessary geometry data from its callback methods
    /// and passes that onto DataGenerator instance to pass on to Synchro SDK.
    /// </summary>
    class SynchroExportContextManager {
        public List<ElementId> m_elements;
        private Document m_doc, m_masterDoc;
        private View3D m_activeView;
        /// <summary>
        /// Last material id seen by OnMaterial; transparency and color are re-read only when a new
        /// id differs from it.
        /// </summary>
        private ElementId m_currentMaterialId = ElementId.InvalidElementId;
        private double m_currentTransparency;
        private Color m_currentColor = new Color(0, 0, 0);
        public DataGenerator m_dg;
        /// <summary>
        /// Element depth: OnElementBegin raises it and OnElementEnd lowers it, and only elements
        /// begun at depth 0 enter the tree; entering a link resets it to 0.
        /// </summary>
        private int m_nestedness;
        /// <summary>
        /// Document and depth in effect at each OnLinkBegin, restored in the matching OnLinkEnd.
        /// </summary>
        private Stack<KeyValuePair<Document, int>> m_linkStack = new Stack<KeyValuePair<Document, int>>();

        /// <summary>
        /// Rebuilt by every OnMaterial call and applied by later face, mesh and polyline callbacks
        /// until the next material arrives; null before the first material.
        /// </summary>
        private Garsato.Material m_currentSynMaterial;
        /// <summary>
        /// Read by OnRPC, so an RPC node is credited to the element most recently begun.
        /// </summary>
        private ElementId m_currentElementId;
        /// <summary>
        /// Shared with the caller: the first transform seen for each linked document.
        /// </summary>
        private Dictionary<Autodesk.Revit.DB.Document, Transform> m_linkTransforms;
        /// <summary>
        /// Shared tree, keyed document, then category, family and type, ending in a list of unique
        /// ids.
        /// </summary>
        private Dictionary<Autodesk.Revit.DB.Document, SortedDictionary<string, SortedDictionary<string, SortedDictionary<string, List<string>>>>> m_tree;
        private Dictionary<Garsato.ID, Autodesk.Revit.DB.ElementId> m_synIdToElementId;
        /// <summary>
        /// Shared map from a unique id (a parent's when nested merge applies) to each Synchro
        /// entity id opened for it.
        /// </summary>
        private Dictionary<string, List<Garsato.ID>> m_uidToSynchroId;
        /// <summary>
        /// Elements that produced RPC nodes in the photo-render pass; the RPC context lets only
        /// these through in its pass.
        /// </summary>
        public List<ElementId> m_RPCObjects;

        /// <summary>
        /// Constructor storing the data generator, the document, the view to export and the shared lookup tables.
        /// </summary>
        public SynchroExportContextManager(DataGenerator dataGenerator, Document document, View3D activeView, ref Dictionary<Autodesk.Revit.DB.Document, SortedDictionary<string, SortedDictionary<string, SortedDictionary<string, List<string>>>>> tree, ref Dictionary<Autodesk.Revit.DB.Document, Transform> linkTransforms, ref Dictionary<Garsato.ID, Autodesk.Revit.DB.ElementId> synIdToElementId, ref Dictionary<string, List<Garsato.ID>> uidToSynchroId) {
            // The dictionaries are reference types, so the fields share the caller's objects and
            // entries added during export are visible to the caller afterwards.
            m_masterDoc = document; //doc we're working with.
            // m_doc follows links as they are entered and left, while m_masterDoc stays the
            // document the exporter runs on.
            m_doc = document;
            m_activeView = activeView;
            m_dg = dataGenerator;
            m_elements = new List<ElementId>();
            m_tree = tree;
            m_linkTransforms = linkTransforms;
            m_synIdToElementId = synIdToElementId;
            m_RPCObjects = new List<ElementId>();
            m_uidToSynchroId = uidToSynchroId;
        }

        /// <summary>
        /// CustomExportContext export runner
        /// </summary>
        public void RunIPhotoRenderContext() {
            // Both runners open the include library before exporting and close it after; an
            // exception skips the close and goes on to SaveSPFile, which reports the export failed.
            SynchroExportContext synchroExportContext = new SynchroExportContext(this);
            using (CustomExporter customExporter = new CustomExporter(m_masterDoc, synchroExportContext)) {
                // Set so the exporter also reports geometric objects such as faces and curves,
                // which the face and curve callbacks below handle.
                customExporter.IncludeGeometricObjects = true;
                try {
                    m_dg.OpenIncludeLibrary();
                    customExporter.Export(m_activeView);
                    m_dg.CloseIncludeLibrary();
                } catch {
                    throw;
                }
            }
        }

        /// <summary>
        /// CustomExportContext export runner
        /// </summary>
        public void RunIModelExportContext() {
            // With an empty m_RPCObjects every element is skipped, so this pass exports something
            // only after a photo-render pass has recorded RPC elements.
            SynchroRPCExportContext synchroRPCExportContext = new SynchroRPCExportContext(this);
            using (CustomExporter customExporter = new CustomExporter(m_masterDoc, synchroRPCExportContext)) {
                customExporter.IncludeGeometricObjects = true;
                try {
                    m_dg.OpenIncludeLibrary();
                    customExporter.Export(m_activeView);
                    m_dg.CloseIncludeLibrary();
                } catch {
                    throw;
                }
            }
        }

        /// <summary>
        /// Start entity, add element to the category/family/type tree
        /// </summary>
        public Autodesk.Revit.DB.RenderNodeAction OnElementBegin(Autodesk.Revit.DB.ElementId elementId) {
            m_currentElementId = elementId;

            string title = "";
            string category = "";
            string family = "";
            string type = "";
            Autodesk.Revit.DB.Element elem = m_doc.GetElement(elementId);
            // The unique id keys the tree and m_uidToSynchroId; with nested-as-separate and
            // nested-merge both on, a nested element takes its parent's unique id so all its
            // entities gather under one entry.
            string name = elem.UniqueId;

            m_dg.GetElementCategoryFamilyType(elem, m_doc, ref category, ref family, ref type);
            if (Settings.Default.s_nestedAsSeparate) {
                string categoryNested = "";
                string familyNested = "";
                string typeNested = "";
                Autodesk.Revit.DB.Element parent = null;
                Autodesk.Revit.DB.Element lastNest = null;
                // When the element is nested, the nested lookup's category, family and type
                // replace the plain ones.
                bool isNested = m_dg.GetElementCategoryFamilyTypeForNested(elem, m_doc, ref categoryNested, ref familyNested, ref typeNested, ref parent, ref lastNest);
                if (isNested) {
                    category = categoryNested;
                    family = familyNested;
                    type = typeNested;
                    if (Settings.Default.s_nestedMerge) {
                        name = parent.UniqueId;
                    }
                }
            }

            title = m_doc.Title;
            if (title == null || title.Length == 0)
                title = "Unnamed Document";

            Garsato.ID newSynchroId = null;

            // Link instances get no entity of their own, so newSynchroId stays null for them;
            // OnElementEnd applies the same category test before closing.
            if (category != "RVT Links") {
                newSynchroId = m_dg.OpenEntity();
            }

            // Only elements begun at depth 0 are listed; elements begun inside another element
            // still open entities but get no tree entry.
            if ((m_nestedness == 0) && (category != "RVT Links")) {
                // A first sighting creates missing tree levels and starts the id list, while a
                // repeat only appends. For example, two nested parts merged onto parent P: the
                // first adds P to the tree with list [id1], the second makes it [id1, id2], and
                // the counter rises once.
                if (!m_uidToSynchroId.ContainsKey(name)) {
                    try {
                        if (!m_tree.ContainsKey(m_doc)) {
                            m_tree.Add(m_doc, new SortedDictionary<string, SortedDictionary<string, SortedDictionary<string, List<string>>>>());
                        }
                        if (!m_tree[m_doc].ContainsKey(category)) { //if category does not exist add to tree
                            m_tree[m_doc].Add(category, new SortedDictionary<string, SortedDictionary<string, List<string>>>());
                        }
                        if (!m_tree[m_doc][category].ContainsKey(family)) { //if revit family does not exist in tree add to tree
                            m_tree[m_doc][category].Add(family, new SortedDictionary<string, List<string>>());
                        }
                        if (!m_tree[m_doc][category][family].ContainsKey(type)) { //if revit type does not exist in tree add to tree
                            m_tree[m_doc][category][family].Add(type, new List<string>());
                        }
                        m_tree[m_doc][category][family][type].Add(name);
                        m_uidToSynchroId.Add(name, new List<Garsato.ID>());
                        m_uidToSynchroId[name].Add(newSynchroId);
                        m_dg.m_synchroEntitiesTreeCounter++;
                    } catch (Exception) { }
                } else {
                    try {
                        m_uidToSynchroId[name].Add(newSynchroId);
                    } catch (Exception) { }
                }
            }
            m_nestedness++; // keeps track of how deep inside elements the export currently is.
            return Autodesk.Revit.DB.RenderNodeAction.Proceed;
        }

        /// <summary>
        /// Close entity unless the element is a link
        /// </summary>
        public void OnElementEnd(Autodesk.Revit.DB.ElementId elementId) {
            string category = "";
            string family = "";
            string type = "";

            Autodesk.Revit.DB.Element elem = m_doc.GetElement(elementId);
            // The category is looked up again here rather than carried over from OnElementBegin;
            // only the "RVT Links" test decides whether an entity is closed.
            m_dg.GetElementCategoryFamilyType(elem, m_doc, ref category, ref family, ref type);

            if (category != "RVT Links") {
                m_dg.CloseEntity();
            }

            // Undoes the increment from OnElementBegin; the link callbacks save and restore depth
            // around it.
            m_nestedness--;
        }

        /// <summary>
        /// Material - start entity, set material
        /// </summary>
        public Autodesk.Revit.DB.RenderNodeAction OnFaceBegin(Autodesk.Revit.DB.FaceNode node) {
            // Each face becomes its own entity carrying the current material, closed by OnFaceEnd;
            // geometry reported between the two goes inside it.
            m_dg.OpenEntity();
            if (m_currentSynMaterial != null) {
                m_dg.SetMaterial(m_currentSynMaterial);
            }
            return Autodesk.Revit.DB.RenderNodeAction.Proceed;
        }

        /// <summary>
        /// Close Entity
        /// </summary>
        public void OnFaceEnd(Autodesk.Revit.DB.FaceNode node) {
            m_dg.CloseEntity();
        }

        /// <summary>
        /// Have entities - start entity, apply translation (multiplicative)
        /// </summary>
        public Autodesk.Revit.DB.RenderNodeAction OnInstanceBegin(Autodesk.Revit.DB.InstanceNode node) {
            m_dg.OpenEntity();
            try {
                // The instance transform is applied to the entity just opened; if the
                // conversion throws, the entity stays open with no transform so OnInstanceEnd
                // still balances it.
                Transform instanceTransform = node.GetTransform();
                Garsato.Transform sdkInstanceTransform = m_dg.RevitTransformToSynchroTransform(instanceTransform);
                m_dg.SetTransform(sdkInstanceTransform);
            } catch (Exception) { }
            return Autodesk.Revit.DB.RenderNodeAction.Proceed;
        }

        /// <summary>
        /// Close entity
        /// </summary>
        public void OnInstanceEnd(Autodesk.Revit.DB.InstanceNode node) {
            m_dg.CloseEntity();
        }

        ///<summary>
        ///Light - our sdk doesn't handle lights
        ///</summary>
        public void OnLight(LightNode node) { }

        /// <summary>
        /// Structure - save in map
        /// </summary>
        public Autodesk.Revit.DB.RenderNodeAction OnLinkBegin(Autodesk.Revit.DB.LinkNode node) {
            Transform linkTransform = node.GetTransform();
            Document linkDocument = node.GetDocument();
            // The outer document and depth are pushed before any change, even when the link is not
            // entered as a new document, so OnLinkEnd always has an entry to pop.
            m_linkStack.Push(new KeyValuePair<Document, int>(m_doc, m_nestedness));
            // A link met at depth 0 or 1 (for example, directly inside its link instance element,
            // which raised depth to 1) switches m_doc and resets depth to 0, so the linked
            // document's elements become top-level tree entries; deeper links keep the outer
            // document.
            if (m_nestedness <= 1) {

                m_doc = linkDocument;
                m_nestedness = 0;

                // Only the first transform recorded for a linked document is kept; later instances
                // of the same document do not replace it.
                if (m_linkTransforms.ContainsKey(linkDocument)) {
                    if (!(linkTransform.AlmostEqual(m_linkTransforms[linkDocument]))) {
                    }
                } else {
                    m_linkTransforms.Add(linkDocument, linkTransform);
                }
            }
            return Autodesk.Revit.DB.RenderNodeAction.Proceed;
        }

        /// <summary>
        /// Return to the document and nestedness the link was entered from
        /// </summary>
        public void OnLinkEnd(Autodesk.Revit.DB.LinkNode node) {
            // Returns to the document and depth in effect when the matching link began.
            KeyValuePair<Document, int> outer = m_linkStack.Pop();
            m_doc = outer.Key;
            m_nestedness = outer.Value;
        }

        /// <summary>
        /// Builds a new Synchro material on every call. Diffuse is the color scaled from 0–255 to
        /// 0–1, and an invalid color falls back to grey (128,128,128). Transmission is the
        /// transparency copied to all three channels. For example, red 255 with transparency 0.25
        /// gives diffuse (1,0,0) and transmission (0.25,0.25,0.25).
        /// </summary>
        public void OnMaterial(Autodesk.Revit.DB.MaterialNode node) {
            try {
                m_currentSynMaterial = new Garsato.Material();
                if (node.MaterialId != ElementId.InvalidElementId) {
                    // For a valid id, cached transparency and color are reused while the id
                    // repeats, and re-read only when it changes.
                    if (m_currentMaterialId != node.MaterialId) {
                        m_currentTransparency = node.Transparency;
                        if (node.Color.IsValid)
                            m_currentColor = node.Color;
                        else
                            m_currentColor = new Color(0x80, 0x80, 0x80);
                        m_currentMaterialId = node.MaterialId;
                    }
                    double transmissionAmount = m_currentTransparency;
                    if (m_currentColor != null && m_currentColor.IsValid) {
                        Garsato.ColorRGB colorRGB = new Garsato.ColorRGB(m_currentColor.Red / 255.0, m_currentColor.Green / 255.0, m_currentColor.Blue / 255.0);
                        m_currentSynMaterial.setDiffuse(colorRGB);
                    }

                    Garsato.ColorRGB transmissionRGB = new Garsato.ColorRGB(transmissionAmount, transmissionAmount, transmissionAmount);
                    m_currentSynMaterial.setTransmission(transmissionRGB);
                } else //if elementID invalid(color only), then revit material object is attached directly instead of elementid 
                {
                    // With no id to cache against, values are read every time, and the invalid id
                    // is stored so the next real material id always counts as a change.
                    m_currentTransparency = node.Transparency;
                    double transmission = m_currentTransparency;
                    Garsato.ColorRGB transmissionRGB = new Garsato.ColorRGB(transmission, transmission, transmission);

                    if (node.Color != null && node.Color.IsValid) //if no diffuse
                    {
                        m_currentColor = node.Color;
                    } else {
                        m_currentColor = new Color(0x80, 0x80, 0x80);
                    }
                    Garsato.ColorRGB diffuseRGB = new Garsato.ColorRGB(m_currentColor.Red / 255.0, m_currentColor.Green / 255.0, m_currentColor.Blue / 255.0);
                    m_currentSynMaterial.setDiffuse(diffuseRGB);

                    m_currentMaterialId = node.MaterialId;
                    m_currentSynMaterial.setTransmission(transmissionRGB);
                }
            } catch (Exception) { }
        }

        /// <summary>
        /// Mesh - geometry data -> sdk::Mesh
        /// </summary>
        public void OnPolymesh(Autodesk.Revit.DB.PolymeshTopology node) {

            Garsato.Point3DArray points = new Garsato.Point3DArray();
            Garsato.IntArray topo = new Garsato.IntArray();
            IList<XYZ> xyz_points = node.GetPoints();
            // Meshes with no facets or fewer than 3 points are dropped. Facets become a face list
            // of count followed by indices, so facets (0,1,2) and (2,1,3) over four points give
            // 3,0,1,2,3,2,1,3; a facet with any index at or past the point count is left out.
            int nfaces = node.NumberOfFacets;
            int npnts = xyz_points.Count;
            if (nfaces < 1 || npnts < 3)
                return;

            points.resize(npnts);
            for (int iP = 0; iP < npnts; iP++) {
                XYZ p = xyz_points.ElementAt(iP);
                points.set(iP, new Garsato.Point3D(p.X, p.Y, p.Z));
            }

            List<int> synchroIndices = new List<int>();
            // Four ints per facet is the most the loop can add.
            synchroIndices.Capacity = (nfaces * 4);

            for (int iT = 0; iT < nfaces; iT++) {
                PolymeshFacet face = node.GetFacet(iT);
                int i1 = face.V1;
                int i2 = face.V2;
                int i3 = face.V3;
                if (i1 < npnts && i2 < npnts && i3 < npnts) {
                    synchroIndices.Add(3);
                    synchroIndices.Add(i1);
                    synchroIndices.Add(i2);
                    synchroIndices.Add(i3);
                }
            }

            topo = Garsato.utils.makeArray(synchroIndices);

            // The shell gets its own entity so the current material applies to it alone.
            m_dg.OpenEntity();
            m_dg.InsertShell(new Garsato.Shell(points, topo));

            if (m_currentSynMaterial != null) {
                m_dg.SetMaterial(m_currentSynMaterial);
            }
            m_dg.CloseEntity();
        }

        /// <summary>
        /// RPC - add elementId to storage, decide what to do with it later.
        /// </summary>
        public void OnRPC(Autodesk.Revit.DB.RPCNode node) {
            // An element with several RPC nodes is added once per node.
            m_RPCObjects.Add(m_currentElementId);
        }

        /// <summary>
        /// Always Proceed, so the view's content is traversed.
        /// </summary>
        public Autodesk.Revit.DB.RenderNodeAction OnViewBegin(Autodesk.Revit.DB.ViewNode node) {
            return Autodesk.Revit.DB.RenderNodeAction.Proceed;
        }
        public void OnViewEnd(Autodesk.Revit.DB.ElementId elementId) { }

        //splines are made out of segments
        public Autodesk.Revit.DB.RenderNodeAction OnCurve(Autodesk.Revit.DB.CurveNode node) {
            Curve curve = node.GetCurve();
            if (curve != null) {
                try {
                    // Bound lines go straight to ScanLine, and other bound curves are tessellated
                    // into points first. An unbound curve returns Skip, while a null curve or one
                    // that throws still returns Proceed.
                    if (curve.IsBound)  // facilitate below as a generic capability to be expanded on as needed
                    {
                        Line line = curve as Line;
                        if (line != null) {
                            m_dg.ScanLine(line, null);
                        } else {
                            IList<XYZ> xyzPoints = curve.Tessellate();
                            m_dg.ScanTesselated(xyzPoints, "Tesselated Curve");
                        }
                    } else {
                        // unbound curves are skipped
                        return Autodesk.Revit.DB.RenderNodeAction.Skip;
                    }
                } catch (Exception) { }
            }
            return Autodesk.Revit.DB.RenderNodeAction.Proceed;
        }
        public Autodesk.Revit.DB.RenderNodeAction OnPolyline(Autodesk.Revit.DB.PolylineNode node) {
            Autodesk.Revit.DB.PolyLine polyline = node.GetPolyline();
            if (polyline == null) {
                return Autodesk.Revit.DB.RenderNodeAction.Skip;
            }
            // Opened after the null check, so a null polyline opens nothing; every path from here
            // closes the entity exactly once, including when the try block throws.
            m_dg.OpenEntity();
            try {
                int nPoints = polyline.NumberOfCoordinates;

                // This early return closes the entity opened above before skipping.
                if (nPoints < 2) {
                    m_dg.CloseEntity();
                    return Autodesk.Revit.DB.RenderNodeAction.Skip;
                }

                // Coordinates are copied in order, and the current material is applied as for
                // faces.
                Garsato.Point3DArray points = new Garsato.Point3DArray();
                points.resize(nPoints);
                for (int iP = 0; iP < nPoints; iP++) {
                    XYZ p = polyline.GetCoordinate(iP);
                    points.set(iP, new Garsato.Point3D(p.X, p.Y, p.Z));
                }
                m_dg.InsertPolyline(new Garsato.Polyline(points));
                if (m_currentSynMaterial != null) {
                    m_dg.SetMaterial(m_currentSynMaterial);
                }

            } catch (Exception) { }

            m_dg.CloseEntity();
            return Autodesk.Revit.DB.RenderNodeAction.Proceed;
        }
        /// <summary>
        /// Points, line segments, polyline segments and text produce no output; OnPoint still
        /// returns Proceed.
        /// </summary>
        public Autodesk.Revit.DB.RenderNodeAction OnPoint(Autodesk.Revit.DB.PointNode node) {
            return Autodesk.Revit.DB.RenderNodeAction.Proceed;
        }
        public void OnLineSegment(LineSegment segment) { }
        public void OnPolylineSegments(PolylineSegments segments) { }

        public void OnText(Autodesk.Revit.DB.TextNode node) { }
    }
}
