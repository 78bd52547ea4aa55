// Stand-in for the native project API library: the importer, which keeps what a subclass opens,
// inserts and closes, and writes it to a project file (plain XML, read back by ProjectFile.cs).
namespace Garsato {
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

/// <summary>The state of one native importer: options, the open stacks and the project being built.</summary>
internal class Imp {
  public Dictionary<string, object> Opt = new Dictionary<string, object>();
  public Rec P = new Rec("Project");
  public Stack<Rec> Ents = new Stack<Rec>(), Ress = new Stack<Rec>(), Tasks = new Stack<Rec>(), Outside;
  public bool InLib, Exposing, DeleteEmpty;
  public List<string> Names = new List<string>();
  public List<string> TextureDirs = new List<string>();
  public Imp(bool deleteEmpty) { DeleteEmpty = deleteEmpty; GarsatoAPIPINVOKE.Defaults(this); }
}

internal partial class GarsatoAPIPINVOKE {
  static Imp I(HandleRef h) { return O<Imp>(h) ?? new Imp(false); }
  static string Str(HandleRef h) { return h.Handle == IntPtr.Zero ? null : O(h) as string; }
  static Id NewId() { return new Id(Guid.NewGuid()); }
  /// <summary>A record added without an ID (or with the null ID) gets a new one.</summary>
  static void EnsureId(Rec r) { if (!(r.TryGetValue("ID", out var id) && IdOf(id) is Id i && i.g != Guid.Empty)) r["ID"] = NewId(); }
  static IntPtr IdH(Rec r) { return H(Cl(r != null && r.TryGetValue("ID", out var v) ? v : new Id(Guid.Empty))); }

  internal static void Defaults(Imp m) {
    var d = m.Opt; d.Clear();
    d["ProcessHiddenEntities"] = false; d["ProcessWireframe"] = false; d["ProcessText"] = true; d["ProcessMetaData"] = true;
    d["UseDefaultTessellationAccuracy"] = true; d["TessellationAccuracy"] = 50; d["FlipZAndYAxes"] = false;
    d["RotateOnImport"] = false; d["TranslateOnImport"] = false; d["ScaleOnImport"] = false;
    d["RotateOnImportValue"] = new Vec(0, 0, 0); d["TranslateOnImportValue"] = new Vec(0, 0, 0); d["ScaleOnImportValue"] = new Vec(1, 1, 1);
    d["OptimizeOnImport"] = false; d["OptimizeIdenticalGeometry"] = false; d["OptimizeGeometry"] = false; d["OptimizeEntityTree"] = false;
    d["LimitTreeStructure"] = 0u; d["BuildResourceTreeOnImport"] = false; d["DefaultResourceTypeOnImport"] = 0;
  }
  static T Op<T>(HandleRef h, string k) { return I(h).Opt.TryGetValue(k, out var v) ? (T)v : default(T); }
  static void Op(HandleRef h, string k, object v) { I(h).Opt[k] = Arg(v); }
  static IntPtr OpH(HandleRef h, string k) { return H(Cl(I(h).Opt[k])); }

  public static IntPtr new_Importer__SWIG_0(bool fullPathUIDs, bool fillCADProject, bool deleteEmpty) { return H(new Imp(deleteEmpty)); }
  public static IntPtr new_Importer__SWIG_1(bool fullPathUIDs, bool fillCADProject) { return H(new Imp(false)); }
  public static void delete_Importer(HandleRef h) { Del(h); }
  public static void Importer_Clear(HandleRef h) { Imp m = I(h); m.P = new Rec("Project"); m.Ents.Clear(); m.Ress.Clear(); m.Tasks.Clear(); m.Names.Clear(); m.InLib = false; }
  public static void Importer_SetDefaultOptions(HandleRef h) { Defaults(I(h)); }
  /// <summary>Options come from the settings kept by Config, where they are set; the others keep their values.</summary>
  public static void Importer_SetCommonOptionsFromProjectConfig(HandleRef h) {
    Imp m = I(h);
    foreach (string k in m.Opt.Keys.ToList()) if (m.Opt[k] is bool b) m.Opt[k] = Config_GetBoolConfig(k, b);
  }

