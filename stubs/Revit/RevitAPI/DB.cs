// Stand-in for the CAD host's database API: only what the add-in calls, over a small in-memory model.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public static readonly ElementId InvalidElementId = new ElementId(-1);
        internal ElementId(long v) { Value = v; }
        public long Value { get; }
        public override string ToString() => Value.ToString();
        public override bool Equals(object o) => o is ElementId e && e.Value == Value;
        public override int GetHashCode() => Value.GetHashCode();
        public static bool operator ==(ElementId a, ElementId b) => a is null ? b is null : a.Equals(b);
        public static bool operator !=(ElementId a, ElementId b) => !(a == b);
    }

    public class ElementSet { }

    public class Document
    {
        internal List<Element> Elements = new List<Element>();
        internal Dictionary<string, ForgeTypeId> UnitOf = new Dictionary<string, ForgeTypeId>();
        internal Dictionary<int, string> Worksets = new Dictionary<int, string>();
        public string Title { get; internal set; } = "";
        public bool IsFamilyDocument { get; internal set; }
        public bool IsLinked { get; internal set; }
        public View ActiveView { get; internal set; }
        public ProjectInfo ProjectInformation { get; internal set; } = new ProjectInfo();
        public PhaseArray Phases { get; } = new PhaseArray();
        public ProjectLocation ActiveProjectLocation { get; internal set; } = new ProjectLocation();
        public Element GetElement(ElementId id) => Elements.FirstOrDefault(e => e.Id == id);
        public Element GetElement(string uniqueId) => Elements.FirstOrDefault(e => e.UniqueId == uniqueId);
        public Units GetUnits() => new Units(this);
        public WorksetTable GetWorksetTable() => new WorksetTable(this);
        /// <summary>The ids of the element and of the components it holds, which go with it.</summary>
        public ICollection<ElementId> Delete(ElementId id) =>
            Elements.Where(e => e.Id == id || (e as FamilyInstance)?.SuperComponent?.Id == id).Select(e => e.Id).ToList();
    }

    public class Element
    {
        internal Document Doc;
        internal Level Level;
        internal double[] Box;
        internal Material BoxMaterial;
        internal Transform Placement;
        internal bool Hidden;
        internal bool Rpc;
        internal ElementType Type;
        public ElementId Id { get; internal set; }
        public string UniqueId { get; internal set; }
        public string Name { get; internal set; } = "";
        public Category Category { get; internal set; }
        public List<Parameter> Parameters { get; } = new List<Parameter>();
        public Parameter get_Parameter(BuiltInParameter p) => Parameters.FirstOrDefault(x => x.BuiltIn == p);
        public ElementId GetTypeId() => Type?.Id ?? ElementId.InvalidElementId;
        /// <summary>
        /// The Options are ignored here, so the result is one box solid or null whatever view or
        /// detail they name, whereas Revit builds the geometry according to the options.
        /// </summary>
        public GeometryElement get_Geometry(Options o) => Box == null ? null : new GeometryElement { new Solid(Box, Placement, BoxMaterial) };
        /// <summary>
        /// The view is ignored, so this tells whether the element is hidden at all, while Revit
        /// answers for the given view.
        /// </summary>
        public bool IsHidden(View view) => Hidden;
        public bool IsExternalFileReference() => this is RevitLinkType;
        /// <summary>
        /// The view is ignored and only Min is set, as the box's low corner moved by Placement,
        /// whereas Revit's box also carries Max and a Transform.
        /// </summary>
        public BoundingBoxXYZ get_BoundingBox(View view) => Box == null ? null : new BoundingBoxXYZ { Min = Placement.OfPoint(new XYZ(Box[0], Box[1], Box[2])) };
    }

    public class ElementType : Element { public string FamilyName { get; internal set; } }
    public class FamilySymbol : ElementType
    {
        public Family Family { get; internal set; }
        /// <summary>
        /// paintOnly is ignored and the one box material comes back either way, whereas Revit,
        /// given true, returns only painted materials.
        /// </summary>
        public ICollection<ElementId> GetMaterialIds(bool paintOnly) => BoxMaterial == null ? new List<ElementId>() : new List<ElementId> { BoxMaterial.Id };
    }
    public class Family : Element { }
    public class FamilyInstance : Element
    {
        public FamilySymbol Symbol => Type as FamilySymbol;
        public Element SuperComponent { get; internal set; }
    }
    public class Level : Element { public double Elevation { get; internal set; } }
    public class Material : Element
    {
        public int Transparency { get; internal set; }
        public Color Color { get; internal set; }
    }
    public class Phase : Element { }
    public class ProjectInfo : Element { }
    public class Part : Element { }
    public class BasePoint : Element { public bool IsShared { get; internal set; } }
    public class GraphicsStyle : Element { public Category GraphicsStyleCategory { get; internal set; } }
    public class SpatialElement : Element { }
    public class SelectionFilterElement : Element
    {
        internal List<ElementId> Ids = new List<ElementId>();
        public ICollection<ElementId> GetElementIds() => Ids;
    }
    public class RevitLinkType : ElementType { }
    public class RevitLinkInstance : Element
    {
        internal Document Linked;
        public Document GetLinkDocument() => Linked;
        public Transform GetTotalTransform() => Placement;
    }

    public class View : Element
    {
        internal HashSet<string> HiddenCategories = new HashSet<string>();
        internal List<ElementId> Isolated;
        public bool IsTemplate { get; internal set; }
        /// <summary>
        /// Every selection filter in the document is returned here, not only those applied to this
        /// view as in Revit.
        /// </summary>
        public ICollection<ElementId> GetFilters() => Doc.Elements.OfType<SelectionFilterElement>().Select(e => e.Id).ToList();
        public bool IsTemporaryHideIsolateActive() => Isolated != null;
        /// <summary>
        /// The mode argument is not read here.
        /// </summary>
        public bool IsElementVisibleInTemporaryViewMode(TemporaryViewMode mode, ElementId id) => Isolated == null || Isolated.Contains(id);
        /// <summary>Model elements this view draws: not hidden, category shown, within a temporary isolation.</summary>
        internal virtual bool Shows(Element e) => !(e is ElementType) && !e.Hidden && (e.Category == null || e.Category.get_Visible(this))
            && IsElementVisibleInTemporaryViewMode(TemporaryViewMode.TemporaryHideIsolate, e.Id);
    }
    public class View3D : View
    {
        internal ViewOrientation3D Orientation;
        public ViewOrientation3D GetOrientation() => Orientation;
    }
    public class ViewPlan : View
    {
        internal override bool Shows(Element e) => base.Shows(e) && (Level == null || e.Level == Level);
    }
    public class ViewSheet : View
    {
        internal List<ElementId> Placed = new List<ElementId>();
        public ISet<ElementId> GetAllPlacedViews() => new HashSet<ElementId>(Placed);
    }
    public enum TemporaryViewMode { TemporaryHideIsolate }

    public class ViewOrientation3D
    {
        internal ViewOrientation3D(XYZ eye, XYZ up, XYZ forward) { EyePosition = eye; UpDirection = up; ForwardDirection = forward; }
        public XYZ EyePosition { get; }
        public XYZ UpDirection { get; }
        public XYZ ForwardDirection { get; }
    }

    public class Category
    {
        public string Name { get; internal set; }
        public Material Material { get; internal set; }
        public Category Parent { get; internal set; }
        public bool get_Visible(View view) => !view.HiddenCategories.Contains(Name);
    }

    public enum StorageType { Integer, Double, String, ElementId }
    public enum BuiltInParameter
    {
        ELEM_FAMILY_PARAM, ELEM_TYPE_PARAM, PART_ORIGINAL_CATEGORY_NAME, PART_ORIGINAL_FAMILY_NAME,
        BASEPOINT_ELEVATION_PARAM, BASEPOINT_ANGLETON_PARAM, BASEPOINT_NORTHSOUTH_PARAM, BASEPOINT_EASTWEST_PARAM
    }

    public class Parameter
    {
        internal object Value;
        internal BuiltInParameter? BuiltIn;
        public Definition Definition { get; internal set; }
        public StorageType StorageType { get; internal set; }
        public bool HasValue => Value != null;
        public double AsDouble() => Value is double d ? d : 0;
        public int AsInteger() => Value is int i ? i : 0;
        public string AsString() => Value as string;
        public ElementId AsElementId() => Value as ElementId ?? ElementId.InvalidElementId;
    }

    public class Definition
    {
        internal ForgeTypeId Spec, Group;
        public string Name { get; internal set; }
        public ForgeTypeId GetDataType() => Spec;
        public ForgeTypeId GetGroupTypeId() => Group;
    }

    public class ForgeTypeId
    {
        internal double Factor = 1;
        internal ForgeTypeId(string id) { TypeId = id; }
        internal string TypeId { get; }
        public override bool Equals(object o) => o is ForgeTypeId f && f.TypeId == TypeId;
        public override int GetHashCode() => TypeId.GetHashCode();
        public static bool operator ==(ForgeTypeId a, ForgeTypeId b) => a is null ? b is null : a.Equals(b);
        public static bool operator !=(ForgeTypeId a, ForgeTypeId b) => !(a == b);
    }
    public static class SpecTypeId
    {
        public static class Boolean { public static ForgeTypeId YesNo { get; } = new ForgeTypeId("yesno"); }
    }

    /// <summary>The display unit of each data type is the model's; a unit converts from internal units by its factor.</summary>
    public class Units
    {
        readonly Document doc;
        internal Units(Document d) { doc = d; }
        public FormatOptions GetFormatOptions(ForgeTypeId spec) =>
            new FormatOptions(spec != null && doc.UnitOf.TryGetValue(spec.TypeId, out var u) ? u : new ForgeTypeId("internal"));
    }
    public class FormatOptions
    {
        readonly ForgeTypeId unit;
        internal FormatOptions(ForgeTypeId u) { unit = u; }
        public ForgeTypeId GetUnitTypeId() => unit;
    }
    public static class UnitUtils
    {
        /// <summary>
        /// Multiplies by the unit's Factor, which stays 1 unless set, so a unit without one passes
        /// the value through, whereas Revit converts by the unit's actual definition.
        /// </summary>
        public static double ConvertFromInternalUnits(double value, ForgeTypeId unit) => value * unit.Factor;
    }
    public static class LabelUtils
    {
        /// <summary>
        /// Gives the group's id string itself, where Revit gives its localized label.
        /// </summary>
        public static string GetLabelForGroup(ForgeTypeId group) => group?.TypeId ?? "";
    }

    public class WorksetId { internal int V; public WorksetId(int v) { V = v; } }
    public class Workset { public string Name { get; internal set; } }
    public class WorksetTable
    {
        readonly Document doc;
        internal WorksetTable(Document d) { doc = d; }
        public Workset GetWorkset(WorksetId id) => doc.Worksets.TryGetValue(id.V, out var n) ? new Workset { Name = n } : null;
    }
    public class PhaseArray
    {
        internal List<Phase> Items = new List<Phase>();
        public int Size => Items.Count;
        public Phase this[int i] => Items[i];
    }

    public class ProjectLocation
    {
        internal double EastWest, NorthSouth, Elevation, Angle;
        /// <summary>Position of a model point: turned by the angle to true north, then shifted to the survey point.</summary>
        public ProjectPosition GetProjectPosition(XYZ p) => new ProjectPosition
        {
            EastWest = EastWest + p.X * Math.Cos(Angle) - p.Y * Math.Sin(Angle),
            NorthSouth = NorthSouth + p.X * Math.Sin(Angle) + p.Y * Math.Cos(Angle),
            Elevation = Elevation + p.Z, Angle = Angle
        };
    }
    public class ProjectPosition
    {
        public double EastWest { get; internal set; }
        public double NorthSouth { get; internal set; }
        public double Elevation { get; internal set; }
        public double Angle { get; internal set; }
    }

    public abstract class ElementFilter { internal abstract bool Passes(Element e); }
    public class ElementClassFilter : ElementFilter
    {
        readonly Type type;
        public ElementClassFilter(Type t) { type = t; }
        internal override bool Passes(Element e) => type.IsInstanceOfType(e);
    }

    /// <summary>The document's elements, or those a view shows; each call narrows the set.</summary>
    public class FilteredElementCollector : IEnumerable<Element>
    {
        IEnumerable<Element> items;
        /// <summary>
        /// Revit throws if a collector is iterated before any filter is applied, but this stub then
        /// yields every element of the document.
        /// </summary>
        public FilteredElementCollector(Document doc) { items = doc.Elements; }
        public FilteredElementCollector(Document doc, ElementId viewId)
        {
            if (!(doc.GetElement(viewId) is View v)) throw new ArgumentException("The view is not in this document.");
            items = doc.Elements.Where(v.Shows);
        }
        /// <summary>
        /// Any type is accepted here, while Revit throws for classes such as Room that need their
        /// own filter.
        /// </summary>
        public FilteredElementCollector OfClass(Type t) => WherePasses(new ElementClassFilter(t));
        public FilteredElementCollector WherePasses(ElementFilter f) { items = items.Where(f.Passes).ToList(); return this; }
        public FilteredElementCollector WhereElementIsNotElementType() { items = items.Where(e => !(e is ElementType)).ToList(); return this; }
        public IList<Element> ToElements() => items.ToList();
        public FilteredElementIterator GetElementIterator() => new FilteredElementIterator(items.GetEnumerator());
        public IEnumerator<Element> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
    public class FilteredElementIterator
    {
        readonly IEnumerator<Element> en;
        internal FilteredElementIterator(IEnumerator<Element> e) { en = e; }
        public bool MoveNext() => en.MoveNext();
        public Element Current => en.Current;
    }

    /// <summary>A trial change: the stand-in's Delete changes nothing, so rolling back has nothing to undo.</summary>
    public class Transaction : IDisposable
    {
        FailureHandlingOptions options = new FailureHandlingOptions();
        /// <summary>
        /// The document and name are ignored and Start checks nothing, whereas Revit's Start throws
        /// when another transaction is already open on the document.
        /// </summary>
        public Transaction(Document doc, string name) { }
        public FailureHandlingOptions GetFailureHandlingOptions() => options;
        public void SetFailureHandlingOptions(FailureHandlingOptions o) { options = o; }
        public void Start() { }
        public void RollBack() { }
        public void Dispose() { }
    }
    public class FailureHandlingOptions
    {
        internal bool ClearAfterRollback;
        public void SetClearAfterRollback(bool v) { ClearAfterRollback = v; }
    }
}

namespace Autodesk.Revit.DB.Architecture
{
    public class Room : SpatialElement { }
}
