using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

// Under Mono, test classes run side by side have crashed the runtime (SIGSEGV) now and then: run them one by one.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Answers each dialog once as it opens, from a timer: message boxes are noted and accepted, the save dialog
/// gets File, in a folder of its own so the dialog lists next to nothing. Disposing stops it and deletes the folder.
/// </summary>
class Dialogs : IDisposable {
  public readonly List<string> Boxes = new List<string>();
  public readonly string File = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName, "export.spx");
  Timer m_timer;

  public void Answer(Action<Form> handle = null) {
    var done = new HashSet<Form>();
    var seen = new Dictionary<Form, DateTime>();
    m_timer = new Timer { Interval = 20 };
    m_timer.Tick += (s, e) => {
      // The save dialog lists its folder on a worker thread that fails if the dialog closes first: give it time.
      foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Text != "Save As" || DateTime.Now - (seen.TryGetValue(f, out var t) ? t : seen[f] = DateTime.Now) > TimeSpan.FromMilliseconds(500)).Where(done.Add).ToList()) {
        var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
        if (text != null) { Boxes.Add((string)text.GetValue(f)); ((Button)f.AcceptButton).PerformClick(); }
        else if (f.Text == "Save As") {
          f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = File;
          f.BeginInvoke((Action)((Button)f.AcceptButton).PerformClick);
        } else handle?.Invoke(f);
      }
    };
    m_timer.Start();
  }

  public void Stop() { m_timer?.Stop(); }

  public void Dispose() {
    Stop();
    if (System.IO.File.Exists(File)) System.IO.File.SetAttributes(File, FileAttributes.Normal);
    Directory.Delete(Path.GetDirectoryName(File), true);
  }
}
