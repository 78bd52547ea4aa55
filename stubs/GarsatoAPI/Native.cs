// Stand-in for the native project API library (a whole engine that can't be had): the managed
// objects, handle table and shared property store behind the P/Invoke entry points.
namespace Garsato {
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

/// <summary>The older name of the P/Invoke class; both names reach the same entry points.</summary>
internal class SynchroAPIPINVOKE : GarsatoAPIPINVOKE { }

/// <summary>A plain record of the native side: properties by member name, lists by item name.</summary>
internal class Rec : Dictionary<string, object> {
  public string T;
  public Rec(string t) { T = t; }
}

/// <summary>A fixed run of numbers: Point2D, Point3D, ColorRGB, Quat (x y z w), Transform (4x4, row vectors).</summary>
internal class Vec {
  public double[] a;
  public Vec(params double[] v) { a = v; }
}

/// <summary>An identifier; Guid.Empty is the null ID.</summary>
internal class Id {
  public Guid g;
  public Id(Guid g) { this.g = g; }
}

/// <summary>Seconds: Unix time for Date and DateTime, a length for Duration, since midnight for TimeOfDay.</summary>
internal class Tm {
  public long v; public bool ok;
  public Tm(long v, bool ok) { this.v = v; this.ok = ok; }
}

/// <summary>An array of values or records; T names the element type.</summary>
internal class Arr : List<object> {
  public string T;
  public Arr(string t, IEnumerable<object> items = null) { T = t; if (items != null) AddRange(items); }
}

internal partial class GarsatoAPIPINVOKE {
  public class SWIGPendingException {
    [ThreadStatic] private static Exception pending;
    public static bool Pending { get { return pending != null; } }
    public static Exception Retrieve() { Exception e = pending; pending = null; return e; }
    internal static void Set(Exception e) { if (pending == null) pending = e; }
  }

  internal static void Fail(Exception e) { SWIGPendingException.Set(e); }

  static readonly Dictionary<IntPtr, object> table = new Dictionary<IntPtr, object>();
  static long lastHandle;

  /// <summary>Registers an object and returns its new handle; null gives a zero handle.</summary>
  internal static IntPtr H(object o) {
    if (o == null) return IntPtr.Zero;
    lock (table) { IntPtr p = new IntPtr(++lastHandle); table[p] = o; return p; }
  }

  /// <summary>The object behind a handle; a null or stale handle sets the pending exception.</summary>
  internal static object O(HandleRef h) { return O(h.Handle); }
  internal static object O(IntPtr p) {
    object o = null;
    lock (table) if (p != IntPtr.Zero) table.TryGetValue(p, out o);
    if (o == null) Fail(new ArgumentNullException("handle", "null or released native object"));
    return o;
  }
  internal static T O<T>(HandleRef h) where T : class { return O(h) as T; }
  static Rec R(HandleRef h) { return O(h) as Rec; }

  static void Del(HandleRef h) { lock (table) table.Remove(h.Handle); }

  /// <summary>Deep copy, so an owned copy never shares state with the original.</summary>
  internal static object Cl(object o) {
    switch (o) {
      case Prj p: return p;
      case Rec r: { Rec c = new Rec(r.T); foreach (var kv in r) c[kv.Key] = Cl(kv.Value); return c; }
      case Vec v: return new Vec((double[])v.a.Clone());
      case Id i: return new Id(i.g);
      case Tm t: return new Tm(t.v, t.ok);
      case Arr a: return new Arr(a.T, a.Select(Cl));
      default: return o;
    }
  }

  static bool Eq(object a, object b) {
    switch (a) {
      case Rec r when b is Rec s && r.ContainsKey("ID") && s.ContainsKey("ID"): return Eq(r["ID"], s["ID"]);
      case Id i: return IdOf(b) is Id j && i.g == j.g;
      case string s when b is Id: return Eq(b, s);
      case Vec v: return b is Vec w && v.a.SequenceEqual(w.a);
      case Tm t: return b is Tm u && t.v == u.v && t.ok == u.ok;
      default: return ReferenceEquals(a, b) || (a != null && a.Equals(b));
    }
  }

  static readonly double[] identity = { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 };

  /// <summary>A new object of the named proxy type in its default state.</summary>
  internal static object New(string t) {
    switch (t) {
      case "String": return "";
      case "ID": return new Id(Guid.Empty);
      case "Point2D": return new Vec(0, 0);
      case "Point3D": case "ColorRGB": return new Vec(0, 0, 0);
      case "Quat": return new Vec(0, 0, 0, 1);
      case "Transform": return new Vec((double[])identity.Clone());
      case "Date": case "DateTime": case "Duration": case "TimeOfDay": return new Tm(0, false);
    }
    if (t.EndsWith("Array")) return new Arr(t.Substring(0, t.Length - 5));
    return new Rec(t);
  }