  // options: each Set is read back by its Get
  public static bool Importer_GetProcessHiddenEntities(HandleRef h) { return Op<bool>(h, "ProcessHiddenEntities"); }
  public static void Importer_SetProcessHiddenEntities(HandleRef h, bool v) { Op(h, "ProcessHiddenEntities", v); }
  public static bool Importer_GetProcessWireframe(HandleRef h) { return Op<bool>(h, "ProcessWireframe"); }
  public static void Importer_SetProcessWireframe(HandleRef h, bool v) { Op(h, "ProcessWireframe", v); }
  public static bool Importer_GetProcessText(HandleRef h) { return Op<bool>(h, "ProcessText"); }
  public static void Importer_SetProcessText(HandleRef h, bool v) { Op(h, "ProcessText", v); }
  public static bool Importer_GetProcessMetaData(HandleRef h) { return Op<bool>(h, "ProcessMetaData"); }
  public static void Importer_SetProcessMetaData(HandleRef h, bool v) { Op(h, "ProcessMetaData", v); }
  public static bool Importer_GetUseDefaultTessellationAccuracy(HandleRef h) { return Op<bool>(h, "UseDefaultTessellationAccuracy"); }
  public static void Importer_SetUseDefaultTessellationAccuracy(HandleRef h, bool v) { Op(h, "UseDefaultTessellationAccuracy", v); }
  public static int Importer_GetTessellationAccuracy(HandleRef h) { return Op<int>(h, "TessellationAccuracy"); }
  public static void Importer_SetTessellationAccuracy(HandleRef h, int v) { Op(h, "TessellationAccuracy", v); }
  public static bool Importer_GetFlipZAndYAxes(HandleRef h) { return Op<bool>(h, "FlipZAndYAxes"); }
  public static void Importer_SetFlipZAndYAxes(HandleRef h, bool v) { Op(h, "FlipZAndYAxes", v); }
  public static bool Importer_GetRotateOnImport(HandleRef h) { return Op<bool>(h, "RotateOnImport"); }
  public static void Importer_SetRotateOnImport(HandleRef h, bool v) { Op(h, "RotateOnImport", v); }
  public static IntPtr Importer_GetRotateOnImportValue(HandleRef h) { return OpH(h, "RotateOnImportValue"); }
  public static void Importer_SetRotateOnImportValue(HandleRef h, HandleRef v) { Op(h, "RotateOnImportValue", v); }
  public static bool Importer_GetTranslateOnImport(HandleRef h) { return Op<bool>(h, "TranslateOnImport"); }
  public static void Importer_SetTranslateOnImport(HandleRef h, bool v) { Op(h, "TranslateOnImport", v); }
  public static IntPtr Importer_GetTranslateOnImportValue(HandleRef h) { return OpH(h, "TranslateOnImportValue"); }
  public static void Importer_SetTranslateOnImportValue(HandleRef h, HandleRef v) { Op(h, "TranslateOnImportValue", v); }
  public static bool Importer_GetScaleOnImport(HandleRef h) { return Op<bool>(h, "ScaleOnImport"); }
  public static void Importer_SetScaleOnImport(HandleRef h, bool v) { Op(h, "ScaleOnImport", v); }
  public static IntPtr Importer_GetScaleOnImportValue(HandleRef h) { return OpH(h, "ScaleOnImportValue"); }
  public static void Importer_SetScaleOnImportValue(HandleRef h, HandleRef v) { Op(h, "ScaleOnImportValue", v); }
  public static void Importer_SetOptimizeOnImport(HandleRef h, bool v) { Op(h, "OptimizeOnImport", v); }
  public static void Importer_SetOptimizeIdenticalGeometry(HandleRef h, bool v) { Op(h, "OptimizeIdenticalGeometry", v); }
  public static void Importer_SetOptimizeGeometry(HandleRef h, bool v) { Op(h, "OptimizeGeometry", v); }
  public static void Importer_SetOptimizeEntityTree(HandleRef h, bool v) { Op(h, "OptimizeEntityTree", v); }
  public static void Importer_SetLimitTreeStructure(HandleRef h, uint v) { Op(h, "LimitTreeStructure", v); }
  public static bool Importer_GetBuildResourceTreeOnImport(HandleRef h) { return Op<bool>(h, "BuildResourceTreeOnImport"); }
  public static void Importer_SetBuildResourceTreeOnImport(HandleRef h, bool v) { Op(h, "BuildResourceTreeOnImport", v); }
  public static void Importer_SetDefaultResourceTypeOnImport(HandleRef h, int v) { Op(h, "DefaultResourceTypeOnImport", v); }

  // project-wide settings
  public static void Importer_SetUnits(HandleRef h, int v) { I(h).P["units"] = ((ExternalDistanceUnitType)v).ToString(); }
  public static void Importer_SetVirtualOrigin(HandleRef h, HandleRef p) { Store(I(h).P, "VirtualOrigin", p); }
  public static void Importer_SetCamera(HandleRef h, HandleRef c) { Store(I(h).P, "Camera", c); }
  public static void Importer_SetWorkspaceMaterial(HandleRef h, HandleRef m) { Store(I(h).P, "WorkspaceMaterial", m); }
  public static IntPtr Importer_GetWorkspaceMaterial(HandleRef h) { return H(Cl(I(h).P.TryGetValue("WorkspaceMaterial", out var m) ? m : New("Material"))); }
  public static void Importer_AddTextureFilesLocation(HandleRef h, HandleRef p) { string s = Str(p); if (s != null) I(h).TextureDirs.Add(s); }

