using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;
using G = Garsato;

/// <summary>An importer whose model is built by the test.</summary>
class TestImporter : G.Importer {
  readonly Action<G.Importer> build;
  public TestImporter(Action<G.Importer> build) : base(true, true) { this.build = build; }
  public override bool ImportInternal() { build(this); return true; }

  public static XDocument Write(Action<G.Importer> build, Action<G.Importer> options = null) {
    string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".spx");
    var importer = new TestImporter(build);
    options?.Invoke(importer);
    Assert.True(importer.ImportToSPFile(file, file));
    return XDocument.Load(file);
  }
}

[Collection("Config")]
public class ImporterTests {
  static XElement Entity(XContainer x, string name) { return x.Descendants("Entity").Single(e => (string)e.Attribute("Name") == name); }

  [Fact]
  public void ExampleWritesBothBoxesUnderTheRoot() {
    string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".spx");
    Assert.True(new BoxExample().ImportToSPFile(file, file));
    var root = XDocument.Load(file).Root;
    Assert.Equal("EX_METERS", (string)root.Attribute("units"));
    var site = root.Elements("Entity").Single();
    Assert.Equal(new[] { "Box A", "Box B" }, site.Elements("Entity").Select(e => (string)e.Attribute("Name")));
    foreach (var box in site.Elements("Entity")) {
      Assert.Equal(12, box.Element("PolygonSoup").Elements("T").Count());
      Assert.NotNull(box.Element("Material").Attribute("Diffuse"));
    }
    var b = Entity(root, "Box B").Elements("UserFieldValue");
    Assert.Equal("2", b.Single(v => (string)v.Attribute("Name") == "Width").Value);
    Assert.Equal("Box B", b.Single(v => (string)v.Attribute("Name") == "Label").Value);
  }

  [Fact]
  public void UnwritableFileFailsAndWritesNothing() {
    string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
    string file = Path.Combine(dir, "boxes.spx");
    Assert.False(new BoxExample().WriteSPFile(file));
    Assert.False(Directory.Exists(dir));
  }

  [Fact]
  public void GenericFileIsWrittenAndLogged() {
    var log = new G.Log();
    var example = new BoxExample();
    example.setSharedLog(log);
    string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
    Assert.True(example.ImportToGenericFile(file, file));
    Assert.Equal(3, XDocument.Load(file).Descendants("Entity").Count());
    Assert.Equal("Wrote " + file + ": 3 entities", log.getText().toUTF8());
    var failing = new BoxExample();
    failing.setSharedLog(log);
    Assert.False(failing.ImportToGenericFile(file, Path.Combine(file, "x.xml")));
    Assert.StartsWith("[ERROR]: can't write " + Path.Combine(file, "x.xml"), log.getText().toUTF8().Split('\n')[1]);
  }

  [Fact]
  public void ConfigReadsBackWhatWasSetAndDefaultsOtherwise() {
    G.Config.InitConfig(@"SOFTWARE\GarsatoTests");
    string name = "Value" + Guid.NewGuid().ToString("N");
    Assert.Equal("none", G.Config.GetStringConfig(name, "none").toUTF8());
    G.Config.SetStringConfig(name, "kept");
    G.Config.SetBoolConfig(name + "B", true);
    Assert.Equal("kept", G.Config.GetStringConfig(name, "none").toUTF8());
    Assert.True(G.Config.GetBoolConfig(name + "B", false));
    Assert.Equal(typeof(G.Importer).Assembly.GetName().Version.Major, G.ProductVersion.MAJOR());
  }

  [Fact]
  public void EntitiesNestAsOpenedAndFieldValuesGoOnTheOpenOne() {
    var doc = TestImporter.Write(i => {
      G.ID f = i.AddEntityUserField(G.UserFieldType.UF_INTEGER, "Count", "", "");
      Assert.True(i.AddEntityUserField(G.UserFieldType.UF_INTEGER, "Count", "", "").equal(f));
      i.OpenEntity("Parent", "p");
      i.OpenEntity("Child", "c");
      Assert.True(i.AddEntityUserFieldIntegerValue(f, 7));
      i.CloseEntity();
      Assert.True(i.AddEntityUserFieldIntegerValue("Count", 1));
      Assert.False(i.AddEntityUserFieldIntegerValue("Missing", 1));
      i.CloseEntity();
      i.OpenEntity("Sibling", "s");
      i.CloseEntity();
      Assert.False(i.AddEntityUserFieldIntegerValue(f, 3));
    });
    var parent = Entity(doc, "Parent");
    Assert.Equal(new[] { "Parent", "Sibling" }, doc.Root.Elements("Entity").Select(e => (string)e.Attribute("Name")));
    Assert.Equal("7", Entity(parent, "Child").Element("UserFieldValue").Value);
    Assert.Equal("1", parent.Element("UserFieldValue").Value);
    Assert.Single(doc.Root.Elements("UserField"));
  }

  [Fact]
  public void FiltersAndResourcesHoldTheirEntities() {
    var doc = TestImporter.Write(i => {
      var filter = new G.Entity3DFilter();
      filter.generateIDs();
      filter.setName("Level 1");
      G.ID fid = i.Add3DFilter(filter, "");
      G.ID a = i.OpenEntity("A", "a");
      i.OpenEntity("A1", "a1");
      i.CloseEntity();
      Assert.True(i.AddEntityTo3DFilter(fid, true));
      i.CloseEntity();
      i.OpenResource(G.ResourceType.EQUIPMENT, "Crane", "crane");
      Assert.True(i.AddResource3DRepresentation(a));
      Assert.False(i.AddResource3DRepresentation(new G.ID()));
      i.CloseResource();
    }, i => { i.SetBuildResourceTreeOnImport(true); i.SetDefaultResourceTypeOnImport(G.ResourceType.MATERIAL); });
    var members = doc.Root.Element("Filter").Element("_3D").Value.Split(' ');
    Assert.Equal(2, members.Length);
    Assert.Contains((string)Entity(doc, "A1").Attribute("ID"), members);
    var resources = doc.Root.Elements("Resource").ToList();
    Assert.Equal(new[] { "Crane", "A" }, resources.Select(r => (string)r.Attribute("Name")));
    Assert.Equal((string)Entity(doc, "A").Attribute("ID"), resources[0].Element("Enity3DID").Value);
    Assert.Equal("A1", (string)resources[1].Element("Resource").Attribute("Name"));
    Assert.Equal(((int)G.ResourceType.MATERIAL).ToString(), (string)resources[1].Attribute("Type"));
  }

  [Fact]
  public void TreeLimitMergesKeepingPlacementAndFilters() {
    var doc = TestImporter.Write(i => {
      var filter = new G.Entity3DFilter();
      filter.generateIDs();
      G.ID fid = i.Add3DFilter(filter, "");
      i.OpenEntity("Level", "level");
      i.OpenEntity("Item", "item");
      i.SetTransform(new G.Transform(1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 10, 0, 0, 1));
      var soup = new G.PolygonSoup();
      soup.AddTriangle(new G.Point3D(0, 0, 0), new G.Point3D(1, 0, 0), new G.Point3D(0, 1, 0));
      i.InsertPolygonSoup(soup);
      i.AddEntityTo3DFilter(fid, false);
      i.CloseEntity();
      i.CloseEntity();
    }, i => i.SetLimitTreeStructure(1));
    var level = Entity(doc, "Level");
    Assert.Empty(level.Elements("Entity"));
    Assert.StartsWith("1 0 0 0 0 1 0 0 0 0 1 0 10 0 0 1", (string)level.Element("PolygonSoup").Attribute("Transform"));
    Assert.Equal((string)level.Attribute("ID"), doc.Root.Element("Filter").Element("_3D").Value);
  }
}
