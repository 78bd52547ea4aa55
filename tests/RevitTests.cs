/*
 * Runs the add-in's export and settings commands through Host.Execute on documents read from a
 * pipe-separated text model, then checks the written XML, the message boxes and the saved
 * settings. The command's dialogs are answered by a Dialogs timer, which must be started before
 * Execute runs; its save dialog writes to a file in a temporary folder that belongs to each test
 * instance. Settings are the add-in's static Default settings object, shared with the command.
 * They are reset before and after each test, so each test sets only the values it checks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RevitHost;
using SYN;
using Xunit;
using Form = System.Windows.Forms.Form;

[Collection("Config")]
public class RevitTests : IDisposable {
  /// <summary>
  /// The assertions below rely on this model. Its length unit factor turns the wall's Length of 10
  /// into 3.048. Its location gives the root transform's translation of 100 200 0. X1 is marked
  /// hidden and T1 rpc, K1 is nested in D1, and the room R1 lies on L1. The sheet S1 shows the plan
  /// P1 of Level 1.
  /// </summary>
  const string House = @"document|House
location|100|200|0|0
unit|length|meters|0.3048
workset|7|Shell
level|L1|Level 1|0
level|L2|Level 2|10
material|RED|Red|255 0 0|40
type|WALL|Walls|Basic Wall|Generic|RED
symbol|DOOR|Doors|Single|0915
symbol|KNOB|Door Hardware|Knob|Brass
symbol|TREE|Planting|RPC Tree|Maple|RED
element|W1|Wall A|WALL|L1|0 0 0 10 1 10
param|Dimensions|Length|double|10|length
param|Identity Data|Mark|string|W-1
param|Identity Data|Workset|int|7
element|D1|Door A|DOOR|L1|0 0 0 3 1 7|at=2 0 0
element|K1|Knob A|KNOB|L1|0 0 0 1 1 1|at=4 0 3|super=D1
element|X1|Hidden|WALL|L2|0 0 10 1 1 11|hidden
element|T1|Tree A|TREE|L2|0 0 0 2 2 8|at=20 0 10|rpc
room|R1|Office|L1|0 0 0 10 10 9
view3d|V|{3D}|20 -20 20|0 0 1|-1 1 -1
plan|P1|Level 1|L1
sheet|S1|A1|P1
active|V
";

  /// <summary>
  /// The static Default property is read by reflection. Values set on this object are the ones the
  /// command reads, and Reload and Reset act on the stored settings behind it.
  /// </summary>
  static readonly ApplicationSettingsBase Settings = (ApplicationSettingsBase)typeof(RevitExportCommand).Assembly.GetType("SYN.Properties.Settings").GetProperty("Default").GetValue(null);
  readonly Dialogs m_dialogs = new Dialogs();
  List<string> m_boxes => m_dialogs.Boxes;
  string m_file => m_dialogs.File;

  /// <summary>
  /// Reset runs before the test because the settings command saves its values, and a saved value
  /// would otherwise carry into the next test.
  /// </summary>
  public RevitTests() { Settings.Reset(); }
  public void Dispose() {
    m_dialogs.Dispose();
    Settings.Reset();
  }

  /// <summary>
  /// Model.Read takes a path, so the text goes through a temporary file. The finally block deletes
  /// that file even when Read throws.
  /// </summary>
  static Document Load(string model) {
    string f = Path.GetTempFileName();
    File.WriteAllText(f, model);
    try { return Model.Read(f); } finally { File.Delete(f); }
  }
  /// <summary>
  /// Searches child controls at any depth. Single throws when the name is missing or used twice, so
  /// a renamed control fails the test.
  /// </summary>
  static T Find<T>(Form f, string name) where T : Control => (T)f.Controls.Find(name, true).Single();
  static IEnumerable<XElement> Named(XContainer x, string name) => x.Descendants("Entity").Where(e => (string)e.Attribute("Name") == name);
  /// <summary>
  /// Returns null when the field is absent. SingleOrDefault throws if two fields share the name,
  /// which is why the merge test counts UID fields instead.
  /// </summary>
  static string Field(XElement e, string name) => e.Elements("UserFieldValue").SingleOrDefault(v => (string)v.Attribute("Name") == name)?.Value;
  void Answer(Action<Form> handle = null) { m_dialogs.Answer(handle); }

  /// <summary>
  /// Answer must come first: the command opens its dialogs while Execute runs, and only the timer
  /// can close them. The result is read from the path the save dialog was given.
  /// </summary>
  XDocument Export(string model = House, Action<Form> handle = null) {
    Answer(handle);
    Assert.Equal(Result.Succeeded, Host.Execute(new RevitExportCommand(), Load(model)));
    return XDocument.Load(m_file);
  }

  [Fact]
  public void ExportCommandWritesTheModel() {
    Settings["s_createViewpoints"] = true;
    Settings["s_createFiltersFromSheets"] = true;
    Settings["s_useSharedCoordinates"] = true;
    Settings["s_comboResourceTypeSelectedIndex"] = 2;
    var x = Export();
    Assert.Empty(m_boxes);
    Assert.Equal("EX_FEET", (string)x.Root.Attribute("units")); // the model's internal unit
    var root = x.Root.Element("Entity");
    Assert.Equal("House", (string)root.Attribute("Name"));
    // The row-major 4x4 has an identity rotation and the translation 100 200 0 from the location
    // line, since shared coordinates are turned on above.
    Assert.Equal("1 0 0 0 0 1 0 0 0 0 1 0 100 200 0 1", (string)root.Attribute("Transform"));
    // The path runs from the Walls category through family and type down to the element: Walls,
    // Basic Wall, Generic, Wall A.
    var wall = root.Elements("Entity").Single(e => (string)e.Attribute("Name") == "Walls").Element("Entity").Element("Entity").Element("Entity");
    Assert.Equal(new[] { "Basic Wall", "Generic", "Wall A" }, wall.AncestorsAndSelf().Take(3).Reverse().Select(e => (string)e.Attribute("Name")));
    // The Length of 10 in the model's unit is multiplied by 0.3048, giving 3.048. Level and UID
    // are written alongside the model's own parameters.
    Assert.Equal(new[] { "3.048", "W-1", "Level 1", "W1" }, new[] { "Length", "Mark", "Level", "UID" }.Select(n => Field(wall, n)));
    // The geometry sits in an entity of its own, found through the id in the element's Include.
    var geometry = x.Descendants("Entity").Single(e => (string)e.Attribute("ID") == (string)wall.Element("Include").Attribute("EntityID"));
    // The box of the wall has six faces, and each face is reported as one polymesh, so six shells
    // are expected.
    Assert.Equal(6, geometry.Descendants("Shell").Count());
    // The material's colour of 255 0 0 scales to 1 0 0. Its transparency of 40 becomes 0.4 for
    // each channel of Transmission.
    Assert.All(geometry.Descendants("Material"), m => Assert.Equal("1 0 0|0.4 0.4 0.4", m.Attribute("Diffuse").Value + "|" + m.Attribute("Transmission").Value));
    Assert.Single(Named(x, "Door A"));
    var tree = Named(x, "Tree A").Single();
    Assert.Equal(new[] { "Planting", "RPC Tree", "Maple" }, tree.Ancestors().Take(3).Reverse().Select(e => (string)e.Attribute("Name")));
    var treeGeometry = tree.Elements("Include").Select(i => x.Descendants("Entity").Single(e => (string)e.Attribute("ID") == (string)i.Attribute("EntityID"))).ToList();
    // The shells are summed over every Include of the tree, so the count holds however its
    // geometry is split.
    Assert.Equal(6, treeGeometry.Sum(g => g.Descendants("Shell").Count()));
    Assert.All(treeGeometry.SelectMany(g => g.Descendants("Material")), m => Assert.Equal("1 0 0", m.Attribute("Diffuse").Value));
    // X1 is marked hidden, so the view does not show it and the walk skips it.
    Assert.Empty(Named(x, "Hidden"));
    Assert.Equal("true", (string)Named(x, "Office").Single().Attribute("Workspace"));
    Assert.Equal("20 -20 20", (string)x.Root.Element("Camera").Attribute("Position"));
    // Two levels are expected to give three cutting planes: the bottom and top of Level 1 and the
    // bottom of Level 2.
    Assert.Equal(new[] { "Level 1 - Bottom", "Level 1 - Top", "Level 2 - Bottom" }, x.Root.Elements("CuttingPlane").Select(c => (string)c.Attribute("Name")));
    Assert.Equal(new[] { "Level 1", "Level 2" }, x.Root.Elements("Viewpoint").Select(v => (string)v.Attribute("Name")));
    // The filter is named from the sheet A1 and its view Level 1. Its 3D list holds the ids of the
    // three elements on L1, compared in sorted order because the written order is not fixed.
    Assert.Equal("A1 - Level 1", (string)x.Root.Element("Filter").Attribute("Name"));
    Assert.Equal(new[] { "Wall A", "Door A", "Knob A" }.Select(n => (string)Named(x, n).Single().Attribute("ID")).OrderBy(i => i), x.Root.Element("Filter").Element("_3D").Value.Split(' ').OrderBy(i => i));
    Assert.All(x.Root.Elements("Resource"), r => Assert.Equal("2", (string)r.Attribute("Type")));
  }

  // Nested components: under their own type, under the host's type, or merged into the host's entity (which then holds both ids).
  [Theory]
  [InlineData(false, false, "Brass", 1)]
  [InlineData(true, false, "0915", 1)]
  [InlineData(true, true, null, 2)]
  public void NestedComponentsFollowTheSettings(bool separate, bool merge, string type, int hostIds) {
    Settings["s_nestedAsSeparate"] = separate;
    Settings["s_nestedMerge"] = merge;
    var x = Export();
    // With merging on, the knob has no entity of its own, so ?. yields null where a parent type
    // name would otherwise be.
    Assert.Equal(type, (string)Named(x, "Knob A").SingleOrDefault()?.Parent.Attribute("Name"));
    Assert.Equal(hostIds, Named(x, "Door A").Single().Elements("UserFieldValue").Count(v => (string)v.Attribute("Name") == "UID"));
  }

  /// <summary>
  /// Each model fails a different check: an active plan view, a template 3D view, and a family
  /// document. The command still returns Succeeded after a single warning box and writes no file.
  /// </summary>
  [Theory]
  [InlineData("document|P\nlevel|L|L|0\nplan|P|P|L\nactive|P", "only 3D views")]
  [InlineData("document|T\nview3d|V|T|1 1 1|0 0 1|-1 -1 -1|template\nactive|V", "template")]
  [InlineData("document|F|family\nview3d|V|{3D}|1 1 1|0 0 1|-1 -1 -1\nactive|V", "only RVT files")]
  public void ExportChecksWarnAndSucceed(string model, string warning) {
    Answer();
    Assert.Equal(Result.Succeeded, Host.Execute(new RevitExportCommand(), Load(model)));
    Assert.Contains(warning, m_boxes.Single());
    Assert.False(File.Exists(m_file));
  }

  // A phase parameter names its phase and its place in the document's phase order, with or without group labels.
  [Theory]
  [InlineData(false, "Phase Created")]
  [InlineData(true, "Phasing: Phase Created")]
  public void PhasesAreWrittenWithTheirOrder(bool groups, string field) {
    Settings["s_includeUserFieldGroup"] = groups;
    // PE is listed before PN, so the Phase Created id PN is expected to sit at position 1 in the
    // phase order.
    var x = Export(House + "phase|PE|Existing\nphase|PN|New Construction\nelement|W9|Wall B|WALL|L1|0 0 0 1 1 1\nparam|Phasing|Phase Created|id|PN\n");
    Assert.Equal("New Construction; seqNo=1", Field(Named(x, "Wall B").Single(), field));
  }

  // Viewpoints only for the levels ticked; Cancel in the level choice ends the command before the save dialog.
  [Fact]
  public void ManualLevelSelectionKeepsTheTickedLevels() {
    Settings["s_createViewpoints"] = true;
    Settings["s_levelManualSelection"] = true;
    var x = Export(handle: f => {
      // Item 1 is expected to be Level 2, so only its viewpoint is written.
      if (f is LevelSelectorForm l) { l.checkedListBoxLevels.SetItemChecked(1, true); ((Button)l.AcceptButton).PerformClick(); }
    });
    Assert.Equal(new[] { "Level 2" }, x.Root.Elements("Viewpoint").Select(v => (string)v.Attribute("Name")));
    // Deleting the file makes the later File.Exists check show that the cancelled run wrote
    // nothing.
    File.Delete(m_file);
    // Answer replaces m_timer, so the first timer must be stopped here. Left running, it would
    // keep answering forms in the second run.
    m_dialogs.Stop();
    Answer(f => { if (f is LevelSelectorForm l) ((Button)l.CancelButton).PerformClick(); });
    Assert.Equal(Result.Cancelled, Host.Execute(new RevitExportCommand(), Load(House)));
    Assert.False(File.Exists(m_file));
  }

  [Theory]
  [InlineData(false, "Mark", "Mark", "Length")]
  [InlineData(true, "Mark", "Identity Data: Mark", "Dimensions: Length")]
  public void OnlyMatchingUserFieldsAreWritten(bool groups, string match, string kept, string dropped) {
    Settings["s_includeUserFieldGroup"] = groups;
    Settings["s_onlyMatchingUserFields"] = true;
    Settings["s_stringsToMatch"] = new ArrayList { match, "Workset" };
    var wall = Named(Export(), "Wall A").Single();
    Assert.Equal("W-1", Field(wall, kept));
    // Workset is matched by the second string. Its value 7 is written as the workset's name,
    // Shell. Replacing Mark gives the key with or without the group label, for example Identity
    // Data: Workset.
    Assert.Equal("Shell", Field(wall, kept.Replace("Mark", "Workset")));
    Assert.Null(Field(wall, dropped));
    // UID is written even though it matches neither string.
    Assert.Equal("W1", Field(wall, "UID"));
  }

  // The progress dialog's Cancel stops the export: it reports the failure and writes no project.
  [Fact]
  public void CancelStopsTheExport() {
    // Three hundred extra walls keep the export running long enough for the 20 ms timer to find
    // the progress form and press its Cancel.
    string model = House + string.Concat(Enumerable.Range(0, 300).Select(i => $"element|E{i}|E{i}|WALL|L1|{i} 5 0 {i + 1} 6 1\n"));
    Answer(f => { if (f is RevitExportCancelForm) f.Controls.OfType<Button>().Single().PerformClick(); });
    Assert.Equal(Result.Cancelled, Host.Execute(new RevitExportCommand(), Load(model)));
    Assert.Equal(new[] { "Saving the file failed." }, m_boxes);
    // FileInfo.Length throws for a missing file, so this checks both that the save dialog's file
    // exists and that it is empty.
    Assert.Equal(0, new FileInfo(m_file).Length);
  }

  // Elements after a link within a linked model stay in that model.
  [Fact]
  public void NestedLinkReturnsToItsOuterModel() {
    // ChangeExtension on export.spx gives export.inner.txt and export.outer.txt in the same
    // temporary folder, so Dispose deletes them with it.
    string inner = Path.ChangeExtension(m_file, "inner.txt"), outer = Path.ChangeExtension(m_file, "outer.txt");
    File.WriteAllText(inner, "document|Inner\nlevel|L|Level 1|0\ntype|WALL|Walls|Basic Wall|Inner\nelement|I1|Inner Wall|WALL|L|0 0 0 1 1 1");
    File.WriteAllText(outer, $"document|Outer\nlevel|L|Level 1|0\ntype|WALL|Walls|Basic Wall|Outer\nlink|I|Inner|{inner}|5 0 0\nelement|O1|Outer Wall|WALL|L|0 0 0 2 2 2");
    var x = Export(House + $"link|O|Outer|{outer}|0 10 0");
    // Counting up from Outer Wall through its type Outer, family Basic Wall and category Walls,
    // the fourth ancestor must be the outer model's entity and not the inner one.
    Assert.Equal("Outer - linked", (string)Named(x, "Outer Wall").Single().Ancestors().ElementAt(3).Attribute("Name"));
  }

  [Fact]
  public void ReadOnlyTargetIsReportedAndKept() {
    File.WriteAllText(m_file, "old");
    // Dispose clears this attribute before deleting the folder, because a recursive delete fails
    // on a read-only file.
    File.SetAttributes(m_file, FileAttributes.ReadOnly);
    Answer();
    Assert.Equal(Result.Cancelled, Host.Execute(new RevitExportCommand(), Load(House)));
    // The first box is the save dialog's overwrite question, which the timer accepts, so it is
    // skipped here.
    Assert.Equal(new[] { "The file is read-only.", "Saving the file failed." }, m_boxes.Skip(1)); // after the dialog's overwrite question
    Assert.Equal("old", File.ReadAllText(m_file));
  }

  // The settings command's form shows the library's version, saves what is changed in it on Close, shows it at the next
  // opening, and Reset restores the defaults.
  [Fact]
  public void SettingsCommandSavesShowsAndResets() {
    string version = null;
    // BeginInvoke queues the edits on the form's thread to run after the timer's Tick handler has
    // returned.
    Answer(form => form.BeginInvoke((Action)(() => {
      version = Find<Label>(form, "labelBuildVersion").Text;
      Find<CheckBox>(form, "cb_nestedElements").Checked = true;
      Find<CheckBox>(form, "cb_onlyMatchingUserFields").Checked = true;
      foreach (string s in new[] { "Mark", "Area" }) { Find<TextBox>(form, "tb_stringInput").Text = s; Find<Button>(form, "buttonAdd").PerformClick(); }
      Find<ListBox>(form, "lb_stringsToMatch").SelectedIndex = 1;
      // Mark and Area were added, so removing index 1 leaves only Mark.
      Find<Button>(form, "buttonRemove").PerformClick();
      Find<ComboBox>(form, "comboResourceType").SelectedIndex = 2;
      Find<Button>(form, "buttonClose").PerformClick();
    })));
    Assert.Equal(Result.Succeeded, Host.Execute(new RevitExportSettingsCommand(), Load(House)));
    Assert.Equal(typeof(Garsato.Importer).Assembly.GetName().Version.ToString(), version);
    // Reload discards the values held in memory and rereads the stored ones, so the check below
    // proves that Close saved them.
    Settings.Reload();
    // The checkbox cb_nestedElements sets s_nestedAsSeparate.
    Assert.Equal(new object[] { true, 2, "Mark" }, new[] { Settings["s_nestedAsSeparate"], Settings["s_comboResourceTypeSelectedIndex"], ((ArrayList)Settings["s_stringsToMatch"]).Cast<string>().Single() });
    object[] shown = null, reset = null;
    Func<Form, object[]> values = form => new object[] { Find<CheckBox>(form, "cb_nestedElements").Checked, Find<ComboBox>(form, "comboResourceType").SelectedIndex, Find<ListBox>(form, "lb_stringsToMatch").Items.Count };
    // The first timer is stopped before Answer replaces it, as in the level test.
    m_dialogs.Stop();
    Answer(form => form.BeginInvoke((Action)(() => {
      shown = values(form);
      Find<Button>(form, "buttonSetDefaults").PerformClick();
      reset = values(form);
      Find<Button>(form, "buttonClose").PerformClick();
    })));
    Assert.Equal(Result.Succeeded, Host.Execute(new RevitExportSettingsCommand(), Load(House)));
    // The second opening shows the saved values: the box ticked, index 2 and one string.
    Assert.Equal(new object[] { true, 2, 1 }, shown);
    Assert.Equal(new object[] { false, 0, 0 }, reset);
    Assert.Equal(new[] { "Settings were reset to default values." }, m_boxes);
    // Reset is expected to change the shared settings object as well as the form, back to its
    // default of false.
    Assert.False((bool)Settings["s_nestedAsSeparate"]);
  }
}
