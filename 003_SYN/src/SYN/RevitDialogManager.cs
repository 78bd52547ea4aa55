using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace SYN {
    public class RevitDialogManager {
        /// <summary>
        /// Display save dialog.
        /// </summary>
        /// <returns> string - The name of the file selected for saving.</returns>
        public static string SaveDialog() {
            // The using block disposes the dialog after FileName has been read, so the returned
            // path is still valid.
            using (var sfd = new SaveFileDialog()) {
                // OverwritePrompt makes the user confirm replacing an existing file before
                // CreateFile deletes it.
                sfd.OverwritePrompt = true;
                sfd.AddExtension = true;
                sfd.DefaultExt = RevitExportResource.SAVE_DIALOG_DEFAULT_FILE_EXTEND;
                sfd.Filter = RevitExportResource.SAVE_DIALOG_FILE_FILTER;

                // Launch the dialog and make sure there is a file path.
                if (DialogResult.OK != sfd.ShowDialog()) {
                    // Cancelling returns an empty string rather than null, so callers should test
                    // for an empty path.
                    return string.Empty;
                }
                return sfd.FileName;
            }
        }

        /// <summary>
        /// Exception Displayers
        /// </summary>
        /// <param name="exception"></param>
        [Conditional("DEBUG")]
        public static void ShowDebug(string exception) {
            MessageBox.Show(exception,
            RevitExportResource.MESSAGE_BOX_TITLE,
            MessageBoxButtons.OK,
            MessageBoxIcon.Warning);
        }


        /// <summary>
        /// Because of Conditional("DEBUG"), calls to these methods are removed from release builds,
        /// so they must not hold logic the caller depends on.
        /// </summary>
        [Conditional("DEBUG")]
        public static void ShowException(Exception ex) {
            MessageBox.Show(ex.Message + "\n Source: " + ex.Source + "\n Stack: " + ex.StackTrace,
                RevitExportResource.MESSAGE_BOX_TITLE,
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
        }
    }
}
