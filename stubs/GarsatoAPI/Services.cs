// Stand-in for the native project API library: geometry builders, variants, progress, trace,
// directors, config, version, sign-in (always refused) and the other calls that do more than
// store and read back a property.
namespace Garsato {
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

internal partial class GarsatoAPIPINVOKE {
  // PolygonSoup: one "T" per triangle (9 numbers, then normals and colour when given); PolyPolyline: one "L" per line
  static void Tri(HandleRef h, params HandleRef[] p) { Add(h, "T", new Vec(p.SelectMany(Va).ToArray())); }
  public static void PolygonSoup_AddTriangle__SWIG_0(HandleRef h, double a, double b, double c, double d, double e, double f, double g, double i, double j) { Add(h, "T", new Vec(a, b, c, d, e, f, g, i, j)); }
  public static void PolygonSoup_AddTriangle__SWIG_1(HandleRef h, HandleRef a, HandleRef b, HandleRef c) { Tri(h, a, b, c); }
  public static void PolygonSoup_AddTriangle__SWIG_2(HandleRef h, HandleRef a, HandleRef b, HandleRef c, HandleRef na, HandleRef nb, HandleRef nc) { Tri(h, a, b, c, na, nb, nc); }
  public static void PolygonSoup_AddTriangle__SWIG_3(HandleRef h, HandleRef a, HandleRef b, HandleRef c, HandleRef color) { Tri(h, a, b, c, color); }
  public static void PolygonSoup_AddTriangle__SWIG_4(HandleRef h, HandleRef a, HandleRef b, HandleRef c, HandleRef na, HandleRef nb, HandleRef nc, HandleRef color) { Tri(h, a, b, c, na, nb, nc, color); }
  public static void PolyPolyline_AddLine__SWIG_0(HandleRef h, double a, double b, double c, double d, double e, double f) { Add(h, "L", new Vec(a, b, c, d, e, f)); }
  public static void PolyPolyline_AddLine__SWIG_1(HandleRef h, HandleRef a, HandleRef b) { Add(h, "L", new Vec(Va(a).Concat(Va(b)).ToArray())); }
  public static void PolyPolyline_AddPolyline(HandleRef h, HandleRef points) {
    Arr p = A(points); Rec r = R(h);
    if (p != null && r != null) for (int i = 1; i < p.Count; i++) List(r, "L").Add(new Vec(((Vec)p[i - 1]).a.Concat(((Vec)p[i]).a).ToArray()));
  }
  public static void PolyPolyline_Clear(HandleRef h) { R(h)?.Remove("L"); }
  public static void PolyPolyline_Reserve(HandleRef h, int n) { Rec r = R(h); if (r != null && n > 0) List(r, "L").Capacity = Math.Max(n, List(r, "L").Count); }

