// Stand-in for the CAD host program: reads a model file, loads the add-in its manifest names and runs one command on the model.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace RevitHost
{
    public static class Host
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("usage: RevitHost <add-in manifest> <model file> <command class>");
                return 2;
            }
            Console.WriteLine(args[2] + " returned " + Run(args[0], Model.Read(args[1]), args[2]));
            return 0;
        }

        /// <summary>Starts the add-in's application as the host does at start-up, then runs the command on the document and its active view.</summary>
        public static Result Run(string manifest, Document doc, string command)
        {
            XElement addIn = XElement.Load(manifest).Element("AddIn");
            Assembly asm = Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(manifest)), addIn.Element("Assembly").Value));
            var app = (IExternalApplication)asm.CreateInstance(addIn.Element("FullClassName").Value);
            var ui = new UIControlledApplication();
            try
            {
                Console.WriteLine("OnStartup returned " + app.OnStartup(ui));
            }
            catch (Exception e)
            {
                Console.WriteLine("OnStartup failed: " + e.GetType().Name + ": " + e.Message);
            }
            Result result = Execute((IExternalCommand)asm.CreateInstance(command) ?? throw new ArgumentException("no command class " + command), doc);
            app.OnShutdown(ui);
            return result;
        }

        /// <summary>Runs a command with the document, and the documents it links, open.</summary>
        public static Result Execute(IExternalCommand cmd, Document doc)
        {
            var revit = new Autodesk.Revit.ApplicationServices.Application();
            revit.Docs.Add(doc);
            revit.Docs.AddRange(doc.Elements.OfType<RevitLinkInstance>().Select(l => l.GetLinkDocument()));
            string message = "";
            return cmd.Execute(new ExternalCommandData(new UIApplication(revit, doc)), ref message, new ElementSet());
        }
    }
}
