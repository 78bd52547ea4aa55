// Stand-in for the CAD host program: reads a model text file, shows a main window and runs the plug-in commands named.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autodesk.Navisworks.Api;
using Autodesk.Navisworks.Api.Plugins;
using Autodesk.Navisworks.Api.Timeliner;
using Application = Autodesk.Navisworks.Api.Application;

namespace NavisworksHost
{
    public static class Host
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: NavisworksHost <plug-in.dll> <model.txt> <plug-in name>...");
                return 2;
            }
            Application.ActiveDocument = ModelReader.Read(args[1]);
            var types = Assembly.LoadFrom(args[0]).GetTypes();
            var main = new Form { Text = "Host - " + Application.ActiveDocument.Title, Width = 800, Height = 600 };
            Application.Gui.MainWindow = main;
            int result = 0;
            // The commands run one after another in one session, as a user would pick them.
            main.Shown += (s, e) =>
            {
                foreach (var name in args.Skip(2))
                {
                    // Matches on Name alone, while the host identifies a plug-in by its name and
                    // developer id together.
                    var type = types.FirstOrDefault(t => t.GetCustomAttribute<PluginAttribute>()?.Name == name);
                    if (type == null)
                    {
                        Console.Error.WriteLine("no plug-in named " + name);
                        result = 1;
                        break;
                    }
                    result = ((AddInPlugin)Activator.CreateInstance(type)).Execute();
                    Console.WriteLine(name + ".Execute returned " + result);
                }
                main.Close();
            };
            System.Windows.Forms.Application.Run(main);
            return result;
        }
    }

    // Model text: one entry a line, nesting by two-space indent, fields split by '|':
    //   title T / units Meters / item Name|Class[|hidden] / guid G / prop CatLabel|cat|PropLabel|prop|VariantDataType|value
    //   at x y z / tri (9 numbers a triangle) / line (6 numbers a line) / folder Name / set Name|path;path
    //   task Id|Name|start|end|path;path      (paths are item names joined by '/')
    public static class ModelReader
    {
        public static Document Read(string path) => Parse(File.ReadAllLines(path));

        public static Document Parse(IEnumerable<string> lines)
        {
            var doc = new Document();
            var stack = new List<object>();
            ModelItem last = null;
            foreach (var raw in lines)
            {
                var line = raw.TrimStart();
                if (line.Length == 0 || line[0] == '#') continue;
                int depth = (raw.Length - line.Length) / 2, sp = line.IndexOf(' ');
                string key = sp < 0 ? line : line.Substring(0, sp), rest = sp < 0 ? "" : line.Substring(sp + 1);
                var f = rest.Split('|');
                object parent = depth > 0 && depth <= stack.Count ? stack[depth - 1] : null;
                object node = null;
                switch (key)
                {
                    case "title": doc.Title = rest; break;
                    case "units": doc.Units = (Units)Enum.Parse(typeof(Units), rest); break;
                    case "item":
                        node = last = new ModelItem { DisplayName = f[0], ClassDisplayName = f.ElementAtOrDefault(1) ?? "", IsHidden = f.Contains("hidden") };
                        if (parent is ModelItem p) p.Children.Add(last); else doc.Models.Add(new Model { RootItem = last });
                        break;
                    case "guid": last.InstanceGuid = Guid.Parse(rest); break;
                    case "prop":
                        var cat = last.PropertyCategories.FirstOrDefault(c => c.Name == f[1]);
                        if (cat == null) last.PropertyCategories.Add(cat = new PropertyCategory { DisplayName = f[0], Name = f[1] });
                        cat.Properties.Add(new DataProperty { DisplayName = f[2], Name = f[3], Value = Value(f[4], f[5]) });
                        break;
                    case "at": last.Origin = Numbers(rest).Select(x => (double)x).ToArray(); break;
                    case "tri": last.Triangles.AddRange(Numbers(rest)); break;
                    case "line": last.Lines.AddRange(Numbers(rest)); break;
                    case "folder": case "set":
                        node = key == "folder" ? new GroupItem { DisplayName = f[0] } : (SavedItem)new SelectionSet { DisplayName = f[0] };
                        (parent as GroupItem ?? doc.SelectionSets.RootItem).Children.Add((SavedItem)node);
                        if (node is SelectionSet s) s.Items.AddRange(Items(doc, f[1]));
                        break;
                    case "task":
                        var task = new TimelinerTask { DisplayId = f[0], DisplayName = f[1], PlannedStartDate = Date(f[2]), PlannedEndDate = Date(f[3]) };
                        task.Selection.Items.AddRange(Items(doc, f.ElementAtOrDefault(4) ?? ""));
                        ((parent as TimelinerTask)?.Children ?? doc.Tasks).Add(task);
                        node = task;
                        break;
                    default: throw new FormatException("unknown model line: " + raw);
                }
                if (node != null)
                {
                    stack.RemoveRange(depth, stack.Count - depth);
                    stack.Add(node);
                }
            }
            return doc;
        }

        static VariantData Value(string type, string v)
        {
            var t = (VariantDataType)Enum.Parse(typeof(VariantDataType), type);
            object o = t == VariantDataType.DisplayString ? v : t == VariantDataType.Int32 ? int.Parse(v) : t == VariantDataType.Boolean ? bool.Parse(v)
                : t == VariantDataType.DateTime ? Date(v) : (object)double.Parse(v, CultureInfo.InvariantCulture);
            return new VariantData(t, o);
        }

        static DateTime Date(string s) => DateTime.Parse(s, CultureInfo.InvariantCulture);
        static IEnumerable<float> Numbers(string s) => s.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(x => float.Parse(x, CultureInfo.InvariantCulture));

        static IEnumerable<ModelItem> Items(Document doc, string paths) =>
            paths.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(p => Find(doc, p));

        static ModelItem Find(Document doc, string path)
        {
            var items = doc.Models.Select(m => m.RootItem);
            ModelItem item = null;
            foreach (var name in path.Split('/'))
            {
                item = items.FirstOrDefault(i => i.DisplayName == name) ?? throw new FormatException("no item " + path);
                items = item.Children;
            }
            return item;
        }
    }
}