  // other builders
  static void VertexParameters(HandleRef h, int n, HandleRef p) { S(h, "NumberOfParametersPerVertex", n); S(h, "VertexParameters", p); }
  public static void Mesh_setVertexParameters(HandleRef h, int n, HandleRef p) { VertexParameters(h, n, p); }
  public static void Shell_setVertexParameters(HandleRef h, int n, HandleRef p) { VertexParameters(h, n, p); }
  public static void Tristrip_setVertexParameters(HandleRef h, int n, HandleRef p) { VertexParameters(h, n, p); }
  public static void Material_setDiffuseTexture(HandleRef h, HandleRef name, HandleRef id) { S(h, "DiffuseTextureName", name); S(h, "DiffuseTextureID", id); }
  public static void Image_setData(HandleRef h, HandleRef data, int format, int w, int ht) { S(h, "Data", data); S(h, "Format", format); S(h, "Width", w); S(h, "Height", ht); }
  /// <summary>Takes a PNG, BMP, GIF or JPEG file image and keeps its size; anything else is refused.</summary>
  public static bool Image_importFromMemory(HandleRef h, HandleRef data) {
    Arr a = A(data);
    if (a == null) return false;
    try {
      using (var m = new System.IO.MemoryStream(a.Select(Convert.ToByte).ToArray()))
      using (var img = System.Drawing.Image.FromStream(m)) { S(h, "Width", img.Width); S(h, "Height", img.Height); }
    } catch (Exception) { return false; }
    S(h, "Data", data);
    return true;
  }
  public static void Task_setStatus(HandleRef h, HandleRef stateId, int v) { S(h, "TaskStateID", stateId); S(h, "Status", v); }
  public static bool UseProfile_IsDefaultProfile(HandleRef h) { return V<bool>(h, "Default") || !Has(h, "Name"); }
  public static bool IUseProfile_IsDefaultProfile(HandleRef h) { return UseProfile_IsDefaultProfile(h); }
  static IntPtr KeyFrame(HandleRef h, int i) { Rec r = R(h); Arr a = r == null ? null : List(r, "KeyFrame"); return InRange(a, i) ? H(Cl(a[i])) : IntPtr.Zero; }
  static int KeyFrameFor(HandleRef h, int tick) {
    Rec r = R(h); var keys = r == null ? new Arr("") : List(r, "KeyFrame");
    int found = -1;
    for (int i = 0; i < keys.Count; i++) if (Tick(keys[i]) <= tick) found = i;
    return found;
  }
  static int Tick(object k) { return k is Rec r && r.TryGetValue("Tick", out var t) ? Convert.ToInt32(t) : 0; }
  static int Ticks(HandleRef h, bool last) { Rec r = R(h); var t = r == null ? new int[0] : List(r, "KeyFrame").Select(Tick).ToArray(); return t.Length == 0 ? 0 : last ? t.Max() : t.Min(); }
  public static int PathTimeline_getKeyFrameCount(HandleRef h) { return Count(h, "KeyFrame"); }
  public static int IPathTimeline_getKeyFrameCount(HandleRef h) { return Count(h, "KeyFrame"); }
  public static int PathTimeline_getStartTick(HandleRef h) { return Ticks(h, false); }
  public static int IPathTimeline_getStartTick(HandleRef h) { return Ticks(h, false); }
  public static int PathTimeline_getEndTick(HandleRef h) { return Ticks(h, true); }
  public static int IPathTimeline_getEndTick(HandleRef h) { return Ticks(h, true); }
  public static IntPtr PathTimeline_getKeyFrame(HandleRef h, int i) { return KeyFrame(h, i); }
  public static IntPtr IPathTimeline_getKeyFrame(HandleRef h, int i) { return KeyFrame(h, i); }
  public static int PathTimeline_getKeyFrameIndexForTick(HandleRef h, int tick) { return KeyFrameFor(h, tick); }
  public static int IPathTimeline_getKeyFrameIndexForTick(HandleRef h, int tick) { return KeyFrameFor(h, tick); }
  /// <summary>A key between two keys: position and centre linearly, rotation by slerp, at a time from 0 to 1.</summary>
  static IntPtr Interpolate(HandleRef a, HandleRef b, double t) {
    Rec p = O<Rec>(a), n = O<Rec>(b);
    if (p == null || n == null) return IntPtr.Zero;
    Rec k = new Rec("PathKey");
    foreach (string key in new[] { "Position", "Center" }) {
      double[] x = ((Vec)Parse(p.TryGetValue(key, out var v1) ? v1 : null, "Point3D") ?? new Vec(0, 0, 0)).a, y = ((Vec)Parse(n.TryGetValue(key, out var v2) ? v2 : null, "Point3D") ?? new Vec(0, 0, 0)).a;
      k[key] = new Vec(x.Zip(y, (u, w) => u + t * (w - u)).ToArray());
    }
    Vec q1 = (Vec)Parse(p.TryGetValue("Rotation", out var r1) ? r1 : null, "Quat") ?? new Vec(0, 0, 0, 1), q2 = (Vec)Parse(n.TryGetValue("Rotation", out var r2) ? r2 : null, "Quat") ?? new Vec(0, 0, 0, 1);
    k["Rotation"] = new Vec(QSlerp(QNorm(q1.a), QNorm(q2.a), t));
    k["Tick"] = (int)Math.Round(Tick(p) + t * (Tick(n) - Tick(p)));
    return H(k);
  }
  public static IntPtr PathKey_Interpolate__SWIG_0(HandleRef a, HandleRef b, double t) { return Interpolate(a, b, t); }
  public static IntPtr PathKey_Interpolate__SWIG_1(HandleRef a, HandleRef b, double t) { return Interpolate(a, b, t); }
  static IntPtr Indexed(HandleRef h, string k, int i, string t) { Rec r = R(h); Arr a = r == null ? null : List(r, k); return InRange(a, i) ? H(Parse(a[i], t)) : H(New(t)); }
  public static int IEnumeration_getValueByIndex(HandleRef h, int i) { Rec r = R(h); Arr a = r == null ? null : List(r, "Value"); return InRange(a, i) ? Convert.ToInt32(a[i]) : 0; }
  public static IntPtr IEnumeration_getLocalizedNameByIndex(HandleRef h, int i) { return Indexed(h, "LocalizedName", i, "String"); }

