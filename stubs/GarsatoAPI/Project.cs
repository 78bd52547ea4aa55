// Stand-in for the native project API library: a project read back from its file, its getters,
// transactions and requests that edit it, the exporter, and the property accessor.
namespace Garsato {
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

/// <summary>An open project. Every IProject handle on it shares it, so edits show in all of them.</summary>
internal class Prj : Rec {
  public Prj() : base("Project") { }
}

internal partial class GarsatoAPIPINVOKE {
  static Prj active;

  /// <summary>Opens a project file written by WriteSPFile; a missing or unreadable file sets the pending exception.</summary>
  public static IntPtr IProjectDocument_Open(HandleRef file, HandleRef login, HandleRef password) {
    string f = Str(file);
    Prj p = new Prj();
    try {
      Rec r = FromXml(XDocument.Load(f ?? "").Root);
      if (r.T != "Project") throw new InvalidDataException(f + " is not a project file");
      foreach (var kv in r) p[kv.Key] = kv.Value;
    } catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is System.Xml.XmlException || e is ArgumentException || e is InvalidDataException || e is NotSupportedException) {
      Fail(e);
      return IntPtr.Zero;
    }
    active = p;
    Rec d = new Rec("IProjectDocument"); d["Poject"] = p; d["File"] = System.IO.Path.GetFullPath(f);
    return H(d);
  }
  public static IntPtr ActiveProject_Get() { return H(active ?? new Prj()); }

  // finding records in the project tree: a list is searched with its sub-lists (Task in Task, SubTask ...)
  static Id IdOf(object v) { return Parse(v, "ID") as Id; }
  static IEnumerable<List<Rec>> Paths(Rec r, string key, List<Rec> path) {
    foreach (var kv in r.ToList()) {
      if (!(kv.Value is Arr a)) continue;
      foreach (Rec c in a.OfType<Rec>()) {
        var p = new List<Rec>(path) { c };
        if (kv.Key == key || kv.Key == "Sub" + key) yield return p;
        foreach (var q in Paths(c, key, p)) yield return q;
      }
    }
  }
  static List<Rec> PathTo(HandleRef h, string key, HandleRef id) { return PathTo(R(h), key, O<Id>(id)); }
  static List<Rec> PathTo(Rec r, string key, Id i) {
    return r == null || i == null ? null : Paths(r, key, new List<Rec>()).FirstOrDefault(p => p.Last().TryGetValue("ID", out var v) && Eq(IdOf(v), i));
  }
  static IntPtr Wrap(Rec r, string t) { return H(r == null ? New(t) : Cl(r)); }
  static IntPtr All(HandleRef h, string key, string t) {
    Rec r = R(h); Arr a = (Arr)New(t);
    if (r != null) a.AddRange(Paths(r, key, new List<Rec>()).Select(p => Cl(p.Last())));
    return H(a);
  }
  static IntPtr ById(HandleRef h, string key, HandleRef id, string t) { return Wrap(PathTo(h, key, id)?.Last(), t); }
  static IntPtr ParentOf(HandleRef h, string key, HandleRef id, string t) {
    var p = PathTo(h, key, id);
    return Wrap(p == null || p.Count < 2 ? null : p[p.Count - 2], t);
  }
  static IntPtr AncestorOf(HandleRef h, string key, HandleRef id, string ancestor, string t) {
    var p = PathTo(h, key, id);
    return Wrap(p?.Take(p.Count - 1).LastOrDefault(x => x.T == ancestor), t);
  }
  static bool Valid(HandleRef h) { object o = O(h); return o is Rec r ? r.Count > 0 : o != null; }
  static IntPtr Subs(HandleRef h, string key, string t) {
    Rec r = R(h); Arr a = (Arr)New(t);
    if (r != null) a.AddRange(List(r, key).Concat(List(r, "Sub" + key)).Select(Cl));
    return H(a);
  }
  public static IntPtr IEntity3D_getSubEntities(HandleRef h) { return Subs(h, "Entity", "IEntity3DArray"); }
  public static IntPtr IEntity3D_getEffectiveSubEntities(HandleRef h) { return Subs(h, "Entity", "IEntity3DArray"); }
  public static bool IEntity3D_hasEffectiveSubEntities(HandleRef h) { Rec r = R(h); return r != null && List(r, "Entity").Count > 0; }
  public static IntPtr ITask_getSubTasks(HandleRef h) { return Subs(h, "Task", "ITaskArray"); }
  public static IntPtr IResource_getSubResources(HandleRef h) { return Subs(h, "Resource", "IResourceArray"); }

