// Stand-in for the CAD host's API: only what the plug-in calls, over an in-memory model.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Autodesk.Navisworks.Api
{
    public static class Application
    {
        public static Document ActiveDocument { get; set; } = new Document();
        public static ApplicationGui Gui { get; } = new ApplicationGui();
        static Progress s_progress;
        /// <summary>
        /// Only writes to the console and keeps the returned object; unlike Navisworks, no progress
        /// window is shown to the user.
        /// </summary>
        public static Progress BeginProgress() { Console.WriteLine("Progress: begin"); return s_progress = new Progress(); }
        public static void EndProgress() { s_progress = null; Console.WriteLine("Progress: end"); }
    }

    public class ApplicationGui { public IWin32Window MainWindow { get; set; } }

    // Reports to the console; Update takes the fraction of the current sub-operation.
    public class Progress
    {
        string m_op = "";
        public string WorkingFileName { get; set; }
        public void BeginSubOperation(double share, string message) { m_op = message; Console.WriteLine($"Progress: {message} ({share:P0} of {WorkingFileName})"); }
        public void EndSubOperation(bool finished) { Console.WriteLine($"Progress: {m_op} done"); }
        /// <summary>
        /// Always returns true here, so a caller never sees a cancel; in Navisworks, Update returns
        /// false once the user has asked to cancel.
        /// </summary>
        public bool Update(double fraction) { Console.WriteLine($"Progress: {m_op} {fraction:P0}"); return true; }
    }

    public enum Units { Meters, Centimeters, Millimeters, Feet, Inches }

    public static class UnitConversion
    {
        static readonly double[] s_meters = { 1, 0.01, 0.001, 0.3048, 0.0254 };
        public static double ScaleFactor(Units from, Units to) => s_meters[(int)from] / s_meters[(int)to];
    }

    public class Document
    {
        public string Title { get; set; } = "";
        public Units Units { get; set; }
        public List<Model> Models { get; } = new List<Model>();
        public DocumentSelectionSets SelectionSets { get; } = new DocumentSelectionSets();
        public List<Timeliner.TimelinerTask> Tasks { get; } = new List<Timeliner.TimelinerTask>();
    }

    public class Model { public ModelItem RootItem { get; set; } }

    public class ModelItem
    {
        public string DisplayName { get; set; } = "";
        public string ClassDisplayName { get; set; } = "";
        public bool IsHidden { get; set; }
        public Guid InstanceGuid { get; set; }
        public List<ModelItem> Children { get; } = new List<ModelItem>();
        public List<PropertyCategory> PropertyCategories { get; } = new List<PropertyCategory>();
        public IEnumerable<ModelItem> DescendantsAndSelf => new[] { this }.Concat(Children.SelectMany(c => c.DescendantsAndSelf));
        // Geometry in the item's own coordinates: 9 numbers per triangle, 6 per line; placed at Origin.
        public List<float> Triangles { get; } = new List<float>();
        public List<float> Lines { get; } = new List<float>();
        public double[] Origin { get; set; } = new double[3];
    }

    public class PropertyCategory
    {
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public List<DataProperty> Properties { get; } = new List<DataProperty>();
    }

    public class DataProperty
    {
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public VariantData Value { get; set; }
    }

    public enum VariantDataType { DisplayString, Double, DoubleLength, DoubleArea, DoubleVolume, Int32, Boolean, DateTime }

    public class VariantData
    {
        readonly object m_value;
        public VariantData(VariantDataType type, object value) { DataType = type; m_value = value; }
        public VariantDataType DataType { get; }
        public double ToDouble() => (double)m_value;
        public int ToInt32() => (int)m_value;
        public bool ToBoolean() => (bool)m_value;
        public DateTime ToDateTime() => (DateTime)m_value;
        public string ToDisplayString() => Convert.ToString(m_value, System.Globalization.CultureInfo.InvariantCulture);
    }

    public class ModelItemCollection : List<ModelItem> { }

    public class SavedItem { public string DisplayName { get; set; } }
    public class GroupItem : SavedItem { public List<SavedItem> Children { get; } = new List<SavedItem>(); }
    public class SelectionSet : SavedItem
    {
        public ModelItemCollection Items { get; } = new ModelItemCollection();
        public ModelItemCollection GetSelectedItems() => Items;
    }
    public class DocumentSelectionSets { public GroupItem RootItem { get; } = new GroupItem(); }
}

namespace Autodesk.Navisworks.Api.Timeliner
{
    public static class DocumentExtensions
    {
        public static DocumentTimeliner GetTimeliner(this Document doc) => new DocumentTimeliner { Tasks = doc.Tasks };
    }

    public class DocumentTimeliner { public List<TimelinerTask> Tasks { get; set; } }

    public class TimelinerTask
    {
        public string DisplayName { get; set; }
        public string DisplayId { get; set; }
        public DateTime PlannedStartDate { get; set; }
        public DateTime PlannedEndDate { get; set; }
        public List<TimelinerTask> Children { get; } = new List<TimelinerTask>();
        public TimelinerSelection Selection { get; } = new TimelinerSelection();
    }

    public class TimelinerSelection
    {
        public ModelItemCollection Items { get; } = new ModelItemCollection();
        public ModelItemCollection GetSelectedItems(Document doc) => Items;
    }
}