  // Variant: "V" holds null, a bool, an int, a double, a time or a string
  static object Vv(HandleRef h) { Rec r = R(h); return r != null && r.TryGetValue("V", out var v) ? v : null; }
  static IntPtr MakeVariant(object v) { Rec r = new Rec("Variant"); r["V"] = v; return H(r); }
  static int VType(object v) { return v == null ? 1 : v is bool ? 2 : v is int ? 3 : v is double ? 4 : v is Tm ? 5 : v is string ? 6 : 0; }
  static double VNum(HandleRef h) { object v = Vv(h); double d; return v is bool b ? (b ? 1 : 0) : v is Tm t ? t.v : v is string s ? (double.TryParse(s, System.Globalization.NumberStyles.Float, inv, out d) ? d : 0) : Convert.ToDouble(v ?? 0, inv); }
  public static int Variant_getType(HandleRef h) { return VType(Vv(h)); }
  public static bool Variant_isNull(HandleRef h) { return Vv(h) == null; }
  public static bool Variant_isBoolean(HandleRef h) { return Vv(h) is bool; }
  public static bool Variant_isInteger(HandleRef h) { return Vv(h) is int; }
  public static bool Variant_isDouble(HandleRef h) { return Vv(h) is double; }
  public static bool Variant_isNumeric(HandleRef h) { return Vv(h) is int || Vv(h) is double; }
  public static bool Variant_isDateTime(HandleRef h) { return Vv(h) is Tm; }
  public static bool Variant_isString(HandleRef h) { return Vv(h) is string; }
  public static bool Variant_asBoolean(HandleRef h) { object v = Vv(h); return v is string s ? s == "true" || s == "1" : VNum(h) != 0; }
  public static int Variant_asInteger(HandleRef h) { return (int)VNum(h); }
  public static double Variant_asDouble(HandleRef h) { return VNum(h); }
  public static IntPtr Variant_asString(HandleRef h) { return H(Text(Vv(h))); }
  public static IntPtr Variant_asDateTime(HandleRef h) { object v = Vv(h); return H(v is Tm t ? Cl(t) : new Tm((long)VNum(h), v != null)); }
  /// <summary>Text of the value; a time as its UTC date and time, or its local one when localized.</summary>
  public static IntPtr Variant_toString(HandleRef h, bool localized) {
    object v = Vv(h);
    if (!(v is Tm t)) return H(Text(v));
    System.DateTime d = epoch.AddSeconds(t.v);
    return H(!t.ok ? "" : localized ? d.ToLocalTime().ToString() : d.ToString("yyyy-MM-dd HH:mm:ss", inv));
  }
  public static void Variant_unset(HandleRef h) { R(h)?.Remove("V"); }
  public static void Variant_setBoolean(HandleRef h, bool v) { S(h, "V", v); }
  public static void Variant_setInteger(HandleRef h, int v) { S(h, "V", v); }
  public static void Variant_setDouble(HandleRef h, double v) { S(h, "V", v); }
  public static void Variant_setString(HandleRef h, HandleRef v) { S(h, "V", v); }
  public static void Variant_setDateTime(HandleRef h, HandleRef v) { S(h, "V", v); }
  public static IntPtr Variant_makeNull() { return MakeVariant(null); }
  public static IntPtr Variant_makeBoolean(bool v) { return MakeVariant(v); }
  public static IntPtr Variant_makeInteger(int v) { return MakeVariant(v); }
  public static IntPtr Variant_makeDouble(double v) { return MakeVariant(v); }
  public static IntPtr Variant_makeString(HandleRef v) { return MakeVariant(Arg(v)); }
  public static IntPtr Variant_makeDateTime(HandleRef v) { return MakeVariant(Arg(v)); }