  // transactions: changes go into the project at once; a rollback restores what Begin saw
  static Prj TrProject(HandleRef tr) { Rec t = R(tr); return t != null && t.TryGetValue("Project", out var p) ? p as Prj : null; }
  static void Begin(HandleRef tr, HandleRef project, string description) {
    Rec t = R(tr); Prj p = O<Prj>(project);
    if (t == null || p == null) return;
    Rec snap = new Rec("Project"); foreach (var kv in p) snap[kv.Key] = Cl(kv.Value);
    t["Project"] = p; t["Snapshot"] = snap; t["Description"] = description ?? ""; t["Changes"] = 0;
  }
  public static void Transaction_Begin__SWIG_0(HandleRef tr, HandleRef project) { Begin(tr, project, null); }
  public static void Transaction_Begin__SWIG_1(HandleRef tr, HandleRef project, HandleRef description) { Begin(tr, project, Str(description)); }
  public static bool Transaction_isValid(HandleRef tr) { return Has(tr, "Snapshot"); }
  public static IntPtr Transaction_getProject(HandleRef tr) { return H(TrProject(tr) ?? new Prj()); }
  /// <summary>Keeps the changes and reports them to the progress object.</summary>
  public static void Transaction_Commit(HandleRef tr, HandleRef progress) {
    Rec t = R(tr);
    if (t == null || !t.ContainsKey("Snapshot")) { Fail(new InvalidOperationException("no transaction was begun")); return; }
    int n = (int)t["Changes"];
    Report(progress.Handle == IntPtr.Zero ? null : O(progress), "Committing " + (t["Description"] as string ?? ""), 0, n, n);
    t.Remove("Snapshot");
  }
  public static void Transaction_Rollback(HandleRef tr) {
    Rec t = R(tr); Prj p = TrProject(tr);
    if (t == null || p == null || !(t.TryGetValue("Snapshot", out var s) && s is Rec snap)) return;
    p.Clear(); foreach (var kv in snap) p[kv.Key] = kv.Value;
    t.Remove("Snapshot");
  }
  /// <summary>Adds a copy of the record under the parent with the ID (the project itself for a null ID), at the index (-1: last).</summary>
  static bool AddUnder(HandleRef tr, string key, HandleRef item, HandleRef parentId, int index) {
    Rec t = R(tr); Prj p = TrProject(tr); Rec x = (Rec)Cl(O<Rec>(item)); Id pid = O<Id>(parentId);
    if (t == null || p == null || !t.ContainsKey("Snapshot") || x == null) return false;
    Rec parent = pid == null || pid.g == Guid.Empty ? p : PathTo(p, key, pid)?.Last();
    if (parent == null) return false;
    EnsureId(x);
    Arr a = List(parent, key);
    a.Insert(index < 0 || index > a.Count ? a.Count : index, x);
    t["Changes"] = (int)t["Changes"] + 1;
    return true;
  }
  public static bool Requests_AddTask__SWIG_0(HandleRef tr, HandleRef task, HandleRef parent) { return AddUnder(tr, "Task", task, parent, -1); }
  /// <summary>With generateCode, a task without a code gets the next free one ("T1", "T2" ...).</summary>
  public static bool Requests_AddTask__SWIG_1(HandleRef tr, HandleRef task, HandleRef parent, int index, bool generateCode) {
    Rec x = O<Rec>(task); Prj p = TrProject(tr);
    if (generateCode && x != null && p != null && !(x.TryGetValue("Code", out var c) && c is string s && s.Length > 0)) {
      var codes = new HashSet<string>(Paths(p, "Task", new List<Rec>()).Select(q => q.Last().TryGetValue("Code", out var v) ? v as string : null));
      int i = 1; while (codes.Contains("T" + i)) i++;
      x["Code"] = "T" + i;
    }
    return AddUnder(tr, "Task", task, parent, index);
  }
  public static bool Requests_AddPath__SWIG_0(HandleRef tr, HandleRef path, HandleRef parent) { return AddUnder(tr, "Path", path, parent, -1); }
  public static bool Requests_AddPath__SWIG_1(HandleRef tr, HandleRef path, HandleRef parent, int index) { return AddUnder(tr, "Path", path, parent, index); }
  public static bool Requests_RemovePath(HandleRef tr, HandleRef pathId) {
    Rec t = R(tr); Prj p = TrProject(tr); Id id = O<Id>(pathId);
    if (t == null || p == null || !t.ContainsKey("Snapshot") || id == null) return false;
    var q = PathTo(p, "Path", id);
    if (q == null) return false;
    Rec parent = q.Count > 1 ? q[q.Count - 2] : p;
    foreach (string k in new[] { "Path", "SubPath" }) List(parent, k).Remove(q.Last());
    t["Changes"] = (int)t["Changes"] + 1;
    return true;
  }

