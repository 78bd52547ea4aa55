/*
 * Shows a small dialog that exports the active Revit document to a file through `DataGenerator`,
 * either when the user presses Save or when a caller invokes `SaveFile` directly. Both paths
 * follow the same steps. They build a new generator from the active document and its active view
 * at that moment, ask for a file name, set a workspace material and import options, and call
 * `SaveSPFile`. The returned status then becomes the form's `DialogResult` and the form closes.
 * Picking an entry in the view combo box changes the Revit active view, which decides the view a
 * later save hands to the generator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Garsato;

using SYN.Properties;

using View = Autodesk.Revit.DB.View;
using Material = Synchro.Material;


namespace SYN
{
    /// <summary>
    /// The form for Revit Export
    /// </summary>
    public class RevitExportForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private CheckBox cbIncludeLinked;
        private ComboBox cboxViews;
        private Label label1;
        /// <summary>
        /// Each save path replaces this generator, so the one built in the constructor is only used
        /// if nothing else runs.
        /// </summary>
        private DataGenerator m_Generator;
        private readonly UIApplication m_Revit;
        private ExternalCommandData m_commandData;
        /// <summary>
        /// Keyed by name and enumerated in key order, so `btnSave_Click` copies it into
        /// `selectedCategories` without duplicate-key exceptions from `Add`.
        /// </summary>
        private SortedDictionary<string, Category> m_CategoryList = new SortedDictionary<string, Category>();

        /// <summary>
        /// RevitExportForm constructor
        /// </summary>
        /// <param name="revit">revit object</param>
        /// <param name="commandData">external command data</param>
        public RevitExportForm(UIApplication revit, ExternalCommandData commandData)
        {
            // Must run first: `cbIncludeLinked` below is created here and would be null before it.
            InitializeComponent();

            m_Revit = revit;
            m_commandData = commandData;
            // Create data generator
            m_Generator = new DataGenerator(m_Revit.Application, m_Revit.ActiveUIDocument.Document,
                m_Revit.ActiveUIDocument.Document.ActiveView);

            // Check is document being exported is the project or the family
            if(revit.ActiveUIDocument.Document.IsFamilyDocument)
            {
                // A family document has no linked models to include, so the option is switched
                // off.
                cbIncludeLinked.Enabled = false;
            }
        }

        /// <summary>
        /// Adds the name of every `View3D`, templates included; those are rejected later by
        /// `cboxViews_SelectedIndexChanged`. Setting `SelectedItem` to "{3D}" changes the selected
        /// index, which raises that handler and makes "{3D}" the active view.
        /// </summary>
        private void populateCBoxViews()
        {
            FilteredElementCollector collector = new FilteredElementCollector(m_Revit.ActiveUIDocument.Document);
            collector.OfClass(typeof(View));
            foreach(Element e in collector)
            {
                Autodesk.Revit.DB.View v = e as Autodesk.Revit.DB.View;
                if(v is View3D)
                {
                    cboxViews.Items.Add(e.Name);
                    if(e.Name == "{3D}")
                    {
                        cboxViews.SelectedItem = "{3D}";
                    }
                }
            }
        }

        #region UI_Event_Handlers

        private void btnHelp_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Event Handler for save button
        /// </summary>
        /// <param name="sender">Button object</param>
        /// <param name="e">Event Args</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A null or empty name counts as cancelling. The else branch only shows a message and
            // leaves the form open.
            String fileName = RevitDialogManager.SaveDialog();
            if (!String.IsNullOrEmpty(fileName))
            {
                Dictionary<string, Category> selectedCategories = new Dictionary<string, Category>();
                // Get categories list from selected category
                if (!m_Revit.ActiveUIDocument.Document.IsFamilyDocument)
                {
                    foreach (var kv in m_CategoryList)
                    {
                        selectedCategories.Add(kv.Key, kv.Value);
                    }
                }

                // Rebuilt here so it takes the active view as it stands now, which may have
                // changed through the combo box since construction.
                m_Generator = new DataGenerator(m_Revit.Application, m_Revit.ActiveUIDocument.Document,
                    m_Revit.ActiveUIDocument.Document.ActiveView);
                Material defaultMat = new Material();
                defaultMat.setDiffuse(new ColorRGB(0, 0, 1.0));
                defaultMat.setTransmission(new ColorRGB(0.75, 0.75, 0.75));
                m_Generator.SetWorkspaceMaterial(defaultMat);
                // This path always builds the resource tree. `SaveFile` reads that choice from
                // settings instead.
                m_Generator.SetBuildResourceTreeOnImport(true);
                // Generate Sync file
                DataGenerator.GeneratorStatus result = m_Generator.SaveSPFile(fileName);
                // FAILURE and CANCEL both give `DialogResult.Cancel` with different messages. Any
                // other status counts as success.
                if (result == DataGenerator.GeneratorStatus.FAILURE)
                {
                    DialogResult = DialogResult.Cancel;
                    MessageBox.Show(RevitExportResource.ERR_SAVE_FILE_FAILED, RevitExportResource.MESSAGE_BOX_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if (result == DataGenerator.GeneratorStatus.CANCEL)
                {
                    DialogResult = DialogResult.Cancel;
                    MessageBox.Show(RevitExportResource.CANCEL_FILE_NOT_SAVED, RevitExportResource.MESSAGE_BOX_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    DialogResult = DialogResult.OK;
                }
                // Reached for every generator outcome, so the form closes whether or not the file
                // was written.
                Close();
            }
            else
            {
                MessageBox.Show(RevitExportResource.CANCEL_FILE_NOT_SAVED, RevitExportResource.MESSAGE_BOX_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }


        /// <summary>
        /// Public entry that runs the export without the Save button. If `LevelSelector` does not
        /// return OK, it returns Cancel before any file dialog appears and leaves the form's
        /// `DialogResult` untouched.
        /// </summary>
        public DialogResult SaveFile()
        {
            m_Generator = new DataGenerator(m_Revit.Application, m_Revit.ActiveUIDocument.Document,
                    m_Revit.ActiveUIDocument.Document.ActiveView);
            if (m_Generator.LevelSelector() != DialogResult.OK)
            {
                return DialogResult.Cancel;
            }
            String fileName = RevitDialogManager.SaveDialog();
            if (!String.IsNullOrEmpty(fileName))
            {
                Material defaultMat = new Material();
                defaultMat.setDiffuse(new ColorRGB(0, 0, 1.0));
                defaultMat.setTransmission(new ColorRGB(0.75, 0.75, 0.75));
                m_Generator.SetWorkspaceMaterial(defaultMat);
                // The stored user setting decides whether resources are created from the 3D model.
                if (Settings.Default.s_createResourcesFrom3D)
                {
                    m_Generator.SetBuildResourceTreeOnImport(true);
                }
                else
                {
                    m_Generator.SetBuildResourceTreeOnImport(false);
                }
                // Any exception from reading the setting or applying the resource type falls back
                // to `ResourceType.Subtasks`, so the export still proceeds.
                try
                {
                    m_Generator.SetDefaultResourceTypeOnImport((ResourceType)Settings.Default.s_comboResourceTypeSelectedIndex);
                }
                catch(Exception)
                {
                    m_Generator.SetDefaultResourceTypeOnImport(ResourceType.Subtasks);
                }
                // Generate Sync file
                DataGenerator.GeneratorStatus result = m_Generator.SaveSPFile(fileName);
                if (result == DataGenerator.GeneratorStatus.FAILURE)
                {
                    DialogResult = DialogResult.Cancel;
                    MessageBox.Show(RevitExportResource.ERR_SAVE_FILE_FAILED, RevitExportResource.MESSAGE_BOX_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if (result == DataGenerator.GeneratorStatus.CANCEL)
                {
                    DialogResult = DialogResult.Cancel;
                    MessageBox.Show(RevitExportResource.CANCEL_FILE_NOT_SAVED, RevitExportResource.MESSAGE_BOX_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    DialogResult = DialogResult.OK;
                }
                Close();
                // Returns the status-mapped result set just above.
                return DialogResult;
            }
            else
            {
                MessageBox.Show(RevitExportResource.CANCEL_FILE_NOT_SAVED, RevitExportResource.MESSAGE_BOX_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // Reached only when the save dialog produced no file name.
            DialogResult = DialogResult.Cancel;
            return DialogResult.Cancel;
        }

        /// <summary>
        /// Event Handler for Cancel button
        /// </summary>
        /// <param name="sender">Button object</param>
        /// <param name="e">Event Args</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
#endregion

        /// <summary>
        /// Only checking the box warns about project positioning. Unchecking it is silent.
        /// </summary>
        private void cbIncludeLinked_CheckedChanged(object sender, EventArgs e)
        {
            if (cbIncludeLinked.Checked)
            {
                MessageBox.Show(RevitExportResource.WARN_PROJECT_POSITION, RevitExportResource.MESSAGE_BOX_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void cbUseDefault3DView_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void cboxViews_SelectedIndexChanged(object sender, EventArgs e)
        {
            String item = cboxViews.SelectedItem.ToString();
            bool hasSelected3DView = false;
            // The lookup runs by name across all views, not just 3D ones, and the first match
            // wins.
            View view = FindView(m_Revit.ActiveUIDocument.Document, item);
            if(view is View3D)
            {
                // View templates cannot be made active, so they are refused here.
                if(view.IsTemplate)
                {
                    MessageBox.Show("Can't use 3D view template, please select another 3D view", RevitExportResource.MESSAGE_BOX_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    hasSelected3DView = true;
                }
            }
            else
            {
                // This branch only reports whether a view named "{3D}" exists. `hasSelected3DView`
                // stays false, so the active view is left as it was.
                MessageBox.Show("Selected view is not 3D, trying to find default...", RevitExportResource.MESSAGE_BOX_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                if (FindView(m_Revit.ActiveUIDocument.Document, "{3D}") == null)
                {
                    MessageBox.Show("There is no default 3D view in the project", RevitExportResource.MESSAGE_BOX_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            // Force active view switching event
            if (hasSelected3DView)
            {
                try
                {
                    // Setting the active view can throw for views Revit refuses to activate. The
                    // message is shown and the previous view stays active.
                    m_commandData.Application.ActiveUIDocument.ActiveView = view;
                }
                catch (Exception)
                {
                    MessageBox.Show("Please select another 3D view", RevitExportResource.MESSAGE_BOX_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Returns the first view whose name equals `activeViewName` exactly, or null when there is
        /// none. For example, with two views named "Level 1", the one met first in collector order
        /// is returned.
        /// </summary>
        private View FindView(Document doc, String activeViewName)
        {
            FilteredElementCollector collector = new FilteredElementCollector(doc);
            collector.OfClass(typeof(View));
            // `ToList` materialises every view once. The `Where` is then enumerated again by both
            // `Count` and `First`.
            IEnumerable<Element> views = collector.ToList().Where(view => view.Name == activeViewName);
            if (views.Count() > 0)
            {
                return views.First() as View;
            }
            return null;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not from a finalizer
            // call with `disposing` false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevitExportForm));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.cbIncludeLinked = new System.Windows.Forms.CheckBox();
            this.cboxViews = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cbIncludeLinked
            // 
            resources.ApplyResources(this.cbIncludeLinked, "cbIncludeLinked");
            this.cbIncludeLinked.Name = "cbIncludeLinked";
            this.cbIncludeLinked.UseVisualStyleBackColor = true;
            this.cbIncludeLinked.CheckedChanged += new System.EventHandler(this.cbIncludeLinked_CheckedChanged);
            // 
            // cboxViews
            // 
            this.cboxViews.FormattingEnabled = true;
            resources.ApplyResources(this.cboxViews, "cboxViews");
            this.cboxViews.Name = "cboxViews";
            this.cboxViews.SelectedIndexChanged += new System.EventHandler(this.cboxViews_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // RevitExportForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboxViews);
            this.Controls.Add(this.cbIncludeLinked);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RevitExportForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
