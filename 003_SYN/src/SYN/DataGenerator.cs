using System;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;
using Application = Autodesk.Revit.ApplicationServices.Application;
using Document = Autodesk.Revit.DB.Document;
using View = Autodesk.Revit.DB.View;
using Mesh = Autodesk.Revit.DB.Mesh;
using Ellipse = Autodesk.Revit.DB.Ellipse;
using Transaction = Autodesk.Revit.DB.Transaction;
using String = System.String;
using Garsato;
using Autodesk.Revit.DB.Architecture;
using System.Collections;

namespace SYN
{
    /// <summary>
    /// Synchro Revit data generator
    /// </summary>
    public class DataGenerator : Importer
    {
        /// <summary>
        /// Progress dialog
        /// </summary>
        public RevitExportCancelForm m_RevitExportCancel = new RevitExportCancelForm();

        /// <summary>
        /// Writer
        /// </summary>
        SaveData m_Writer;

        /// <summary>
        /// Editor's application object
        /// </summary>
        private readonly Application m_RevitApp;

        /// <summary>
        /// Editor's active document
        /// </summary>
        private readonly Document m_ActiveDocument;

        /// <summary>
        /// Currently active document
        /// </summary>
        private Document m_currentDocument;

        /// <summary>
        /// Active view
        /// </summary>
        private View m_activeView;

        /// <summary>
        /// Geometry options
        /// </summary>
        private Options m_ViewOptions;

        /// <summary>
        /// Category collection
        /// </summary>
        private SortedDictionary<string, Category> m_Categories;

        /// <summary>
        /// Level collection
        /// </summary>
        private SortedDictionary<double, List<string>> m_levels;

        /// <summary>
        /// Selected levels list
        /// </summary>
        public List<string> m_selectedLevels;

        /// <summary>
        /// Document phases
        /// </summary>
        private PhaseArray m_currentDocPhases;

        /// <summary>
        /// Filter collection
        /// </summary>
        private Dictionary<string, ICollection<ElementId>> m_filters;

        /// <summary>
        /// Worksets
        /// </summary>
        private WorksetTable m_worksetTable;

        /// <summary>
        /// Project units
        /// </summary>
        private Units m_docUnits;

        /// <summary>
        /// Element Ids to Synchro filter map
        /// </summary>
        private Dictionary<ElementId, List<ID>> m_itemToSynchroFilterMap;

        /// <summary>
        /// Documents
        /// </summary>
        private List<DocumentListItem> m_documents;

        /// <summary>
        /// Visible elements
        /// </summary>
        private List<ElementId> m_visibleElements;

        /// <summary>
        /// Components (the dictionary key is the UID of the top-level element in a component hierarchy)
        /// </summary>
        private Dictionary<string, ID> m_Includes;

        /// <summary>
        /// Metadata
        /// </summary>
        private SortedDictionary<string, UserFieldType> m_UserFieldTypes;

        /// <summary>
        /// 3D data tree for the custom exporter
        /// </summary>
        private Dictionary<Document, SortedDictionary<string, SortedDictionary<string, SortedDictionary<string, List<string>>>>> m_synchroEntitiesTree;
        /// <summary>
        /// Public field. ImportThroughCustomExporter reads it right after the collection pass and
        /// uses it as the progress bar maximum. TreeProcessElementsCE then advances the bar once
        /// per listed UniqueId, so the bar fills exactly when this count equals the number of
        /// UniqueIds listed across m_synchroEntitiesTree.
        /// </summary>
        public int m_synchroEntitiesTreeCounter;

        /// <summary>
        /// Syn ID to Element ID map for the custom exporter
        /// </summary>
        private Dictionary<ID, ElementId> m_synIdToElementId;

        /// <summary>
        /// Unique ID to Synchro ID map
        /// </summary>
        private Dictionary<string, List<ID>> m_uidToSynchroId;

        /// <summary>
        /// Transformations of all links
        /// </summary>
        private Dictionary<Document, Autodesk.Revit.DB.Transform> m_linkTransforms;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="revitApp"></param>
        /// <param name="doc"></param>
        public DataGenerator(Application revitApp, Document doc, View view) : base(true, true)
        {
            // With a null application the constructor returns before anything is assigned, so
            // every map, option and document field below stays null; only the base Importer, built
            // with both flags true, is initialized.
            if (revitApp == null)
                return;

            m_RevitApp = revitApp;
            m_ActiveDocument = doc;
            m_currentDocument = doc;
            m_activeView = view;
            // m_docUnits holds the units of doc; ImportElementParameters instead queries
            // m_ActiveDocument's units for each double parameter, which is the same document here.
            m_docUnits = doc.GetUnits();

            // These options drive every get_Geometry call in the class; ComputeReferences asks
            // Revit to attach references to the returned geometry objects.
            m_ViewOptions = m_RevitApp.Create.NewGeometryOptions();
            m_ViewOptions.ComputeReferences = true;
            m_Includes = new Dictionary<string, ID>();
            m_UserFieldTypes = new SortedDictionary<string, UserFieldType>();
            // Tying the options to the active view makes get_Geometry return geometry as that view
            // shows it, and excluding non-visible objects removes invisible helper geometry before
            // the per-object visibility checks in ProcessGeometry.
            m_ViewOptions.View = m_activeView;
            m_ViewOptions.IncludeNonVisibleObjects = false;
            m_filters = new Dictionary<string, ICollection<ElementId>>();
            m_documents = new List<DocumentListItem>();
            m_visibleElements = new List<ElementId>();
            // The workset table belongs to the active document and is used to turn the integer
            // Workset parameter into a name, including while elements of a linked document are
            // being written.
            m_worksetTable = doc.GetWorksetTable();
            m_itemToSynchroFilterMap = new Dictionary<ElementId, List<ID>>();
            // Keyed by document, then by category, family and type name, ending in lists of
            // UniqueIds. The export context fills this tree, the link transforms, the ID map and
            // the UID map through the ref arguments in CustomExporterCollectElements.
            m_synchroEntitiesTree = new Dictionary<Document, SortedDictionary<string, SortedDictionary<string, SortedDictionary<string, List<string>>>>>();
            m_linkTransforms = new Dictionary<Document, Autodesk.Revit.DB.Transform>();
            m_synIdToElementId = new Dictionary<ID, ElementId>();
            m_uidToSynchroId = new Dictionary<string, List<ID>>();
        }

        /// <summary>
        /// Synchro file generation status
        /// </summary>
        public enum GeneratorStatus
        {
            /// <summary>
            /// The numeric values are fixed explicitly, so any caller that stores or compares the
            /// integer form sees 0, 1 and 2.
            /// </summary>
            SUCCESS = 0,
            FAILURE = 1,
            CANCEL = 2
        }

