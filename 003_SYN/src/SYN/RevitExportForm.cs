/*
 * Exports the active Revit document to a file chosen through RevitDialogManager.SaveDialog, using
 * a DataGenerator. The generator is built from the active document and its active view, and each
 * save path rebuilds it first, so the view active at save time is the one exported. Choosing a 3D
 * view in the combo box switches Revit's active view, and that change affects the next export.
 * SaveFile runs the generator's level selector first and reads its import options from Settings,
 * while btnSave_Click uses fixed options. Both save paths turn the generator status into a
 * DialogResult, warn on failure or cancel, and close the form.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Form = System.Windows.Forms.Form;
using View = Autodesk.Revit.DB.View;

namespace SYN
{
    public partial class RevitExportForm : Form
    {
        // member variables

        private DataGenerator m_Generator;
        /// <summary>
        /// The document is read from this UI application on every call rather than cached, so a
        /// later change of active document or view is picked up.
        /// </summary>
        private readonly UIApplication m_Revit;
        /// <summary>
        /// Only cboxViews_SelectedIndexChanged reads this, to set Revit's active view; it is
        /// dereferenced there with the null-forgiving operator.
        /// </summary>
        private ExternalCommandData? m_commandData;

        /// <summary>
        /// Kept sorted by key; btnSave_Click copies every entry into a local dictionary when the
        /// document is not a family document.
        /// </summary>
        private SortedDictionary<string, Category> m_CategoryList = new SortedDictionary<string, Category>();

        public RevitExportForm(UIApplication revit, ExternalCommandData commandData)
        {
            // Must run first, because the controls it creates, such as cbIncludeLinked, are used
            // further down.
            this.InitializeComponent();
            this.m_Revit = revit;
            this.m_commandData = commandData;

            // This generator is replaced before each save, so this instance reflects only the view
            // that was active when the form opened.
            this.m_Generator
                = new DataGenerator(
                        revit.Application,
                        revit.ActiveUIDocument.Document,
                        revit.ActiveUIDocument.Document.ActiveView);

            // Family documents cannot hold linked models, so the option is greyed out.
            if (revit.ActiveUIDocument.Document.IsFamilyDocument)
            {
                this.cbIncludeLinked.Enabled = false;
            }
        }


        /// <summary>
        /// Adds the name of every View3D to the combo box, templates included, so two views with
        /// the same name show up twice. When the name is "{3D}", setting SelectedItem changes the
        /// selection and so can raise SelectedIndexChanged, which switches Revit's active view.
        /// </summary>
        private void populateCBoxViews()
        {
            FilteredElementCollector collector = new FilteredElementCollector(this.m_Revit.ActiveUIDocument.Document);

            collector.OfClass(typeof(Autodesk.Revit.DB.View));
            foreach (Element e in collector)
            {
                Autodesk.Revit.DB.View? v = e as Autodesk.Revit.DB.View;

                // An 'is' test is false for null, so elements that fail the View cast are skipped.
                if(v is View3D)
                {
                    // this is a 3D view
                    this.cboxViews.Items.Add(v.Name);

                    if(v.Name == "{3D}")
                    {
                        this.cboxViews.SelectedItem = "{3D}";
                    }
                }

            }
        }

        private void btnHelp_Click(object sender, System.EventArgs e)
        {
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            string fileName = RevitDialogManager.SaveDialog();
            if (!string.IsNullOrEmpty(fileName))
            {
                Dictionary<string, Category> selectedCategories = new Dictionary<string, Category>();

                // For family documents selectedCategories stays empty; otherwise it ends up with
                // the same entries as m_CategoryList.
                if (!this.m_Revit.ActiveUIDocument.Document.IsFamilyDocument)
                {
                    foreach (KeyValuePair<string, Category> categoryItem in this.m_CategoryList)
                    {
                        selectedCategories.Add(categoryItem.Key, categoryItem.Value);
                    }
                }

                // Rebuilt here so the export uses whatever view cboxViews_SelectedIndexChanged
                // made active.
                this.m_Generator = new DataGenerator(m_Revit.Application,
                          this.m_Revit.ActiveUIDocument.Document,
                          this.m_Revit.ActiveUIDocument.Document.ActiveView);

                // The workspace material has a pure blue diffuse colour, (0, 0, 1), and a
                // transmission of 0.75 on each of the three channels.
                Garsato.Material workspaceMaterial = new Garsato.Material();
                workspaceMaterial.setDiffuse(new Garsato.ColorRGB(0, 0, 1));
                workspaceMaterial.setTransmission(new Garsato.ColorRGB(0.75, 0.75, 0.75));
                this.m_Generator.SetWorkspaceMaterial(workspaceMaterial);

                // This path always builds the resource tree on import, whereas SaveFile takes this
                // choice from Settings.
                this.m_Generator.SetBuildResourceTreeOnImport(true);
                DataGenerator.GeneratorStatus result = this.m_Generator.SaveSPFile(fileName);

                // FAILURE and CANCEL both give DialogResult.Cancel and differ only in the message
                // shown; any other status gives OK.
                if (result == DataGenerator.GeneratorStatus.FAILURE)
                {
                    this.DialogResult = DialogResult.Cancel;
                    MessageBox.Show(RevitExportResource.ERR_SAVE_FILE_FAILED, RevitExportResource.MESSAGE_BOX_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (result == DataGenerator.GeneratorStatus.CANCEL)
                {
                    this.DialogResult = DialogResult.Cancel;
                    MessageBox.Show(RevitExportResource.CANCEL_FILE_NOT_SAVED, RevitExportResource.MESSAGE_BOX_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    this.DialogResult = DialogResult.OK;
                }

                // The form closes only after a file name was chosen; an empty name shows a warning
                // and leaves the form open.
                this.Close();
            }
            else
            {
                MessageBox.Show(RevitExportResource.CANCEL_FILE_NOT_SAVED, RevitExportResource.MESSAGE_BOX_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Returns OK only when the generator reports neither FAILURE nor CANCEL. It returns Cancel
        /// if the level selector is not confirmed, if no file name is given, or if the save fails
        /// or is cancelled.
        /// </summary>
        public DialogResult SaveFile()
        {
            this.m_Generator = new DataGenerator(m_Revit.Application,
                      this.m_Revit.ActiveUIDocument.Document,
                      this.m_Revit.ActiveUIDocument.Document.ActiveView);

            // Levels are picked before the save dialog, so cancelling them skips the file prompt
            // entirely.
            if (this.m_Generator.LevelSelector() != DialogResult.OK)
            {
                return DialogResult.Cancel;
            }

            string fileName = RevitDialogManager.SaveDialog();
            if (!string.IsNullOrEmpty(fileName))
            {

                Garsato.Material workspaceMaterial = new Garsato.Material();
                workspaceMaterial.setDiffuse(new Garsato.ColorRGB(0, 0, 1));
                workspaceMaterial.setTransmission(new Garsato.ColorRGB(0.75, 0.75, 0.75));
                this.m_Generator.SetWorkspaceMaterial(workspaceMaterial);

                // The setting decides whether resources are built from the 3D geometry on import.
                if (Settings.Default.s_createResourcesFrom3D)
                {
                    this.m_Generator.SetBuildResourceTreeOnImport(true);
                }
                else
                {
                    this.m_Generator.SetBuildResourceTreeOnImport(false);
                }

                try
                {
                    // Casting an int to an enum never throws, even out of range. The
                    // EQUIPMENT fallback runs only when reading the setting or the setter
                    // throws.
                    this.m_Generator.SetDefaultResourceTypeOnImport((Garsato.ResourceType)Settings.Default.s_comboResourceTypeSelectedIndex);
                }
                catch (Exception)
                {
                    this.m_Generator.SetDefaultResourceTypeOnImport(Garsato.ResourceType.EQUIPMENT);
                }

                DataGenerator.GeneratorStatus result = this.m_Generator.SaveSPFile(fileName);

                if (result == DataGenerator.GeneratorStatus.FAILURE)
                {
                    this.DialogResult = DialogResult.Cancel;
                    MessageBox.Show(RevitExportResource.ERR_SAVE_FILE_FAILED, RevitExportResource.MESSAGE_BOX_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (result == DataGenerator.GeneratorStatus.CANCEL)
                {
                    this.DialogResult = DialogResult.Cancel;
                    MessageBox.Show(RevitExportResource.CANCEL_FILE_NOT_SAVED, RevitExportResource.MESSAGE_BOX_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    this.DialogResult = DialogResult.OK;
                }

                // Returns the DialogResult set just above, so the caller sees the same outcome as
                // the form.
                this.Close();
                return this.DialogResult;
            }
            else
            {
                MessageBox.Show(RevitExportResource.CANCEL_FILE_NOT_SAVED, RevitExportResource.MESSAGE_BOX_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // This point is reached only when the file name is empty; unlike the save branch, the
            // form is not closed here.
            this.DialogResult = DialogResult.Cancel;
            return DialogResult.Cancel;
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cbIncludeLinked_CheckedChanged(object sender, EventArgs e)
        {
            // Warns about project positioning only when the box is checked, not when it is
            // cleared.
            if (this.cbIncludeLinked.Checked)
            {
                MessageBox.Show(RevitExportResource.WARN_PROJECT_POSITION, RevitExportResource.MESSAGE_BOX_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void cbUseDefault3DView_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switches Revit's active view to the chosen 3D view. If the name resolves to a view
        /// template or to a view that is not 3D, the active view stays as it was.
        /// </summary>
        private void cboxViews_SelectedIndexChanged(object sender, EventArgs e)
        {
            var result = cboxViews.SelectedItem.ToString();
            var viewFound = false;
            View? active3D = FindView(this.m_Revit.ActiveUIDocument.Document, result);

            // FindView returns the first view of any kind with that name, so a plan that shares a
            // name with a 3D view can land in the else branch.
            if (active3D is View3D)
            {
                // we found a 3D view with the user's chosen name

                var tmp = active3D as View3D;

                if (tmp.IsTemplate)
                {
                    MessageBox.Show("Can't use 3D view template, please select another 3D view", RevitExportResource.MESSAGE_BOX_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    viewFound = true;
                }

            }
            else
            {
                MessageBox.Show("Selected view is not 3D, trying to find default...", RevitExportResource.MESSAGE_BOX_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // This fallback lookup is used only to report that "{3D}" is missing; viewFound
                // stays false, so the active view is not changed even when "{3D}" exists.
                active3D = FindView(this.m_Revit.ActiveUIDocument.Document, "{3D}");

                if (active3D == null)
                {
                    MessageBox.Show("There is no default 3D view in the project", RevitExportResource.MESSAGE_BOX_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            if (viewFound)
            {
                // change active view in Revit only if we found a suitable (not a template) 3D view

                try
                {
                    // Revit can refuse to make some views active; the exception is caught and the
                    // user is asked to pick another view.
                    m_commandData!.Application.ActiveUIDocument.ActiveView = active3D;
                }
                catch (Exception)
                {
                    System.Windows.Forms.MessageBox.Show("Please select another 3D view", RevitExportResource.MESSAGE_BOX_TITLE, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Matches names exactly and case-sensitively, and returns the first match in collector
        /// order, or null when nothing matches.
        /// </summary>
        private View? FindView(Document doc, string activeViewName)
        {

            var collector = new FilteredElementCollector(doc);
            collector.OfClass(typeof(Autodesk.Revit.DB.View));

            var views = (from view in collector.ToList() // LINQ style filtering
                         where view.Name == activeViewName
                         select view);


            // The query runs over an in-memory list, so Count and First each enumerate it again
            // without asking Revit a second time.
            if (views.Count() > 0)
            {
                //return first element as view
                return views.First() as View;
            }

            return null;
        }
    }
}
