/*
 * Exposes Navisworks export settings as static properties backed by Garsato.Config, each under its
 * own key beneath the path given to InitConfig. All getters and most setters first call init,
 * which sets up that path once per process. Values are read and written through on each access
 * rather than cached here. PropertyFilter is the exception: it lives only in memory.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace syn_plugin
{
    class CNavisworksConfig
    {
        /// <summary>
        /// Set once the config path is registered and never reset, so the body of init runs at most
        /// once per process.
        /// </summary>
        private static bool s_initialized = false;

        /// <summary>
        /// Held only in this static property, not in the stored configuration, and null until some
        /// caller assigns a filter.
        /// </summary>
        public static CNavisworksPropertyFilter PropertyFilter { get; set; } = null;

        /// <summary>
        /// Every getter calls this first; after the first call the flag turns later calls into
        /// no-ops.
        /// </summary>
        static void init()
        {
            if (s_initialized)
                return;

            Garsato.Config.InitConfig(@"SOFTWARE\Synchro\Navisworks");
            s_initialized = true;
        }

        public static bool ExportHidden3DObjects
        {
            get
            {
                init();
                // The second argument is the fallback used when the key was never written, so
                // hidden objects stay excluded until enabled.
                return Garsato.Config.GetBoolConfig("NavisworksExportHidden3DObjects", false);
            }
            set
            {
                init();
                Garsato.Config.SetBoolConfig("NavisworksExportHidden3DObjects", value);
            }
        }

        public static bool ExportWireframeObjects
        {
            get
            {
                init();
                return Garsato.Config.GetBoolConfig("NavisworksExportWireframe3DObjects", false);
            }
            set
            {
                init();
                Garsato.Config.SetBoolConfig("NavisworksExportWireframe3DObjects", value);
            }
        }

        public static bool ExportProperties
        {
            get
            {
                init();
                return Garsato.Config.GetBoolConfig("NavisworksExportProperties", true);
            }
            set
            {
                init();
                Garsato.Config.SetBoolConfig("NavisworksExportProperties", value);
            }
        }

        public static bool Export3DSets
        {
            get
            {
                init();
                // The key text differs from the property name, and stored values are looked up by
                // this exact string. Changing it would make reads fall back to the default and
                // ignore settings already saved.
                return Garsato.Config.GetBoolConfig("NavisworksExportExport3DSets", false);
            }
            set
            {
                init();
                Garsato.Config.SetBoolConfig("NavisworksExportExport3DSets", value);
            }
        }

        public static bool ExportTasks
        {
            get
            {
                init();
                return Garsato.Config.GetBoolConfig("NavisworksExportTasks", false);
            }
            set
            {
                init();
                Garsato.Config.SetBoolConfig("NavisworksExportTasks", value);
            }
        }

        public static bool BuildResources
        {
            get
            {
                init();
                return Garsato.Config.GetBoolConfig("NavisworksBuildResources", true);
            }
            set
            {
                init();
                Garsato.Config.SetBoolConfig("NavisworksBuildResources", value);
            }
        }

        public static bool BreakLastGroup3DObject
        {
            get
            {
                init();
                return Garsato.Config.GetBoolConfig("NavisworksBreakLastGroup3DObject", true);
            }
            set
            {
                Garsato.Config.SetBoolConfig("NavisworksBreakLastGroup3DObject", value);
            }
        }

        public static bool OptimizeForSynchronization
        {
            get
            {
                init();
                return Garsato.Config.GetBoolConfig("NavisworksOptimizeForSynchronization", true);
            }
            set
            {
                init();
                Garsato.Config.SetBoolConfig("NavisworksOptimizeForSynchronization", value);
            }
        }

        public static int Limit3DObjectTreeValue
        {
            get
            {
                init();
                // Reads 0 when unset, and the setter keeps the stored value from going negative.
                return Garsato.Config.GetIntegerConfig("NavisworksLimit3DObjectTreeValue", 0);
            }
            set
            {
                init();
                // Negative input is clamped: setting -5 stores 0, while 12 is stored unchanged.
                Garsato.Config.SetIntegerConfig("NavisworksLimit3DObjectTreeValue", value < 0 ? 0 : value);
            }
        }

        public static bool GenerateUIDs
        {
            get
            {
                init();
                return Garsato.Config.GetBoolConfig("NavisworksGenerateUIDs", true);
            }
            set
            {
                Garsato.Config.SetBoolConfig("NavisworksGenerateUIDs", value);
            }
        }

        public static bool ConvertUserFieldValuesToMetricSystem
        {
            get
            {
                init();
                return Garsato.Config.GetBoolConfig("NavisworksConvertUserFieldValuesToMetricSystem", true);
            }
            set
            {
                Garsato.Config.SetBoolConfig("NavisworksConvertUserFieldValuesToMetricSystem", value);
            }
        }

        public static bool ExportOnlyMatchingUserFields
        {
            get
            {
                init();
                return Garsato.Config.GetBoolConfig("NavisworksExportOnlyMatchingUserFields", true);
            }
            set
            {
                Garsato.Config.SetBoolConfig("NavisworksExportOnlyMatchingUserFields", value);
            }
        }

        public static string[] ExportOnlyMatchingUserFieldsNames
        {
            get
            {
                init();

                // Names are kept as one semicolon-separated string. Null or empty yields an empty
                // array rather than an array holding one empty name.
                var str = Garsato.Config.GetStringConfig("NavisworksExportOnlyMatchingUserFieldsNames", "").toUTF8();
                if(string.IsNullOrEmpty(str))
                    return new string[0];

                // Split keeps empty pieces, so a stored "A;;B" gives three entries with an empty
                // middle one. A name containing ';' would come back as two names.
                return str.Split(';');
            }
            set
            {
                // Inverse of the getter: an empty array joins to an empty string, which reads back
                // as an empty array. A null array makes string.Join throw.
                var str = string.Join(";", value);
                Garsato.Config.SetStringConfig("NavisworksExportOnlyMatchingUserFieldsNames", str);
            }
        }
    }
}