  /// <summary>A texture file is found as named or in a texture location; a missing file is refused.</summary>
  public static bool Importer_ImportTexture(HandleRef h, HandleRef file, HandleRef id, HandleRef name) {
    Imp m = I(h); string f = Str(file) ?? "";
    string path = new[] { f }.Concat(m.TextureDirs.Select(d => System.IO.Path.Combine(d, System.IO.Path.GetFileName(f)))).FirstOrDefault(File.Exists);
    if (path == null) return false;
    Rec t = new Rec("Texture"); t["ID"] = Cl(O(id)); t["Name"] = Str(name); t["File"] = System.IO.Path.GetFullPath(path);
    List(m.P, "Texture").Add(t);
    return true;
  }

  // the entity tree
  static Rec Cur(Stack<Rec> s) { return s.Count > 0 ? s.Peek() : null; }
  static IntPtr Open(HandleRef h, string name, string uid, Id id) {
    Imp m = I(h);
    Rec e = new Rec("Entity");
    e["ID"] = id ?? NewId();
    if (name != null) e["Name"] = name;
    if (uid != null) e["UID"] = uid;
    if (m.Exposing) e["Exposed"] = true;
    List(Cur(m.Ents) ?? (m.InLib ? LibRoot(m) : m.P), "Entity").Add(e);
    m.Ents.Push(e);
    return H(Cl(e["ID"]));
  }
  static Rec LibRoot(Imp m) { if (!(m.P.TryGetValue("Library", out var l) && l is Rec r)) m.P["Library"] = r = new Rec("Library"); return r; }
  public static IntPtr Importer_OpenEntity__SWIG_0(HandleRef h, HandleRef name, HandleRef uid) { return Open(h, Str(name), Str(uid), null); }
  public static IntPtr Importer_OpenEntity__SWIG_1(HandleRef h) { return Open(h, null, null, null); }
  public static IntPtr Importer_OpenEntityWithID__SWIG_0(HandleRef h, HandleRef name, HandleRef uid, HandleRef id) { return Open(h, Str(name), Str(uid), (Id)Cl(O<Id>(id))); }
  public static IntPtr Importer_OpenEntityWithID__SWIG_1(HandleRef h, HandleRef id, HandleRef uid) { return Open(h, null, Str(uid), (Id)Cl(O<Id>(id))); }
  public static IntPtr Importer_OpenEntityWithID__SWIG_2(HandleRef h, HandleRef id) { return Open(h, null, null, (Id)Cl(O<Id>(id))); }
  /// <summary>Closes the open entity; with deleteEmptyChildrenOnCloseEntity an entity left with nothing in it is dropped.</summary>
  public static void Importer_CloseEntity(HandleRef h) {
    Imp m = I(h);
    if (m.Ents.Count == 0) return;
    Rec e = m.Ents.Pop();
    if (m.DeleteEmpty && !HasContent(e, true)) List(Cur(m.Ents) ?? (m.InLib ? LibRoot(m) : m.P), "Entity").Remove(e);
  }
  static readonly string[] geometry = { "Polyline", "CircularArc", "EllipticalArc", "NurbsCurve", "NurbsSurface", "Polygon", "Shell", "Circle", "Ellipse",
    "Sphere", "Cylinder", "Extrusion", "PolyCylinder", "Text", "Texture", "Image", "PolygonSoup", "PolyPolyline", "Mesh", "Tristrip", "Include" };
  static bool HasContent(Rec e, bool recursively) {
    return e.Values.Any(v => v is Arr a && a.Count > 0 && a[0] is Rec r && geometry.Contains(r.T)) || recursively && List(e, "Entity").Cast<Rec>().Any(c => HasContent(c, true));
  }
  public static IntPtr Importer_CurrentEntity(HandleRef h) { return IdH(Cur(I(h).Ents)); }
  public static bool Importer_CurrentEntityIsExposed(HandleRef h) { Rec e = Cur(I(h).Ents); return e != null && e.ContainsKey("Exposed"); }
  public static bool Importer_CurrentEntityHasEffectiveGeometries(HandleRef h, bool recursively) { Rec e = Cur(I(h).Ents); return e != null && HasContent(e, recursively); }
  public static bool Importer_CurrentEntityHasEffectiveSubEntities(HandleRef h) { Rec e = Cur(I(h).Ents); return e != null && List(e, "Entity").Count > 0; }
  /// <summary>The ID is the 128-bit hash itself (32 hex digits), or an MD5 of the text given.</summary>
  public static IntPtr Importer_MakeIdFromHash(HandleRef h, HandleRef hash) {
    string s = Str(hash) ?? "";
    Guid g;
    if (!(s.Length == 32 && Guid.TryParseExact(s, "N", out g))) using (var md5 = System.Security.Cryptography.MD5.Create()) g = new Guid(md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(s)));
    return H(new Id(g));
  }
  /// <summary>Entities opened in the include library go to the library, whatever is open outside it.</summary>
  public static void Importer_OpenIncludeLibrary(HandleRef h) { Imp m = I(h); if (m.InLib) return; m.Outside = m.Ents; m.Ents = new Stack<Rec>(); m.InLib = true; }
  public static void Importer_CloseIncludeLibrary(HandleRef h) { Imp m = I(h); if (!m.InLib) return; m.Ents = m.Outside; m.InLib = false; }
  public static bool Importer_InIncludeLibrary(HandleRef h) { return I(h).InLib; }
  public static void Importer_StartGenerateExposedEntities(HandleRef h) { I(h).Exposing = true; }
  public static void Importer_StopGenerateExposedEntities(HandleRef h) { I(h).Exposing = false; }
  public static bool Importer_GenerateExposedEntities(HandleRef h) { return I(h).Exposing; }
  public static void Importer_MarkEntityAsWorkspace(HandleRef h, HandleRef id) { Rec e = FindEnt(I(h).P, O<Id>(id)); if (e != null) e["Workspace"] = true; else Fail(new ArgumentException("no entity with this ID")); }
  static Rec FindEnt(Rec r, Id id) {
    foreach (Rec e in List(r, "Entity")) { if (Eq(e["ID"], id)) return e; Rec f = FindEnt(e, id); if (f != null) return f; }
    return r.TryGetValue("Library", out var l) ? FindEnt((Rec)l, id) : null;
  }

