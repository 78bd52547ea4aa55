// Stand-in for the CAD host's application, UI and attribute API: only what the add-in calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Autodesk.Revit.DB;

[assembly: InternalsVisibleTo("RevitHost")]

namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode { Manual }
    public enum RegenerationOption { Manual }
    [AttributeUsage(AttributeTargets.Class)]
    public class TransactionAttribute : Attribute { public TransactionAttribute(TransactionMode mode) { } }
    [AttributeUsage(AttributeTargets.Class)]
    public class RegenerationAttribute : Attribute { public RegenerationAttribute(RegenerationOption option) { } }
}

namespace Autodesk.Revit.ApplicationServices
{
    public class Application
    {
        internal List<Document> Docs = new List<Document>();
        public Creation.Application Create { get; } = new Creation.Application();
        public DocumentSet Documents => new DocumentSet(Docs);
    }
}

namespace Autodesk.Revit.Creation
{
    public class Application { public Options NewGeometryOptions() => new Options(); }
}

namespace Autodesk.Revit.DB
{
    public class DocumentSet : IEnumerable
    {
        readonly List<Document> docs;
        internal DocumentSet(List<Document> d) { docs = d; }
        public IEnumerator GetEnumerator() => docs.GetEnumerator();
    }
}

namespace Autodesk.Revit.UI
{
    /// <summary>
    /// Revit's Result also has Failed, which this stub lacks.
    /// </summary>
    public enum Result { Succeeded, Cancelled }

    public interface IExternalApplication
    {
        Result OnStartup(UIControlledApplication application);
        Result OnShutdown(UIControlledApplication application);
    }
    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    public class UIControlledApplication
    {
        internal List<RibbonPanel> Panels = new List<RibbonPanel>();
        public RibbonPanel CreateRibbonPanel(string name) { var p = new RibbonPanel { Name = name }; Panels.Add(p); return p; }
    }
    public class RibbonPanel
    {
        internal string Name;
        internal List<RibbonItem> Items = new List<RibbonItem>();
        /// <summary>
        /// Data other than PushButtonData throws InvalidCastException here, where Revit also
        /// accepts pull-down and split button data.
        /// </summary>
        public RibbonItem AddItem(RibbonItemData data) { var b = new PushButton { Data = (PushButtonData)data }; Items.Add(b); return b; }
    }
    public class RibbonItemData { }
    public class PushButtonData : RibbonItemData
    {
        internal string Name, Text, AssemblyName, ClassName;
        public PushButtonData(string name, string text, string assemblyName, string className) { Name = name; Text = text; AssemblyName = assemblyName; ClassName = className; }
    }
    public class RibbonItem { }
    public class PushButton : RibbonItem
    {
        internal PushButtonData Data;
        public string ToolTip { get; set; }
        public System.Windows.Media.ImageSource LargeImage { get; set; }
        public System.Windows.Media.ImageSource Image { get; set; }
    }

    public class ExternalCommandData
    {
        internal ExternalCommandData(UIApplication app) { Application = app; }
        public UIApplication Application { get; }
    }
    public class UIApplication
    {
        internal UIApplication(ApplicationServices.Application app, Document doc) { Application = app; ActiveUIDocument = new UIDocument(doc); }
        public ApplicationServices.Application Application { get; }
        public UIDocument ActiveUIDocument { get; }
    }
    public class UIDocument
    {
        internal UIDocument(Document doc) { Document = doc; }
        public Document Document { get; }
        /// <summary>
        /// This can only be set here, unlike Revit's, which can also be read, so read the active
        /// view from Document.ActiveView.
        /// </summary>
        public View ActiveView
        {
            set { if (value.Doc != Document || value.IsTemplate) throw new ArgumentException("The view can't be made active."); Document.ActiveView = value; }
        }
    }
}