  // progress: a ProgressInterface keeps the director's delegates; SharedProgress shares a record by name
  static readonly Dictionary<string, Rec> shared = new Dictionary<string, Rec>();
  /// <summary>Calls the progress object as native code does: through its director when the subclass overrides the method.</summary>
  internal static void Report(object p, string label, int min, int max, int value) {
    Rec r = p as Rec;
    if (r == null) return;
    if (label != null) { if (r.TryGetValue("D0", out var d0) && d0 != null) Call(d0, label); else Memory(r)["Label"] = label; }
    if (r.TryGetValue("D1", out var d1) && d1 != null) ((ProgressInterface.SwigDelegateProgressInterface_1)d1)(min, max); else { Memory(r)["Min"] = min; Memory(r)["Max"] = max; }
    if (r.TryGetValue("D2", out var d2) && d2 != null) ((ProgressInterface.SwigDelegateProgressInterface_2)d2)(value); else Memory(r)["Progress"] = value;
  }
  /// <summary>Calls a director's delegate with a borrowed string, released after the call.</summary>
  internal static object Call(object d, string text) {
    IntPtr s = H(text);
    try { return ((Delegate)d).DynamicInvoke(s); } finally { lock (table) table.Remove(s); }
  }
  static Rec Memory(Rec p) { return p.TryGetValue("Memory", out var m) && m is string n && shared.TryGetValue(n, out var r) ? r : p; }
  public static IntPtr new_ProgressInterface() { return N("ProgressInterface"); }
  public static void ProgressInterface_director_connect(HandleRef h, ProgressInterface.SwigDelegateProgressInterface_0 d0, ProgressInterface.SwigDelegateProgressInterface_1 d1, ProgressInterface.SwigDelegateProgressInterface_2 d2) {
    Rec r = R(h); if (r == null) return; r["D0"] = d0; r["D1"] = d1; r["D2"] = d2;
  }
  public static void ProgressInterface_setLabel(HandleRef h, HandleRef v) { Rec r = R(h); if (r != null) Memory(r)["Label"] = Str(v); }
  public static void ProgressInterface_setRange(HandleRef h, int a, int b) { Rec r = R(h); if (r != null) { Memory(r)["Min"] = a; Memory(r)["Max"] = b; } }
  public static void ProgressInterface_setProgress(HandleRef h, int v) { Rec r = R(h); if (r != null) Memory(r)["Progress"] = v; }
  public static IntPtr SharedProgress_SWIGUpcast(IntPtr p) { return p; }
  public static IntPtr new_SharedProgress__SWIG_0() { return N("SharedProgress"); }
  public static IntPtr new_SharedProgress__SWIG_1(bool create) { IntPtr p = N("SharedProgress"); if (create) Attach((Rec)O(p), "SharedProgress-" + Guid.NewGuid().ToString("N"), true); return p; }
  public static IntPtr new_SharedProgress__SWIG_2(HandleRef name) { IntPtr p = N("SharedProgress"); Attach((Rec)O(p), Str(name) ?? "", true); return p; }
  static bool Attach(Rec p, string name, bool create) {
    if (p == null) return false;
    lock (shared) {
      if (!shared.ContainsKey(name)) { if (!create) return false; shared[name] = new Rec("Memory") { ["Label"] = "", ["Min"] = 0, ["Max"] = 100, ["Progress"] = 0 }; }
      p["Memory"] = name;
    }
    return true;
  }
  public static bool SharedProgress_createSharedMemory(HandleRef h, HandleRef name) { string n = Str(name) ?? ""; lock (shared) if (shared.ContainsKey(n)) return false; return Attach(R(h), n, true); }
  public static bool SharedProgress_openSharedMemory(HandleRef h, HandleRef name) { return Attach(R(h), Str(name) ?? "", false); }
  public static void SharedProgress_closeSharedMemory(HandleRef h) { R(h)?.Remove("Memory"); }
  public static bool SharedProgress_sharedMemoryIsOpen(HandleRef h) { return Has(h, "Memory"); }
  public static IntPtr SharedProgress_getSharedMemoryName(HandleRef h) { return G(h, "Memory", "String"); }
  public static void SharedProgress_setLabel(HandleRef h, HandleRef v) { ProgressInterface_setLabel(h, v); }
  public static void SharedProgress_setRange(HandleRef h, int a, int b) { ProgressInterface_setRange(h, a, b); }
  public static void SharedProgress_setProgress(HandleRef h, int v) { ProgressInterface_setProgress(h, v); }
  static object Mem(HandleRef h, string k) { Rec r = R(h); return r != null && Memory(r).TryGetValue(k, out var v) ? v : null; }
  public static IntPtr SharedProgress_getLabel(HandleRef h) { return H(Mem(h, "Label") as string ?? ""); }
  public static int SharedProgress_getProgress(HandleRef h) { return Convert.ToInt32(Mem(h, "Progress") ?? 0); }
  public static int SharedProgress_getMin(HandleRef h) { return Convert.ToInt32(Mem(h, "Min") ?? 0); }
  public static int SharedProgress_getMax(HandleRef h) { return Convert.ToInt32(Mem(h, "Max") ?? 0); }