  /// <summary>Fits a stored value to the type a getter returns: a *Handle holds its value as "Value".</summary>
  static object Fit(object v, string t) {
    bool wantHandle = t.EndsWith("Handle");
    v = Parse(v, wantHandle ? t.Substring(0, t.Length - 6) : t);
    if (v is Rec r && r.T.EndsWith("Handle") && !wantHandle) return r.TryGetValue("Value", out var inner) ? inner : null;
    if (wantHandle && !(v is Rec h && h.T == t)) { Rec w = new Rec(t); if (v != null) w["Value"] = v; return w; }
    return v;
  }

  /// <summary>A value argument: a handle's object (copied) or the plain value itself.</summary>
  static object Arg(object v) {
    if (v is HandleRef h) return h.Handle == IntPtr.Zero ? null : Cl(O(h));
    return v;
  }

  // ---- the shared property store ----

  static IntPtr N(string t, params object[] kv) {
    object o = New(t);
    for (int i = 0; i + 1 < kv.Length; i += 2) ((Rec)o)[(string)kv[i]] = Arg(kv[i + 1]);
    return H(o);
  }
  static IntPtr Clone(HandleRef h) { object o = O(h); return o == null ? IntPtr.Zero : H(Cl(o)); }
  static void Copy(HandleRef to, HandleRef from) {
    object d = O(to), s = O(from);
    switch (d) {
      case Rec r when s is Rec q: r.Clear(); foreach (var kv in q) r[kv.Key] = Cl(kv.Value); break;
      case Vec v when s is Vec w: v.a = (double[])w.a.Clone(); break;
      case Id i when s is Id j: i.g = j.g; break;
      case Tm t when s is Tm u: t.v = u.v; t.ok = u.ok; break;
      case Arr a when s is Arr b: a.Clear(); a.AddRange(b.Select(Cl)); break;
    }
  }
  static void Gen(HandleRef h) { Rec r = R(h); if (r != null) r["ID"] = new Id(Guid.NewGuid()); }

  /// <summary>Getter of an object member: an owned copy, or a default object when unset.</summary>
  static IntPtr G(HandleRef h, string k, string t) {
    Rec r = R(h);
    if (r == null) return IntPtr.Zero;
    object v = r.TryGetValue(k, out var s) ? Fit(s, t) : null;
    return H(v != null ? Cl(v) : New(t));
  }
  /// <summary>Borrowed getter: the stored object itself, so changes through it stay.</summary>
  static IntPtr Ref(HandleRef h, string k) { Rec r = R(h); return r != null && r.TryGetValue(k, out var v) && v != null ? H(v) : IntPtr.Zero; }
  static T V<T>(HandleRef h, string k) {
    Rec r = R(h);
    if (r == null || !r.TryGetValue(k, out var v) || v == null) return default(T);
    try { return v is T t ? t : (T)Convert.ChangeType(v, typeof(T), System.Globalization.CultureInfo.InvariantCulture); }
    catch (FormatException) { return default(T); }
  }
  static void S(HandleRef h, string k, object v) { Rec r = R(h); if (r != null) Store(r, k, v); }
  /// <summary>Stores a value (a handle's object as a copy); a null handle sets the pending exception.</summary>
  static void Store(Rec r, string k, object v) {
    if (v is HandleRef a && a.Handle == IntPtr.Zero) { Fail(new ArgumentNullException(k)); return; }
    r[k] = Arg(v);
  }
  static bool Has(HandleRef h, string k) { Rec r = R(h); return r != null && r.TryGetValue(k, out var v) && v != null; }
  static void Unset(HandleRef h, string k) { R(h)?.Remove(k); }

  /// <summary>The list a record keeps under an item name, made on first use.</summary>
  static Arr List(Rec r, string k) {
    if (!(r.TryGetValue(k, out var v) && v is Arr a)) r[k] = a = new Arr(k);
    return a;
  }
  static int Add(HandleRef h, string k, object v) {
    Rec r = R(h); object x = Arg(v);
    if (r == null || x == null) return -1;
    Arr a = List(r, k); a.Add(x); return a.Count - 1;
  }
  static bool Remove(HandleRef h, string k, object v) {
    Rec r = R(h); object x = Arg(v);
    if (r == null) return false;
    Arr a = List(r, k); int i = a.FindIndex(e => Eq(e, x));
    if (i >= 0) a.RemoveAt(i);
    return i >= 0;
  }
  static int Count(HandleRef h, string k) { Rec r = R(h); return r != null && r.TryGetValue(k, out var v) && v is Arr a ? a.Count : 0; }
  static void RemoveAll(HandleRef h, string k) { Rec r = R(h); if (r != null) List(r, k).Clear(); }
  static IntPtr L(HandleRef h, string k, string t) {
    Rec r = R(h);
    if (r == null) return IntPtr.Zero;
    Arr a = (Arr)New(t); a.AddRange(((Arr)Parse(List(r, k), t)).Select(Cl));
    return H(a);
  }
  /// <summary>A setter of a whole list that add and remove also change.</summary>
  static void SetList(HandleRef h, string k, HandleRef v) { Rec r = R(h); Arr a = A(v); if (r != null && a != null) r[k] = new Arr(k, a.Select(Cl)); }

