/*
 * Shows and edits the export options kept in Settings.Default. Most checkboxes, the radio button
 * for the level above and the distance field are data-bound to settings properties, so changing
 * them updates the settings object at once. The string list and the resource type combo are not
 * bound: RestoreSettings copies them in, and SaveListBoxContents and SaveComboResourceType write
 * them back. SetGuiElementsActivity enables each dependent control from the state of its option
 * and runs again from the CheckedChanged handlers. Settings are written to disk by the Close
 * button, the Escape key and the FormClosing handler.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;

namespace SYN
{
	public class ExportSettingsForm : System.Windows.Forms.Form
	{
		#region Member Varibles

			private System.ComponentModel.IContainer components = null;
			private System.Windows.Forms.CheckBox cbLinkedDocs;
			private System.Windows.Forms.Button buttonClose;
			private System.Windows.Forms.CheckBox cb_generateWorkspaces;
			private System.Windows.Forms.CheckBox cb_useSharedCoordinates;
			private System.Windows.Forms.ListBox lb_stringsToMatch;
			private System.Windows.Forms.Button buttonAdd;
			private System.Windows.Forms.Button buttonRemove;
			private System.Windows.Forms.TextBox tb_stringInput;
			private System.Windows.Forms.CheckBox cb_onlyMatchingUserFields;
			private System.Windows.Forms.CheckBox cb_createViewpoints;
			private System.Windows.Forms.Label label1;
			private System.Windows.Forms.GroupBox groupBoxLevels;
			private System.Windows.Forms.RadioButton radioButtonLevels2;
			private System.Windows.Forms.RadioButton radioButtonLevels1;
			private System.Windows.Forms.CheckBox checkBoxLevelsManualSelection;
			private System.Windows.Forms.NumericUpDown numericDistanceFromLevel;
			private System.Windows.Forms.GroupBox groupBoxGeneral;
			private System.Windows.Forms.Label label2;
			private System.Windows.Forms.Label labelBuildVersion;
			private System.Windows.Forms.CheckBox cb_nestedElements;
			private System.Windows.Forms.PictureBox pictureBox1;
			private System.Windows.Forms.CheckBox cb_createFiltersFromSheets;
			private System.Windows.Forms.CheckBox cb_createResourcesFrom3D;
			private System.Windows.Forms.ComboBox comboResourceType;
			private System.Windows.Forms.Button buttonSetDefaults;
			private System.Windows.Forms.CheckBox cb_includeUserFieldGroup;
			private System.Windows.Forms.CheckBox cb_nestedMerge;

        #endregion Member Varibles

        #region Methods

		public ExportSettingsForm()
        {
            // Must run first: it creates the controls that RestoreSettings fills and sets up the
            // data bindings.
            InitializeComponent();

            // If the stored values cannot be loaded, settings are reset to their defaults and
            // loaded again; the result of that second load is not checked.
            if (!RestoreSettings())
            {
                ResetSettings();
                RestoreSettings();
            }

			// Runs after the values are loaded, so the enabled states match the restored options.
			SetGuiElementsActivity();
		}

		/// <summary>
		/// Returns false if the stored string list is null, if an item cannot be added, or if the
		/// stored combo index is not valid for the filled combo. The combo holds every ResourceType
		/// value in enum order, so the stored index is a position in that enum, e.g. 2 selects the
		/// third value. Changing SelectedIndex here raises comboResourceType_SelectedIndexChanged,
		/// which saves the index again.
		/// </summary>
		private bool RestoreSettings()
		{
			// fill controls with last used settings
			lb_stringsToMatch.Items.Clear();
			ArrayList sArrayList = Settings.Default.s_stringsToMatch;

			if (sArrayList != null)
			{
				foreach (var s in sArrayList)
				{
					try
					{
						lb_stringsToMatch.Items.Add(s);
					}
					catch (Exception)
					{
						return false;
					}
				}
			}
			else
			{
				return false;
			}
			comboResourceType.Items.Clear();

			foreach (Garsato.ResourceType t in Enum.GetValues(typeof(Garsato.ResourceType)))
			{
				try
				{
					comboResourceType.Items.Add(t);
				}
				catch (Exception)
				{
					return false;
				}
			}
			try
			{
				comboResourceType.SelectedIndex = Settings.Default.s_comboResourceTypeSelectedIndex;
			}
			catch (Exception)
			{
				return false;
			}

			labelBuildVersion.Text = $@"{Garsato.ProductVersion.MAJOR()}.{Garsato.ProductVersion.MINOR()}.{Garsato.ProductVersion.PATCH()}.{Garsato.ProductVersion.BUILD_NUMBER()}";
			// radioButtonLevels2 has no binding, so its state is derived from radioButtonLevels1,
			// which is bound to s_useLevelAbove.
			radioButtonLevels2.Checked = !radioButtonLevels1.Checked;

			return true;
		}


		private void SetGuiElementsActivity()
        {
			// deactivate user tag controls if matching options is disabled
			tb_stringInput.Enabled = cb_onlyMatchingUserFields.Checked;
			buttonAdd.Enabled = cb_onlyMatchingUserFields.Checked;
			buttonRemove.Enabled = cb_onlyMatchingUserFields.Checked;
			lb_stringsToMatch.Enabled = cb_onlyMatchingUserFields.Checked;
			label1.Enabled = cb_onlyMatchingUserFields.Checked;

			// deactivate level controls
			radioButtonLevels1.Enabled = cb_createViewpoints.Checked;
			radioButtonLevels2.Enabled = cb_createViewpoints.Checked;
			// Needs both conditions: with viewpoints on but "Use Level above" selected, the
			// distance field stays disabled.
			numericDistanceFromLevel.Enabled = radioButtonLevels2.Enabled && radioButtonLevels2.Checked;
			checkBoxLevelsManualSelection.Enabled = cb_createViewpoints.Checked;

			// deactivate resource selection
			comboResourceType.Enabled = cb_createResourcesFrom3D.Checked;

			// deactivate nested seperate export button
			cb_nestedMerge.Enabled = cb_nestedElements.Checked;
		}

		/// <summary>
		/// Wired to the Close button.
		/// </summary>
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			// closing the options button saves the settings of all ui elements in application settings
			Settings.Default.Save();
			Close();
		}


		/// <summary>
		/// Only a bare Escape is handled; returning true marks it handled, and every other key goes
		/// to the base class.
		/// </summary>
		protected override bool ProcessDialogKey(Keys keyData)
        {
			// pressing escape key is equal to press close button
			if (ModifierKeys == Keys.None && keyData == Keys.Escape)
			{
				Settings.Default.Save();
				Close();
				return true;
			}
			return base.ProcessDialogKey(keyData);
		}

		private void ExportSettingsForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// closing is also allowed per red x marker. save controls settings in applications settings
			Settings.Default.Save();
		}

        // Handle button pressed event for add, remove user strings buttons

        #region User control event handling

		private void buttonAdd_Click(object sender, EventArgs e)
        {
			// input is only added to strings to match, if it is not empty
			string input = tb_stringInput.Text;

			// Empty input is not added, but the text box is still cleared and the list is saved.
			if (input.Length > 0)
			{
				lb_stringsToMatch.Items.Add(input);
			}
			tb_stringInput.Clear();

			SaveListBoxContents();
		}

		private void buttonRemove_Click(object sender, EventArgs e)
        {
            // remove the selected entry from the list box
            int index = lb_stringsToMatch.SelectedIndex;
			if (index >= 0)
			{
				lb_stringsToMatch.Items.RemoveAt(index);

				// select the preceeding entry when a row is removed
				if (index != 0)
				{
					lb_stringsToMatch.SelectedIndex = index - 1;
				}

				SaveListBoxContents();
			}
		}
		private void SaveListBoxContents()
		{
			// save all list box items to the settings
			ArrayList settings = Settings.Default.s_stringsToMatch ?? (Settings.Default.s_stringsToMatch = new ArrayList());

			// The list is emptied and refilled in list box order, so the saved order matches what
			// is shown.
			if (settings.Count > 0)
			{
				settings.Clear();
			}
			
			foreach (object listItem in lb_stringsToMatch.Items)
			{
				settings.Add(listItem);
			}

			Settings.Default.Save();
		}

		private void SaveComboResourceType()
		{
			// store resource type selection in settings
			Settings.Default.s_comboResourceTypeSelectedIndex = comboResourceType.SelectedIndex;

			Settings.Default.Save();
		}

        #endregion User control event handling


        private void cb_onlyMatchingUserFields_CheckedChanged(object sender, EventArgs e)
        {
			SetGuiElementsActivity();
		}

		/// <summary>
		/// Copies the selected entry into the text box; when no row is selected the text box is
		/// cleared.
		/// </summary>
		private void lb_stringsToMatch_SelectedIndexChanged(object sender, EventArgs e)
        {
			if (lb_stringsToMatch.SelectedIndex >= 0)
			{
				tb_stringInput.Text = lb_stringsToMatch.SelectedItem.ToString();
			}
			else
			{
				tb_stringInput.Clear();
			}
		}

		private void cb_createViewpoints_CheckedChanged(object sender, EventArgs e)
		{
			SetGuiElementsActivity();
		}

		private void radioButtonLevels2_CheckedChanged(object sender, EventArgs e)
		{
			SetGuiElementsActivity();
		}

        /// <summary>
        /// The combo has no data binding, so every change in selection is saved at once.
        /// </summary>
        private void comboResourceType_SelectedIndexChanged(object sender, EventArgs e)
        {
			SaveComboResourceType();
		}

        private void cb_createResourcesFrom3D_CheckedChanged(object sender, EventArgs e)
        {
			SetGuiElementsActivity();
		}

        private void buttonSetDefaults_Click(object sender, EventArgs e)
        {
            // The values are reloaded into the controls only if the reset succeeded; enabled
            // states are updated either way.
            if (ResetSettings())
            {
                RestoreSettings();
            }

            SetGuiElementsActivity();
        }

        /// <summary>
        /// Returns false without a message if Settings.Default.Reset throws.
        /// </summary>
        private bool ResetSettings()
        {
            try
            {
                Settings.Default.Reset();
            }
            catch (Exception)
            {
                return false;
            }

            MessageBox.Show(@"Settings were reset to default values.");

            return true;
        }

        private void cb_nestedElements_CheckedChanged(object sender, EventArgs e)
        {
			SetGuiElementsActivity();
		}

        #endregion Methods

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
				components?.Dispose();
				
			base.Dispose( disposing );
		}
      
		/// <summary>
		/// Each bound control gets its starting value from Settings.Default and a binding that
		/// writes back on every property change; those changes reach disk only when Save is called.
		/// The resource type combo gets no items here; RestoreSettings fills it.
		/// </summary>
		private void InitializeComponent()
		{
			this.buttonClose = new System.Windows.Forms.Button();
			this.lb_stringsToMatch = new System.Windows.Forms.ListBox();
			this.buttonAdd = new System.Windows.Forms.Button();
			this.buttonRemove = new System.Windows.Forms.Button();
			this.tb_stringInput = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBoxLevels = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.checkBoxLevelsManualSelection = new System.Windows.Forms.CheckBox();
			this.radioButtonLevels2 = new System.Windows.Forms.RadioButton();
			this.numericDistanceFromLevel = new System.Windows.Forms.NumericUpDown();
			this.radioButtonLevels1 = new System.Windows.Forms.RadioButton();
			this.cb_createViewpoints = new System.Windows.Forms.CheckBox();
			this.groupBoxGeneral = new System.Windows.Forms.GroupBox();
			this.cb_nestedMerge = new System.Windows.Forms.CheckBox();
			this.cb_includeUserFieldGroup = new System.Windows.Forms.CheckBox();
			this.comboResourceType = new System.Windows.Forms.ComboBox();
			this.cb_createResourcesFrom3D = new System.Windows.Forms.CheckBox();
			this.cb_createFiltersFromSheets = new System.Windows.Forms.CheckBox();
			this.cb_nestedElements = new System.Windows.Forms.CheckBox();
			this.cb_useSharedCoordinates = new System.Windows.Forms.CheckBox();
			this.cbLinkedDocs = new System.Windows.Forms.CheckBox();
			this.cb_generateWorkspaces = new System.Windows.Forms.CheckBox();
			this.labelBuildVersion = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.buttonSetDefaults = new System.Windows.Forms.Button();
			this.cb_onlyMatchingUserFields = new System.Windows.Forms.CheckBox();
			this.groupBoxLevels.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericDistanceFromLevel)).BeginInit();
			this.groupBoxGeneral.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonClose
			// 
			this.buttonClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.buttonClose.Location = new System.Drawing.Point(282, 632);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(76, 23);
			this.buttonClose.TabIndex = 19;
			this.buttonClose.Text = "Close";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// lb_stringsToMatch
			// 
			this.lb_stringsToMatch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lb_stringsToMatch.FormattingEnabled = true;
			this.lb_stringsToMatch.Location = new System.Drawing.Point(11, 429);
			this.lb_stringsToMatch.Name = "lb_stringsToMatch";
			this.lb_stringsToMatch.Size = new System.Drawing.Size(265, 225);
			this.lb_stringsToMatch.TabIndex = 16;
			this.lb_stringsToMatch.SelectedIndexChanged += new System.EventHandler(this.lb_stringsToMatch_SelectedIndexChanged);
			// 
			// buttonAdd
			// 
			this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonAdd.Location = new System.Drawing.Point(282, 401);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Size = new System.Drawing.Size(76, 23);
			this.buttonAdd.TabIndex = 15;
			this.buttonAdd.Text = "Add";
			this.buttonAdd.UseVisualStyleBackColor = true;
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// buttonRemove
			// 
			this.buttonRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonRemove.Location = new System.Drawing.Point(282, 429);
			this.buttonRemove.Name = "buttonRemove";
			this.buttonRemove.Size = new System.Drawing.Size(76, 23);
			this.buttonRemove.TabIndex = 17;
			this.buttonRemove.Text = "Remove";
			this.buttonRemove.UseVisualStyleBackColor = true;
			this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
			// 
			// tb_stringInput
			// 
			this.tb_stringInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tb_stringInput.Location = new System.Drawing.Point(11, 403);
			this.tb_stringInput.Name = "tb_stringInput";
			this.tb_stringInput.Size = new System.Drawing.Size(265, 20);
			this.tb_stringInput.TabIndex = 14;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 385);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(107, 13);
			this.label1.TabIndex = 26;
			this.label1.Text = "Parameters to export:";
			// 
			// groupBoxLevels
			// 
			this.groupBoxLevels.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxLevels.Controls.Add(this.label2);
			this.groupBoxLevels.Controls.Add(this.checkBoxLevelsManualSelection);
			this.groupBoxLevels.Controls.Add(this.radioButtonLevels2);
			this.groupBoxLevels.Controls.Add(this.numericDistanceFromLevel);
			this.groupBoxLevels.Controls.Add(this.radioButtonLevels1);
			this.groupBoxLevels.Controls.Add(this.cb_createViewpoints);
			this.groupBoxLevels.Location = new System.Drawing.Point(11, 230);
			this.groupBoxLevels.Name = "groupBoxLevels";
			this.groupBoxLevels.Size = new System.Drawing.Size(347, 112);
			this.groupBoxLevels.TabIndex = 24;
			this.groupBoxLevels.TabStop = false;
			this.groupBoxLevels.Text = "Levels";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(223, 67);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(10, 23);
			this.label2.TabIndex = 25;
			this.label2.Text = "m";
			// 
			// checkBoxLevelsManualSelection
			// 
			this.checkBoxLevelsManualSelection.AutoSize = true;
			this.checkBoxLevelsManualSelection.Checked = Settings.Default.s_levelManualSelection;
			this.checkBoxLevelsManualSelection.DataBindings.Add(new System.Windows.Forms.Binding("Checked", Settings.Default, "s_levelManualSelection", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.checkBoxLevelsManualSelection.Location = new System.Drawing.Point(6, 91);
			this.checkBoxLevelsManualSelection.Name = "checkBoxLevelsManualSelection";
			this.checkBoxLevelsManualSelection.Size = new System.Drawing.Size(134, 17);
			this.checkBoxLevelsManualSelection.TabIndex = 12;
			this.checkBoxLevelsManualSelection.Text = "Select Levels manually";
			this.checkBoxLevelsManualSelection.UseVisualStyleBackColor = true;
			// 
			// radioButtonLevels2
			// 
			this.radioButtonLevels2.AutoSize = true;
			this.radioButtonLevels2.Location = new System.Drawing.Point(24, 65);
			this.radioButtonLevels2.Name = "radioButtonLevels2";
			this.radioButtonLevels2.Size = new System.Drawing.Size(122, 17);
			this.radioButtonLevels2.TabIndex = 10;
			this.radioButtonLevels2.Text = "Distance from Level:";
			this.radioButtonLevels2.UseVisualStyleBackColor = true;
			this.radioButtonLevels2.CheckedChanged += new System.EventHandler(this.radioButtonLevels2_CheckedChanged);
			// 
			// numericDistanceFromLevel
			// 
			this.numericDistanceFromLevel.DataBindings.Add(new System.Windows.Forms.Binding("Value", Settings.Default, "s_numericDistanceFromLevel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.numericDistanceFromLevel.DecimalPlaces = 3;
			this.numericDistanceFromLevel.Location = new System.Drawing.Point(155, 65);
			this.numericDistanceFromLevel.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.numericDistanceFromLevel.Name = "numericDistanceFromLevel";
			this.numericDistanceFromLevel.Size = new System.Drawing.Size(68, 20);
			this.numericDistanceFromLevel.TabIndex = 11;
			this.numericDistanceFromLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numericDistanceFromLevel.Value = Settings.Default.s_numericDistanceFromLevel;
			// 
			// radioButtonLevels1
			// 
			this.radioButtonLevels1.AutoSize = true;
			this.radioButtonLevels1.Checked = Settings.Default.s_useLevelAbove;
			this.radioButtonLevels1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", Settings.Default, "s_useLevelAbove", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.radioButtonLevels1.Location = new System.Drawing.Point(24, 42);
			this.radioButtonLevels1.Name = "radioButtonLevels1";
			this.radioButtonLevels1.Size = new System.Drawing.Size(106, 17);
			this.radioButtonLevels1.TabIndex = 9;
			this.radioButtonLevels1.TabStop = true;
			this.radioButtonLevels1.Text = "Use Level above";
			this.radioButtonLevels1.UseVisualStyleBackColor = true;
			// 
			// cb_createViewpoints
			// 
			this.cb_createViewpoints.AutoSize = true;
			this.cb_createViewpoints.Checked = Settings.Default.s_createViewpoints;
			this.cb_createViewpoints.DataBindings.Add(new System.Windows.Forms.Binding("Checked", Settings.Default, "s_createViewpoints", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cb_createViewpoints.Location = new System.Drawing.Point(6, 19);
			this.cb_createViewpoints.Name = "cb_createViewpoints";
			this.cb_createViewpoints.Size = new System.Drawing.Size(182, 17);
			this.cb_createViewpoints.TabIndex = 8;
			this.cb_createViewpoints.Text = "Create Viewpoints for each Level";
			this.cb_createViewpoints.UseVisualStyleBackColor = true;
			this.cb_createViewpoints.CheckedChanged += new System.EventHandler(this.cb_createViewpoints_CheckedChanged);
			// 
			// groupBoxGeneral
			// 
			this.groupBoxGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxGeneral.Controls.Add(this.cb_nestedMerge);
			this.groupBoxGeneral.Controls.Add(this.cb_includeUserFieldGroup);
			this.groupBoxGeneral.Controls.Add(this.comboResourceType);
			this.groupBoxGeneral.Controls.Add(this.cb_createResourcesFrom3D);
			this.groupBoxGeneral.Controls.Add(this.cb_createFiltersFromSheets);
			this.groupBoxGeneral.Controls.Add(this.cb_nestedElements);
			this.groupBoxGeneral.Controls.Add(this.cb_useSharedCoordinates);
			this.groupBoxGeneral.Controls.Add(this.cbLinkedDocs);
			this.groupBoxGeneral.Controls.Add(this.cb_generateWorkspaces);
			this.groupBoxGeneral.Location = new System.Drawing.Point(11, 67);
			this.groupBoxGeneral.Name = "groupBoxGeneral";
			this.groupBoxGeneral.Size = new System.Drawing.Size(347, 157);
			this.groupBoxGeneral.TabIndex = 23;
			this.groupBoxGeneral.TabStop = false;
			this.groupBoxGeneral.Text = "General";
			// 
			// cb_nestedMerge
			// 
			this.cb_nestedMerge.AutoSize = true;
			this.cb_nestedMerge.Checked = Settings.Default.s_nestedMerge;
			this.cb_nestedMerge.DataBindings.Add(new System.Windows.Forms.Binding("Checked", Settings.Default, "s_nestedMerge", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cb_nestedMerge.Location = new System.Drawing.Point(24, 56);
			this.cb_nestedMerge.Name = "cb_nestedMerge";
			this.cb_nestedMerge.Size = new System.Drawing.Size(152, 17);
			this.cb_nestedMerge.TabIndex = 2;
			this.cb_nestedMerge.Text = "Merge nested components";
			this.cb_nestedMerge.UseVisualStyleBackColor = true;
			// 
			// cb_includeUserFieldGroup
			// 
			this.cb_includeUserFieldGroup.AutoSize = true;
			this.cb_includeUserFieldGroup.Checked = Settings.Default.s_includeUserFieldGroup;
			this.cb_includeUserFieldGroup.DataBindings.Add(new System.Windows.Forms.Binding("Checked", Settings.Default, "s_includeUserFieldGroup", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cb_includeUserFieldGroup.Location = new System.Drawing.Point(6, 136);
			this.cb_includeUserFieldGroup.Name = "cb_includeUserFieldGroup";
			this.cb_includeUserFieldGroup.Size = new System.Drawing.Size(229, 17);
			this.cb_includeUserFieldGroup.TabIndex = 7;
			this.cb_includeUserFieldGroup.Text = "Add Parameter Groups to User Field names";
			this.cb_includeUserFieldGroup.UseVisualStyleBackColor = true;
			// 
			// comboResourceType
			// 
			this.comboResourceType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.comboResourceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboResourceType.FormattingEnabled = true;
			this.comboResourceType.Location = new System.Drawing.Point(164, 113);
			this.comboResourceType.Name = "comboResourceType";
			this.comboResourceType.Size = new System.Drawing.Size(180, 21);
			this.comboResourceType.TabIndex = 6;
			this.comboResourceType.SelectedIndexChanged += new System.EventHandler(this.comboResourceType_SelectedIndexChanged);
			// 
			// cb_createResourcesFrom3D
			// 
			this.cb_createResourcesFrom3D.AutoSize = true;
			this.cb_createResourcesFrom3D.Checked = Settings.Default.s_createResourcesFrom3D;
			this.cb_createResourcesFrom3D.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cb_createResourcesFrom3D.DataBindings.Add(new System.Windows.Forms.Binding("Checked", Settings.Default, "s_createResourcesFrom3D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cb_createResourcesFrom3D.Location = new System.Drawing.Point(6, 116);
			this.cb_createResourcesFrom3D.Name = "cb_createResourcesFrom3D";
			this.cb_createResourcesFrom3D.Size = new System.Drawing.Size(151, 17);
			this.cb_createResourcesFrom3D.TabIndex = 5;
			this.cb_createResourcesFrom3D.Text = "Create Resources from 3D";
			this.cb_createResourcesFrom3D.UseVisualStyleBackColor = true;
			this.cb_createResourcesFrom3D.CheckedChanged += new System.EventHandler(this.cb_createResourcesFrom3D_CheckedChanged);
			// 
			// cb_createFiltersFromSheets
			// 
			this.cb_createFiltersFromSheets.AutoSize = true;
			this.cb_createFiltersFromSheets.Checked = Settings.Default.s_createFiltersFromSheets;
			this.cb_createFiltersFromSheets.DataBindings.Add(new System.Windows.Forms.Binding("Checked", Settings.Default, "s_createFiltersFromSheets", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cb_createFiltersFromSheets.Location = new System.Drawing.Point(6, 96);
			this.cb_createFiltersFromSheets.Name = "cb_createFiltersFromSheets";
			this.cb_createFiltersFromSheets.Size = new System.Drawing.Size(163, 17);
			this.cb_createFiltersFromSheets.TabIndex = 4;
			this.cb_createFiltersFromSheets.Text = "Create 3D Filters from Sheets";
			this.cb_createFiltersFromSheets.UseVisualStyleBackColor = true;
			// 
			// cb_nestedElements
			// 
			this.cb_nestedElements.AutoSize = true;
			this.cb_nestedElements.Checked = Settings.Default.s_nestedAsSeparate;
			this.cb_nestedElements.DataBindings.Add(new System.Windows.Forms.Binding("Checked", Settings.Default, "s_nestedAsSeparate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cb_nestedElements.Location = new System.Drawing.Point(6, 36);
			this.cb_nestedElements.Name = "cb_nestedElements";
			this.cb_nestedElements.Size = new System.Drawing.Size(234, 17);
			this.cb_nestedElements.TabIndex = 1;
			this.cb_nestedElements.Text = "Export nested components under host family";
			this.cb_nestedElements.UseVisualStyleBackColor = true;
			this.cb_nestedElements.CheckedChanged += new System.EventHandler(this.cb_nestedElements_CheckedChanged);
			// 
			// cb_useSharedCoordinates
			// 
			this.cb_useSharedCoordinates.AutoSize = true;
			this.cb_useSharedCoordinates.Checked = Settings.Default.s_useSharedCoordinates;
			this.cb_useSharedCoordinates.DataBindings.Add(new System.Windows.Forms.Binding("Checked", Settings.Default, "s_useSharedCoordinates", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cb_useSharedCoordinates.Location = new System.Drawing.Point(6, 76);
			this.cb_useSharedCoordinates.Name = "cb_useSharedCoordinates";
			this.cb_useSharedCoordinates.Size = new System.Drawing.Size(141, 17);
			this.cb_useSharedCoordinates.TabIndex = 3;
			this.cb_useSharedCoordinates.Text = "Use Shared Coordinates";
			this.cb_useSharedCoordinates.UseVisualStyleBackColor = true;
			// 
			// cbLinkedDocs
			// 
			this.cbLinkedDocs.Checked = Settings.Default.s_includeLinkedDocs;
			this.cbLinkedDocs.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbLinkedDocs.DataBindings.Add(new System.Windows.Forms.Binding("Checked", Settings.Default, "s_includeLinkedDocs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cbLinkedDocs.Location = new System.Drawing.Point(144, 16);
			this.cbLinkedDocs.Name = "cbLinkedDocs";
			this.cbLinkedDocs.Size = new System.Drawing.Size(176, 17);
			this.cbLinkedDocs.TabIndex = 0;
			this.cbLinkedDocs.TabStop = false;
			this.cbLinkedDocs.Text = "Include linked Documents";
			this.cbLinkedDocs.UseVisualStyleBackColor = true;
			this.cbLinkedDocs.Visible = false;
			// 
			// cb_generateWorkspaces
			// 
			this.cb_generateWorkspaces.AutoSize = true;
			this.cb_generateWorkspaces.Checked = Settings.Default.s_generateWorkspaces;
			this.cb_generateWorkspaces.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cb_generateWorkspaces.DataBindings.Add(new System.Windows.Forms.Binding("Checked", Settings.Default, "s_generateWorkspaces", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cb_generateWorkspaces.Location = new System.Drawing.Point(6, 16);
			this.cb_generateWorkspaces.Name = "cb_generateWorkspaces";
			this.cb_generateWorkspaces.Size = new System.Drawing.Size(119, 17);
			this.cb_generateWorkspaces.TabIndex = 0;
			this.cb_generateWorkspaces.Text = "Export Workspaces";
			this.cb_generateWorkspaces.UseVisualStyleBackColor = true;
			// 
			// labelBuildVersion
			// 
			this.labelBuildVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.labelBuildVersion.AutoSize = true;
			this.labelBuildVersion.ForeColor = System.Drawing.SystemColors.GrayText;
			this.labelBuildVersion.Location = new System.Drawing.Point(316, 587);
			this.labelBuildVersion.Name = "labelBuildVersion";
			this.labelBuildVersion.Size = new System.Drawing.Size(41, 13);
			this.labelBuildVersion.TabIndex = 27;
			this.labelBuildVersion.Text = "version";
			this.labelBuildVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBox1.BackgroundImage = RevitExportResource.logo;
			this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox1.Location = new System.Drawing.Point(1, 1);
			this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(367, 59);
			this.pictureBox1.TabIndex = 28;
			this.pictureBox1.TabStop = false;
			// 
			// buttonSetDefaults
			// 
			this.buttonSetDefaults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonSetDefaults.Location = new System.Drawing.Point(282, 603);
			this.buttonSetDefaults.Name = "buttonSetDefaults";
			this.buttonSetDefaults.Size = new System.Drawing.Size(76, 23);
			this.buttonSetDefaults.TabIndex = 18;
			this.buttonSetDefaults.Text = "Reset";
			this.buttonSetDefaults.UseVisualStyleBackColor = true;
			this.buttonSetDefaults.Click += new System.EventHandler(this.buttonSetDefaults_Click);
			// 
			// cb_onlyMatchingUserFields
			// 
			this.cb_onlyMatchingUserFields.AutoSize = true;
			this.cb_onlyMatchingUserFields.Checked = Settings.Default.s_onlyMatchingUserFields;
			this.cb_onlyMatchingUserFields.DataBindings.Add(new System.Windows.Forms.Binding("Checked", Settings.Default, "s_onlyMatchingUserFields", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cb_onlyMatchingUserFields.Location = new System.Drawing.Point(11, 364);
			this.cb_onlyMatchingUserFields.Name = "cb_onlyMatchingUserFields";
			this.cb_onlyMatchingUserFields.Size = new System.Drawing.Size(179, 17);
			this.cb_onlyMatchingUserFields.TabIndex = 13;
			this.cb_onlyMatchingUserFields.Text = "Export matching User Fields only";
			this.cb_onlyMatchingUserFields.UseVisualStyleBackColor = true;
			this.cb_onlyMatchingUserFields.CheckedChanged += new System.EventHandler(this.cb_onlyMatchingUserFields_CheckedChanged);
			// 
			// ExportSettingsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(369, 665);
			this.Controls.Add(this.buttonSetDefaults);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.labelBuildVersion);
			this.Controls.Add(this.groupBoxLevels);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cb_onlyMatchingUserFields);
			this.Controls.Add(this.tb_stringInput);
			this.Controls.Add(this.buttonRemove);
			this.Controls.Add(this.buttonAdd);
			this.Controls.Add(this.lb_stringsToMatch);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.groupBoxGeneral);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(510, 1024);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(380, 684);
			this.Name = "ExportSettingsForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "SYNCHRO Export Settings";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExportSettingsForm_FormClosing);
			this.groupBoxLevels.ResumeLayout(false);
			this.groupBoxLevels.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericDistanceFromLevel)).EndInit();
			this.groupBoxGeneral.ResumeLayout(false);
			this.groupBoxGeneral.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
        #endregion
    }
}
