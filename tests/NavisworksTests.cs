using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Autodesk.Navisworks.Api;
using NavisworksHost;
using syn_plugin;
using Xunit;
using Nw = Autodesk.Navisworks.Api.Application;

[Collection("Config")]
public class NavisworksTests : IDisposable {
  const string Model = @"title T
units Feet
item Site|Group
  item Floor|Layer
    item Slab|Solid
      prop Element|LcElement|Length|Length|DoubleLength|10
      prop Element|LcElement|Mark|Mark|DisplayString|S1
      prop Element|LcElement|Note|Note|DisplayString|n
      prop Misc|LcMisc|Count|Count|Int32|3
      prop Geometry|LcOpGeometryProperty|Count|Count|Int32|1
      tri 0 0 0 1 0 0 1 1 0
      line 0 0 0 1 0 0
    item Beam|Solid|hidden
      tri 0 0 0 1 0 0 1 1 0
  item Tower|Solid
    guid 11111111-2222-3333-4444-555555555555
    at 5 0 0
    tri 0 0 0 2 0 0 2 2 0
set S|Site/Floor/Slab;Site/Tower
task T1|Pour|2024-01-01|2024-01-03|Site/Floor/Slab";

  // The config values before each test, put back after it.
  static readonly PropertyInfo[] s_settings = typeof(CNavisworksConfig).GetProperties(BindingFlags.Static | BindingFlags.Public);
  readonly object[] m_saved = s_settings.Select(p => p.GetValue(null)).ToArray();
  public void Dispose() { for (int i = 0; i < s_settings.Length; i++) s_settings[i].SetValue(null, m_saved[i]); }

  public NavisworksTests() {
    CNavisworksConfig.ConvertUserFieldValuesToMetricSystem = true;
    CNavisworksConfig.ExportOnlyMatchingUserFields = false;
    CNavisworksConfig.PropertyFilter = null;
  }

  static XElement Entity(XDocument x, string name) => x.Descendants("Entity").SingleOrDefault(e => (string)e.Attribute("Name") == name);
  static string Field(XDocument x, string entity, string name) => Entity(x, entity).Elements("UserFieldValue").SingleOrDefault(v => (string)v.Attribute("Name") == name)?.Value;