  // per entity
  static void OnEntity(HandleRef h, string k, HandleRef v) { Rec e = Cur(I(h).Ents); if (e == null) Fail(new InvalidOperationException("no entity is open")); else Store(e, k, v); }
  static bool Geo(HandleRef h, HandleRef g) {
    Rec e = Cur(I(h).Ents);
    if (e == null) { Fail(new InvalidOperationException("no entity is open")); return false; }
    if (g.Handle == IntPtr.Zero) { Fail(new ArgumentNullException("geometry")); return false; }
    Rec r = (Rec)Cl(O(g));
    List(e, r.T).Add(r);
    return true;
  }
  public static void Importer_SetTransform(HandleRef h, HandleRef t) { OnEntity(h, "Transform", t); }
  public static void Importer_SetMaterial(HandleRef h, HandleRef m) { OnEntity(h, "Material", m); }
  public static void Importer_SetTextProperties(HandleRef h, HandleRef p) { OnEntity(h, "TextProperties", p); }
  public static void Importer_SetLineProperties(HandleRef h, HandleRef p) { OnEntity(h, "LineProperties", p); }
  public static void Importer_InsertInclude(HandleRef h, HandleRef i) { Geo(h, i); }
  public static void Importer_InsertPolyline(HandleRef h, HandleRef g) { Geo(h, g); }
  public static void Importer_InsertCircularArc(HandleRef h, HandleRef g) { Geo(h, g); }
  public static void Importer_InsertEllipticalArc(HandleRef h, HandleRef g) { Geo(h, g); }
  public static void Importer_InsertNurbsCurve(HandleRef h, HandleRef g) { Geo(h, g); }
  public static void Importer_InsertNurbsSurface(HandleRef h, HandleRef g) { Geo(h, g); }
  public static void Importer_InsertPolygon(HandleRef h, HandleRef g) { Geo(h, g); }
  public static void Importer_InsertShell(HandleRef h, HandleRef g) { Geo(h, g); }
  public static void Importer_InsertCircle(HandleRef h, HandleRef g) { Geo(h, g); }
  public static void Importer_InsertEllipse(HandleRef h, HandleRef g) { Geo(h, g); }
  public static void Importer_InsertSphere(HandleRef h, HandleRef g) { Geo(h, g); }
  public static void Importer_InsertCylinder(HandleRef h, HandleRef g) { Geo(h, g); }
  public static void Importer_InsertExtrusion(HandleRef h, HandleRef g) { Geo(h, g); }
  public static void Importer_InsertPolyCylinder(HandleRef h, HandleRef g) { Geo(h, g); }
  public static void Importer_InsertText(HandleRef h, HandleRef g) { Geo(h, g); }
  public static void Importer_InsertTexture(HandleRef h, HandleRef g) { Geo(h, g); }
  public static void Importer_InsertImage(HandleRef h, HandleRef g) { Geo(h, g); }
  /// <summary>An empty soup or poly-polyline adds nothing and reports false.</summary>
  public static bool Importer_InsertPolygonSoup(HandleRef h, HandleRef g) { return List(O<Rec>(g) ?? new Rec(""), "T").Count > 0 && Geo(h, g); }
  public static bool Importer_InsertPolyPolyline(HandleRef h, HandleRef g) { return List(O<Rec>(g) ?? new Rec(""), "L").Count > 0 && Geo(h, g); }