        /// <summary>
        /// Main file generation method
        /// </summary>
        /// <param name="fileName">File name</param>
        /// <returns></returns>
        public GeneratorStatus SaveSPFile(string fileName)
        {
            // FAILURE is the starting value, so a failed create, a failed or cancelled import, a
            // failed write or an exception all report failure; only a complete run switches it to
            // SUCCESS.
            GeneratorStatus genStatus = GeneratorStatus.FAILURE;

            try
            {
                // A new writer is made on every call and stored in m_Writer before the file is
                // created.
                m_Writer = new SaveDataAsSP(fileName);

                //create
                bool created = m_Writer.CreateFile();

                //write
                if (created && ImportInternal() && WriteSPFile(fileName))
                {
                    // The && chain short-circuits: import runs only after CreateFile succeeds, and
                    // WriteSPFile only after ImportInternal returns true, which it does not when
                    // the user cancelled.
                    genStatus = GeneratorStatus.SUCCESS;
                }

                //close
                m_Writer.CloseFile();
            }
            catch (System.Security.SecurityException)
            {
                // A SecurityException raised while creating, importing or writing shows a warning
                // and closes the progress dialog; the status stays FAILURE.
                System.Windows.Forms.MessageBox.Show(RevitExportResource.ERR_SECURITY_EXCEPTION, RevitExportResource.MESSAGE_BOX_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                m_RevitExportCancel.Close();
                genStatus = GeneratorStatus.FAILURE;
            }
            catch (Exception ex)
            {
                // The stack trace goes into a local only; the user sees the generic resource
                // message.
                string str = ex.StackTrace;
                System.Windows.Forms.MessageBox.Show(RevitExportResource.ERR_EXCEPTION, RevitExportResource.MESSAGE_BOX_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                m_RevitExportCancel.Close();
                genStatus = GeneratorStatus.FAILURE;
            }

            // The dialog is closed again on every path that reaches here, so the progress window
            // does not stay open after the call, even after a successful run.
            m_RevitExportCancel.Close();

            return genStatus;
        }

        /// <summary>
        /// Import active document to Synchro
        /// </summary>
        /// <returns></returns>
        public override bool ImportInternal()
        {
            // Units are set before any entity is opened. Geometry and elevations are written in
            // Revit internal units (feet) throughout.
            SetUnits(ExternalDistanceUnitType.EX_FEET);

            // Name fallback: the document title first, then the project information name, then the
            // literal "root". For example, an empty title with project name "Tower" gives a root
            // entity named "Tower".
            string projectName = m_ActiveDocument.Title;
            if (projectName.Length == 0 &&
                m_ActiveDocument.ProjectInformation.Name != null)
            {
                projectName = m_ActiveDocument.ProjectInformation.Name;
            }
            if (projectName.Length == 0)
            {
                projectName = "root";
            }

            // Root entity under which all document, category and element entities nest; its UID is
            // the fixed string "0" and its name goes through FilterName.
            OpenEntity(FilterName(projectName), "0");
            // Camera and viewpoints are written before any model entity. With viewpoints enabled
            // this reads m_levels, which LevelSelector must have filled, and the active view must
            // be a View3D.
            ProcessActiveViewCamera();

            // Sheets are turned into 3D filters before any element is written, because
            // TreeProcessElementsCE asks AddItemToFilters for each element's filter IDs from the
            // map this call fills.
            ProcessSheets(m_ActiveDocument);

            ImportThroughCustomExporter();

            if (Settings.Default.s_useSharedCoordinates)
            {
                // With shared coordinates on, the root gets the project-location transform, so the
                // whole tree, links included, is moved and rotated as one. A null result, which
                // GetProjectLocationTransform returns after reporting an error, leaves the root
                // untouched.
                Autodesk.Revit.DB.Transform transformShared = GetProjectLocationTransform(m_ActiveDocument);
                if (transformShared != null)
                {
                    SetTransform(RevitTransformToSynchroTransform(transformShared));
                }
            }

            // Lets the progress dialog process pending clicks before the cancel flag is read
            // below.
            System.Windows.Forms.Application.DoEvents();
            // Closing the root balances the OpenEntity above, and it happens even when the user
            // cancelled part way through.
            CloseEntity();

            // Cancel is checked only after the root is closed, so a cancelled run leaves balanced
            // entities but returns false, which keeps SaveSPFile from calling WriteSPFile.
            if (m_RevitExportCancel.CancelProcess)
            {
                m_RevitExportCancel.Close();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Retrieves data through the custom exporter
        /// </summary>
        private void ImportThroughCustomExporter()
        {
            // The dialog is shown here and stays open until SaveSPFile or a cancel closes it.
            m_RevitExportCancel.Show();

            m_RevitExportCancel.SetCurProgress(0);
            m_RevitExportCancel.SetProgressLabel("Collecting data...");

            // The active view is passed through an as-cast to View3D, so a view that is not 3D
            // reaches the context manager as null.
            CustomExporterCollectElements(m_ActiveDocument, m_activeView as View3D);

            m_RevitExportCancel.SetProgressLabel("Building 3D tree...");
            // The counter is read only after collection has finished, and the bar is reset to zero
            // for the tree-building pass.
            m_RevitExportCancel.SetMaxProgress(m_synchroEntitiesTreeCounter);
            m_RevitExportCancel.SetCurProgress(0);

            // Writes document, category, family, type and element entities from the collected tree
            // under the root entity that is still open.
            CustomExporterBuildTree();

            if (Settings.Default.s_generateWorkspaces)
            {
                System.Windows.Forms.Application.DoEvents();
                m_RevitExportCancel.SetProgressLabel("Processing workspaces...");

                // Rooms are read per exported document. A document with a stored link transform
                // uses it converted to the output layout; the host gets an identity
                // Garsato.Transform.
                foreach (KeyValuePair<Document, SortedDictionary<string, SortedDictionary<string, SortedDictionary<string, List<string>>>>> entry in m_synchroEntitiesTree)
                {
                    Garsato.Transform documentTransform = null;
                    if (m_linkTransforms.ContainsKey(entry.Key))
                    {
                        documentTransform = RevitTransformToSynchroTransform(m_linkTransforms[entry.Key]);
                    }
                    else
                    {
                        documentTransform = new Garsato.Transform();
                    }
                    // GetDocumentRooms reads m_currentDocument, so it is switched to the entry's
                    // document first; after the loop it is left pointing at the last document.
                    m_currentDocument = entry.Key;
                    GetDocumentRooms(documentTransform);
                }
            }
            System.Windows.Forms.Application.DoEvents();

            // Only the label changes here; the caller writes and closes the file afterwards.
            m_RevitExportCancel.SetProgressLabel("Postprocessing...");

        }

        /// <summary>
        /// Collects the elements using the custom exporter
        /// </summary>
        /// <param name="activeDoc">Active Document in Revit</param>
        /// <param name="activeView">Active 3D View in Revit</param>
        private void CustomExporterCollectElements(Autodesk.Revit.DB.Document activeDoc, View3D activeView)
        {
            // The context manager receives this generator and the four maps by reference, and both
            // passes run in this order against the same maps before anything is written.
            SynchroExportContextManager contextManager = new SynchroExportContextManager(this, activeDoc, activeView, ref m_synchroEntitiesTree, ref m_linkTransforms, ref m_synIdToElementId, ref m_uidToSynchroId);
            contextManager.RunIPhotoRenderContext();
            contextManager.RunIModelExportContext();
        }

        /// <summary>
        /// Builds the entity tree using the custom exporter
        /// </summary>
        private void CustomExporterBuildTree()
        {
            // The tree built by the context manager is the only input; no collectors are run here.
            TreeProcessDocumentsCE(m_synchroEntitiesTree);
        }

        /// <summary>
        /// Scans categories in a project
        /// </summary>
        /// <returns></returns>
        public SortedDictionary<string, Category> ScanCategories()
        {
            // Rebuilds the category map on every call, scanning only non-type elements of the
            // active document.
            m_Categories = new SortedDictionary<string, Category>();

            FilteredElementCollector collector = new FilteredElementCollector(m_ActiveDocument);
            collector.WhereElementIsNotElementType();
            FilteredElementIterator iterator = collector.GetElementIterator();
            while (iterator.MoveNext())
            {
                Autodesk.Revit.DB.Element element = iterator.Current;
                // Categories are keyed by name, so the first category seen under a name is kept
                // and later ones with the same name are ignored; elements without a category are
                // skipped.
                if (element.Category != null && !m_Categories.ContainsKey(element.Category.Name))
                {
                    m_Categories.Add(element.Category.Name, element.Category);
                }
            }

            return m_Categories;
        }

        /// <summary>
        /// Active document tree and linked documents trees scanning
        /// </summary>
        private void ScanDocument()
        {
            // Filters are read from the active view and resolved through m_currentDocument, which
            // must still be the active document at this point.
            ScanFilters();

            m_RevitExportCancel.Show();

            // Add master document to the documents list
            DocumentListItem master;
            // The master entry is first in m_documents with an identity transform; the loop below
            // uses that position, counter value 1, to tell the master from links.
            master.document = m_ActiveDocument;
            master.transform = new Garsato.Transform(); // Identity transform
            m_documents.Add(master);

            // Start from the master document and collect all other documents to be processed
            GetLinkedModels(m_ActiveDocument, ref m_documents);

            // Process the active view of the master
            ProcessActiveViewCamera();
            // Sheets are taken from the first list entry, which is the master.
            ProcessSheets(m_documents.ElementAt(0).document);

            // Save each document's entity tree for report creation
            int documentCounter = 0;
            foreach (DocumentListItem item in m_documents)
            {
                documentCounter++;

                // The "Document n of m" label is shown only when at least one link was found.
                if (m_documents.Count > 1)
                {
                    m_RevitExportCancel.upperLabel.Text = "Document " + documentCounter.ToString() + " of " + m_documents.Count.ToString();
                }

                m_currentDocument = item.document;

                // Add an entity for each document (master and links) in case there's more than one
                bool addDocumentEntity = m_documents.Count > 1;
                // A wrapper entity per document is opened only when links exist; with the master
                // alone its categories go straight under the entity the caller has open.
                if (addDocumentEntity)
                {
                    string documentName;
                    // Name fallback: title, then project information name, then "Untitled
                    // Document".
                    documentName = m_currentDocument.Title;
                    if (documentName.Length == 0)
                    {
                        documentName = m_currentDocument.ProjectInformation.Name;
                    }
                    if (documentName.Length == 0)
                    {
                        documentName = "Untitled Document";
                    }

                    string documentUID;
                    // The suffix depends only on list position. For example, a second entry titled
                    // "Site" gets UID "Site - linked", and the first gets "... - master".
                    if (documentCounter > 1)
                    {
                        documentUID = documentName + " - linked";
                    }
                    else
                    {
                        documentUID = documentName + " - master";
                    }

                    OpenEntity(FilterName(documentUID), documentUID);
                }

                // The phases of the document being written are kept so ImportElementParameters can
                // map Phase Created and Phase Demolished names to sequence numbers.
                m_currentDocPhases = m_currentDocument.Phases;
                SortedDictionary<string, SortedDictionary<string, SortedDictionary<string, List<string>>>> entitiesTree =
                    new SortedDictionary<string, SortedDictionary<string, SortedDictionary<string, List<string>>>>();

                // Fill out the entities tree
                TreeCollectElements(ref entitiesTree);

                // Read and write the entities hierarchy
                m_RevitExportCancel.SetCurProgress(0);
                m_RevitExportCancel.SetProgressLabel("2/2");
                TreeProcessCategories(entitiesTree);

                // Each link's total transform is set on its wrapper before the wrapper closes; the
                // master wrapper gets no transform call.
                if (addDocumentEntity)
                {
                    // Add the document transform unless it's the master one
                    if (documentCounter > 1)
                    {
                        SetTransform(item.transform);
                    }
                    CloseEntity();
                }

                if (Settings.Default.s_generateWorkspaces)
                {
                    // Rooms use the entry's transform, which is identity for the master.
                    GetDocumentRooms(item.transform);
                }
            }
        }

        /// <summary>
        /// Filters Scan
        /// </summary>
        private void ScanFilters()
        {
            // Only filters that resolve to a SelectionFilterElement in m_currentDocument are kept,
            // keyed by filter name with their explicit element id sets; other filter kinds are
            // skipped.
            ICollection<ElementId> filterIds = m_activeView.GetFilters();
            foreach (ElementId elemID in filterIds)
            {
                SelectionFilterElement elem = m_currentDocument.GetElement(elemID) as SelectionFilterElement;
                if (elem != null)
                {
                    string name = elem.Name;
                    ICollection<ElementId> a_values = elem.GetElementIds();
                    m_filters.Add(name, a_values);
                }
            }
        }

        /// <summary>
        /// Processes shared coordinates
        /// </summary>
        private void ProcessSharedCoordinates()
        {
            // Builds a rotation by the project base point's angle to true north, together with a
            // translation from base point values minus the survey point's bounding-box minimum,
            // and sets it through SetTransform.
            ElementClassFilter filter = new ElementClassFilter(typeof(BasePoint));
            FilteredElementCollector collector = new FilteredElementCollector(m_ActiveDocument);
            collector.WherePasses(filter);
            collector.Count();

            FilteredElementIterator iterator = collector.GetElementIterator();

            //site
            double angleToTrueNorth = 0, xEW = 0, yNS = 0, elev = 0;

            //base
            double angleBase = 0, xBase = 0, yBase = 0;
            double xMin = 0, yMin = 0, zMin = 0;

            // BasePoint.IsShared is true for the survey point and false for the project base
            // point, so each parameter below is read into either a survey-point variable or a
            // project-base-point variable.
            while (iterator.MoveNext())
            {
                // For Revit structure
                BasePoint base_point = iterator.Current as BasePoint;
                if (base_point != null)
                {
                    Parameter param = null;

                    //get site elevation
                    param = base_point.get_Parameter(BuiltInParameter.BASEPOINT_ELEVATION_PARAM);
                    if (param != null)
                    {
                        if (base_point.IsShared)
                            param.AsDouble();
                        else
                            elev = param.AsDouble();
                    }
                    // Angle to True North
                    param = base_point.get_Parameter(BuiltInParameter.BASEPOINT_ANGLETON_PARAM);
                    if (param != null)
                    {
                        if (base_point.IsShared)
                            param.AsDouble();
                        else
                            angleToTrueNorth = param.AsDouble();
                    }
                    //get site northin/southin value
                    param = base_point.get_Parameter(BuiltInParameter.BASEPOINT_NORTHSOUTH_PARAM);
                    if (param != null)
                    {
                        if (base_point.IsShared)
                            yBase = param.AsDouble();
                        else
                            yNS = param.AsDouble();
                    }
                    //get site east/west value
                    param = base_point.get_Parameter(BuiltInParameter.BASEPOINT_EASTWEST_PARAM);
                    if (param != null)
                    {
                        if (base_point.IsShared)
                            xBase = param.AsDouble();
                        else
                            xEW = param.AsDouble();
                    }
                    // Position                    
                    BoundingBoxXYZ bb = base_point.get_BoundingBox(m_activeView);
                    // Check if this is the base point
                    if (base_point.IsShared)
                    {
                        // Only the survey point's bounding-box minimum is kept; it is subtracted
                        // from the translation below.
                        xMin = bb.Min.X;
                        yMin = bb.Min.Y;
                        zMin = bb.Min.Z;
                    }
                }
            }
            // For Revit structure
            double xRotateAngle = angleToTrueNorth;
            // Row-major matrix with the translation in the last row. For angle 0 the upper block
            // is identity, and with xBase 100 and xMin 90 a point moves by 10 along X; Y and Z
            // shift by yNS - yMin and elev - zMin.
            Garsato.Transform transformShared = new Garsato.Transform(
                Math.Cos(xRotateAngle), -Math.Sin(xRotateAngle), 0, 0,
                Math.Sin(xRotateAngle), Math.Cos(xRotateAngle), 0, 0,
                0, 0, 1, 0,
                (xBase - xMin), (yNS - yMin), (elev - zMin), 1);
            SetTransform(transformShared);
        }

        /// <summary>
        /// Collects visible elements
        /// </summary>
        private void TreeCollectElements(ref SortedDictionary<string, SortedDictionary<string, SortedDictionary<string, List<string>>>> entitiesTree)
        {
            // We want to see all of the elements visible to us in the
            // active view, i.e. all of the elements drawn by Revit
            // in that view.
            FilteredElementCollector collector = null;
            try
            {
                // A view-scoped collector needs a view that belongs to the document being
                // collected. For another document the constructor throws, and the fallback
                // collects every element of that document.
                collector = new FilteredElementCollector(m_currentDocument, m_activeView.Id);
            }
            catch (System.Exception)
            {
                collector = new FilteredElementCollector(m_currentDocument);
            }

            // Element types are excluded, so only placed elements enter the tree.
            collector.WhereElementIsNotElementType();

            // Count walks the collector once to size the progress bar, and the foreach below
            // iterates it again.
            m_RevitExportCancel.SetMaxProgress(collector.Count());
            m_RevitExportCancel.SetCurProgress(0);
            m_RevitExportCancel.SetProgressLabel("1/2");

            // Add the tree categories and families
            foreach (Element e in collector)
            {
                m_RevitExportCancel.IncrProgress();
                System.Windows.Forms.Application.DoEvents();
                // Cancel returns with the tree only partly filled; ScanDocument still calls
                // TreeProcessCategories, whose element loop returns at its first resolvable
                // element once the flag is set.
                if (m_RevitExportCancel.CancelProcess)
                {
                    return;
                }

                // These placeholders stay in place for any part GetElementCategoryFamilyType
                // cannot supply, since it overwrites only non-null values.
                string elementCategoryName = "Unnamed Category";
                string elementFamilyName = "Unnamed Family";
                string elementFamilyTypeName = "Unnamed Type";
                GetElementCategoryFamilyType(e, m_currentDocument, ref elementCategoryName, ref elementFamilyName, ref elementFamilyTypeName);

                // Parts are filed under the category, family and type of the element they were
                // made from instead of under "Parts", as long as the part's parameters hold
                // non-null values.
                if (elementCategoryName == "Parts")
                {
                    Part part = e as Part;
                    if (part != null)
                    {
                        GetPartCategoryFamilyType(part, m_currentDocument, ref elementCategoryName, ref elementFamilyName, ref elementFamilyTypeName);
                    }
                }

                // With s_nestedAsSeparate on, a nested family instance is filed under its
                // top-level host's category, family and type; all three must be non-empty,
                // otherwise the element keeps its own names.
                if (Settings.Default.s_nestedAsSeparate)
                {
                    string familyCat = "";
                    string familyFam = "";
                    string familyTypeName = "";
                    Element supElementTop = null;
                    Element supElementDirect = null;
                    bool foundNested = GetElementCategoryFamilyTypeForNested(e, m_currentDocument, ref familyCat, ref familyFam, ref familyTypeName, ref supElementTop, ref supElementDirect);
                    if (foundNested && familyCat.Length > 0 && familyFam.Length > 0 && familyTypeName.Length > 0)
                    {
                        elementCategoryName = familyCat;
                        elementFamilyName = familyFam;
                        elementFamilyTypeName = familyTypeName;
                    }
                }

                // Builds the category, family, type and UniqueId tree, creating each missing
                // level. For example, a wall of type "Generic" in family "Basic Wall" is added to
                // tree["Walls"]["Basic Wall"]["Generic"]. Sorted dictionaries keep the output
                // alphabetical.
                try
                {
                    // This is where we build the 3D model tree
                    if (!entitiesTree.ContainsKey(elementCategoryName))
                    {
                        entitiesTree.Add(elementCategoryName, new SortedDictionary<string, SortedDictionary<string, List<string>>>());
                    }
                    if (!entitiesTree[elementCategoryName].ContainsKey(elementFamilyName))
                    {
                        entitiesTree[elementCategoryName].Add(elementFamilyName, new SortedDictionary<string, List<string>>());
                    }
                    if (!entitiesTree[elementCategoryName][elementFamilyName].ContainsKey(elementFamilyTypeName))
                    {
                        entitiesTree[elementCategoryName][elementFamilyName].Add(elementFamilyTypeName, new List<string>());
                    }
                    entitiesTree[elementCategoryName][elementFamilyName][elementFamilyTypeName].Add(e.UniqueId);
                }
                catch (System.Exception exc)
                {
                    // A failure shows the message and the loop moves on to the next element.
                    MessageBox.Show(exc.Message);
                }

            }

        }

        /// <summary>
        /// Get element Category/Family/FamilyType
        /// </summary>
        /// <param name="el">Element to process</param>
        /// <param name="doc">Document</param>
        /// <param name="category">Element category</param>
        /// <param name="family">Element family</param>
        /// <param name="familyType">Element type</param>
        /// <returns></returns>
        public bool GetElementCategoryFamilyType(Element el, Document doc, ref string category, ref string family, ref string familyType)
        {
            // Category comes from the element's category name, or "Other" when it has none. Family
            // comes from a family instance's symbol, else from a non-empty family parameter
            // string, else the type's FamilyName. Type comes from the ElementType's name. Example:
            // category "Walls", no family string, type "Generic" with FamilyName "Basic Wall"
            // gives Walls / Basic Wall / Generic.
            Category cat = el.Category;
            string familyCat = "Other";
            if (cat != null)
            {
                familyCat = cat.Name;
            }

            // usingParameter stays true when neither the symbol nor the family parameter supplied
            // a name; the type's FamilyName then replaces the category-name fallback in familyFam.
            bool usingParameter = true;
            string familyFam = familyCat;
            FamilyInstance fi = el as FamilyInstance;
            if (fi != null)
            {
                FamilySymbol fs = fi.Symbol;
                if (fs != null)
                {
                    Family fam = fs.Family;
                    if (fam != null)
                    {
                        familyFam = fam.Name;
                        usingParameter = false;
                    }
                }
            }
            else
            {
                Parameter p = el.get_Parameter(BuiltInParameter.ELEM_FAMILY_PARAM);
                if (p != null)
                {
                    // The family parameter counts only when it holds a non-empty string.
                    if (p.AsString() != null)
                    {
                        if (p.AsString().Length > 0)
                        {
                            familyFam = p.AsString();
                            usingParameter = false;
                        }
                    }
                }
            }

            // The type name falls back to the family name when the element has no ElementType, so
            // an uncategorized element with no family and no type comes out as Other / Other /
            // Other.
            string familyTypeName = familyFam;
            ElementType type = null;
            type = doc.GetElement(el.GetTypeId()) as ElementType;
            if (type != null)
            {
                familyTypeName = type.Name;
                if (usingParameter)
                {
                    familyFam = type.FamilyName;
                }
            }

            // Each output is written only when its value is non-null; a null leaves the caller's
            // placeholder in place and makes the method return false.
            bool success = true;
            if (familyCat != null)
            {
                category = familyCat;
            }
            else
            {
                success = false;
            }

            if (familyFam != null)
            {
                family = familyFam;
            }
            else
            {
                success = false;
            }

            if (familyTypeName != null)
            {
                familyType = familyTypeName;
            }
            else
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Get element Category/Family/FamilyType for nested
        /// </summary>
        /// <param name="el">Element to process</param>
        /// <param name="doc">Document</param>
        /// <param name="category">Element category</param>
        /// <param name="family">Element family</param>
        /// <param name="familyType">Element type</param>
        /// <param name="elementTopLevel">Element top level</param>
        /// <param name="elementDirectSuper">Element direct super</param>
        /// <returns></returns>
        public bool GetElementCategoryFamilyTypeForNested(Element el, Document doc, ref string category, ref string family, ref string familyType, ref Element elementTopLevel, ref Element elementDirectSuper)
        {
            // Both element outputs are reset first, so callers never see values left from an
            // earlier element.
            elementTopLevel = null;
            elementDirectSuper = null;

            FamilyInstance fi = el as FamilyInstance;
            if (fi != null)
            {
                // we are a nested fi, so use our super component instead
                if (fi.SuperComponent != null)
                {
                    // The walk is capped at 1024 steps; reaching the cap falls out of the loop and
                    // returns false, with the outputs holding the last visited component's names.
                    int deepCountLimit = 0;
                    el = fi.SuperComponent;
                    elementDirectSuper = fi.SuperComponent;

                    // check for inf loops,  something is wrong
                    while (deepCountLimit < 1024)
                    {
                        deepCountLimit++;

                        // Each step overwrites the string outputs, so after the walk they describe
                        // the top-level element. Example: A nested in B nested in C gives direct
                        // super B, top C, and C's category, family and type.
                        GetElementCategoryFamilyType(el, doc, ref category, ref family, ref familyType);

                        fi = el as FamilyInstance;

                        if (fi != null)
                        {
                            // keep going until we are out of super components
                            // super will be top level then
                            if (fi.SuperComponent != null)
                            {
                                el = fi.SuperComponent;
                            }
                            else
                            {
                                // done reading element
                                // fi is nested, but has no more super components
                                elementTopLevel = el;
                                return true;
                            }
                        }
                        else
                        {
                            // done reading element
                            // was not a nested fi, just get the element
                            elementTopLevel = el;
                            // A super component that is not a FamilyInstance ends the walk and is
                            // itself the top level. A family instance with no super component, or
                            // a non-instance, returns false with the strings untouched.
                            return true;
                        }
                    }
                }
                else
                {
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// Get part Category/Family/FamilyType
        /// </summary>
        /// <param name="part">Part to process</param>
        /// <param name="doc">Document</param>
        /// <param name="category">Part category</param>
        /// <param name="family">Part family</param>
        /// <param name="familyType">Part type</param>
        /// <returns></returns>
        private bool GetPartCategoryFamilyType(Part part, Document doc, ref string category, ref string family, ref string familyType)
        {
            // Reads, as strings, the original category and family names stored on the part and its
            // type parameter. Null values leave the matching output unchanged, and any null makes
            // the method return false.
            string familyCat = "";
            familyCat = part.get_Parameter(BuiltInParameter.PART_ORIGINAL_CATEGORY_NAME).AsString();

            string familyFam = "";
            familyFam = part.get_Parameter(BuiltInParameter.PART_ORIGINAL_FAMILY_NAME).AsString();

            string familyTypeName = "";
            familyTypeName = part.get_Parameter(BuiltInParameter.ELEM_TYPE_PARAM).AsString();

            bool success = true;
            if (familyCat != null)
            {
                category = familyCat;
            }
            else
            {
                success = false;
            }

            if (familyFam != null)
            {
                family = familyFam;
            }
            else
            {
                success = false;
            }

            if (familyTypeName != null)
            {
                familyType = familyTypeName;
            }
            else
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Processes found categories
        /// </summary>
        /// <param name="categories">Categories</param>
        private void TreeProcessCategories(SortedDictionary<string, SortedDictionary<string, SortedDictionary<string, List<string>>>> categories)
        {
            // Categories in the list below, plus any whose name starts with "Analytical ", get no
            // entity, so their elements are not written in this path.
            foreach (KeyValuePair<string, SortedDictionary<string, SortedDictionary<string, List<string>>>> category in categories)
            {
                // Skip some of the categories
                if (category.Key == "Parts" ||
                    category.Key == "Rooms" ||
                    category.Key.StartsWith("Analytical ") ||
                    category.Key == "Detail Items" ||
                    category.Key == "Runs" ||
                    category.Key == "<Area Boundary>" ||
                    category.Key == "<Room Separation>" ||
                    category.Key == "Guid Grid" ||
                    category.Key == "Other" ||
                    category.Key == "Reference Planes" ||
                    category.Key == "Structural Framing Tags")
                    continue;
                // The category name serves as both entity name and UID, with no FilterName pass in
                // this path.
                OpenEntity(category.Key, category.Key);
                TreeProcessFamilies(category.Value, category.Key, category.Key);
                CloseEntity();
            }
        }

        /// <summary>
        /// Processes found families
        /// </summary>
        /// <param name="families">Families</param>
        /// <param name="parentID">Parent ID String</param>
        /// <param name="parentName">Parent Name String</param>
        private void TreeProcessFamilies(SortedDictionary<string, SortedDictionary<string, List<string>>> families, string parentID, string parentName)
        {
            foreach (KeyValuePair<string, SortedDictionary<string, List<string>>> family in families)
            {
                System.Windows.Forms.Application.DoEvents();
                // For Floors, Roofs and Walls, a family named like its category gets no entity of
                // its own, and its types go straight under the category. IDs are plain
                // concatenations, so type "Generic" in family "Basic Wall" under "Walls" gets UID
                // "WallsBasic WallGeneric".
                if (family.Key == "Floors" || family.Key == "Roofs" || family.Key == "Walls")
                {
                    if (family.Key == parentName)
                    {
                        TreeProcessFamilyTypes(family.Value, parentID + family.Key, family.Key);
                        continue;
                    }
                }
                // The family UID is the parent's UID with the family name appended, and no
                // separator is added.
                OpenEntity(family.Key, parentID + family.Key);
                TreeProcessFamilyTypes(family.Value, parentID + family.Key, family.Key);
                CloseEntity();
            }
        }

        /// <summary>
        /// Processes found family types
        /// </summary>
        /// <param name="familyTypes">Family Types</param>
        /// <param name="parentID">Parent ID String</param>
        /// <param name="parentName">Parent Name String</param>
        private void TreeProcessFamilyTypes(SortedDictionary<string, List<string>> familyTypes, string parentID, string parentName)
        {
            foreach (KeyValuePair<string, List<string>> familyType in familyTypes)
            {
                // The type UID extends the parent chain. For example, when the family level was
                // collapsed, a Walls type gets "WallsWalls" followed by the type name.
                OpenEntity(familyType.Key, parentID + familyType.Key);
                TreeProcessElements(familyType.Value);
                CloseEntity();
            }
        }

        /// <summary>
        /// Processes found Documents using the custom exporter
        /// </summary>
        /// <param name="documents">Documents</param>
        private void TreeProcessDocumentsCE(Dictionary<Document, SortedDictionary<string, SortedDictionary<string, SortedDictionary<string, List<string>>>>> documents)
        {
            // Wrapper entities appear only when more than one document key is present in the tree.
            bool addDocumentEntity = documents.Count > 1;
            // Save each document's entity tree for report creation
            foreach (KeyValuePair<Document, SortedDictionary<string, SortedDictionary<string, SortedDictionary<string, List<string>>>>> document in documents)
            {
                // m_currentDocument must follow the entry, since element lookups, material
                // fallbacks and phase data all read it.
                m_currentDocument = document.Key;
                string documentName;
                documentName = m_currentDocument.Title;
                if (documentName.Length == 0)
                {
                    // Name fallback: title, then project information name, then "Untitled
                    // Document"; e.g. both empty gives UID "Untitled Document - master" for the
                    // host.
                    documentName = m_currentDocument.ProjectInformation.Name;
                }
                if (documentName.Length == 0)
                {
                    documentName = "Untitled Document";
                }

                if (addDocumentEntity)
                {
                    string documentUID;
                    // Master or linked is decided here by the document's IsLinked flag rather than
                    // by list position.
                    if (m_currentDocument.IsLinked)
                    {
                        documentUID = documentName + " - linked";
                    }
                    else
                    {
                        documentUID = documentName + " - master";
                    }

                    OpenEntity(FilterName(documentUID), documentUID);
                }

                // A document with a stored link transform has it converted and set right after its
                // wrapper opens. With a single document no wrapper exists, so the call is made
                // while the caller's entity is open.
                if (m_linkTransforms.ContainsKey(document.Key))
                {
                    Garsato.Transform documentTransform = RevitTransformToSynchroTransform(m_linkTransforms[document.Key]);
                    SetTransform(documentTransform);
                }

                // The phases of the document being written feed the Phase Created and Phase
                // Demolished numbering in ImportElementParameters.
                m_currentDocPhases = m_currentDocument.Phases;
                
                TreeProcessCategoriesCE(document.Value);

                if (addDocumentEntity)
                {
                    CloseEntity();
                }

                // Cancel stops only after the current document is finished and its wrapper is
                // closed.
                if (m_RevitExportCancel.CancelProcess)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Processes found categories
        /// </summary>
        /// <param name="categories">Categories</param>
        private void TreeProcessCategoriesCE(SortedDictionary<string, SortedDictionary<string, SortedDictionary<string, List<string>>>> categories)
        {
            foreach (KeyValuePair<string, SortedDictionary<string, SortedDictionary<string, List<string>>>> category in categories)
            {
                // Same exclusion list as TreeProcessCategories, except that "Parts" and "Other"
                // are written here.
                if (category.Key != "Rooms" &&
                    !category.Key.StartsWith("Analytical ") &&
                    category.Key != "Detail Items" &&
                    category.Key != "Runs" &&
                    category.Key != "<Area Boundary>" &&
                    category.Key != "<Room Separation>" &&
                    category.Key != "Guid Grid" &&
                    category.Key != "Reference Planes" &&
                    category.Key != "Structural Framing Tags")
                {
                    // Entity names go through FilterName, while UIDs keep the raw names.
                    OpenEntity(FilterName(category.Key), category.Key);
                    TreeProcessFamiliesCE(category.Value, category.Key, category.Key);
                    CloseEntity();
                    // Checking after CloseEntity keeps the nesting balanced when the loop stops
                    // early.
                    if (m_RevitExportCancel.CancelProcess)
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Processes found families
        /// </summary>
        /// <param name="families">Families</param>
        /// <param name="parentID">Parent ID String</param>
        /// <param name="parentName">Parent Name String</param>
        private void TreeProcessFamiliesCE(SortedDictionary<string, SortedDictionary<string, List<string>>> families, string parentID, string parentName)
        {
            foreach (KeyValuePair<string, SortedDictionary<string, List<string>>> family in families)
            {
                System.Windows.Forms.Application.DoEvents();
                // Same collapse as in TreeProcessFamilies: a Floors, Roofs or Walls family named
                // like its category puts its types directly under the category.
                if (family.Key == "Floors" || family.Key == "Roofs" || family.Key == "Walls")
                {
                    if (family.Key == parentName)
                    {
                        TreeProcessFamilyTypesCE(family.Value, parentID + family.Key, family.Key);
                        if (m_RevitExportCancel.CancelProcess)
                        {
                            return;
                        }
                        continue;
                    }
                }
                // The cancel check follows CloseEntity so no family entity is left open.
                OpenEntity(FilterName(family.Key), parentID + family.Key);
                TreeProcessFamilyTypesCE(family.Value, parentID + family.Key, family.Key);
                CloseEntity();

                //Check cancel
                if (m_RevitExportCancel.CancelProcess)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Processes found family types
        /// </summary>
        /// <param name="familyTypes">Family Types</param>
        /// <param name="parentID">Parent ID String</param>
        /// <param name="parentName">Parent Name String</param>
        private void TreeProcessFamilyTypesCE(SortedDictionary<string, List<string>> familyTypes, string parentID, string parentName)
        {
            foreach (KeyValuePair<string, List<string>> familyType in familyTypes)
            {
                // The type's display name is filtered, but its UID is the unfiltered parent chain
                // plus the type name.
                OpenEntity(FilterName(familyType.Key), parentID + familyType.Key);
                TreeProcessElementsCE(familyType.Value);
                CloseEntity();
                if (m_RevitExportCancel.CancelProcess)
                {
                    return;
                }

            }
        }

        /// <summary>
        /// Processes found elements using the custom exporter
        /// </summary>
        /// <param name="elements">Elements</param>
        private void TreeProcessElementsCE(List<string> elements)
        {
            // Writes one entity per element UniqueId with one include per exporter ID recorded for
            // it, followed by parameters, ID fields, filter membership and super-component IDs.
            foreach (string elementStr in elements)
            {
                // Progress advances once per listed UniqueId, including ones that no longer
                // resolve in the document.
                m_RevitExportCancel.IncrProgress();
                // UniqueIds are resolved in m_currentDocument, so a document's tree must be walked
                // while that document is current.
                Element element = m_currentDocument.GetElement(elementStr);
                if (element != null)
                {
                    System.Windows.Forms.Application.DoEvents();
                    if (m_RevitExportCancel.CancelProcess)
                    {
                        return;
                    }

                    // The element entity uses the filtered element name and the UniqueId as UID;
                    // filter membership is attached right after it opens.
                    OpenEntity(FilterName(element.Name), elementStr);
                    AddItemToFilters(element.Id);
                    // Each exporter ID recorded for this UniqueId becomes an include under the
                    // same element entity. The indexer needs an entry for every UniqueId in the
                    // tree, and the lookup sits outside the try.
                    foreach(Garsato.ID synId in m_uidToSynchroId[elementStr])
                    {
                        try
                        {
                            InsertInclude(new Garsato.Include(synId));
                            // Parameters and the ID fields below are written inside this loop,
                            // once per include.
                            ImportElementParameters(m_currentDocument, element);
                            // UID and ElementID use the base AddEntityUserField directly,
                            // bypassing the type-conflict renaming in AddEntityUserFieldWrapper.
                            if (element.UniqueId.Length > 0)
                            {
                                ID UIDID = AddEntityUserField(UserFieldType.UF_STRING, "UID", "", "");
                                AddEntityUserFieldStringValue(UIDID, element.UniqueId);
                            }
                            if (element.Id.ToString().Length > 0)
                            {
                                ID UIDID = AddEntityUserField(UserFieldType.UF_STRING, "ElementID", "", "");
                                AddEntityUserFieldStringValue(UIDID, element.Id.ToString());
                            }

                            Element supElementTop = null;
                            Element supElementDirect = null;
                            string familyCat = "";
                            string familyFam = "";
                            string familyTypeName = "";
                            // Super-component IDs are added whenever the element is a nested
                            // family instance; the category strings filled by this call are not
                            // used here.
                            bool superFound = GetElementCategoryFamilyTypeForNested(element, m_currentDocument, ref familyCat, ref familyFam, ref familyTypeName, ref supElementTop, ref supElementDirect);
                            if (superFound)
                            {
                                if (supElementTop != null)
                                {
                                    ID UIDID = AddEntityUserField(UserFieldType.UF_STRING, "TopSuperComponentID", "", "");
                                    AddEntityUserFieldStringValue(UIDID, supElementTop.Id.ToString());
                                }
                                if (supElementDirect != null)
                                {
                                    ID UIDID = AddEntityUserField(UserFieldType.UF_STRING, "SuperComponentID", "", "");
                                    AddEntityUserFieldStringValue(UIDID, supElementDirect.Id.ToString());
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // A failure in one include reports the element id and UniqueId and
                            // moves to the next include; the element entity is still closed below.
                            MessageBox.Show("Element " + element.Id.ToString() + " (" + element.UniqueId.ToString() + ") was not processed correctly due to an error.");
                        }
                    }
                    CloseEntity();
                }
            }
        }

        /// <summary>
        /// Processes found elements
        /// </summary>
        /// <param name="elements">Elements</param>
        private void TreeProcessElements(List<string> elements)
        {
            // Path without the custom exporter: each element writes its own geometry through
            // ProcessElement, and the rest of its data follows only when that succeeds.
            foreach (string elementStr in elements)
            {
                m_RevitExportCancel.IncrProgress();
                Element element = m_currentDocument.GetElement(elementStr);
                if (element != null)
                {
                    System.Windows.Forms.Application.DoEvents();
                    if (m_RevitExportCancel.CancelProcess)
                    {
                        return;
                    }

                    // Unlike the exporter path, the raw element name is used, with the UniqueId as
                    // UID.
                    OpenEntity(element.Name, element.UniqueId);
                    try
                    {
                        // Parameters, UID, filters and dependencies are written only when
                        // ProcessElement produced geometry or an include; an element without
                        // geometry leaves an empty entity.
                        if (ProcessElement(element))
                        {
                            ImportElementParameters(m_currentDocument, element);

                            if (element.UniqueId.Length > 0)
                            {
                                ID UIDID = AddEntityUserField(UserFieldType.UF_STRING, "UID", "", "");
                                AddEntityUserFieldStringValue(UIDID, element.UniqueId);
                            }
                            AddItemToFilters(element.Id);

                            // Finding dependencies edits the document inside a transaction, so it
                            // runs only for non-linked documents and only when
                            // s_elementDependencies is on.
                            if (!m_currentDocument.IsLinked && Settings.Default.s_elementDependencies)
                            {
                                ProcessForTaskGeneration(m_currentDocument, element);
                            }
                        }
                    }
                    catch (System.Exception)
                    {
                    }
                    // Exceptions are swallowed, and the entity is closed either way so the nesting
                    // stays balanced.
                    CloseEntity();
                }
            }
        }

        /// <summary>
        /// Finds the ID of a view by its name
        /// </summary>
        /// <param name="doc">Document currently under processing</param>
        /// <param name="activeViewName">Name of the view to find</param>
        /// <returns></returns>
        private Autodesk.Revit.DB.ElementId FindView(Document doc, string activeViewName)
        {
            // Exact, case-sensitive name match; the first matching view's id is returned, or
            // InvalidElementId when none match.
            FilteredElementCollector collector = new FilteredElementCollector(doc);
            collector.OfClass(typeof(Autodesk.Revit.DB.View));
            IEnumerable<Element> views = from view in collector.ToList() where view.Name == activeViewName select view;
            if (views.Count() > 0)
            {
                return (views.First() as Autodesk.Revit.DB.View).Id;
            }
            return ElementId.InvalidElementId;
        }

        /// <summary>
        /// Finds a view by its name
        /// </summary>
        /// <param name="doc">Document currently under processing</param>
        /// <param name="activeViewName">View active in the current session of Revit</param>
        /// <returns></returns>
        private Autodesk.Revit.DB.View FindRevitView(Document doc, string activeViewName)
        {
            // First() throws InvalidOperationException when no view has the name, so callers must
            // pass a name that exists.
            FilteredElementCollector collector = new FilteredElementCollector(doc);
            collector.OfClass(typeof(Autodesk.Revit.DB.View));
            IEnumerable<Element> views = from view in collector.ToList() where view.Name == activeViewName select view;

            return views.First() as Autodesk.Revit.DB.View;
        }

        /// <summary>
        /// Processes elements
        /// </summary>
        /// <param name="element">Element to process</param>
        /// <param name="ignoreVisibilityList"></param>
        /// <returns></returns>
        private bool ProcessElement(Element element, bool ignoreVisibilityList = false)
        {
            if (element == null)
            {
                return false;
            }

            GeometryElement geomElement = null;
            // Geometry comes through the view-bound options, so it reflects the active view.
            geomElement = element.get_Geometry(m_ViewOptions);

            if (geomElement == null || geomElement.Count() ==0)
            {
                return false;
            }

            // The hidden check uses the active view. ignoreVisibilityList skips the
            // m_visibleElements membership test; symbol elements reached through ProcessInstance
            // pass it as true.
            if (IsHiddenElement(element, m_activeView, ignoreVisibilityList))
            {
                return false;
            }

            bool elementHasObjects = false;

            try
            {
                // Instance geometry recurses through ProcessInstance into the symbol element,
                // which is written under its own child entity carrying the instance transform.
                foreach (GeometryObject geometry in geomElement)
                {
                    if (Visibility.Visible == geometry.Visibility)
                    {
                        GeometryInstance instance = geometry as GeometryInstance;
                        if (null != instance)
                        {
                            elementHasObjects = ProcessInstance(instance);
                        }
                    }
                }

                // we store components that we have an include for in a dictionary,  as well as their UID
                // components get written out separate from the 3D tree by a dictionary reference that has
                // values equal to the components UID

                if (!m_Includes.ContainsKey(element.UniqueId))
                {
                    // Each UniqueId has its geometry written only once into the include library,
                    // and the entity ID returned by OpenEntity becomes the include key.
                    ID includeID = new ID();

                    OpenIncludeLibrary();
                    includeID = OpenEntity();

                    // ProcessGeometry runs after the instance recursion, so the element's direct
                    // solids, meshes and curves go into the library entry.
                    elementHasObjects = ProcessGeometry(element) || elementHasObjects;

                    CloseEntity();
                    CloseIncludeLibrary();

                    // The include is remembered only when something was written, so an element
                    // without usable geometry is tried again on each later visit.
                    if (elementHasObjects)
                    {
                        m_Includes.Add(element.UniqueId, includeID);
                    }
                }

                // Example: two family instances sharing a symbol both reach ProcessElement for
                // that symbol. The first visit writes the library entry, and the second finds the
                // cached ID and only inserts the include.
                if (m_Includes.ContainsKey(element.UniqueId))
                {
                    InsertInclude(new Garsato.Include(m_Includes[element.UniqueId]));
                    elementHasObjects = true;
                }
            }
            catch (System.Exception)
            {
            }

            // An exception leaves the flag at whatever value had been reached by then.
            return elementHasObjects;
        }

        /// <summary>
        /// Writes a part's geometry under its own "Part" entity, keyed by UniqueId. External file
        /// references, elements without geometry and elements hidden in the active view return
        /// false before any entity is opened.
        /// </summary>
        private bool ProcessPart(Element element)
        {
            if (element.IsExternalFileReference())
            {
                return false;
            }

            GeometryElement geomElement = null;

            geomElement = element.get_Geometry(m_ViewOptions);

            if (null == geomElement)
            {
                return false;
            }

            if (element.IsHidden(m_activeView))
            {
                return false;
            }

            OpenEntity("Part", element.UniqueId);
            bool element3Dcreated = ProcessGeometry(element);
            CloseEntity();
            return element3Dcreated;
        }

        /// <summary>
        /// Wraps a geometry instance's symbol in an anonymous entity: the symbol element is
        /// processed with the visibility list ignored, and then the instance transform is set on
        /// the wrapper, so the symbol's own geometry stays in symbol coordinates.
        /// </summary>
        private bool ProcessInstance(GeometryInstance instance)
        {
            bool res = false;

            if (instance.Visibility != Visibility.Visible)
            {
                return false;
            }

            OpenEntity();
            // The symbol is looked up in the instance's own document rather than in
            // m_currentDocument.
            Element element = instance.GetDocument().GetElement(instance.GetSymbolGeometryId().SymbolId);

            if (element != null)
            {
                res = ProcessElement(element, true);
            }
            // A null transform leaves the wrapper untransformed; the entity is closed either way.
            if (null != instance.Transform)
            {
                Garsato.Transform synTransform = RevitTransformToSynchroTransform(instance.Transform);
                SetTransform(synTransform);
            }
            CloseEntity();
            return res;
        }

        /// <summary>
        /// Returns the category name. The element must have a category, because a null Category
        /// throws here.
        /// </summary>
        private string GetElementName(Element element)
        {
            return element.Category.Name;
        }

        /// <summary>
        /// Processes single elements
        /// </summary>
        /// <param name="element">Element to process</param>
        /// <returns></returns>
        private bool ProcessGeometry(Element element)
        {
            // Same dispatch as the GeometryElement overload, but it reads the element's geometry
            // itself and passes the element's UniqueId down for material lookup.
            GeometryElement geomElement = element.get_Geometry(m_ViewOptions);

            if (geomElement == null || geomElement.Count() == 0)
            {
                return false;
            }

            bool elementHasObjects = false;

            foreach (GeometryObject geometry in geomElement)
            {
                if (Visibility.Visible == geometry.Visibility)
                {
                    // Objects drawn with the "Light Source" graphics style are skipped, so a
                    // fixture's light-source geometry does not appear in the output.
                    GraphicsStyle lightSource = m_currentDocument.GetElement(geometry.GraphicsStyleId) as GraphicsStyle;

                    if (lightSource != null &&
                        lightSource.GraphicsStyleCategory.Name == "Light Source")
                    {
                        continue;
                    }
                    else
                    {
                        // Dispatch order is solid, polyline, mesh, bounded line, then arc and
                        // ellipse; the first matching type handles the object.
                        Solid solid = geometry as Solid;
                        if (null != solid)
                        {
                            // The owner's UniqueId is passed down so mesh materials can fall back
                            // to the family symbol or the category.
                            if (ProcessSolid(solid, null, element.UniqueId))
                            {
                                elementHasObjects = true;
                            }
                        }
                        else
                        {
                            PolyLine polyline = geometry as PolyLine;
                            if (null != polyline)
                            {
                                if (ScanPolyline(polyline, null))
                                {
                                    elementHasObjects = true;
                                }
                            }
                            else
                            {
                                Mesh geomMesh = geometry as Mesh;
                                if (null != geomMesh)
                                {
                                    if (ScanMesh(geomMesh, null, geomMesh.MaterialElementId, element.UniqueId))
                                    {
                                        elementHasObjects = true;
                                    }
                                }
                                else
                                {
                                    Curve curve = geometry as Curve;
                                    Line geomLine = geometry as Line;
                                    // An unbound line falls through to the arc and ellipse checks,
                                    // matches neither, and is dropped.
                                    if (null != geomLine && curve.IsBound)
                                    {
                                        if (ScanLine(geomLine, null))
                                        {
                                            elementHasObjects = true;
                                        }
                                    }
                                    else
                                    {
                                        Arc gemArc = geometry as Arc;
                                        if (null != gemArc)
                                        {
                                            // Arcs and ellipses count as written without a result
                                            // check, since their scan methods return nothing.
                                            ScanArc(gemArc, null);
                                            elementHasObjects = true;
                                        }

                                        Ellipse gemEllipse = geometry as Ellipse;
                                        if (null != gemEllipse)
                                        {
                                            ScanEllipse(gemEllipse, null);
                                            elementHasObjects = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return elementHasObjects;
        }

        /// <summary>
        /// Processes single geometry elements
        /// </summary>
        /// <param name="gElement">Geometry to process</param>
        /// <param name="elementUID">Unique ID of the owning element</param>
        /// <returns></returns>
        private bool ProcessGeometry(GeometryElement gElement, string elementUID)
        {
            // Same dispatch as ProcessGeometry(Element), applied to an already extracted
            // GeometryElement, with the owner UniqueId given explicitly for material lookup.
            if (gElement == null || gElement.Count() == 0)
            {
                return false;
            }

            bool elementHasObjects = false;

            foreach (GeometryObject geometry in gElement)
            {
                if (Visibility.Visible == geometry.Visibility)
                {
                    GraphicsStyle lightSource = m_currentDocument.GetElement(geometry.GraphicsStyleId) as GraphicsStyle;

                    if (lightSource != null &&
                        lightSource.GraphicsStyleCategory.Name == "Light Source")
                    {
                        continue;
                    }
                    else
                    {
                        Solid solid = geometry as Solid;
                        if (null != solid)
                        {
                            if (ProcessSolid(solid, null, elementUID))
                            {
                                elementHasObjects = true;
                            }
                        }
                        else
                        {
                            PolyLine polyline = geometry as PolyLine;
                            if (null != polyline)
                            {
                                if (ScanPolyline(polyline, null))
                                {
                                    elementHasObjects = true;
                                }
                            }
                            else
                            {
                                Mesh geomMesh = geometry as Mesh;
                                if (null != geomMesh)
                                {
                                    if (ScanMesh(geomMesh, null, geomMesh.MaterialElementId, elementUID))
                                    {
                                        elementHasObjects = true;
                                    }
                                }
                                else
                                {
                                    Curve curve = geometry as Curve;
                                    Line geomLine = geometry as Line;
                                    if (null != geomLine && curve.IsBound)
                                    {
                                        if (ScanLine(geomLine, null))
                                        {
                                            elementHasObjects = true;
                                        }
                                    }
                                    else
                                    {
                                        Arc gemArc = geometry as Arc;
                                        if (null != gemArc)
                                        {
                                            ScanArc(gemArc, null);
                                            elementHasObjects = true;
                                        }

                                        Ellipse gemEllipse = geometry as Ellipse;
                                        if (null != gemEllipse)
                                        {
                                            ScanEllipse(gemEllipse, null);
                                            elementHasObjects = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return elementHasObjects;
        }

        /// <summary>
        /// Scan polyline
        /// </summary>
        /// <param name="polyline">Polyline to process</param>
        /// <param name="transform">Transform</param>
        /// <returns></returns>
        private bool ScanPolyline(PolyLine polyline, Autodesk.Revit.DB.Transform transform)
        {
            // The polyline gets its own child entity, opened before the try and closed after it,
            // so the nesting stays balanced even if reading coordinates throws.
            OpenEntity();

            bool success = true;
            try
            {
                // Coordinates are copied unchanged in order into one Point3DArray sized to the
                // coordinate count.
                int countPoints = polyline.NumberOfCoordinates;
                if (countPoints < 2)
                {
                    success = false;
                }

                Point3DArray arrayPts = new Point3DArray();
                arrayPts.resize(countPoints);

                for (int i = 0; i < countPoints; ++i)
                {
                    Autodesk.Revit.DB.XYZ pt1 = polyline.GetCoordinate(i);
                    arrayPts.set(i, new Garsato.Point3D(pt1.X, pt1.Y, pt1.Z));
                }

                InsertPolyline(new Polyline(arrayPts));
            }
            catch (Exception)
            {
                success = false;
            }

            CloseEntity();
            return success;
        }

        /// <summary>
        /// Scan mesh
        /// </summary>
        /// <param name="mesh">Mesh to process</param>
        /// <param name="transform">Transform</param>
        /// <returns></returns>
        private bool ScanMesh(Autodesk.Revit.DB.Mesh mesh, Autodesk.Revit.DB.Transform transform, Autodesk.Revit.DB.ElementId materialElementId, string elementUID)
        {
            if (null == mesh)
            {
                return false;
            }

            bool success = false;

            try
            {
                Point3DArray arrayPts = new Point3DArray();
                IntArray arrayIndexs = new IntArray();

                IList<Autodesk.Revit.DB.XYZ> vertices = mesh.Vertices;
                uint num_of_tri = (uint)mesh.NumTriangles;
                uint num_of_ver = (uint)vertices.Count();

                // Meshes with no triangles or fewer than three vertices return false before any
                // entity is opened.
                if (num_of_tri < 1 || num_of_ver < 3)
                {
                    return false;
                }

                arrayPts.resize((int)num_of_ver);
                for (int po = 0; po < num_of_ver; ++po)
                {
                    Autodesk.Revit.DB.XYZ pt = vertices.ElementAt(po);

                    if (transform != null)
                    {
                        pt = transform.OfPoint(pt);
                    }

                    arrayPts.set(po, new Garsato.Point3D(pt.X, pt.Y, pt.Z));
                }
                // Indices use a face-list layout: a vertex count of 3, then the triangle's three
                // indices, four ints per triangle. Example: triangles (0,1,2) and (0,2,3) become
                // [3,0,1,2,3,0,2,3].
                List<int> arrayIndexsTmp = new List<int>();
                arrayIndexsTmp.Capacity = (int)num_of_tri * 4;

                for (int i = 0; i < num_of_tri; ++i)
                {
                    MeshTriangle triangle = mesh.get_Triangle(i);
                    uint index0 = triangle.get_Index(0);
                    uint index1 = triangle.get_Index(1);
                    uint index2 = triangle.get_Index(2);

                    // A triangle that points past the vertex list is dropped rather than written
                    // with an index the shell cannot resolve.
                    if (index0 >= num_of_ver || index1 >= num_of_ver || index2 >= num_of_ver)
                    {
                        continue;
                    }

                    arrayIndexsTmp.Add(3);
                    arrayIndexsTmp.Add((int)index0);
                    arrayIndexsTmp.Add((int)index1);
                    arrayIndexsTmp.Add((int)index2);
                }

                // Fewer than four entries means every triangle was dropped, so no shell is
                // written.
                if (arrayIndexsTmp.Count() < 4)
                {
                    return false;
                }

                arrayIndexs = Garsato.utils.makeArray(arrayIndexsTmp);

                // The shell's entity is opened only once the data is ready, so an early return
                // leaves nothing open; the material is set on that entity before the shell is
                // inserted.
                OpenEntity();
                Garsato.Material mat = new Garsato.Material();
                mat = SynMaterialByMaterialElementID(materialElementId, elementUID);
                SetMaterial(mat);
                InsertShell(new Garsato.Shell(arrayPts, arrayIndexs));
                CloseEntity();
                success = true;
            }
            catch (Exception)
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Scan line
        /// </summary>
        /// <param name="line">Line to process</param>
        /// <param name="transform">Transform</param>
        public bool ScanLine(Autodesk.Revit.DB.Line line, Autodesk.Revit.DB.Transform transform)
        {
            // A line becomes a two-point polyline under its own child entity; a failure returns
            // false but still closes the entity.
            bool success = false;
            OpenEntity();
            try
            {
                Autodesk.Revit.DB.XYZ start = line.GetEndPoint(0);
                Autodesk.Revit.DB.XYZ end = line.GetEndPoint(1);

                Garsato.Point3D start2 = new Garsato.Point3D(start.X, start.Y, start.Z);
                Garsato.Point3D end2 = new Garsato.Point3D(end.X, end.Y, end.Z);
                InsertPolyline(new Garsato.Polyline(start2, end2));
                success = true;
            }
            catch (Exception)
            {
            }
            CloseEntity();
            return success;
        }

        /// <summary>
        /// Scan arc
        /// </summary>
        /// <param name="arc">Arc to process</param>
        /// <param name="transform">Transform</param>
        public void ScanArc(Autodesk.Revit.DB.Arc arc, Autodesk.Revit.DB.Transform transform)
        {
            // Arcs are approximated by Revit's tessellation points and written as a single
            // polyline.
            IList<Autodesk.Revit.DB.XYZ> tessellatedArc = arc.Tessellate();
            ScanTesselated(tessellatedArc, "tesselated arc");
        }

        /// <summary>
        /// Scan ellipse
        /// </summary>
        /// <param name="ellipse">Ellipse to process</param>
        /// <param name="transform">Transform</param>
        private void ScanEllipse(Autodesk.Revit.DB.Ellipse ellipse, Autodesk.Revit.DB.Transform transform)
        {
            // Ellipses are approximated the same way as arcs, through their tessellation points.
            IList<Autodesk.Revit.DB.XYZ> tessellatedEllipse = ellipse.Tessellate();
            ScanTesselated(tessellatedEllipse, "tesselated ellipse");
        }

        /// <summary>
        /// Extracts coordinates from a tesselated curve
        /// </summary>
        /// <param name="tesselatedList">Tesselated curve to process</param>
        /// <param name="tesselatedName">Name of the tesselated curve</param>
        public void ScanTesselated(IList<Autodesk.Revit.DB.XYZ> tesselatedList, String tesselatedName)
        {
            // Points are copied in tessellation order into one polyline under a new child entity.
            int pointCount = tesselatedList.Count;

            Point3DArray arrayPts = new Point3DArray();
            arrayPts.resize(pointCount);

            for (int i = 0; i < pointCount; ++i)
            {
                Autodesk.Revit.DB.XYZ pt = tesselatedList.ElementAt(i);
                arrayPts.set(i, new Garsato.Point3D(pt.X, pt.Y, pt.Z));
            }

            OpenEntity();
            InsertPolyline(new Polyline(arrayPts));
            CloseEntity();
        }

        /// <summary>
        /// Builds a Synchro material from a Revit material
        /// </summary>
        /// <param name="materialElementId">Revit material ID</param>
        /// <param name="elementUID">Unique ID of the owning element</param>
        private Garsato.Material SynMaterialByMaterialElementID(Autodesk.Revit.DB.ElementId materialElementId, string elementUID)
        {
            Garsato.Material mat = new Garsato.Material();
            try
            {
                // An id value of -1 (InvalidElementId) triggers the fallbacks: first the first
                // resolvable material of the owner's family symbol, then the owner's category
                // material, then plain white.
                if (GetElementIdValue(materialElementId) == -1)
                {
                    bool matNotFound = true;
                    FamilyInstance famInst = m_currentDocument.GetElement(elementUID) as FamilyInstance;
                    if (famInst != null)
                    {
                        ICollection<Autodesk.Revit.DB.ElementId> matIDs = famInst.Symbol.GetMaterialIds(true);
                        foreach (Autodesk.Revit.DB.ElementId mID in matIDs)
                        {
                            if (GetElementIdValue(mID) != -1 && mID != null)
                            {
                                Autodesk.Revit.DB.Material revmat = m_currentDocument.GetElement(mID) as Autodesk.Revit.DB.Material;
                                if (revmat != null)
                                {
                                    matNotFound = false;
                                    // Colors scale from 0–255 to 0–1, and transparency from 0–100
                                    // to 0–1 in all three transmission channels. Example: Red 255,
                                    // Green 128, Blue 0 with Transparency 40 gives diffuse (1,
                                    // 0.502, 0) and transmission (0.4, 0.4, 0.4).
                                    double transparent = revmat.Transparency / 100.0;
                                    Garsato.ColorRGB rgb = new Garsato.ColorRGB(
                                        revmat.Color.Red / 255.0,
                                        revmat.Color.Green / 255.0,
                                        revmat.Color.Blue / 255.0);
                                    Garsato.ColorRGB t = new ColorRGB(transparent, transparent, transparent);
                                    mat.setDiffuse(rgb);
                                    mat.setTransmission(t);
                                    // The first usable symbol material wins, and the rest are not
                                    // looked at.
                                    break;
                                }
                            }
                        }
                    }
                    try
                    {
                        if (matNotFound)
                        {
                            // A UniqueId that does not resolve in m_currentDocument throws on
                            // Category; the inner catch keeps matNotFound true, so white is used.
                            Autodesk.Revit.DB.Category cat = m_currentDocument.GetElement(elementUID).Category;
                            if (cat != null)
                            {
                                Autodesk.Revit.DB.Material catMat = cat.Material;
                                if (catMat != null && (GetElementIdValue(catMat.Id) != -1))
                                {
                                    matNotFound = false;
                                    double transparent = catMat.Transparency / 100.0;
                                    Garsato.ColorRGB rgb = new Garsato.ColorRGB(
                                        catMat.Color.Red / 255.0,
                                        catMat.Color.Green / 255.0,
                                        catMat.Color.Blue / 255.0);
                                    Garsato.ColorRGB t = new ColorRGB(transparent, transparent, transparent);
                                    mat.setDiffuse(rgb);
                                    mat.setTransmission(t);
                                }
                            }
                        }
                    }
                    catch (Exception) { }
                    if (matNotFound)
                    {
                        // White diffuse, with transmission left at the Material default.
                        mat.setDiffuse(new Garsato.ColorRGB(1, 1, 1));
                    }
                }
                else
                {
                    // A valid id that does not resolve to a Material runs no fallback, and the
                    // default-constructed material is returned.
                    Autodesk.Revit.DB.Material revmat = m_currentDocument.GetElement(materialElementId) as Autodesk.Revit.DB.Material;
                    if (revmat != null)
                    {
                        double transparent = revmat.Transparency / 100.0;
                        Garsato.ColorRGB rgb = new ColorRGB(
                            revmat.Color.Red / 255.0,
                            revmat.Color.Green / 255.0,
                            revmat.Color.Blue / 255.0);
                        Garsato.ColorRGB t = new ColorRGB(transparent, transparent, transparent);
                        mat.setDiffuse(rgb);
                        mat.setTransmission(t);
                    }
                }
            }
            catch (Exception) { }
            // Any exception returns the material as built up to that point.
            return mat;
        }


        /// <summary>
        /// Process solid for scanning
        /// </summary>
        /// <param name="solid">Solid to process</param>
        /// <param name="transform">Transform</param>
        /// <returns></returns>
        private bool ProcessSolid(Autodesk.Revit.DB.Solid solid, Autodesk.Revit.DB.Transform transform, string elementUID)
        {
            // Solids without faces return false before any entity is opened.
            FaceArray faceArray = solid.Faces;
            if (faceArray.Size == 0)
            {
                return false;
            }

            // One child entity per solid, holding one shell entity per visible triangulated face,
            // each with its own face material.
            OpenEntity();

            Garsato.Material mat = new Garsato.Material();
            mat.setDiffuse(new Garsato.ColorRGB(0, 0, 0));

            foreach (Face face in faceArray)
            {
                if (Visibility.Visible == face.Visibility)
                {
                    Autodesk.Revit.DB.Mesh mesh = face.Triangulate();

                    if (null == mesh)
                    {
                        continue;
                    }

                    // Faces whose mesh is rejected are left out, yet the solid returns true once
                    // it had any faces.
                    ScanMesh(mesh, transform, face.MaterialElementId, elementUID);
                }
            }

            CloseEntity();
            return true;
        }

        /// <summary>
        /// Insert metadata
        /// </summary>
        /// <param name="name">Name</param>
        /// <param name="value">Value</param>
        private void InsertMetadata(string name, string value)
        {
            // Empty names or values write nothing.
            if (name.Length == 0 || value.Length == 0)
            {
                return;
            }

            ID id = AddEntityUserField(UserFieldType.UF_STRING, name, "", "");
            AddEntityUserFieldStringValue(id, value);
        }

        /// <summary>
        /// Import element parameters
        /// </summary>
        /// <param name="document">Document currently under processing</param>
        /// <param name="element">Element to process</param>
        private void ImportElementParameters(Document document, Element element)
        {
            // Parameters are gathered into a name-sorted map first, so fields are written in name
            // order and each final name appears once; instance parameters are added first and win
            // over later ones with the same final name.
            SortedDictionary<string, Parameter> paramSet = new SortedDictionary<string, Parameter>();

            foreach (Parameter para in element.Parameters)
            {
                CheckAddElementParameter(para, ref paramSet);
            }

            // Family instances add their symbol's parameters with a "Family Parameter: " prefix,
            // and other elements add their type's parameters with "Type Parameter: ".
            FamilyInstance fi = element as FamilyInstance;
            if (fi != null)
            {
                FamilySymbol fs = fi.Symbol;
                if (fs != null)
                {
                    foreach (Parameter para in fs.Parameters)
                    {
                        CheckAddElementParameter(para, ref paramSet, "Family Parameter: ");
                    }
                }
            }
            else
            {
                ElementType type = m_currentDocument.GetElement(element.GetTypeId()) as ElementType;
                if (type != null)
                {
                    foreach (Parameter para in type.Parameters)
                    {
                        CheckAddElementParameter(para, ref paramSet, "Type Parameter: ");
                    }
                }
            }

            foreach (KeyValuePair<string, Parameter> item in paramSet)
            {
                string name = item.Key;
                string data = "";
                bool useValue = false;
                ID userFieldId;

                switch (item.Value.StorageType)
                {
                    case StorageType.Double:
                        // Doubles are converted from internal units to the unit the project
                        // displays for the parameter's spec, so a length held internally in feet
                        // is written in the project's length unit, as a float field.
                        FormatOptions fo = m_ActiveDocument.GetUnits().GetFormatOptions(item.Value.Definition.GetDataType());
                        double dataVal = Autodesk.Revit.DB.UnitUtils.ConvertFromInternalUnits(item.Value.AsDouble(), fo.GetUnitTypeId());
                        userFieldId = AddEntityUserFieldWrapper(UserFieldType.UF_FLOAT, ref name);
                        AddEntityUserFieldFloatValue(userFieldId, dataVal);
                        break;
                    case StorageType.ElementId:
                        // ElementId values become the referenced element's name as a string;
                        // negative or unresolvable ids skip the parameter entirely.
                        Autodesk.Revit.DB.ElementId rev_id = item.Value.AsElementId();
                        if (GetElementIdValue(rev_id) < 0 || document.GetElement(rev_id) == null)
                        {
                            continue;
                        }
                        data += document.GetElement(rev_id).Name;
                        useValue = true;
                        break;
                    case StorageType.Integer:
                        // Yes/No integers become bool fields. data also records "True" or "False",
                        // but useValue stays false, so no extra string field follows.
                        if (item.Value.Definition.GetDataType() == Autodesk.Revit.DB.SpecTypeId.Boolean.YesNo)
                        {
                            userFieldId = AddEntityUserFieldWrapper(UserFieldType.UF_BOOL, ref name);
                            {
                                if (item.Value.AsInteger() == 0)
                                {
                                    data += "False";
                                    AddEntityUserFieldBoolValue(userFieldId, false);
                                }
                                else
                                {
                                    data += "True";
                                    AddEntityUserFieldBoolValue(userFieldId, true);
                                }
                            }
                        }
                        else
                        {
                            // Workset is matched on the definition name, so it is found even when
                            // the field name carries a group or type prefix; continue skips the
                            // phase and string handling.
                            if (item.Value.Definition.Name == "Workset")
                            {
                                Autodesk.Revit.DB.Workset workset = m_worksetTable.GetWorkset(new WorksetId(item.Value.AsInteger()));
                                if (workset == null)
                                {
                                    continue;
                                }

                                ID UIDID = AddEntityUserFieldWrapper(UserFieldType.UF_STRING, ref name);
                                AddEntityUserFieldStringValue(UIDID, workset.Name);
                                continue;
                            }

                            // Other integers become integer fields; their text goes into data
                            // only, and is used by the phase check below.
                            userFieldId = AddEntityUserFieldWrapper(UserFieldType.UF_INTEGER, ref name);
                            data += item.Value.AsInteger().ToString();
                            AddEntityUserFieldIntegerValue(userFieldId, item.Value.AsInteger());
                        }
                        break;
                    case StorageType.String:
                        data += item.Value.AsString();
                        useValue = true;
                        break;
                    default:
                        // Storage types not handled above are written as the text "Unexposed
                        // parameter".
                        data = "Unexposed parameter";
                        useValue = true;
                        break;
                }
                
                // Phase parameters are ElementId-backed, so data holds the phase name, and its
                // position in the document's phase list is appended. Example: phases [Existing,
                // New Construction] with data "New Construction" give "New Construction; seqNo=1";
                // a name not in the list gets seqNo=0.
                if (m_currentDocPhases != null &&
                    m_currentDocPhases.Size > 0)
                {
                    // The name is the parameter name, after the group label and ": " when group
                    // labels are on.
                    if (name.EndsWith("Phase Created") ||
                        name.EndsWith("Phase Demolished"))
                    {
                        if (data != "-1")
                        {
                            int seqNo = 0;
                            for (int i = 0; i < m_currentDocPhases.Size; i++)
                            {
                                if (m_currentDocPhases[i].Name == data)
                                {
                                    seqNo = i;
                                    break;
                                }
                            }

                            data = data + "; seqNo=" + seqNo.ToString();

                            useValue = true;
                        }
                    }
                }

                // Only non-empty text flagged for use becomes a string field, and skipParameter is
                // applied once more to the final name.
                if (data.Length > 0)
                {
                    if (useValue && !skipParameter(name))
                    {
                        ID id = AddEntityUserFieldWrapper(UserFieldType.UF_STRING, ref name);
                        AddEntityUserFieldStringValue(id, data);
                    }
                }
            }
        }

        /// <summary>
        /// Checks and adds element parameter
        /// </summary>
        /// <param name="para">Parameter to check and to add</param>
        /// <param name="paramSet">Parameter set</param>
        private bool CheckAddElementParameter(Parameter para, ref SortedDictionary<string, Parameter> paramSet, string namePrefix = "")
        {
            // Parameters without a value, or without a definition name, are rejected first.
            if (para == null || !para.HasValue || para.Definition == null ||
                para.Definition.Name == null || para.Definition.Name.Length == 0)
            {
                return false;
            }

            string name = para.Definition.Name;

            // A parameter must pass skipParameter on its raw name. The second check on the
            // prefixed name cannot drop one that passed, because the prefixed name still contains
            // the raw name.
            if (skipParameter(name))
            {
                return false;
            }

            // Control and surrogate characters are stripped, and a name left empty is dropped.
            name = FilterString(name);

            if (name.Length == 0)
            {
                return false;
            }

            // With group labels on, the name becomes prefix, group label, ": " and name, e.g.
            // "Type Parameter: Identity Data: Mark".
            if (Settings.Default.s_includeUserFieldGroup)
            {
                name = namePrefix + LabelUtils.GetLabelForGroup(para.Definition.GetGroupTypeId()) + ": " + name;
            }
            else
            {
                name = namePrefix + name;
            }

            if (skipParameter(name))
            {
                return false;
            }

            if (!para.HasValue)
            {
                return false;
            }

            // Empty strings, and ElementIds whose value is 0 or below, are dropped before any
            // field is created.
            if (para.StorageType == StorageType.String &&
                para.AsString().Length == 0)
            {
                return false;
            }

            if (para.StorageType == StorageType.ElementId)
            {
                ElementId id = para.AsElementId();
                if (GetElementIdValue(id) <= 0)
                {
                    return false;
                }
            }

            // The first parameter with a given final name is kept, and later duplicates return
            // false.
            if (!paramSet.ContainsKey(name))
            {
                paramSet.Add(name, para);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Add entity user field
        /// </summary>
        /// <param name="type">User field type</param>
        /// <param name="name">User field name</param>
        /// <returns></returns>
        private ID AddEntityUserFieldWrapper(UserFieldType type, ref string name)
        {
            // The same field name can arrive with a different value type. The type name is
            // appended in that case, so each user field name maps to one type. For example, "Mark"
            // first stored as FLOAT and later as STRING becomes "Mark.UF_STRING".
            if (m_UserFieldTypes.ContainsKey(name) && m_UserFieldTypes[name] != type)
            {
                // The suffixed name is written back through ref and registered under its own type,
                // so later fields with the same name and type reuse it; the bare name keeps the
                // first type it was registered with.
                name = name + "." + type.ToString();
            }
            if (!m_UserFieldTypes.ContainsKey(name))
            {
                m_UserFieldTypes.Add(name, type);
            }

            return AddEntityUserField(type, name, "", "");
        }

        /// <summary>
        /// Determine whether parameter is to be skipped
        /// </summary>
        /// <param name="parameterName">Parameter name</param>
        /// <returns></returns>
        private bool skipParameter(string parameterName)
        {
            // Returns true to skip. With the matching setting off, or no match list, nothing is
            // skipped. Otherwise a name is kept when it contains any match string as a
            // case-sensitive substring. Example: matches ["Mark"] keep "Identity Data: Mark" and
            // skip "Comments".
            if (!Settings.Default.s_onlyMatchingUserFields)
            {
                return false;
            }

            ArrayList matchList = Settings.Default.s_stringsToMatch;
            if (matchList == null)
            {
                return false;
            }

            foreach (string match in matchList)
            {
                if (parameterName.Contains(match))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Processes elements for Task Generation
        /// </summary>
        /// <param name="document">Document</param>
        /// <param name="element">Element</param>
        private void ProcessForTaskGeneration(Document document, Element element)
        {
            // Finds dependents by deleting the element inside a transaction and rolling it back:
            // Delete returns the ids of everything that would go with it, and the rollback
            // restores the model.
            using (Transaction t = new Transaction(document, "dependencies"))
            {
                ICollection<ElementId> ids = null;

                // Failures raised by the trial delete are cleared after the rollback, so they do
                // not reach the user.
                FailureHandlingOptions fho = t.GetFailureHandlingOptions();
                fho.SetClearAfterRollback(true);
                t.SetFailureHandlingOptions(fho);

                // Start needs a document with no other open transaction and a calling context that
                // allows changes to it.
                t.Start();
                try
                {
                    // Delete can throw for an element that cannot be deleted; that case rolls back
                    // and writes nothing.
                    ids = document.Delete(element.Id);

                }
                catch (System.Exception)
                {
                    t.RollBack();
                    return;
                }

                // The rollback comes before the ids are read, so GetElement resolves them in the
                // restored document.
                t.RollBack();

                string idstr = "";

                foreach (ElementId id in ids)
                {
                    Element dependentElement = document.GetElement(id);

                    // The deleted set includes the element itself, which is filtered out by
                    // UniqueId.
                    if (dependentElement != null &&
                        dependentElement.UniqueId != element.UniqueId)
                    {
                        // The result is a semicolon-terminated UniqueId list, e.g. "a;b;", written
                        // as the SYN_DEPENDENT.Unique IDs field.
                        idstr += dependentElement.UniqueId.ToString() + ";";
                    }
                }

                if (idstr.Length > 0)
                {
                    InsertMetadata("SYN_DEPENDENT.Unique IDs", idstr);
                }
            }
        }

        /// <summary>
        /// Processes linked Revit documents
        /// </summary>
        /// <param name="doc">Document</param>
        /// <param name="linksList">List of found links</param>
        private void GetLinkedModels(Document doc, ref List<DocumentListItem> linksList)
        {
            // Each link instance is matched to an open document whose title equals the link type's
            // name, compared upper-cased. A match is added only when the instance is not hidden in
            // the active view, with the instance's total transform converted to the output layout.
            FilteredElementCollector modelLinks = new FilteredElementCollector(doc);
            modelLinks.OfClass(typeof(RevitLinkInstance));

            foreach (Element e in modelLinks)
            {
                // An error on one link is swallowed and the next link is tried.
                try
                {
                    RevitLinkInstance revLinkInstance = e as RevitLinkInstance;
                    if (revLinkInstance != null)
                    {
                        Document linkedDoc = revLinkInstance.GetLinkDocument();
                        RevitLinkType revLinkType = doc.GetElement(revLinkInstance.GetTypeId()) as RevitLinkType;

                        if (revLinkType != null)
                        {
                            // Several instances of the same link each add an entry with their own
                            // transform, so that document is written once per placement.
                            foreach (Document opendDoc in m_RevitApp.Documents)
                            {
                                if ((opendDoc.Title.ToUpper() == revLinkType.Name.ToUpper()) &&
                                    !e.IsHidden(m_activeView))
                                {
                                    Autodesk.Revit.DB.Transform linkTotalTransform = revLinkInstance.GetTotalTransform();
                                    DocumentListItem docItem;
                                    docItem.document = opendDoc;
                                    docItem.transform = RevitTransformToSynchroTransform(linkTotalTransform);
                                    linksList.Add(docItem);
                                }
                            }
                        }
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }

        /// <summary>
        /// Writes found rooms into Synchro Workspaces
        /// </summary>
        public void GetDocumentRooms(Garsato.Transform documentTransform)
        {
            // SpatialElements of m_currentDocument are collected, and only those that are Rooms
            // are written.
            FilteredElementCollector roomCollector = new FilteredElementCollector(m_currentDocument);
            var filter = new ElementClassFilter(typeof(SpatialElement));
            roomCollector.WherePasses(filter);

            foreach (Element el in roomCollector)
            {
                Autodesk.Revit.DB.SpatialElement element = el as SpatialElement;
                System.Windows.Forms.Application.DoEvents();
                // The cancel flag is checked before each element, after letting the dialog process
                // clicks.
                if (m_RevitExportCancel.CancelProcess)
                {
                    return;
                }
                Room room = element as Room;
                if (room != null)
                {
                    // The entity name is the filtered room name, and the UID is the room's
                    // UniqueId.
                    OpenEntity(FilterName(room.Name.ToString()), room.UniqueId.ToString());
                    try
                    {
                        ImportElementParameters(m_currentDocument, room);
                        // Geometry is written with the visibility list ignored, and the document
                        // transform is then set on the room entity, so rooms in a link follow the
                        // link's placement.
                        ProcessElement(room, true);
                        SetTransform(documentTransform);
                    }
                    catch (System.Exception exc)
                    {
                        System.Windows.Forms.MessageBox.Show("Exception in GetDocumentRooms: " + exc.Message.ToString());
                    }
                    // The room is marked as a workspace and closed even after an exception,
                    // keeping the nesting balanced.
                    MarkEntityAsWorkspace(CurrentEntity());
                    CloseEntity();
                }
            }
        }

        /// <summary>
        /// Processes the camera of the current view in Revit.
        /// </summary>
        private void ProcessActiveViewCamera()
        {
            // Requires the active view to be a View3D, since the as-cast result is used directly.
            // The camera copies eye position, up and forward vectors unchanged and always uses
            // isometric projection.
            ViewOrientation3D viewOrientation = (m_activeView as View3D).GetOrientation();

            if (viewOrientation == null)
            {
                return;
            }

            Garsato.Camera camera = new Garsato.Camera();
            camera.setPosition(new Point3D(viewOrientation.EyePosition.X, viewOrientation.EyePosition.Y, viewOrientation.EyePosition.Z));
            camera.setUp(new Point3D(viewOrientation.UpDirection.X, viewOrientation.UpDirection.Y, viewOrientation.UpDirection.Z));
            camera.setForwards(new Point3D(viewOrientation.ForwardDirection.X, viewOrientation.ForwardDirection.Y, viewOrientation.ForwardDirection.Z));
            camera.setProjectionMode(CameraProjectionMode.ISOMETRIC);
            SetCamera(camera);

            // Process levels and setup viewpoints
            if (Settings.Default.s_createViewpoints)
            {
                // Read exported levels
                for (int i = 0; i < m_levels.Count; i++)
                {
                    // One viewpoint per level name, walking m_levels in rising elevation order;
                    // m_levels comes from GetAllLevels, which LevelSelector calls.
                    KeyValuePair<double, List<string>> kvp = m_levels.ElementAt(i);
                    List<string> levelNames = kvp.Value;

                    foreach (string levelName in levelNames)
                    {
                        Garsato.Viewpoint viewpoint = new Garsato.Viewpoint();
                        String parentUID = "";

                        viewpoint.generateIDs();
                        viewpoint.setName(levelName);
                        viewpoint.setEnableCamera(true);
                        viewpoint.setEnableFocusTime(false);
                        viewpoint.setCamera(camera);

                        // Bottom
                        ID cpBottom = InsertCuttingPlane(levelName + " - Bottom", m_levels.ElementAt(i).Key, false);
                        if (cpBottom.isValid() && !cpBottom.isNULL())
                        {
                            viewpoint.addCuttingPlane(cpBottom);
                        }

                        // Top
                        if (Settings.Default.s_useLevelAbove)
                        {
                            // The top plane sits at the next higher elevation key, so the highest
                            // level gets none. Example: L1 at 0 and L2 at 12 give L1 planes at 0
                            // and 12, and L2 only a bottom plane at 12.
                            if (i < (m_levels.Count - 1))
                            {
                                double aboveElevation = m_levels.ElementAt(i + 1).Key;
                                ID cpAbove = InsertCuttingPlane(levelName + " - Top", aboveElevation, true);

                                if (cpAbove.isValid() && !cpAbove.isNULL())
                                {
                                    viewpoint.addCuttingPlane(cpAbove);
                                }
                            }
                        }
                        else
                        {
                            // Otherwise the top plane sits above the level by the
                            // s_numericDistanceFromLevel setting, scaled by the constant here
                            // before being added to the elevation.
                            ID cpAbove = InsertCuttingPlane(levelName + " - Top", m_levels.ElementAt(i).Key + ((double)Settings.Default.s_numericDistanceFromLevel * 3.280839895), true);

                            if (cpAbove.isValid() && !cpAbove.isNULL())
                            {
                                viewpoint.addCuttingPlane(cpAbove);
                            }
                        }

                        // An empty parent UID is passed for every viewpoint.
                        AddViewpoint(viewpoint, parentUID);
                    }
                }
            }
        }
        
        /// <summary>
        /// Process sheets in a Revit document
        /// </summary>
        /// <param name="doc">Document</param>
        private void ProcessSheets(Document doc)
        {
            // Sheet filters are built only when s_createFiltersFromSheets is on; AddItemToFilters
            // checks the same setting.
            if (!Settings.Default.s_createFiltersFromSheets)
            {
                return;
            }

            FilteredElementCollector viewCollector = new FilteredElementCollector(doc);

            IList<Element> viewSheets = viewCollector.OfClass(typeof(ViewSheet)).ToElements();

            Dictionary<string, Autodesk.Revit.DB.ElementId> sheetPlanNames = new Dictionary<string, Autodesk.Revit.DB.ElementId>();

            // Each plan view placed on a sheet becomes one filter named "Sheet - Plan"; placed
            // views that are not ViewPlan are skipped.
            foreach (Element viewSheetRevit in viewSheets)
            {
                ICollection<Autodesk.Revit.DB.ElementId> heysPlans = (viewSheetRevit as ViewSheet).GetAllPlacedViews();

                foreach (Autodesk.Revit.DB.ElementId plan in heysPlans)
                {
                    ViewPlan plann = doc.GetElement(plan) as ViewPlan;
                    if (plann != null)
                    {
                        // A repeated sheet-and-plan name makes Dictionary.Add throw
                        // ArgumentException, which ends the export through SaveSPFile's catch.
                        sheetPlanNames.Add(viewSheetRevit.Name + " - " + plann.Name, plann.Id);
                    }
                }
            }

            foreach (KeyValuePair<string, Autodesk.Revit.DB.ElementId> name in sheetPlanNames)
            {
                // Each filter and its sub-filter get fresh IDs and include-matches polarity;
                // elements join them later through AddItemToFilters.
                Garsato.Entity3DFilter filter = new Garsato.Entity3DFilter();
                filter.generateIDs();
                filter.setName(name.Key);
                filter.setPolarity(FilterPolarity.INCLUDE_MATCHES); ;
                Garsato.Entity3DSubFilter subfilter = new Garsato.Entity3DSubFilter();
                subfilter.generateIDs();
                subfilter.setInUse(true);
                subfilter.setPolarity(FilterPolarity.INCLUDE_MATCHES);
                filter.set3DFilter(subfilter);
                ID filterID = Add3DFilter(filter, "");
                // Only a valid, non-null filter ID gets members.
                if (filterID.isValid() && !filterID.isNULL())
                {
                    Autodesk.Revit.DB.ViewPlan lvlElement = doc.GetElement(name.Value) as Autodesk.Revit.DB.ViewPlan;
                    FilteredElementCollector planCollector = null;
                    try
                    {
                        // The plan-scoped collector lists the elements drawn in that plan; if the
                        // view id is rejected, the fallback takes the whole document.
                        planCollector = new FilteredElementCollector(doc, name.Value);
                    }
                    catch (System.Exception)
                    {
                        planCollector = new FilteredElementCollector(doc);
                    }
                    planCollector.WhereElementIsNotElementType();
                    foreach (Element elementInLevel in planCollector)
                    {
                        // Membership uses the plan's hide state with the visibility list ignored.
                        if (!IsHiddenElement(elementInLevel, lvlElement, true))
                        {
                            List<ID> filterIds = new List<ID>();
                            // An element seen on several plans collects one filter ID per plan in
                            // m_itemToSynchroFilterMap, keyed by its ElementId.
                            if (m_itemToSynchroFilterMap.TryGetValue(elementInLevel.Id, out filterIds))
                            {
                                filterIds.Add(filterID);
                            }
                            else
                            {
                                filterIds = new List<ID>();
                                filterIds.Add(filterID);
                                m_itemToSynchroFilterMap.Add(elementInLevel.Id, filterIds);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Add item to filters if there's any
        /// </summary>
        /// <param name="e">Element's ID</param>
        private void AddItemToFilters(ElementId e)
        {
            // Both callers invoke this right after opening the element's entity, and
            // AddEntityTo3DFilter receives only the filter ID, so the target is whatever entity is
            // open at the time.
            if (!Settings.Default.s_createFiltersFromSheets)
            {
                return;
            }

            try
            {
                List<ID> filterIds = new List<ID>();
                // Elements not on any sheet plan have no entry and add nothing; errors are
                // swallowed.
                if (m_itemToSynchroFilterMap.TryGetValue(e, out filterIds))
                {
                    foreach (ID filterId in filterIds)
                    {
                        AddEntityTo3DFilter(filterId, true);
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Convert from Revit transformation to Synchro transformation
        /// </summary>
        /// <param name="rTransform">Revit transformation</param>
        /// <returns></returns>
        public Garsato.Transform RevitTransformToSynchroTransform(Autodesk.Revit.DB.Transform rTransform)
        {
            // The basis vectors become the first three rows and the origin the fourth, with 0, 0,
            // 0, 1 as the last column. Example: identity basis with origin (10, 20, 0) gives rows
            // (1,0,0,0), (0,1,0,0), (0,0,1,0), (10,20,0,1).
            if (rTransform != null)
            {
                return new Garsato.Transform(
                    rTransform.BasisX.X, rTransform.BasisX.Y, rTransform.BasisX.Z, 0,
                    rTransform.BasisY.X, rTransform.BasisY.Y, rTransform.BasisY.Z, 0,
                    rTransform.BasisZ.X, rTransform.BasisZ.Y, rTransform.BasisZ.Z, 0,
                    rTransform.Origin.X, rTransform.Origin.Y, rTransform.Origin.Z, 1);
            }
            // A null transform maps to a default-constructed Garsato.Transform.
            return new Garsato.Transform();
        }

        /// <summary>
        /// Collects all of the levels in a given project
        /// </summary>
        private void GetAllLevels()
        {
            // Levels are grouped by exact elevation in internal units and sorted ascending, so
            // levels at the same elevation share one key. Example: L1 at 0, and L2 and Mezz both
            // at 12, give {0: [L1], 12: [L2, Mezz]}.
            FilteredElementCollector collector = new FilteredElementCollector(m_ActiveDocument);

            IList<Element> levelElements = collector.OfClass(typeof(Level)).ToElements();

            m_levels = new SortedDictionary<double, List<string>>();

            foreach (Element levelRevit in levelElements)
            {
                Level level = levelRevit as Level;
                if (level != null)
                {
                    double elevation = level.Elevation;
                    string name = level.Name;

                    if (!m_levels.ContainsKey(elevation))
                    {
                        List<string> levelNames = new List<string>(1);
                        levelNames.Add(name);
                        m_levels.Add(elevation, levelNames);
                    }
                    else
                    {
                        m_levels[elevation].Add(name);
                    }
                }
            }
        }

        /// <summary>
        /// Create cutting plane
        /// </summary>
        /// <param name="name">Cutting plane name</param>
        /// <param name="elevation">Elevation</param>
        /// <param name="isTop">Is a top cut</param>
        /// <returns>ID</returns>
        private ID InsertCuttingPlane(String name, double elevation, bool isTop)
        {
            Garsato.CuttingPlane cp = new Garsato.CuttingPlane();

            string invalidString = "";

            // Row-major 4x4 with the translation in the last row; the second row starts as
            // (0,0,1,0) and the third as (0,1,0,0).
            double[] planeTransform = new double[]
                {
                    1, 0, 0, 0,
                    0, 0, 1, 0,
                    0, 1, 0, 0,
                    0, 0, 0, 1
                };

            // Index 6 is the Z entry of the second row. Bottom planes flip it to -1, so bottom and
            // top planes differ only in that sign.
            if (!isTop)
            {
                planeTransform[6] = -1;
            }

            // Index 14 is the Z translation that places the plane at the elevation; e.g. elevation
            // 12 gives a last row of (0,0,12,1).
            planeTransform[14] = elevation;
            Garsato.Transform transform = new Garsato.Transform(
                planeTransform[0], planeTransform[1], planeTransform[2], planeTransform[3],
                planeTransform[4], planeTransform[5], planeTransform[6], planeTransform[7],
                planeTransform[8], planeTransform[9], planeTransform[10], planeTransform[11],
                planeTransform[12], planeTransform[13], planeTransform[14], planeTransform[15]);

            cp.generateIDs();
            cp.setName(name);
            cp.setTransform(transform);
            cp.setShowManipulator(false);

            return AddCuttingPlane(cp, invalidString);
        }

        /// <summary>
        /// Check whether the element is hidden
        /// </summary>
        /// <param name="e">Element to check</param>
        /// <param name="view">View</param>
        /// <param name="ignoreVisibilityList"></param>
        /// <returns></returns>
        private bool IsHiddenElement(Element e, View view, bool ignoreVisibilityList = false)
        {
            // Checks run in order and stop at the first that hides the element: hidden in the
            // view, excluded by an active temporary hide/isolate, a hidden category or parent
            // category, and finally absence from m_visibleElements unless ignoreVisibilityList is
            // set.
            bool toRet = e.IsHidden(view);

            if (view.IsTemporaryHideIsolateActive() && toRet == false)
            {
                toRet = !view.IsElementVisibleInTemporaryViewMode(TemporaryViewMode.TemporaryHideIsolate, e.Id);
            }

            if (toRet == false)
            {
                // Walks from the element's category up through Parent, so a visible subcategory
                // under a hidden parent still counts as hidden. An exception from get_Visible is
                // ignored and leaves that category treated as visible.
                for (Category gs_cat = e.Category;
                  gs_cat != null && !toRet;
                  gs_cat = gs_cat.Parent)
                {
                    try
                    {
                        toRet = !gs_cat.get_Visible(m_activeView);
                    }
                    catch (System.Exception)
                    {
                    }
                }
            }

            if (toRet == false && !ignoreVisibilityList)
            {
                toRet = !m_visibleElements.Exists(x => x == e.Id);
            }

            return toRet;
        }

        /// <summary>
        /// Level selection dialog
        /// </summary>
        /// <returns>Dialog result</returns>
        public DialogResult LevelSelector()
        {
            // Levels are loaded only when viewpoints are enabled; without manual selection every
            // level is kept.
            if (Settings.Default.s_createViewpoints)
            {
                GetAllLevels();

                if (Settings.Default.s_levelManualSelection)
                {

                    m_selectedLevels = new List<string>();
                    // The form receives m_selectedLevels by reference and lists level names in
                    // rising elevation order; the pruning below reads the list after the dialog
                    // closes.
                    LevelSelectorForm frmLevelSel = new LevelSelectorForm(ref m_selectedLevels);
                    foreach (KeyValuePair<double, List<string>> pair in m_levels)
                    {
                        foreach (string lvlName in pair.Value)
                        {
                            frmLevelSel.checkedListBoxLevels.Items.Add(lvlName);
                        }
                    }

                    DialogResult dr = frmLevelSel.ShowDialog();

                    // Any result other than OK is returned unchanged, leaving m_levels unpruned.
                    if (DialogResult.OK != dr)
                    {
                        return dr;
                    }

                    // Removes unselected names and drops elevations left empty; an index advances
                    // only when nothing was removed at it. Example: {0: [L1], 12: [L2, Mezz]} with
                    // only L2 selected leaves {12: [L2]}.
                    int i = 0;
                    while (i < m_levels.Count)
                    {
                        int j = 0;
                        while (j < m_levels.ElementAt(i).Value.Count)
                        {
                            if (!m_selectedLevels.Contains(m_levels.ElementAt(i).Value.ElementAt(j)))
                            {
                                m_levels.ElementAt(i).Value.Remove(m_levels.ElementAt(i).Value.ElementAt(j));
                            }
                            else
                            {
                                j++;
                            }
                        }
                        if (m_levels.ElementAt(i).Value.Count == 0)
                        {
                            m_levels.Remove(m_levels.ElementAt(i).Key);
                        }
                        else
                        {
                            i++;
                        }
                    }
                }
            }
            return DialogResult.OK;
        }

        /// <summary>
        /// Replacement for the Synchro Filter String function
        /// </summary>
        /// <param name="input">Input string</param>
        /// <returns></returns>
        public string FilterString(string input)
        {
            // Keeps characters that are neither control characters nor UTF-16 surrogates, so tabs,
            // newlines and characters outside the Basic Multilingual Plane are removed; "A\tB"
            // becomes "AB".
            String output = "";

            var temp = input;

            for (int i = 0; i < temp.Length; i++)
            {
                char c = temp[i];

                if (!char.IsControl(c) && !char.IsSurrogate(c) && !char.IsHighSurrogate(c) && !char.IsLowSurrogate(c))
                {
                    output += c.ToString();
                }
            }

            return output;
        }

        /// <summary>
        /// Filters name string
        /// </summary>
        /// <param name="name">Name to filter</param>
        /// <returns></returns>
        public string FilterName(string name)
        {
            var filtered = FilterString(name);
            // The "Unnamed" substitute is chosen from the unfiltered input, so only an empty name
            // becomes "Unnamed".
            if (name.Length == 0)
            {
                return "Unnamed";
            }
            else
            {
                return filtered;
            }
        }

        /// <summary>
        /// Calculates a transformation matrix using Revit's project position properties.
        /// This transformation translates the model's coordinates relative to Survey Point,
        /// and rotates them relative to True North.
        /// </summary>
        /// <param name="doc">Revit document</param>
        /// <returns></returns>
        private Autodesk.Revit.DB.Transform GetProjectLocationTransform(Document doc)
        {
            Autodesk.Revit.DB.Transform transform = null;
            try
            {
                // The project position is taken at the internal origin. The translation holds its
                // east-west, north-south and elevation offsets, and the rotation turns about Z by
                // the position's angle.
                ProjectPosition projectPosition = doc.ActiveProjectLocation.GetProjectPosition(XYZ.Zero);
                Autodesk.Revit.DB.Transform translationTransform = Autodesk.Revit.DB.Transform.CreateTranslation(new XYZ(projectPosition.EastWest, projectPosition.NorthSouth, projectPosition.Elevation));
                Autodesk.Revit.DB.Transform rotationTransform = Autodesk.Revit.DB.Transform.CreateRotation(XYZ.BasisZ, projectPosition.Angle);
                // Multiply puts the rotation first and the translation second when applied to a
                // point. Example: a quarter-turn angle with east-west 100 sends (1,0,0) to (0,1,0)
                // and then to (100,1,0).
                transform = translationTransform.Multiply(rotationTransform);
            }
            catch (Exception ex)
            {
                // On failure the user is warned and null is returned, and ImportInternal then
                // skips setting the transform.
                System.Windows.Forms.MessageBox.Show("Shared coordinates exception: " + ex.Message, RevitExportResource.MESSAGE_BOX_TITLE, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            return transform;
        }

        /// <summary>
        /// Returns the id's numeric value as a long; InvalidElementId yields -1, which the material
        /// and parameter checks test for.
        /// </summary>
        private long GetElementIdValue(ElementId elementId)
        {
            return elementId.Value;
        }

        /// <summary>
        /// Pairs a document with the Garsato.Transform that places it; ScanDocument gives the
        /// master identity and each link its total link transform.
        /// </summary>
        public struct DocumentListItem
        {
            public Document document;
            public Garsato.Transform transform;
        }
    }
}