  // trace: each live receiver gets each message
  static readonly List<Rec> receivers = new List<Rec>();
  public static IntPtr new_TraceMessageReceiver() { IntPtr p = N("TraceMessageReceiver"); lock (receivers) receivers.Add((Rec)O(p)); return p; }
  public static void delete_TraceMessageReceiver(HandleRef h) { Rec r = R(h); lock (receivers) receivers.Remove(r); Del(h); }
  public static void TraceMessageReceiver_director_connect(HandleRef h, TraceMessageReceiver.SwigDelegateTraceMessageReceiver_0 d0) { S(h, "D0", d0); }
  /// <summary>The base receiver keeps the last message it got.</summary>
  public static void TraceMessageReceiver_OnAPIMessage(HandleRef h, HandleRef m) { S(h, "Last", m); }
  public static void Trace_Write(HandleRef m) {
    string text = Str(m) ?? "";
    Rec[] live; lock (receivers) live = receivers.ToArray();
    foreach (Rec r in live) { if (r.TryGetValue("D0", out var d) && d != null) Call(d, text); else r["Last"] = text; }
  }

  // sign-in: the service is not rebuilt, so every sign-in is refused
  const string refused = "Sign-in is not available: this build has no connection to a sign-in service.";
  static bool SignIn(HandleRef h) { S(h, "AccessToken", ""); S(h, "ErrorMessage", refused); return false; }
  public static bool BrowserAuthentication_signIn(HandleRef h, HandleRef oidc, int region, HandleRef client, HandleRef scopes) { return SignIn(h); }
  public static bool ClientSecretAuthentication_signIn(HandleRef h, HandleRef oidc, int region, HandleRef client, HandleRef secret, HandleRef scopes) { return SignIn(h); }
  public static void BrowserAuthentication_clear(HandleRef h) { R(h)?.Clear(); }
  public static void ClientSecretAuthentication_clear(HandleRef h) { R(h)?.Clear(); }

