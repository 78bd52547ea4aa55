// The generated half of the settings class: the user settings the add-in reads and the settings form binds, with their defaults.
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration;
using System.Reflection;

#pragma warning disable CS0067 // the Changed events are raised through reflection

namespace SYN.Properties {
    internal sealed partial class Settings : ApplicationSettingsBase {
        /// <summary>
        /// Synchronized wraps the new instance so its members are thread-safe, and every caller
        /// shares this one wrapped instance through Default.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>Mono does not count a list changed in place as changed; setting it again has it saved, as .NET does.</summary>
        public override void Save() {
            this["s_stringsToMatch"] = this["s_stringsToMatch"];
            // The reassignment above has to come before this call, since base.Save writes the
            // user-scoped values as they stand now.
            base.Save();
        }

        /// <summary>Mono's data binding listens for a "name" + "Changed" event, not PropertyChanged; raising both refreshes the bound controls after Reset.</summary>
        protected override void OnPropertyChanged(object sender, PropertyChangedEventArgs e) {
            // The base call raises PropertyChanged. The reflection then reads the private backing
            // field of the field-like event named after the property, which is null when nobody
            // has subscribed or no such event exists, as for s_stringsToMatch, so the null checks
            // skip it.
            base.OnPropertyChanged(sender, e);
            (GetType().GetField(e.PropertyName + "Changed", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(this) as EventHandler)?.Invoke(this, e);
        }

        /// <summary>
        /// Each setting reads and writes through the settings indexer under its own name. When no
        /// saved value exists, the DefaultSettingValue text is converted to the property's type, as
        /// "False" to false.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool s_useSharedCoordinates { get => (bool)this["s_useSharedCoordinates"]; set => this["s_useSharedCoordinates"] = value; }
        /// <summary>
        /// The event name must stay exactly the property name plus "Changed", or OnPropertyChanged
        /// finds no field and the bound controls are not told.
        /// </summary>
        public event EventHandler s_useSharedCoordinatesChanged;

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool s_generateWorkspaces { get => (bool)this["s_generateWorkspaces"]; set => this["s_generateWorkspaces"] = value; }
        public event EventHandler s_generateWorkspacesChanged;

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool s_nestedAsSeparate { get => (bool)this["s_nestedAsSeparate"]; set => this["s_nestedAsSeparate"] = value; }
        public event EventHandler s_nestedAsSeparateChanged;

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool s_nestedMerge { get => (bool)this["s_nestedMerge"]; set => this["s_nestedMerge"] = value; }
        public event EventHandler s_nestedMergeChanged;

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool s_includeUserFieldGroup { get => (bool)this["s_includeUserFieldGroup"]; set => this["s_includeUserFieldGroup"] = value; }
        public event EventHandler s_includeUserFieldGroupChanged;

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool s_onlyMatchingUserFields { get => (bool)this["s_onlyMatchingUserFields"]; set => this["s_onlyMatchingUserFields"] = value; }
        public event EventHandler s_onlyMatchingUserFieldsChanged;

        /// <summary>
        /// The default is an empty serialized list, so a new user starts with no strings to match.
        /// Save reassigns this list before writing, and it declares no Changed event.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?><ArrayOfAnyType xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public ArrayList s_stringsToMatch { get => (ArrayList)this["s_stringsToMatch"]; set => this["s_stringsToMatch"] = value; }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool s_createViewpoints { get => (bool)this["s_createViewpoints"]; set => this["s_createViewpoints"] = value; }
        public event EventHandler s_createViewpointsChanged;

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool s_useLevelAbove { get => (bool)this["s_useLevelAbove"]; set => this["s_useLevelAbove"] = value; }
        public event EventHandler s_useLevelAboveChanged;

        /// <summary>
        /// The getter casts the stored object to decimal, so a value set through the indexer must
        /// already be a decimal or the getter throws InvalidCastException; the default text 3 is
        /// converted to 3m.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("3")]
        public decimal s_numericDistanceFromLevel { get => (decimal)this["s_numericDistanceFromLevel"]; set => this["s_numericDistanceFromLevel"] = value; }
        public event EventHandler s_numericDistanceFromLevelChanged;

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool s_levelManualSelection { get => (bool)this["s_levelManualSelection"]; set => this["s_levelManualSelection"] = value; }
        public event EventHandler s_levelManualSelectionChanged;

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool s_createFiltersFromSheets { get => (bool)this["s_createFiltersFromSheets"]; set => this["s_createFiltersFromSheets"] = value; }
        public event EventHandler s_createFiltersFromSheetsChanged;

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool s_createResourcesFrom3D { get => (bool)this["s_createResourcesFrom3D"]; set => this["s_createResourcesFrom3D"] = value; }
        public event EventHandler s_createResourcesFrom3DChanged;

        /// <summary>
        /// A selected index, 0 by default. It declares no Changed event, so OnPropertyChanged
        /// raises only PropertyChanged for it.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")]
        public int s_comboResourceTypeSelectedIndex { get => (int)this["s_comboResourceTypeSelectedIndex"]; set => this["s_comboResourceTypeSelectedIndex"] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool s_includeLinkedDocs { get => (bool)this["s_includeLinkedDocs"]; set => this["s_includeLinkedDocs"] = value; }
        public event EventHandler s_includeLinkedDocsChanged;

        /// <summary>
        /// Like the index above, this setting declares no Changed event.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool s_elementDependencies { get => (bool)this["s_elementDependencies"]; set => this["s_elementDependencies"] = value; }
    }
}
