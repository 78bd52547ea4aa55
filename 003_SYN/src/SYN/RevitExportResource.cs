using System.CodeDom.Compiler;

namespace SYN {
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), System.Diagnostics.DebuggerNonUserCode]
    internal class RevitExportResource {
        private static System.Resources.ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        internal RevitExportResource() {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    resourceMan = new System.Resources.ResourceManager("SYN.RevitExportResource", typeof(RevitExportResource).Assembly);
                }
                return resourceMan;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string CANCEL_FILE_NOT_SAVED {
            get {
                return ResourceManager.GetString("CANCEL_FILE_NOT_SAVED", resourceCulture);
            }
        }

        internal static string ERR_EXCEPTION {
            get {
                return ResourceManager.GetString("ERR_EXCEPTION", resourceCulture);
            }
        }

        internal static string ERR_FILE_READONLY {
            get {
                return ResourceManager.GetString("ERR_FILE_READONLY", resourceCulture);
            }
        }

        internal static string ERR_IO_EXCEPTION {
            get {
                return ResourceManager.GetString("ERR_IO_EXCEPTION", resourceCulture);
            }
        }

        internal static string ERR_NOSOLID {
            get {
                return ResourceManager.GetString("ERR_NOSOLID", resourceCulture);
            }
        }

        internal static string ERR_SAVE_FILE_FAILED {
            get {
                return ResourceManager.GetString("ERR_SAVE_FILE_FAILED", resourceCulture);
            }
        }

        internal static string ERR_SECURITY_EXCEPTION {
            get {
                return ResourceManager.GetString("ERR_SECURITY_EXCEPTION", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap logo {
            get {
                return (System.Drawing.Bitmap)(ResourceManager.GetObject("logo", resourceCulture));
            }
        }

        internal static string MESSAGE_BOX_TITLE {
            get {
                return ResourceManager.GetString("MESSAGE_BOX_TITLE", resourceCulture);
            }
        }

        internal static string SAVE_DIALOG_DEFAULT_FILE_EXTEND {
            get {
                return ResourceManager.GetString("SAVE_DIALOG_DEFAULT_FILE_EXTEND", resourceCulture);
            }
        }

        internal static string SAVE_DIALOG_FILE_FILTER {
            get {
                return ResourceManager.GetString("SAVE_DIALOG_FILE_FILTER", resourceCulture);
            }
        }

        internal static string WARN_PROJECT_POSITION {
            get {
                return ResourceManager.GetString("WARN_PROJECT_POSITION", resourceCulture);
            }
        }
    }
}
