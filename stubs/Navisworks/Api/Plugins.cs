// Stand-in for the CAD host's plug-in API: only what the plug-in declares.
using System;

namespace Autodesk.Navisworks.Api.Plugins
{
    public enum AddInLocation { AddIn }
    public enum CallCanExecute { Always, DocumentNotClear }

    [AttributeUsage(AttributeTargets.Class)]
    public class PluginAttribute : Attribute
    {
        public PluginAttribute(string name, string developerId) { Name = name; DeveloperId = developerId; }
        public string Name { get; }
        public string DeveloperId { get; }
        public string ToolTip { get; set; }
        public string DisplayName { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class AddInPluginAttribute : Attribute
    {
        /// <summary>
        /// The location argument is discarded in this stub, unlike Navisworks, whose attribute
        /// keeps it.
        /// </summary>
        public AddInPluginAttribute(AddInLocation location) { }
        public bool CanToggle { get; set; }
        public string Icon { get; set; }
        public string LargeIcon { get; set; }
        public bool LoadForCanExecute { get; set; }
        public string ShortcutWindowTypes { get; set; }
        public string Shortcut { get; set; }
        public CallCanExecute CallCanExecute { get; set; }
    }

    public abstract class Plugin { }

    public abstract class AddInPlugin : Plugin
    {
        public abstract int Execute(params string[] parameters);
    }
}
