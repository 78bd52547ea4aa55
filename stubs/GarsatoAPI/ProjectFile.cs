// Stand-in for the native project API library: the project file, plain XML. Records become
// elements with their properties as attributes; lists become repeated child elements.
namespace Garsato {
using System;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

internal partial class GarsatoAPIPINVOKE {
  static readonly CultureInfo inv = CultureInfo.InvariantCulture;

  static string Text(object v) {
    switch (v) {
      case string s: return s;
      case bool b: return b ? "true" : "false";
      case Id i: return i.g.ToString("B").ToUpperInvariant();
      case Vec w: return string.Join(" ", w.a.Select(d => d.ToString("R", inv)));
      case Tm t: return t.ok ? t.v.ToString(inv) : "";
      case IFormattable f: return f.ToString(null, inv);
      default: return v?.ToString() ?? "";
    }
  }

  /// <summary>Scalars become attributes ("Value" the element's text), records child elements, lists repeated children.</summary>
  internal static XElement ToXml(Rec r, string name) {
    XElement x = new XElement(name);
    if (r.T != name) x.SetAttributeValue("T", r.T);
    foreach (var kv in r) {
      switch (kv.Value) {
        case null: break;
        case Rec c when kv.Key == "Value" && c.T == "Variant": x.Add(new XText(Text(c.TryGetValue("V", out var vv) ? vv : null))); break;
        case Rec c: x.Add(ToXml(c, XmlName(kv.Key))); break;
        case Arr a:
          foreach (object item in a) {
            if (item is Rec c) x.Add(ToXml(c, XmlName(kv.Key)));
            else if (item is Vec v) x.Add(new XElement(XmlName(kv.Key), Text(v)));
          }
          if (a.Count > 0 && !(a[0] is Rec || a[0] is Vec)) x.Add(new XElement(XmlName(kv.Key), new XAttribute("n", a.Count), string.Join(" ", a.Select(Text))));
          break;
        default:
          if (kv.Key == "Value") x.Add(new XText(Text(kv.Value))); else x.SetAttributeValue(kv.Key, Text(kv.Value));
          break;
      }
    }
    return x;
  }

  /// <summary>XML names can't start with a digit ("3D"): such a key is written with a leading "_".</summary>
  static string XmlName(string k) { return char.IsDigit(k[0]) ? "_" + k : k; }
  static string Key(XName n) { string k = n.LocalName; return k.Length > 1 && k[0] == '_' && char.IsDigit(k[1]) ? k.Substring(1) : k; }

  /// <summary>Reads an element back: attributes as text (parsed when a getter asks), child elements as lists.</summary>
  internal static Rec FromXml(XElement x) {
    Rec r = new Rec((string)x.Attribute("T") ?? x.Name.LocalName);
    foreach (XAttribute a in x.Attributes()) if (a.Name != "T") r[a.Name.LocalName] = a.Value;
    if (!x.HasElements && x.Value.Length > 0) r["Value"] = x.Value;
    foreach (XElement c in x.Elements()) {
      Arr list = List(r, Key(c.Name));
      if (c.Attribute("n") != null) list.AddRange(c.Value.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
      else if (!c.HasAttributes && !c.HasElements && c.Value.Length > 0) list.Add(new Vec(Nums(c.Value)));
      else list.Add(FromXml(c));
    }
    return r;
  }
  static double[] Nums(string s) { return s.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(p => double.Parse(p, inv)).ToArray(); }

  /// <summary>A value read from a file, as the type a getter asks for.</summary>
  static object Parse(object v, string t) {
    if (v is Arr a && !t.EndsWith("Array")) v = a.Count > 0 ? a[0] : null;
    if (v is Arr l && t.EndsWith("Array")) {
      string e = t.Substring(t.StartsWith("I") && char.IsUpper(t[1]) && t != "IntArray" ? 1 : 0, t.Length - 5 - (t.StartsWith("I") && char.IsUpper(t[1]) && t != "IntArray" ? 1 : 0));
      return e == "ID" || e.StartsWith("Point") || e == "Transform" ? new Arr(e, l.Select(x => Parse(x, e))) : v;
    }
    if (!(v is string s)) return v;
    switch (t) {
      case "String": return s;
      case "ID": Guid g; return new Id(Guid.TryParse(s, out g) ? g : Guid.Empty);
      case "Point2D": case "Point3D": case "ColorRGB": case "Quat": case "Transform": return new Vec(Nums(s));
      case "Date": case "DateTime": case "Duration": case "TimeOfDay": return new Tm(s.Length > 0 ? long.Parse(s, inv) : 0, s.Length > 0);
      case "Variant": { Rec var = new Rec("Variant"); var["V"] = s; return var; }
      default: return New(t);
    }
  }

  /// <summary>A field value read from a file is text: it is read as the field type written with it.</summary>
  public static IntPtr UserFieldValue_getValue(HandleRef h) {
    IntPtr p = G(h, "Value", "Variant");
    if (p != IntPtr.Zero && O(p) is Rec v && v.TryGetValue("V", out var x) && x is string s) v["V"] = Typed(s, V<string>(h, "Type"));
    return p;
  }
  static object Typed(string s, string type) {
    switch (type) {
      case "UF_INTEGER": return int.TryParse(s, NumberStyles.Integer, inv, out int i) ? (object)i : s;
      case "UF_FLOAT": return double.TryParse(s, NumberStyles.Float, inv, out double d) ? (object)d : s;
      case "UF_BOOL": return s == "true";
      case "UF_START_DATE": case "UF_FINISH_DATE": return Parse(s, "DateTime");
      default: return s;
    }
  }
}

}
