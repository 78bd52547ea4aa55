// The export's progress dialog: shown modeless while the export runs; its Cancel button asks the export to stop.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SYN
{
    public class RevitExportCancelForm : Form
    {
        public Label upperLabel = new Label { Location = new Point(10, 10), Size = new Size(280, 18) };
        private Label progressLabel = new Label { Location = new Point(10, 30), Size = new Size(280, 18) };
        private ProgressBar progressBar = new ProgressBar { Location = new Point(10, 52), Size = new Size(280, 20) };
        private Button buttonCancel = new Button { Text = "Cancel", Location = new Point(112, 82), Size = new Size(76, 23) };

        public RevitExportCancelForm()
        {
            Text = "Exporting";
            ClientSize = new Size(300, 115);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            // Hiding the title-bar buttons leaves Cancel as the dialog's only button for stopping
            // the export.
            ControlBox = false;
            Controls.AddRange(new Control[] { upperLabel, progressLabel, progressBar, buttonCancel });
            // CancelProcess is never reset, so one click stays true for the life of the form.
            buttonCancel.Click += (s, e) => CancelProcess = true;
        }

        /// <summary>Set by the Cancel button; the export polls it after pumping messages.</summary>
        public bool CancelProcess { get; private set; }

        /// <summary>
        /// ProgressBar.Value throws above Maximum, so larger values are clamped: with Maximum 10, a
        /// value of 15 shows as 10.
        /// </summary>
        public void SetCurProgress(int value) { progressBar.Value = Math.Min(value, progressBar.Maximum); }
        public void SetMaxProgress(int value) { progressBar.Maximum = value; }
        /// <summary>
        /// Stepping stops at Maximum, so extra calls leave the bar full instead of throwing.
        /// </summary>
        public void IncrProgress() { if (progressBar.Value < progressBar.Maximum) progressBar.Value++; }
        public void SetProgressLabel(string text) { progressLabel.Text = text; }
    }
}
