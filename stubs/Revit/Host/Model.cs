// Stand-in host's model reader: builds an in-memory document from a small text file.
// One object a line, fields split by '|', '#' starts a comment; keys name objects within the file and are their unique ids.
//   document|title[|family]        info|project name        location|east-west|north-south|elevation|angle
//   unit|data type|unit|factor from internal units          workset|number|name        phase|key|name
//   level|key|name|elevation        material|key|name|r g b|transparency 0-100        category|name|material key
//   type|key|category|family|type[|material key]   (a system type)     symbol|key|... (a loadable family's type)
//   element|key|name|type key|level key|x0 y0 z0 x1 y1 z1 (a box)[|material=key][|at=x y z[ angle]][|super=key][|hidden][|rpc (RPC content)]
//   room|key|name|level key|box     param|group|name|double/int/yesno/string/id|value[|data type[|built-in]] (of the line above)
//   view3d|key|name|eye x y z|up x y z|forward x y z[|template][|hide=category,...][|isolate=key,...]
//   plan|key|name|level key         sheet|key|name|view key,...        active|view key        link|key|name|model file|x y z
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;

namespace RevitHost
{
    public static class Model
    {
        public static Document Read(string path)
        {
            var doc = new Document();
            var keys = new Dictionary<string, Element>();
            var cats = new Dictionary<string, Category>();
            Element last = null;
            Func<string, double[]> nums = s => s.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(x => double.Parse(x, CultureInfo.InvariantCulture)).ToArray();
            Func<string, XYZ> xyz = s => { var n = nums(s); return new XYZ(n[0], n[1], n[2]); };
            Func<string, Category> cat = n => cats.TryGetValue(n, out var c) ? c : cats[n] = new Category { Name = n };
            T Add<T>(T e, string key, string name) where T : Element
            {
                // UniqueId is the line's key and Id is the element's 1-based position in the
                // document, unlike Revit, which assigns both itself.
                e.Doc = doc; e.Id = new ElementId(doc.Elements.Count + 1); e.UniqueId = key; e.Name = name;
                doc.Elements.Add(e);
                return (T)(keys[key] = last = e);
            }
            foreach (string line in File.ReadAllLines(path).Select(l => l.Trim()).Where(l => l.Length > 0 && l[0] != '#'))
            {
                string[] f = line.Split('|');
                Func<int, string> at = i => i < f.Length ? f[i] : "";
                var opt = f.Skip(6).Select(o => o.Split(new[] { '=' }, 2)).ToDictionary(o => o[0], o => o.Length > 1 ? o[1] : "");
                switch (f[0])
                {
                    case "document": doc.Title = f[1]; doc.IsFamilyDocument = at(2) == "family"; break;
                    case "info": doc.ProjectInformation.Name = f[1]; break;
                    case "location": var p = nums(string.Join(" ", f.Skip(1))); doc.ActiveProjectLocation = new ProjectLocation { EastWest = p[0], NorthSouth = p[1], Elevation = p[2], Angle = p[3] }; break;
                    case "unit": doc.UnitOf[f[1]] = new ForgeTypeId(f[2]) { Factor = nums(f[3])[0] }; break;
                    case "workset": doc.Worksets[int.Parse(f[1])] = f[2]; break;
                    case "phase": doc.Phases.Items.Add(Add(new Phase(), f[1], f[2])); break;
                    case "level": Add(new Level { Elevation = nums(f[3])[0] }, f[1], f[2]).Category = cat("Levels"); break;
                    case "material": var rgb = nums(f[3]); Add(new Material { Color = new Color((byte)rgb[0], (byte)rgb[1], (byte)rgb[2]), Transparency = int.Parse(f[4]) }, f[1], f[2]); break;
                    case "category": cat(f[1]).Material = keys[f[2]] as Material; break;
                    case "type":
                    case "symbol":
                        var t = f[0] == "type" ? new ElementType() : new FamilySymbol { Family = doc.Elements.OfType<Family>().FirstOrDefault(x => x.Name == f[3]) ?? Add(new Family(), f[1] + "/family", f[3]) };
                        t.FamilyName = f[3]; t.Category = cat(f[2]); t.BoxMaterial = at(5) == "" ? null : (Material)keys[f[5]];
                        Add(t, f[1], f[4]);
                        break;
                    case "element":
                        var type = (ElementType)keys[f[3]];
                        var e = Add(type is FamilySymbol ? new FamilyInstance() : new Element(), f[1], f[2]);
                        e.Type = type; e.Category = type.Category; e.Box = nums(f[5]);
                        e.BoxMaterial = opt.TryGetValue("material", out var m) ? (Material)keys[m] : type.BoxMaterial;
                        e.Placement = Placement(opt.TryGetValue("at", out var a) ? nums(a) : null);
                        e.Hidden = opt.ContainsKey("hidden");
                        e.Rpc = opt.ContainsKey("rpc");
                        if (opt.TryGetValue("super", out var s)) ((FamilyInstance)e).SuperComponent = keys[s];
                        Leveled(e, f[4], keys);
                        break;
                    case "room": var r = Add(new Room(), f[1], f[2]); r.Category = cat("Rooms"); r.Box = nums(f[4]); r.Placement = Placement(null); Leveled(r, f[3], keys); break;
                    case "param":
                        var spec = at(5) == "" ? null : f[3] == "yesno" ? SpecTypeId.Boolean.YesNo : new ForgeTypeId(f[5]);
                        var par = new Parameter { Definition = new Definition { Name = f[2], Group = new ForgeTypeId(f[1]), Spec = f[3] == "yesno" ? SpecTypeId.Boolean.YesNo : spec } };
                        if (at(6) != "") par.BuiltIn = (BuiltInParameter)Enum.Parse(typeof(BuiltInParameter), f[6]);
                        switch (f[3])
                        {
                            case "double": par.StorageType = StorageType.Double; par.Value = nums(f[4])[0]; break;
                            case "string": par.StorageType = StorageType.String; par.Value = f[4]; break;
                            case "id": par.StorageType = StorageType.ElementId; par.Value = keys[f[4]].Id; break;
                            default: par.StorageType = StorageType.Integer; par.Value = int.Parse(f[4]); break;
                        }
                        last.Parameters.Add(par);
                        break;
                    case "view3d":
                        var v = Add(new View3D { Orientation = new ViewOrientation3D(xyz(f[3]), xyz(f[4]), xyz(f[5])), IsTemplate = opt.ContainsKey("template") }, f[1], f[2]);
                        if (opt.TryGetValue("hide", out var h)) v.HiddenCategories.UnionWith(h.Split(','));
                        if (opt.TryGetValue("isolate", out var iso)) v.Isolated = iso.Split(',').Select(k => keys[k].Id).ToList();
                        break;
                    case "plan": Add(new ViewPlan(), f[1], f[2]).Level = (Level)keys[f[3]]; break;
                    case "sheet": Add(new ViewSheet(), f[1], f[2]).Placed.AddRange(f[3].Split(',').Select(k => keys[k].Id)); break;
                    case "active": doc.ActiveView = (View)keys[f[1]]; break;
                    case "link":
                        var lt = Add(new RevitLinkType(), f[1] + "/type", f[2]);
                        var li = Add(new RevitLinkInstance { Type = lt, Category = cat("RVT Links"), Placement = Placement(nums(f[4])) }, f[1], f[2]);
                        li.Linked = Read(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(path)), f[3]));
                        li.Linked.IsLinked = true;
                        break;
                    default: throw new FormatException("unknown line: " + line);
                }
            }
            return doc;
        }

        /// <summary>A translation, then a turn about the vertical by an angle in radians.</summary>
        static Transform Placement(double[] at) => at == null ? Transform.Identity
            : Transform.CreateTranslation(new XYZ(at[0], at[1], at[2])).Multiply(Transform.CreateRotation(XYZ.BasisZ, at.Length > 3 ? at[3] : 0));

        /// <summary>The element's level, which it also shows as its Level parameter.</summary>
        static void Leveled(Element e, string key, Dictionary<string, Element> keys)
        {
            if (key == "") return;
            e.Level = (Level)keys[key];
            e.Parameters.Add(new Parameter { Definition = new Definition { Name = "Level", Group = new ForgeTypeId("Constraints") }, StorageType = StorageType.ElementId, Value = e.Level.Id });
        }
    }
}