  // user fields: one definition per target, name and type; a target's index is its UserFieldCategory
  static readonly string[] targets = { "", "Task", "Resource", "Entity", "ResourceGroup" };
  static Rec Field(Imp m, string target, string name, int type) {
    return List(m.P, "UserField").Cast<Rec>().FirstOrDefault(f => (int)f["Category"] == Array.IndexOf(targets, target) && (string)f["Name"] == name && (type < 0 || (int)f["Type"] == type));
  }
  static Rec FieldValue(Rec def, object value) {
    Rec v = new Rec("UserFieldValue"), var = new Rec("Variant");
    v["UserFieldID"] = Cl(def["ID"]); v["Name"] = def["Name"]; v["Type"] = ((UserFieldType)(int)def["Type"]).ToString();
    var["V"] = value; v["Value"] = var;
    return v;
  }
  static Rec NewField(Imp m, string target, string name, int type) {
    Rec f = new Rec("UserField"); f["ID"] = NewId(); f["Category"] = Array.IndexOf(targets, target); f["Type"] = type; f["Name"] = name;
    List(m.P, "UserField").Add(f);
    return f;
  }
  static IntPtr AddField(HandleRef h, string target, int type, HandleRef name, HandleRef comment, HandleRef uid) {
    Imp m = I(h); string n = Str(name) ?? "";
    Rec f = Field(m, target, n, type);
    if (f == null) {
      f = NewField(m, target, n, type);
      if (Str(comment) is string c && c.Length > 0) f["Commentary"] = c;
      if (Str(uid) is string u && u.Length > 0) f["UID"] = u;
    }
    return H(Cl(f["ID"]));
  }
  static IntPtr GetField(HandleRef h, string target, HandleRef name) { return IdH(Field(I(h), target, Str(name) ?? "", -1)); }
  static Rec Holder(Imp m, string target) { return target == "Entity" ? Cur(m.Ents) : target == "Task" ? Cur(m.Tasks) : Cur(m.Ress); }
  /// <summary>A value goes on the open entity, resource or task, for a field found by ID or by name.</summary>
  static bool Value(HandleRef h, string target, HandleRef field, object value, int type = -1) {
    Imp m = I(h); Rec o = Holder(m, target);
    object key = O(field);
    Rec f = key is Id id ? List(m.P, "UserField").Cast<Rec>().FirstOrDefault(x => (int)x["Category"] == Array.IndexOf(targets, target) && Eq(x["ID"], id))
                         : Field(m, target, key as string ?? "", type);
    if (o == null || f == null) return false;
    List(o, "UserFieldValue").Add(FieldValue(f, value is HandleRef r ? Cl(O(r)) : value));
    return true;
  }
  public static IntPtr Importer_AddEntityUserField(HandleRef h, int t, HandleRef n, HandleRef c, HandleRef u) { return AddField(h, "Entity", t, n, c, u); }
  public static IntPtr Importer_AddResourceUserField(HandleRef h, int t, HandleRef n, HandleRef c, HandleRef u) { return AddField(h, "Resource", t, n, c, u); }
  public static IntPtr Importer_AddTaskUserField(HandleRef h, int t, HandleRef n, HandleRef c, HandleRef u) { return AddField(h, "Task", t, n, c, u); }
  public static IntPtr Importer_GetEntityUserField(HandleRef h, HandleRef n) { return GetField(h, "Entity", n); }
  public static IntPtr Importer_GetResourceUserField(HandleRef h, HandleRef n) { return GetField(h, "Resource", n); }
  public static IntPtr Importer_GetTaskUserField(HandleRef h, HandleRef n) { return GetField(h, "Task", n); }
  public static bool Importer_AddEntityUserFieldBoolValue__SWIG_0(HandleRef h, HandleRef f, bool v) { return Value(h, "Entity", f, v); }
  public static bool Importer_AddEntityUserFieldBoolValue__SWIG_1(HandleRef h, HandleRef f, bool v) { return Value(h, "Entity", f, v, 5); }
  public static bool Importer_AddEntityUserFieldDateTimeValue__SWIG_0(HandleRef h, HandleRef f, HandleRef v) { return Value(h, "Entity", f, v); }
  public static bool Importer_AddEntityUserFieldDateTimeValue__SWIG_1(HandleRef h, HandleRef f, HandleRef v, bool start) { return Value(h, "Entity", f, v, start ? 4 : 6); }
  public static bool Importer_AddEntityUserFieldFloatValue__SWIG_0(HandleRef h, HandleRef f, double v) { return Value(h, "Entity", f, v); }
  public static bool Importer_AddEntityUserFieldFloatValue__SWIG_1(HandleRef h, HandleRef f, double v) { return Value(h, "Entity", f, v, 2); }
  public static bool Importer_AddEntityUserFieldIntegerValue__SWIG_0(HandleRef h, HandleRef f, int v) { return Value(h, "Entity", f, v); }
  public static bool Importer_AddEntityUserFieldIntegerValue__SWIG_1(HandleRef h, HandleRef f, int v) { return Value(h, "Entity", f, v, 1); }
  public static bool Importer_AddEntityUserFieldStringValue__SWIG_0(HandleRef h, HandleRef f, HandleRef v) { return Value(h, "Entity", f, v); }
  public static bool Importer_AddEntityUserFieldStringValue__SWIG_1(HandleRef h, HandleRef f, HandleRef v) { return Value(h, "Entity", f, v, 3); }
  public static bool Importer_AddResourceUserFieldBoolValue__SWIG_0(HandleRef h, HandleRef f, bool v) { return Value(h, "Resource", f, v); }
  public static bool Importer_AddResourceUserFieldBoolValue__SWIG_1(HandleRef h, HandleRef f, bool v) { return Value(h, "Resource", f, v, 5); }
  public static bool Importer_AddResourceUserFieldDateTimeValue__SWIG_0(HandleRef h, HandleRef f, HandleRef v) { return Value(h, "Resource", f, v); }
  public static bool Importer_AddResourceUserFieldDateTimeValue__SWIG_1(HandleRef h, HandleRef f, HandleRef v, bool start) { return Value(h, "Resource", f, v, start ? 4 : 6); }
  public static bool Importer_AddResourceUserFieldFloatValue__SWIG_0(HandleRef h, HandleRef f, double v) { return Value(h, "Resource", f, v); }
  public static bool Importer_AddResourceUserFieldFloatValue__SWIG_1(HandleRef h, HandleRef f, double v) { return Value(h, "Resource", f, v, 2); }
  public static bool Importer_AddResourceUserFieldIntegerValue__SWIG_0(HandleRef h, HandleRef f, int v) { return Value(h, "Resource", f, v); }
  public static bool Importer_AddResourceUserFieldIntegerValue__SWIG_1(HandleRef h, HandleRef f, int v) { return Value(h, "Resource", f, v, 1); }
  public static bool Importer_AddResourceUserFieldStringValue__SWIG_0(HandleRef h, HandleRef f, HandleRef v) { return Value(h, "Resource", f, v); }
  public static bool Importer_AddResourceUserFieldStringValue__SWIG_1(HandleRef h, HandleRef f, HandleRef v) { return Value(h, "Resource", f, v, 3); }
  public static bool Importer_AddTaskUserFieldBoolValue__SWIG_0(HandleRef h, HandleRef f, bool v) { return Value(h, "Task", f, v); }
  public static bool Importer_AddTaskUserFieldBoolValue__SWIG_1(HandleRef h, HandleRef f, bool v) { return Value(h, "Task", f, v, 5); }
  public static bool Importer_AddTaskUserFieldDateTimeValue__SWIG_0(HandleRef h, HandleRef f, HandleRef v) { return Value(h, "Task", f, v); }
  public static bool Importer_AddTaskUserFieldDateTimeValue__SWIG_1(HandleRef h, HandleRef f, HandleRef v, bool start) { return Value(h, "Task", f, v, start ? 4 : 6); }
  public static bool Importer_AddTaskUserFieldFloatValue__SWIG_0(HandleRef h, HandleRef f, double v) { return Value(h, "Task", f, v); }
  public static bool Importer_AddTaskUserFieldFloatValue__SWIG_1(HandleRef h, HandleRef f, double v) { return Value(h, "Task", f, v, 2); }
  public static bool Importer_AddTaskUserFieldIntegerValue__SWIG_0(HandleRef h, HandleRef f, int v) { return Value(h, "Task", f, v); }
  public static bool Importer_AddTaskUserFieldIntegerValue__SWIG_1(HandleRef h, HandleRef f, int v) { return Value(h, "Task", f, v, 1); }
  public static bool Importer_AddTaskUserFieldStringValue__SWIG_0(HandleRef h, HandleRef f, HandleRef v) { return Value(h, "Task", f, v); }
  public static bool Importer_AddTaskUserFieldStringValue__SWIG_1(HandleRef h, HandleRef f, HandleRef v) { return Value(h, "Task", f, v, 3); }
  /// <summary>A value given with its field's name and type; the field is defined when it is new.</summary>
  static bool InsertValue(Imp m, int category, Rec props) {
    if (props == null || category <= 0 || category >= targets.Length) return false;
    string target = targets[category], name = props.TryGetValue("Name", out var n) ? n as string ?? "" : "";
    int type = props.TryGetValue("Type", out var t) ? Convert.ToInt32(t) : 3;
    Rec f = Field(m, target, name, type) ?? NewField(m, target, name, type);
    Rec o = Holder(m, target);
    if (o == null) return false;
    object x = props.TryGetValue("Value", out var pv) && pv is Rec vr && vr.TryGetValue("V", out var vv) ? vv : null;
    List(o, "UserFieldValue").Add(FieldValue(f, Cl(x)));
    return true;
  }
  public static bool Importer_InsertUserFieldValue(HandleRef h, int c, HandleRef v) { return InsertValue(I(h), c, O<Rec>(v)); }
  public static void Importer_InsertUserFieldValues(HandleRef h, int c, HandleRef a) { foreach (var v in A(a) ?? new Arr("")) InsertValue(I(h), c, v as Rec); }
  /// <summary>Registers a field name for the encoded form and returns its number.</summary>
  public static int Importer_RegisterUserFieldNameUTF8(HandleRef h, string name) {
    Imp m = I(h); int i = m.Names.IndexOf(name);
    if (i < 0) { m.Names.Add(name); i = m.Names.Count - 1; }
    return i;
  }
  /// <summary>The encoded form: one "number=text" line per value, the number from RegisterUserFieldNameUTF8; the values are strings.</summary>
  public static void Importer_InsertUserFieldValuesEncodedUTF8(HandleRef h, int c, string encoded) {
    Imp m = I(h);
    foreach (string line in (encoded ?? "").Split('\n')) {
      int eq = line.IndexOf('='), n;
      if (eq <= 0 || !int.TryParse(line.Substring(0, eq), out n) || n < 0 || n >= m.Names.Count) continue;
      Rec v = new Rec("Variant"); v["V"] = line.Substring(eq + 1).TrimEnd('\r');
      Rec p = new Rec("UserFieldValueProps"); p["Name"] = m.Names[n]; p["Type"] = 3; p["Value"] = v;
      InsertValue(m, c, p);
    }
  }