  // ---- arrays ----

  static Arr A(HandleRef h) { return O(h) as Arr; }
  /// <summary>Whether the index is in range; report raises the error, where the wrapper checks for one (a call given an object).</summary>
  static bool InRange(Arr a, int i, int extra = 0, bool report = false) {
    if (a != null && i >= 0 && i < a.Count + extra) return true;
    if (a != null && report) Fail(new ArgumentOutOfRangeException("index", i, "index out of range"));
    return false;
  }
  static int Size(HandleRef h) { return A(h)?.Count ?? 0; }
  static bool Empty(HandleRef h) { return Size(h) == 0; }
  static int Capacity(HandleRef h) { return A(h)?.Capacity ?? 0; }
  static void Reserve(HandleRef h, int n) { Arr a = A(h); if (a != null && n > a.Capacity) a.Capacity = n; }
  static void Resize(HandleRef h, int n) {
    Arr a = A(h);
    if (a == null || n < 0) return;
    if (n < a.Count) a.RemoveRange(n, a.Count - n);
    while (a.Count < n) a.Add(Zero(a.T));
  }
  static object Zero(string t) {
    switch (t) {
      case "Byte": return (byte)0; case "Int": return 0; case "Double": return 0.0; case "Float": return 0f;
      default: return New(t);
    }
  }
  static void Clear(HandleRef h) { A(h)?.Clear(); }
  /// <summary>An element: a number as it is, an object as an owned copy (or borrowed, when asked).</summary>
  static T At<T>(HandleRef h, int i) { Arr a = A(h); return InRange(a, i) ? (T)Convert.ChangeType(a[i], typeof(T), System.Globalization.CultureInfo.InvariantCulture) : default(T); }
  static IntPtr AtH(HandleRef h, int i, bool borrowed = false) {
    Arr a = A(h);
    return InRange(a, i) ? H(borrowed ? a[i] : Cl(a[i])) : IntPtr.Zero;
  }
  static void Set(HandleRef h, int i, object v) { Arr a = A(h); if (InRange(a, i, 0, v is HandleRef)) a[i] = Arg(v); }
  static void Push(HandleRef h, object v) { A(h)?.Add(Arg(v)); }
  static void Insert(HandleRef h, int i, object v) { Arr a = A(h); if (InRange(a, i, 1, v is HandleRef)) a.Insert(i, Arg(v)); }
  static void Append(HandleRef h, HandleRef other) { Arr a = A(h), b = A(other); if (a != null && b != null) a.AddRange(b.Select(Cl)); }
  static IntPtr Find(HandleRef h, HandleRef id) {
    Arr a = A(h); Id i = O<Id>(id);
    object e = a?.FirstOrDefault(x => x is Rec r && r.TryGetValue("ID", out var v) && Eq(i, v));
    if (e == null && a != null && i != null) Fail(new ArgumentException("no item with ID " + i.g));
    return H(Cl(e));
  }
  static bool Contains(HandleRef h, HandleRef v) { Arr a = A(h); object x = O(v); return a != null && a.Any(e => Eq(e, x)); }

  /// <summary>Base64 of the array's numbers as little-endian bytes (strings: UTF-8, NUL separated).</summary>
  static string Encode(HandleRef h) {
    Arr a = A(h);
    if (a == null) return "";
    IEnumerable<byte> bytes;
    switch (a.T) {
      case "Byte": bytes = a.Cast<byte>(); break;
      case "Int": bytes = a.SelectMany(x => BitConverter.GetBytes((int)x)); break;
      case "Double": bytes = a.SelectMany(x => BitConverter.GetBytes((double)x)); break;
      case "String": bytes = System.Text.Encoding.UTF8.GetBytes(string.Join("\0", a.Cast<string>())); break;
      default: bytes = a.SelectMany(x => ((Vec)x).a.SelectMany(BitConverter.GetBytes)); break;
    }
    return Convert.ToBase64String(bytes.ToArray());
  }
  static void Decode(HandleRef h, string s) {
    Arr a = A(h);
    if (a == null) return;
    byte[] b;
    try { b = Convert.FromBase64String(s ?? ""); } catch (FormatException e) { Fail(e); return; }
    a.Clear();
    switch (a.T) {
      case "Byte": a.AddRange(b.Cast<object>()); break;
      case "Int": for (int i = 0; i + 4 <= b.Length; i += 4) a.Add(BitConverter.ToInt32(b, i)); break;
      case "Double": for (int i = 0; i + 8 <= b.Length; i += 8) a.Add(BitConverter.ToDouble(b, i)); break;
      case "String": if (b.Length > 0) a.AddRange(System.Text.Encoding.UTF8.GetString(b).Split('\0')); break;
      default:
        int n = a.T == "Point2D" ? 2 : 3;
        for (int i = 0; i + 8 * n <= b.Length; i += 8 * n)
          a.Add(new Vec(Enumerable.Range(0, n).Select(k => BitConverter.ToDouble(b, i + 8 * k)).ToArray()));
        break;
    }
  }
}

}
