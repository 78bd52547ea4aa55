using System;
using System.IO;
using System.Windows.Forms;

namespace SYN {

    /// <summary>
    /// Data writer parent class.
    /// </summary>
    public abstract class SaveData : IDisposable {
        /// <param name="fileName"></param>
        public SaveData(string fileName) {
            m_FileName = fileName;
        }

        public string m_FileName = string.Empty;

        /// <summary>
        /// Create file, Abstract function
        /// </summary>
        /// <returns></returns>
        public abstract bool CreateFile();

        /// <summary>
        /// Close file, Abstract function
        /// </summary>
        /// <returns></returns>
        public abstract bool CloseFile();

        /// <summary>
        /// Release all resouces.
        /// </summary>
        public virtual void Dispose() {
            // Dispose only calls CloseFile and ignores its result, so a subclass that fails to
            // close gives no sign here.
            CloseFile();
        }
    }

    /// <summary>
    /// Data writer child-class for SP files.
    /// </summary>
    public class SaveDataAsSP : SaveData {
        private StreamWriter spFile;

        public SaveDataAsSP(string fileName) : base(fileName) {
        }

        /// <summary>
        /// Create new file with the path 
        /// </summary>
        /// <returns>bool - To denote op. whether the file was written successfully or not.</returns>
        public override bool CreateFile() {
            // Every caught failure shows a warning and returns false, so callers only check the
            // result and never see an exception.
            bool res = true;
            try {
                FileAttributes attributes = FileAttributes.Normal;
                if (File.Exists(m_FileName)) {
                    attributes = File.GetAttributes(m_FileName);
                    FileAttributes test = attributes & FileAttributes.ReadOnly;
                    // A read-only target is reported and the method returns false before anything
                    // is deleted, leaving the existing file untouched.
                    if (FileAttributes.ReadOnly == test) {
                        MessageBox.Show(RevitExportResource.ERR_FILE_READONLY,
                         RevitExportResource.MESSAGE_BOX_TITLE,
                         MessageBoxButtons.OK,
                         MessageBoxIcon.Warning);
                        return false;
                    }

                    // The existing file is deleted rather than truncated, so only a writable file
                    // is replaced and the attributes captured above are the only ones kept.
                    File.Delete(m_FileName);
                }

                // create a file to write to.
                spFile = new StreamWriter(m_FileName);
                // Combining the new file's attributes with the ones read before deletion carries
                // flags such as Hidden or Archive over to the recreated file; for a new path this
                // only adds Normal.
                attributes = File.GetAttributes(m_FileName) | attributes;
                File.SetAttributes(m_FileName, attributes);
                if (spFile != null) {
                    spFile.Close();
                    spFile = null;
                }
            } catch (System.Security.SecurityException) {
                MessageBox.Show(RevitExportResource.ERR_SECURITY_EXCEPTION,
                    RevitExportResource.MESSAGE_BOX_TITLE,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                res = false;
            } catch (IOException) {
                MessageBox.Show(RevitExportResource.ERR_IO_EXCEPTION,
                    RevitExportResource.MESSAGE_BOX_TITLE,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                res = false;
            } catch (Exception ex) {
                MessageBox.Show(RevitExportResource.ERR_EXCEPTION + " in SP:CreateFile(): " + ex.Message + ", source: " + ex.Source,
                RevitExportResource.MESSAGE_BOX_TITLE,
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
                res = false;
            }

            return res;
        }

        /// <summary>
        /// Closes file.
        /// </summary>
        /// <returns></returns>
        public override bool CloseFile() {
            // Always true because CreateFile already closes its writer and nothing stays open
            // between calls.
            return true;
        }
    }
}