  // resources and tasks, nested as opened
  static IntPtr OpenIn(Imp m, Stack<Rec> s, string listKey, Rec r, string uid) {
    EnsureId(r);
    if (uid != null) r["UID"] = uid;
    List(Cur(s) ?? m.P, listKey).Add(r);
    s.Push(r);
    return H(Cl(r["ID"]));
  }
  static Rec Named(string t, string name) { Rec r = new Rec(t); r["Name"] = name ?? ""; return r; }
  public static IntPtr Importer_OpenResource__SWIG_0(HandleRef h, int type, HandleRef name, HandleRef uid) { Rec r = Named("Resource", Str(name)); r["Type"] = type; return OpenIn(I(h), I(h).Ress, "Resource", r, Str(uid)); }
  public static IntPtr Importer_OpenResource__SWIG_1(HandleRef h, HandleRef copy, HandleRef uid) { return OpenIn(I(h), I(h).Ress, "Resource", (Rec)Cl(O<Rec>(copy) ?? new Rec("Resource")), Str(uid)); }
  public static void Importer_CloseResource(HandleRef h) { if (I(h).Ress.Count > 0) I(h).Ress.Pop(); }
  public static IntPtr Importer_CurrentResource(HandleRef h) { return IdH(Cur(I(h).Ress)); }
  public static bool Importer_AddResource3DRepresentation(HandleRef h, HandleRef id) {
    Imp m = I(h); Rec r = Cur(m.Ress); Id e = O<Id>(id);
    if (r == null || e == null || FindEnt(m.P, e) == null) return false;
    List(r, "Enity3DID").Add(Cl(e));
    return true;
  }
  public static IntPtr Importer_OpenTask__SWIG_0(HandleRef h, HandleRef name, HandleRef uid) { return OpenIn(I(h), I(h).Tasks, "Task", Named("Task", Str(name)), Str(uid)); }
  public static IntPtr Importer_OpenTask__SWIG_1(HandleRef h, HandleRef copy, HandleRef uid) { return OpenIn(I(h), I(h).Tasks, "Task", (Rec)Cl(O<Rec>(copy) ?? new Rec("Task")), Str(uid)); }
  public static void Importer_CloseTask(HandleRef h) { if (I(h).Tasks.Count > 0) I(h).Tasks.Pop(); }
  public static IntPtr Importer_CurrentTask(HandleRef h) { return IdH(Cur(I(h).Tasks)); }

