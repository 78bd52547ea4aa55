/*
 * Revit external command that exports the active view after checking that it can be exported.
 * Execute rejects, in order, a view that is not a 3D view, a view template and a family document,
 * showing a warning for each. Otherwise it hands the application and command data to
 * RevitExportForm, and SaveFile's DialogResult decides whether Revit is told Succeeded or
 * Cancelled.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Windows.Forms;
using SYN.Properties;
using System.Security.Principal;


namespace SYN
{
    ///<summary>
    ///Command to export the active 3D view to Synchro.
    ///</summary>
    [Autodesk.Revit.Attributes.Regeneration(Autodesk.Revit.Attributes.RegenerationOption.Manual)]
    [Autodesk.Revit.Attributes.Transaction(Autodesk.Revit.Attributes.TransactionMode.Manual)]
    public class RevitExportCommand : Autodesk.Revit.UI.IExternalCommand
    {
        /// <summary>
        /// Set again on each Execute call and passed to the form together with m_commandData.
        /// </summary>
        Autodesk.Revit.UI.UIApplication m_Revit;
        ExternalCommandData m_commandData;

        /// <summary>
        /// Rejected views return Succeeded rather than Failed, so Revit shows only the warning box
        /// and no error of its own.
        /// </summary>
        public Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData,
                                              ref string message, Autodesk.Revit.DB.ElementSet elements)
        {
            m_commandData = commandData;
            m_Revit = commandData.Application;
            Autodesk.Revit.DB.View activeView = m_Revit.ActiveUIDocument.Document.ActiveView;
            // The type check runs first, so a 3D view template gets the template message, and a
            // null ActiveView fails the `is` test and gets the first warning.
            if (!(activeView is View3D))
            {
                System.Windows.Forms.MessageBox.Show("At this time, only 3D views can be exported to Synchro.", RevitExportResource.MESSAGE_BOX_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return Autodesk.Revit.UI.Result.Succeeded;
            }
            else if (activeView.IsTemplate)
            {
                System.Windows.Forms.MessageBox.Show("Can't use 3D view template, please select another 3D view.", RevitExportResource.MESSAGE_BOX_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return Autodesk.Revit.UI.Result.Succeeded;
            }
            else if (m_Revit.ActiveUIDocument.Document.IsFamilyDocument)
            {
                System.Windows.Forms.MessageBox.Show("At this time, only RVT files can be exported to Synchro.", RevitExportResource.MESSAGE_BOX_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return Autodesk.Revit.UI.Result.Succeeded;
            }
            else
            {
                // The using block disposes the form once SaveFile returns, on both result paths.
                using (RevitExportForm form = new RevitExportForm(m_Revit, m_commandData))
                {
                    // A cancelled save dialog, or an export that failed or was cancelled, reports
                    // Cancelled to Revit; a written file falls through and reports Succeeded.
                    if (DialogResult.Cancel == form.SaveFile())
                    {
                        return Autodesk.Revit.UI.Result.Cancelled;
                    }
                }
            }
            // Reached only after SaveFile returned something other than Cancel.
            return Autodesk.Revit.UI.Result.Succeeded;
        }
    }
}
