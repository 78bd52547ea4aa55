using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using Xunit;
using G = Garsato;

public class ProjectTests {
  static G.IProject OpenExample(out string file) {
    file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".spx");
    Assert.True(new BoxExample().ImportToSPFile(file, file));
    return G.IProjectDocument.Open(file, "", "").getPoject();
  }

  class Progress : G.ProgressInterface {
    public List<string> Calls = new List<string>();
    public override void setLabel(G.String label) { Calls.Add(label.toUTF8()); }
    public override void setProgress(int value) { Calls.Add("at " + value); }
  }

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
    var project = OpenExample(out _);
    var all = project.getAll3DEntities();
    Assert.Equal(3, all.size());
    var boxB = all.at(2);
    Assert.Equal("Site", project.getParent3DEntity(boxB.getID()).getName().toUTF8());
    var values = boxB.getUserFieldValues();
    var field = project.getUserField(values.at(0).getUserFieldID());
    Assert.Equal("Width", field.getName().toUTF8());
    Assert.Equal(2.0, values.at(0).getValue().asDouble());
    Assert.Equal("Box B", project.getAll3DEntities().find(boxB.getID()).getName().toUTF8());
    var width = new G.IPropertyAccessor(project, boxB).getPropertyByName("Width");
    Assert.True(width.getID().equal(field.getID()));
    Assert.False(project.getTask(boxB.getID()).isValid());
  }

  [Fact]
  public void CommittedTasksStayRolledBackOnesGoAndExportKeepsThem() {
    var project = OpenExample(out _);
    var task = G.Task.create();
    task.generateIDs();
    task.setName("Install boxes");
    var commit = new G.Transaction();
    commit.Begin(project, "add");
    Assert.True(G.Requests.AddTask(commit, task, new G.ID(), 0, true));
    var progress = new Progress();
    commit.Commit(progress);
    Assert.Equal(new[] { "Committing add", "at 1" }, progress.Calls);
    var undone = new G.Transaction();
    undone.Begin(project);
    G.Requests.AddTask(undone, G.Task.create(), task.getID());
    undone.Rollback();
    Assert.Equal(1, project.getAllTasks().size());
    Assert.Equal("T1", project.getTask(task.getID()).getCode().toUTF8());
    string second = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".spx");
    var exporter = new NamingExporter(project);
    Assert.True(exporter.Export(second));
    Assert.Equal(second, exporter.Exported);
    Assert.Equal("Install boxes", G.IProjectDocument.Open(second, "", "").getPoject().getAllTasks().at(0).getName().toUTF8());
  }

  [Fact]
  public void SelectionHoldsTheSelectedIDs() {
    string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".spx");
    var id = Guid.NewGuid().ToString("B");
    new XElement("Project", new XElement("Selection", new XAttribute("PrimarySelectedTaskID", id), new XElement("SelectedTaskID", new XAttribute("n", 1), id))).Save(file);
    var selection = G.IProjectDocument.Open(file, "", "").getPoject().getSelection();
    Assert.True(selection.getSelectedTaskID().at(0).equal(selection.getPrimarySelectedTaskID()));
    Assert.Equal(id.ToUpperInvariant(), selection.getPrimarySelectedTaskID().toString().toUTF8());
    Assert.Equal(0, selection.getSelectedEntityID().size());
  }

  [Fact]
  public void MissingFileThrowsInsteadOfCrashing() {
    Assert.Throws<FileNotFoundException>(() => G.IProjectDocument.Open(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".spx"), "", ""));
  }

  [Fact]
  public void SharedProgressIsReadFromAnotherInstance() {
    string name = Guid.NewGuid().ToString();
    var writer = new G.SharedProgress((G.String)name);
    writer.setRange(0, 10);
    writer.setProgress(4);
    writer.setLabel("Half way");
    var reader = new G.SharedProgress();
    Assert.True(reader.openSharedMemory(name));
    Assert.Equal("Half way", reader.getLabel().toUTF8());
    Assert.Equal(4, reader.getProgress());
    Assert.Equal(10, reader.getMax());
    Assert.False(new G.SharedProgress().openSharedMemory(name + "x"));
  }

  [Fact]
  public void OnlyLiveReceiversGetTraces() {
    var receiver = new Receiver();
    G.Trace.Write("first");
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