  // project objects added whole
  static IntPtr AddTo(HandleRef h, string k, HandleRef obj, HandleRef uid) {
    Rec r = (Rec)Cl(O<Rec>(obj));
    if (r == null) return H(new Id(Guid.Empty));
    EnsureId(r);
    if (Str(uid) is string u && u.Length > 0) r["UID"] = u;
    List(I(h).P, k).Add(r);
    return H(Cl(r["ID"]));
  }
  public static IntPtr Importer_Add3DFilter(HandleRef h, HandleRef f, HandleRef uid) { return AddTo(h, "Filter", f, uid); }
  public static IntPtr Importer_AddViewpoint(HandleRef h, HandleRef v, HandleRef uid) { return AddTo(h, "Viewpoint", v, uid); }
  public static IntPtr Importer_AddCuttingPlane(HandleRef h, HandleRef c, HandleRef uid) { return AddTo(h, "CuttingPlane", c, uid); }
  public static IntPtr Importer_AddUseProfile(HandleRef h, HandleRef p, HandleRef uid) { return AddTo(h, "UseProfile", p, uid); }
  static bool ToFilter(HandleRef h, HandleRef fid, Rec member, string kind, string childKey, bool recursively) {
    Imp m = I(h); Id id = O<Id>(fid);
    Rec f = List(m.P, "Filter").Cast<Rec>().FirstOrDefault(x => Eq(x["ID"], id));
    if (f == null || member == null) return false;
    List(f, kind).Add(Cl(member["ID"]));
    if (recursively) foreach (Rec c in List(member, childKey)) ToFilter(h, fid, c, kind, childKey, true);
    return true;
  }
  public static bool Importer_AddEntityTo3DFilter(HandleRef h, HandleRef fid, bool rec) { return ToFilter(h, fid, Cur(I(h).Ents), "3D", "Entity", rec); }
  public static bool Importer_AddResourceTo3DFilter(HandleRef h, HandleRef fid, bool rec) { return ToFilter(h, fid, Cur(I(h).Ress), "Resource", "Resource", rec); }