  // the user-field cache: values inserted under a key, found again by it
  static Rec Cache(HandleRef h) { Rec r = R(h); return r == null ? null : r.TryGetValue("Entries", out var e) ? (Rec)e : (Rec)(r["Entries"] = new Rec("Entries")); }
  public static void UserFieldCache_beginInsert(HandleRef h, HandleRef key, int capacity) { Rec r = R(h); if (r != null) { r["Key"] = Str(key) ?? ""; r["Pending"] = new Arr("UserFieldValueProps"); } }
  static void Insert(HandleRef h, HandleRef name, int type, object value) {
    Rec r = R(h);
    if (r == null || !(r.TryGetValue("Pending", out var p) && p is Arr a)) { Fail(new InvalidOperationException("beginInsert was not called")); return; }
    Rec v = new Rec("Variant"); v["V"] = value;
    a.Add(new Rec("UserFieldValueProps") { ["Type"] = type, ["Name"] = Str(name) ?? "", ["Value"] = v });
  }
  public static void UserFieldCache_insertBooleanValue(HandleRef h, HandleRef n, bool v) { Insert(h, n, 5, v); }
  public static void UserFieldCache_insertIntegerValue(HandleRef h, HandleRef n, int v) { Insert(h, n, 1, v); }
  public static void UserFieldCache_insertFloatValue(HandleRef h, HandleRef n, double v) { Insert(h, n, 2, v); }
  public static void UserFieldCache_insertStringValue(HandleRef h, HandleRef n, HandleRef v) { Insert(h, n, 3, Str(v)); }
  public static void UserFieldCache_insertDateTimeValue(HandleRef h, HandleRef n, HandleRef v, bool start) { Insert(h, n, start ? 4 : 6, Arg(v)); }
  /// <summary>Ends an insert: saved under its key, or dropped.</summary>
  public static void UserFieldCache_endInsert(HandleRef h, bool save) {
    Rec r = R(h);
    if (r == null || !r.ContainsKey("Pending")) return;
    if (save) Cache(h)[(string)r["Key"]] = r["Pending"];
    r.Remove("Pending"); r.Remove("Key");
  }
  public static void UserFieldCache_erase(HandleRef h, HandleRef key) { Cache(h)?.Remove(Str(key) ?? ""); }
  public static void UserFieldCache_clear(HandleRef h) { Cache(h)?.Clear(); }
  /// <summary>The values kept under the key (borrowed); none, an empty array.</summary>
  public static IntPtr UserFieldCache_find(HandleRef h, HandleRef key) { Rec c = Cache(h); return H(c != null && c.TryGetValue(Str(key) ?? "", out var a) ? a : new Arr("UserFieldValueProps")); }

  // config, kept in the registry under the key given to InitConfig
  static string configKey = @"SOFTWARE\Garsato";
  public static void Config_InitConfig(string key) { configKey = key; }
  static object ReadConfig(string name) {
    using (var k = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(configKey)) return k?.GetValue(name);
  }
  static void WriteConfig(string name, object v) {
    using (var k = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(configKey)) k.SetValue(name, v);
  }
  public static bool Config_GetBoolConfig(string name, bool def) { object v = ReadConfig(name); return v == null ? def : Convert.ToInt32(v) != 0; }
  public static void Config_SetBoolConfig(string name, bool v) { WriteConfig(name, v ? 1 : 0); }
  public static int Config_GetIntegerConfig(string name, int def) { object v = ReadConfig(name); return v == null ? def : Convert.ToInt32(v); }
  public static void Config_SetIntegerConfig(string name, int v) { WriteConfig(name, v); }
  public static IntPtr Config_GetStringConfig(string name, string def) { return H(ReadConfig(name) as string ?? def ?? ""); }
  public static void Config_SetStringConfig(string name, string v) { WriteConfig(name, v ?? ""); }

  // version and build time: Garsato.dll's own
  static readonly Version version = typeof(GarsatoAPIPINVOKE).Assembly.GetName().Version;
  static System.DateTime Built() { return System.IO.File.GetLastWriteTimeUtc(typeof(GarsatoAPIPINVOKE).Assembly.Location); }
  public static int ProductVersion_MAJOR() { return version.Major; }
  public static int ProductVersion_MINOR() { return version.Minor; }
  public static int ProductVersion_PATCH() { return version.Build; }
  public static int ProductVersion_BUILD_NUMBER() { return version.Revision; }
  public static IntPtr BuildTime_date() { return H(Built().ToString("MMM dd yyyy", inv)); }
  public static IntPtr BuildTime_time() { return H(Built().ToString("HH:mm:ss", inv)); }

  // the log WriteGenericFile writes to; Cost, Link, Extrusion and CuttingPlane are plain records
  public static IntPtr new_Log() { return N("Log"); }
  public static IntPtr Log_getText(HandleRef h) { return G(h, "Text", "String"); }
}

}
