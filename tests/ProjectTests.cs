using System;
using System.Collections.Generic;
using System.IO;
using Xunit;
using G = Garsato;

public class ProjectTests {
  /// <summary>
  /// Each call gets a fresh file name, so tests never share a project file. The same path is passed
  /// as both arguments of ImportToSPFile.
  /// </summary>
  static G.IProject OpenExample(out string file) {
    file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".spx");
    Assert.True(new BoxExample().ImportToSPFile(file, file));
    return G.IProjectDocument.Open(file, "", "").getPoject();
  }

  /// <summary>
  /// Records label and progress calls in order, so a test can compare the exact sequence.
  /// </summary>
  class Progress : G.ProgressInterface {
    public List<string> Calls = new List<string>();
    public override void setLabel(G.String label) { Calls.Add(label.toUTF8()); }
    public override void setProgress(int value) { Calls.Add("at " + value); }
  }

  /// <summary>
  /// Keeps the name passed to Export, then still exports through the base class.
  /// </summary>
  class NamingExporter : G.Exporter {
    public string Exported;
    public NamingExporter(G.IProject project) : base(project) { }
    public override bool Export(G.String fileName) { Exported = fileName.toUTF8(); return base.Export(fileName); }
  }

  class Receiver : G.TraceMessageReceiver {
    public List<string> Got = new List<string>();
    public override void OnAPIMessage(G.String message) { Got.Add(message.toUTF8()); }
  }

  [Fact]
  public void ReadsEntitiesTheirParentsAndFieldValues() {
    string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".spx");
    var importer = new TestImporter(i => {
      G.ID width = i.AddEntityUserField(G.UserFieldType.UF_FLOAT, "Width", "in metres", "");
      G.ID count = i.AddEntityUserField(G.UserFieldType.UF_INTEGER, "Count", "", "");
      G.ID done = i.AddEntityUserField(G.UserFieldType.UF_BOOL, "Done", "", "");
      G.ID start = i.AddEntityUserField(G.UserFieldType.UF_START_DATE, "Start", "", "");
      G.ID crew = i.AddResourceUserField(G.UserFieldType.UF_STRING, "Crew", "", "");
      G.ID cost = i.AddTaskUserField(G.UserFieldType.UF_FLOAT, "Cost", "", "");
      // Site stays open while Box is opened, so Box becomes its child. The two CloseEntity calls
      // close Box first, then Site.
      i.OpenEntity("Site", "site");
      G.ID box = i.OpenEntity("Box", "box");
      // The translation sits in elements 13 to 15. Mapping the origin gives x = 10, which is
      // checked below.
      i.SetTransform(new G.Transform(1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 10, 0, 0, 1));
      i.AddEntityUserFieldFloatValue(width, 2.5);
      i.AddEntityUserFieldIntegerValue(count, 3);
      i.AddEntityUserFieldBoolValue(done, true);
      i.AddEntityUserFieldDateTimeValue(start, new G.DateTime(2026, 1, 5, 8, 0));
      i.CloseEntity();
      i.CloseEntity();
      i.OpenResource(G.ResourceType.EQUIPMENT, "Crane", "crane");
      // Links the crane to Box's ID. Later the test expects the resource's first 3D ID to equal
      // Box's.
      i.AddResource3DRepresentation(box);
      i.AddResourceUserFieldStringValue(crew, "A");
      i.CloseResource();
      i.OpenTask("Lift", "lift");
      i.AddTaskUserFieldFloatValue(cost, 1.5);
      i.CloseTask();
    });
    Assert.True(importer.ImportToSPFile(file, file));
    var project = G.IProjectDocument.Open(file, "", "").getPoject();
    var all = project.getAll3DEntities();
    Assert.Equal(2, all.size());
    // Index 1 is Box, because entities come back in the order they were opened: Site, then Box.
    var box = all.at(1);
    Assert.Equal("Site", project.getParent3DEntity(box.getID()).getName().toUTF8());
    Assert.Equal("Box", project.getAll3DEntities().find(box.getID()).getName().toUTF8());
    Assert.Equal(10, G.Transform.mult(new G.Point3D(0, 0, 0), box.getTransform().getValue()).getX());
    var values = box.getUserFieldValues();
    // Values keep the order they were added: Width, Count, Done, Start. The index checks below
    // depend on that order.
    var field = project.getUserField(values.at(0).getUserFieldID());
    Assert.Equal("in metres", field.getCommentary().toUTF8());
    Assert.Equal(G.UserFieldCategory.UFC_3D, field.getCategory());
    Assert.Equal(2.5, values.at(0).getValue().asDouble());
    Assert.True(values.at(0).getValue().isDouble());
    Assert.True(values.at(1).getValue().isInteger());
    Assert.True(values.at(2).getValue().isBoolean());
    Assert.Equal(2026, values.at(3).getValue().asDateTime().getYear());
    var crane = project.getAllResources().at(0);
    Assert.True(crane.getEnity3DIDs().at(0).equal(box.getID()));
    Assert.Equal(G.UserFieldCategory.UFC_RESOURCE, project.getUserField(crane.getUserFieldValues().at(0).getUserFieldID()).getCategory());
    Assert.Equal(G.UserFieldCategory.UFC_TASK, project.getUserField(project.getAllTasks().at(0).getUserFieldValues().at(0).getUserFieldID()).getCategory());
    var width = new G.IPropertyAccessor(project, box).getPropertyByName("Width");
    Assert.True(width.getID().equal(field.getID()));
    // An entity ID passed to getTask gives an invalid handle, not an exception.
    Assert.False(project.getTask(box.getID()).isValid());
  }

  [Fact]
  public void CommittedTasksStayRolledBackOnesGoAndExportKeepsThem() {
    var project = OpenExample(out _);
    var task = G.Task.create();
    // IDs are generated before the add, because task.getID() is used for the rollback step and the
    // lookup below.
    task.generateIDs();
    task.setName("Install boxes");
    var commit = new G.Transaction();
    commit.Begin(project, "add");
    Assert.True(G.Requests.AddTask(commit, task, new G.ID(), 0, true));
    var progress = new Progress();
    commit.Commit(progress);
    // Commit reports "Committing " plus the transaction name, then progress 1.
    Assert.Equal(new[] { "Committing add", "at 1" }, progress.Calls);
    var undone = new G.Transaction();
    undone.Begin(project);
    // This add is rolled back, so the project must still hold only the committed task.
    G.Requests.AddTask(undone, G.Task.create(), task.getID());
    undone.Rollback();
    Assert.Equal(1, project.getAllTasks().size());
    // No code was set on the task. The test expects the commit to have given it "T1".
    Assert.Equal("T1", project.getTask(task.getID()).getCode().toUTF8());
    string second = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".spx");
    var exporter = new NamingExporter(project);
    Assert.True(exporter.Export(second));
    Assert.Equal(second, exporter.Exported);
    // Reopens the exported file, so the check covers what was written rather than the in-memory
    // project.
    Assert.Equal("Install boxes", G.IProjectDocument.Open(second, "", "").getPoject().getAllTasks().at(0).getName().toUTF8());
  }

  [Fact]
  public void MissingFileThrowsInsteadOfCrashing() {
    Assert.Throws<FileNotFoundException>(() => G.IProjectDocument.Open(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".spx"), "", ""));
  }

  [Fact]
  public void SharedProgressIsReadFromAnotherInstance() {
    string name = Guid.NewGuid().ToString();
    // A GUID names the shared memory, so concurrent runs cannot read each other's progress.
    var writer = new G.SharedProgress((G.String)name);
    writer.setRange(0, 10);
    writer.setProgress(4);
    writer.setLabel("Half way");
    var reader = new G.SharedProgress();
    Assert.True(reader.openSharedMemory(name));
    Assert.Equal("Half way", reader.getLabel().toUTF8());
    Assert.Equal(4, reader.getProgress());
    Assert.Equal(10, reader.getMax());
    // Opening a name that was never created fails with false rather than creating it.
    Assert.False(new G.SharedProgress().openSharedMemory(name + "x"));
  }

  [Fact]
  public void OnlyLiveReceiversGetTraces() {
    var receiver = new Receiver();
    G.Trace.Write("first");
    // After Dispose the receiver must get nothing, so only "first" is recorded.
    receiver.Dispose();
    G.Trace.Write("second");
    Assert.Equal(new[] { "first" }, receiver.Got);
  }

  [Fact]
  public void SignInIsRefused() {
    var browser = new G.BrowserAuthentication();
    Assert.False(browser.signIn("oidc", 0, "client", "scopes"));
    Assert.NotEmpty(browser.getErrorMessage().toUTF8());
    Assert.Equal("", browser.getAccessToken().toUTF8());
    Assert.False(new G.ClientSecretAuthentication().signIn("oidc", 0, "client", "secret", "scopes"));
  }

  [Fact]
  public void CacheFindsWhatWasSaved() {
    // endInsert(true) keeps the inserted values. endInsert(false) drops them, so "door" finds
    // nothing.
    var cache = new G.UserFieldCache();
    cache.beginInsert("wall", 1);
    cache.insertFloatValue("Width", 2.5);
    cache.endInsert(true);
    cache.beginInsert("door", 1);
    cache.insertStringValue("Name", "D1");
    cache.endInsert(false);
    var found = cache.find("wall");
    Assert.Equal("Width", found.at(0).name.toUTF8());
    Assert.Equal(2.5, found.at(0).value.asDouble());
    Assert.Equal(0, cache.find("door").size());
  }
}
