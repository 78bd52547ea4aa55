/*
 * Opens the export settings form as a modal dialog. It reports Cancelled to Revit only when the
 * form returns Cancel; any other result counts as success.
 */
using System.Windows.Forms;

using Autodesk.Revit;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using Autodesk.Revit.Attributes;
using MELRONO;

namespace SYN {
    /// <summary>
    /// Manual mode means Revit opens no transaction for this command, and the command itself
    /// changes nothing in the model.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    public class RevitExportSettingsCommand : IExternalCommand {
        private UIApplication m_Revit;
        private ExternalCommandData m_commandData;

        public Result Execute(
            ExternalCommandData commandData,
            ref string message,
            ElementSet elements) {
            m_commandData = commandData;
            m_Revit = commandData.Application;
            Result res = Result.Succeeded;

            // The using block disposes the form on both exits, including the early return after
            // Cancel.
            using (ExportSettingsForm sForm = new ExportSettingsForm()) {
                if (DialogResult.Cancel == sForm.ShowDialog()) {
                    res = Result.Cancelled;
                    return res;
                }
            }
            return res;
        }
    }
}