  // delta-sync marks
  public static void Importer_SetDeltaSyncEmptyResult(HandleRef h) { I(h).P["deltaSync"] = "empty"; }
  public static void Importer_SetDeltaSyncPatchedResult(HandleRef h) { I(h).P["deltaSync"] = "patched"; }
  public static void Importer_AddDeletedSubEntityPatch(HandleRef h, HandleRef id, HandleRef uid) { Rec d = new Rec("Deleted"); d["ID"] = Cl(O(id)); d["UID"] = Str(uid); List(I(h).P, "Deleted").Add(d); }
  public static void Importer_MarkEntityAsAddedViaPatch(HandleRef h) { Rec e = Cur(I(h).Ents); if (e != null) e["Patch"] = "added"; }
  public static void Importer_MarkEntityAsRewrittenViaPatch(HandleRef h) { Rec e = Cur(I(h).Ents); if (e != null) e["Patch"] = "rewritten"; }

  // writing
  public static bool Importer_WriteSPFile(HandleRef h, HandleRef file) { return Write(I(h), Str(file), null); }
  public static bool Importer_WriteGenericFile(HandleRef h, HandleRef file, HandleRef log) { return Write(I(h), Str(file), log.Handle == IntPtr.Zero ? null : O<Rec>(log)); }

  /// <summary>Writes the project to the file; false, and nothing written, when the file can't be written.</summary>
  static bool Write(Imp m, string file, Rec log) {
    Rec p = (Rec)Cl(m.P);
    uint limit = (uint)m.Opt["LimitTreeStructure"];
    if (limit > 0) {
      var merged = new Dictionary<Guid, Guid>();
      foreach (Rec e in List(p, "Entity")) Limit(e, 1, limit, merged);
      foreach (Rec f in List(p, "Filter")) f["3D"] = new Arr("3D", List(f, "3D").Select(x => Into(merged, IdOf(x).g)).Distinct().Select(g => (object)new Id(g)));
    }
    if ((bool)m.Opt["BuildResourceTreeOnImport"]) foreach (Rec e in List(p, "Entity")) List(p, "Resource").Add(ResourceOf(e, (int)m.Opt["DefaultResourceTypeOnImport"]));
    Rec opts = new Rec("Options"); foreach (var kv in m.Opt) opts[kv.Key] = kv.Value;
    p["Options"] = opts;
    XElement x = ToXml(p, "Project");
    try {
      if (string.IsNullOrEmpty(file)) throw new IOException("no file name");
      string tmp = file + ".tmp";
      x.Save(tmp);
      if (File.Exists(file)) File.Delete(file);
      File.Move(tmp, file);
      Log(log, "Wrote " + file + ": " + x.Descendants("Entity").Count() + " entities");
      return true;
    } catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException) {
      try { if (!string.IsNullOrEmpty(file)) File.Delete(file + ".tmp"); } catch (Exception) { }
      Log(log, "[ERROR]: can't write " + file + ": " + e.Message);
      return false;
    }
  }
  static void Log(Rec log, string line) { if (log != null) log["Text"] = (log.TryGetValue("Text", out var t) ? t + "\n" : "") + line; }
  /// <summary>Below the depth limit, sub-entities are merged into the entity at the limit; their geometry keeps its
  /// placement relative to that entity as its Transform. merged maps each merged entity's ID to the one it joined.</summary>
  static void Limit(Rec e, uint depth, uint limit, Dictionary<Guid, Guid> merged) {
    Arr kids = List(e, "Entity");
    if (depth < limit) { foreach (Rec c in kids) Limit(c, depth + 1, limit, merged); return; }
    foreach (Rec c in kids.Cast<Rec>().ToList()) {
      Limit(c, depth, limit, merged);
      double[] t = c.TryGetValue("Transform", out var ct) && ct is Vec v ? v.a : identity;
      foreach (var kv in c) if (kv.Key != "Entity" && kv.Value is Arr a) {
        foreach (Rec g in a.OfType<Rec>().Where(g => geometry.Contains(g.T))) g["Transform"] = new Vec(Mul(g.TryGetValue("Transform", out var gt) && gt is Vec w ? w.a : identity, t));
        List(e, kv.Key).AddRange(a);
      }
      merged[IdOf(c["ID"]).g] = IdOf(e["ID"]).g;
    }
    kids.Clear();
  }
  static Guid Into(Dictionary<Guid, Guid> merged, Guid g) { while (merged.TryGetValue(g, out var to)) g = to; return g; }
  static Rec ResourceOf(Rec e, int type) {
    Rec r = Named("Resource", e.TryGetValue("Name", out var n) ? n as string : "");
    r["ID"] = NewId(); r["Type"] = type;
    List(r, "Enity3DID").Add(Cl(e["ID"]));
    foreach (Rec c in List(e, "Entity")) List(r, "Resource").Add(ResourceOf(c, type));
    return r;
  }
}

}