  // the exporter writes its project in the form WriteSPFile uses
  public static IntPtr new_Exporter__SWIG_0(HandleRef project) { Rec e = new Rec("Exporter"); e["Project"] = O<Prj>(project); return H(e); }
  public static void Exporter_director_connect(HandleRef h, Exporter.SwigDelegateExporter_0 d0, Exporter.SwigDelegateExporter_1 d1) { Rec r = R(h); if (r != null) { r["D0"] = d0; r["D1"] = d1; } }
  /// <summary>The native call is virtual: an override in the subclass is reached through the director.</summary>
  public static bool Exporter_Export(HandleRef h, HandleRef file) {
    Rec r = R(h);
    if (r != null && r.TryGetValue("D0", out var d) && d != null) return (bool)Call(d, Str(file));
    return Exporter_ExportSwigExplicitExporter(h, file);
  }
  public static bool Exporter_ExportSwigExplicitExporter(HandleRef h, HandleRef file) {
    Rec r = R(h); string f = Str(file);
    Prj p = r != null && r.TryGetValue("Project", out var v) ? v as Prj : null;
    if (p == null || string.IsNullOrEmpty(f)) return false;
    try { ToXml(p, "Project").Save(f); return true; }
    catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException) { return false; }
  }
  public static void Exporter_Clear(HandleRef h) { Rec r = R(h); if (r != null && r.TryGetValue("D1", out var d) && d != null) ((Exporter.SwigDelegateExporter_1)d)(); }
  public static void Exporter_ClearSwigExplicitExporter(HandleRef h) { }

  // properties of an object: its user-field values, by name or by the field's ID
  static IEnumerable<Rec> Props(HandleRef h) {
    Rec a = R(h);
    Rec o = a?.Where(kv => kv.Key != "Project").Select(kv => kv.Value).OfType<Rec>().FirstOrDefault();
    if (o == null) yield break;
    foreach (Rec v in List(o, "UserFieldValue")) {
      Rec p = new Rec("IObjectProperty");
      p["ID"] = IdOf(v.TryGetValue("UserFieldID", out var id) ? id : null); p["Name"] = v.TryGetValue("Name", out var n) ? n : "";
      yield return p;
    }
  }
  public static IntPtr IPropertyAccessor_getPropertyByName(HandleRef h, HandleRef name) { string n = Str(name); return Wrap(Props(h).FirstOrDefault(p => (string)p["Name"] == n), "IObjectProperty"); }
  public static IntPtr IPropertyAccessor_getPropertyByID(HandleRef h, HandleRef id) { Id i = O<Id>(id); return Wrap(Props(h).FirstOrDefault(p => Eq(p["ID"], i)), "IObjectProperty"); }
  public static IntPtr IPropertyAccessor_iterate(HandleRef h) { Rec it = new Rec("IPropertyIterator"); it["P"] = new Arr("IObjectProperty", Props(h)); it["I"] = 0; return H(it); }
  static Arr ItList(HandleRef h) { Rec r = R(h); return r != null && r.TryGetValue("P", out var p) ? (Arr)p : new Arr(""); }
  public static bool IPropertyIterator_isValid(HandleRef h) { return V<int>(h, "I") < ItList(h).Count; }
  public static void IPropertyIterator_next(HandleRef h) { Rec r = R(h); if (r != null) r["I"] = V<int>(h, "I") + 1; }
  public static IntPtr IPropertyIterator_get(HandleRef h) { int i = V<int>(h, "I"); Arr a = ItList(h); return InRange(a, i) ? H(Cl(a[i])) : H(New("IObjectProperty")); }
  public static IntPtr IPropertyIterator_clone(HandleRef h) { return Clone(h); }
}

}