  static (XDocument, CNavisworksImport, List<string>) Export(string model, Action<CNavisworksImport> options = null) {
    if (model != null) Nw.ActiveDocument = ModelReader.Parse(model.Split('\n'));
    var log = new List<string>();
    var import = new CNavisworksImport(new CNaviswroksImportProgress(), log);
    import.SetDefaultOptions();
    import.SetBreakLastGroup3DObject(true);
    options?.Invoke(import);
    string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".spx");
    Assert.True(import.SaveSPFile(file));
    return (XDocument.Load(file), import, log);
  }

  [Fact]
  public void ExportAsThePluginDrivesIt() {
    XDocument x;
    Nw.ActiveDocument = ModelReader.Parse(Model.Split('\n'));
    CNavisworksConfig.ExportHidden3DObjects = CNavisworksConfig.ExportWireframeObjects = CNavisworksConfig.GenerateUIDs = false;
    CNavisworksConfig.ExportProperties = CNavisworksConfig.Export3DSets = CNavisworksConfig.ExportTasks = true;
    var console = new StringWriter();
    var stdout = Console.Out;
    Console.SetOut(console);
    bool logShown = false;
    using (var dialogs = new Dialogs()) {
      dialogs.Answer(f => { logShown = true; f.Close(); });
      Assert.Equal(0, new CSynchroPlugin().Execute());
      dialogs.Stop();
      Console.SetOut(stdout);
      Assert.Equal(new[] { "Export finished successfully." }, dialogs.Boxes);
      Assert.False(logShown);
      x = XDocument.Load(dialogs.File);
    }

    var steps = new[] { "Loading plugin", "selection sets", "resource assignments", "Preprocessing geometry", "Exporting geometry", "Building resources", "Exporting tasks", "Writing" };
    var at = steps.Select(s => console.ToString().IndexOf(s)).ToArray();
    Assert.DoesNotContain(-1, at);
    Assert.Equal(at.OrderBy(i => i), at);

    Assert.Equal("EX_FEET", (string)x.Root.Attribute("units"));
    Assert.Equal(new[] { "Site", "Floor", "Slab", "Tower" }, x.Descendants("Entity").Select(e => (string)e.Attribute("Name")).Where(n => n != null));
    Assert.Equal("0 0 0 1 0 0 1 1 0", Entity(x, "Slab").Descendants("T").Single().Value);
    Assert.EndsWith("5 0 0 1", (string)Entity(x, "Tower").Element("Entity").Attribute("Transform"));
    Assert.Empty(x.Descendants("PolyPolyline"));
    Assert.Equal("S1", Field(x, "Slab", "Element.Mark"));
    Assert.Equal(3.048, double.Parse(Field(x, "Slab", "Element.Length")), 6);
    Assert.Null(Field(x, "Slab", "Geometry.Count"));
    Assert.Equal("11111111-2222-3333-4444-555555555555", (string)Entity(x, "Tower").Attribute("UID"));

    var filter = x.Root.Element("Filter");
    Assert.Equal("S", (string)filter.Attribute("Name"));
    Assert.Equal(new[] { "Slab", "Tower" }.Select(n => (string)Entity(x, n).Attribute("ID")), filter.Element("_3D").Value.Split(' '));
    var task = x.Root.Element("Task");
    var resource = x.Root.Elements("Resource").Single();
    Assert.Equal("Pour", (string)task.Attribute("Name"));
    Assert.Equal((string)resource.Attribute("ID"), (string)task.Element("AssignedResource").Attribute("ResourceID"));
    Assert.Equal((string)Entity(x, "Slab").Attribute("ID"), resource.Element("Enity3DID").Value);
  }

  [Fact]
  public void HiddenWireframeMetadataAndLastGroupOptions() {
    var (x, _, _) = Export(Model);
    Assert.Null(Entity(x, "Beam"));
    Assert.NotNull(Field(x, "Slab", "Element.Note"));
    (x, _, _) = Export(Model, i => { i.SetProcessHiddenEntities(true); i.SetProcessWireframe(true); i.SetProcessMetaData(false); });
    Assert.NotNull(Entity(x, "Beam"));
    Assert.Equal("0 0 0 1 0 0", x.Descendants("L").Single().Value);
    Assert.Empty(x.Descendants("UserFieldValue"));
    // The floor's children are all leaves: their geometry goes into the floor's entity.
    (x, _, _) = Export(Model, i => i.SetBreakLastGroup3DObject(false));
    Assert.Null(Entity(x, "Slab"));
    Assert.Single(Entity(x, "Floor").Descendants("T"));
  }

  [Fact]
  public void PropertyFilterMatchingNamesAndUnits() {
    var filter = new CNavisworksPropertyFilter();
    Assert.True(filter.skipProperty("LcOpGeometryProperty", "Count"));
    Assert.False(filter.skipProperty("LcElement", "Note"));
    filter.m_categoryFilter.Add("LcMisc");
    filter.m_propertyFilter["LcElement"] = new HashSet<string> { "Note" };
    Assert.True(filter.skipProperty("LcMisc", "Count"));
    Assert.True(filter.skipProperty("LcElement", "Note"));
    Assert.False(filter.skipProperty("LcElement", "Mark"));

    CNavisworksConfig.PropertyFilter = filter;
    CNavisworksConfig.ConvertUserFieldValuesToMetricSystem = false;
    var (x, _, _) = Export(Model);
    Assert.Equal(new[] { "Element.Length", "Element.Mark" }, Entity(x, "Slab").Elements("UserFieldValue").Select(v => (string)v.Attribute("Name")));
    Assert.Equal("10", Field(x, "Slab", "Element.Length"));
    CNavisworksConfig.ExportOnlyMatchingUserFields = true;
    CNavisworksConfig.ExportOnlyMatchingUserFieldsNames = new[] { "Mark" };
    (x, _, _) = Export(Model);
    Assert.Equal("Element.Mark", (string)Entity(x, "Slab").Elements("UserFieldValue").Single().Attribute("Name"));
  }

  [Fact]
  public void GeneratedUidsAreWrittenBackAndReused() {
    var (x, import, _) = Export(Model, i => i.SetGenerateUIDs(true));
    Assert.True(import.UIDPropertiesGenerated);
    var slab = Nw.ActiveDocument.Models[0].RootItem.Children[0].Children[0];
    string uid = slab.PropertyCategories.Single(c => c.Name == "SYN").Properties.Single().Value.ToDisplayString();
    Assert.Equal(uid, (string)Entity(x, "Slab").Attribute("UID"));
    Assert.True(Guid.TryParse(uid, out _));

    (x, import, _) = Export(null, i => i.SetGenerateUIDs(true));
    Assert.False(import.UIDPropertiesGenerated);
    Assert.Equal(uid, (string)Entity(x, "Slab").Attribute("UID"));
  }

  [Fact]
  public void FailedGeometryIsLoggedAndTheExportGoesOn() {
    var (x, _, log) = Export(Model.Replace("tri 0 0 0 2 0 0 2 2 0", "tri 0 0 0 2"));
    Assert.Equal("[ERROR]: geometry of Tower: corrupt geometry in Tower", log.Single());
    Assert.Single(Entity(x, "Slab").Descendants("T"));
  }

  [Fact]
  public void ConfigClampsTheLimitAndSplitsTheNames() {
    CNavisworksConfig.Limit3DObjectTreeValue = -5;
    Assert.Equal(0, CNavisworksConfig.Limit3DObjectTreeValue);
    CNavisworksConfig.ExportOnlyMatchingUserFieldsNames = new[] { "Area", "Net Volume" };
    Assert.Equal(new[] { "Area", "Net Volume" }, CNavisworksConfig.ExportOnlyMatchingUserFieldsNames);
    CNavisworksConfig.ExportOnlyMatchingUserFieldsNames = new string[0];
    Assert.Empty(CNavisworksConfig.ExportOnlyMatchingUserFieldsNames);
  }

  static IEnumerable<T> All<T>(Control c) => c.Controls.Cast<Control>().SelectMany(All<T>).Concat(c.Controls.OfType<T>());

  [Fact]
  public void SettingsPluginSavesEveryOptionAndTheFilterOnClose() {
    Nw.ActiveDocument = ModelReader.Parse(Model.Split('\n'));
    CNavisworksConfig.ExportTasks = false;
    var bools = s_settings.Where(p => p.PropertyType == typeof(bool)).ToArray();
    var before = bools.Select(p => (bool)p.GetValue(null)).ToArray();
    int boxCount = 0;
    bool buildResourcesEnabled = true;
    using (var dialogs = new Dialogs()) {
      dialogs.Answer(form => form.BeginInvoke((Action)(() => {
        var boxes = All<CheckBox>(form).ToList();
        boxCount = boxes.Count;
        foreach (var box in boxes) box.Checked = !box.Checked;
        buildResourcesEnabled = boxes.Single(b => b.Text == "Build resources").Enabled;
        var edits = All<TextBox>(form).ToList();
        edits[0].Text = "-5";
        edits[1].Text = "Area; Net Volume;";
        var categories = All<ListBox>(form).Single(l => !(l is CheckedListBox));
        var properties = All<CheckedListBox>(form).Single();
        categories.SelectedIndex = categories.Items.Cast<object>().Select(c => c.ToString()).ToList().IndexOf("Element");
        properties.SetItemChecked(properties.Items.Cast<object>().Select(p => p.ToString()).ToList().IndexOf("Note"), true);
        categories.SelectedIndex = categories.Items.Cast<object>().Select(c => c.ToString()).ToList().IndexOf("Misc");
        properties.SetItemChecked(0, true);
        form.Close();
      })));
      Assert.Equal(0, new CSynchroPluginSettings().Execute());
    }

    Assert.Equal(bools.Length, boxCount);
    Assert.False(buildResourcesEnabled);
    Assert.Equal(before.Select(b => !b), bools.Select(p => (bool)p.GetValue(null)));
    Assert.Equal(0, CNavisworksConfig.Limit3DObjectTreeValue);
    Assert.Equal(new[] { "Area", "Net Volume" }, CNavisworksConfig.ExportOnlyMatchingUserFieldsNames);
    var filter = CNavisworksConfig.PropertyFilter;
    Assert.True(filter.skipProperty("LcElement", "Note") && filter.skipProperty("LcMisc", "Count"));
    Assert.False(filter.skipProperty("LcElement", "Mark"));
  }
}
