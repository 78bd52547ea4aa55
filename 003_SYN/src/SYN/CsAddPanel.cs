/*
 * Adds a "Synchro" ribbon panel to Revit at startup with two push buttons: one runs the
 * SYN.RevitExportCommand class and the other runs SYN.RevitExportSettingsCommand, both loaded from
 * this same assembly. Each button gets a 32-pixel large icon and a 16-pixel small icon, read from
 * PNG files in a bitmap folder next to the assembly. Shutdown does nothing.
 */
using System;
using System.Linq;
using System.Reflection;
using System.IO;
using System.Windows.Media.Imaging;

using Autodesk.Revit;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using Autodesk.Revit.Attributes;

namespace SYN {
    public class CsAddPanel : IExternalApplication {
        public Result OnStartup(UIControlledApplication application) {
            //create Synchro AddIn Panel
            RibbonPanel syncPanel = application.CreateRibbonPanel("Synchro");

            string thisAssemblyPath = Assembly.GetExecutingAssembly().Location;
            // The icon paths below are built by appending fixed relative names to this directory,
            // so the bitmap folder must sit beside the deployed assembly.
            string thisAssemblyDirectory = Path.GetDirectoryName(thisAssemblyPath).ToLowerInvariant();

            string syncIcon32 = thisAssemblyDirectory + @"\bitmap\ExportToSynchro32_96dpi.png";
            string syncIcon32Settings = thisAssemblyDirectory + @"\bitmap\ExportToSynchroSettings32_96dpi.png";
            string syncIcon16 = thisAssemblyDirectory + @"\bitmap\ExportToSynchro16_96dpi.png";
            string syncIcon16Settings = thisAssemblyDirectory + @"\bitmap\ExportToSynchroSettings16_96dpi.png";

            // Revit resolves the class name string when the button is clicked, so it must match
            // the namespace-qualified command type name; the "\n" splits the label over two lines.
            PushButton syncButton = syncPanel.AddItem(new PushButtonData("ExportToSynchroButton", "Export to\nSynchro", thisAssemblyPath, "SYN.RevitExportCommand")) as PushButton;
            PushButton syncSettingsButton = syncPanel.AddItem(new PushButtonData("ExportToSynchroSettingsButton", "Export\nSettings", thisAssemblyPath, "SYN.RevitExportSettingsCommand")) as PushButton;

            syncButton.ToolTip = "Create .spx file from 3D view";
            syncSettingsButton.ToolTip = "Settings";

            Uri uriImage32Settings = new Uri(syncIcon32Settings);
            BitmapImage bitmapImage32Settings = new BitmapImage(uriImage32Settings);
            Uri uriImage16Settings = new Uri(syncIcon16Settings);
            BitmapImage bitmapImage16Settings = new BitmapImage(uriImage16Settings);

            Uri uriImage32 = new Uri(syncIcon32);
            BitmapImage bitmapImage32 = new BitmapImage(uriImage32);

            Uri uriImage16 = new Uri(syncIcon16);
            BitmapImage bitmapImage16 = new BitmapImage(uriImage16);
            // LargeImage is shown when the panel draws full-size buttons, and Image is shown for
            // small buttons.
            syncButton.LargeImage = bitmapImage32;
            syncButton.Image = bitmapImage16;
            syncSettingsButton.LargeImage = bitmapImage32Settings;
            syncSettingsButton.Image = bitmapImage16Settings;

            return Result.Succeeded;
        }

        public Result OnShutdown(UIControlledApplication application) {
            return Result.Succeeded;
        }
    }
}
