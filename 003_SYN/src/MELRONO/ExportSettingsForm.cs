/*
 * A settings dialog that edits the export options stored in Settings.Default. Most check boxes are
 * data-bound with OnPropertyChanged, so toggling one writes the setting at once. The match-string
 * list and the resource-type combo are copied to and from settings by hand here. The Close button,
 * Escape and FormClosing each save the settings. SetGuiElementsActivity enables or disables
 * dependent controls and runs again whenever a controlling box changes.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Windows.Forms;

namespace MELRONO;

public partial class ExportSettingsForm : Form
{
    public ExportSettingsForm()
    {
        this.InitializeComponent();

        // If the stored values cannot be loaded, the defaults are restored and loaded again; the
        // second result is not checked.
        if (!RestoreSettings())
        {
            ResetSettings();
            RestoreSettings();
        }

        SetGuiElementsActivity();
    }

    /// <summary>
    /// Returns false when the stored string list is null, an item cannot be added, or the stored
    /// combo index is out of range for the enum's values.
    /// </summary>
    private bool RestoreSettings()
    {
        this.lb_stringsToMatch.Items.Clear();
        var strings = Settings.Default.s_stringsToMatch;

        if (strings != null)
        {
            foreach (var s in strings)
            {
                try
                {
                    this.lb_stringsToMatch.Items.Add(s);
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

        // Setting Resource Type

        this.comboResourceType.Items.Clear();

        foreach (var item in Enum.GetValues(typeof(Garsato.ResourceType)))
        {
            try
            {
                this.comboResourceType.Items.Add(item);
            }
            catch (Exception)
            {
                return false;
            }
        }

        try
        {
            // Assigning the index raises SelectedIndexChanged, which saves the index straight back
            // to settings.
            this.comboResourceType.SelectedIndex = Settings.Default.s_comboResourceTypeSelectedIndex;
        }
        catch (Exception)
        {
            return false;
        }

        this.labelBuildVersion.Text = System.String.Format("{0}.{1}.{2}.{3}",
            Garsato.ProductVersion.MAJOR(), Garsato.ProductVersion.MINOR(), Garsato.ProductVersion.PATCH(),
            Garsato.ProductVersion.BUILD_NUMBER());

        // Only radioButtonLevels1 is bound to a setting, so the second option is derived from it.
        // This also raises radioButtonLevels2_CheckedChanged.
        this.radioButtonLevels2.Checked = !this.radioButtonLevels1.Checked;

        return true;
    }

    private void SetGuiElementsActivity()
    {
        this.tb_stringInput.Enabled = this.cb_onlyMatchingUserFields.Checked;
        this.buttonAdd.Enabled = this.cb_onlyMatchingUserFields.Checked;
        this.buttonRemove.Enabled = this.cb_onlyMatchingUserFields.Checked;
        this.lb_stringsToMatch.Enabled = this.cb_onlyMatchingUserFields.Checked;
        this.label1.Enabled = this.cb_onlyMatchingUserFields.Checked;

        this.radioButtonLevels1.Enabled = this.cb_createViewpoints.Checked;
        this.radioButtonLevels2.Enabled = this.cb_createViewpoints.Checked;
        // The distance box needs both conditions: with viewpoints on but "Use Level above" chosen,
        // it stays disabled.
        this.numericDistanceFromLevel.Enabled = this.radioButtonLevels2.Enabled && this.radioButtonLevels2.Checked;
        this.checkBoxLevelsManualSelection.Enabled = this.cb_createViewpoints.Checked;
        
        this.comboResourceType.Enabled = this.cb_createResourcesFrom3D.Checked;

        this.cb_nestedMerge.Enabled = this.cb_nestedElements.Checked;
    }

    private void buttonCancel_Click(object sender, System.EventArgs e)
    {
        Settings.Default.Save();
        this.DialogResult = DialogResult.OK;
        this.Close();
        return;
    }
    
    protected override bool ProcessDialogKey(Keys keyData)
    {
        // Escape saves and closes without setting DialogResult, unlike the Close button, which
        // sets OK.
        if ((ModifierKeys == Keys.None) && (keyData == Keys.Escape))
		{
			Settings.Default.Save();
			this.Close();
			return true;
		}
		return base.ProcessDialogKey(keyData);
    }

    private void ExportSettingsForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Runs on every close, so settings are saved even when the form is closed from the title
        // bar.
        Settings.Default.Save();
    }

    private void buttonAdd_Click(object sender, System.EventArgs e)
    {
        String s = this.tb_stringInput.Text.ToString();

        // Empty input is skipped but duplicates are accepted. The box is cleared and the list
        // saved either way.
        if (s.Length > 0)
        {
            this.lb_stringsToMatch.Items.Add(s);
        }

        this.tb_stringInput.Clear();
        this.SaveListBoxContents();
    }

    private void buttonRemove_Click(object sender, System.EventArgs e)
    {
        int i = this.lb_stringsToMatch.SelectedIndex;

        if (i >= 0)
        {
            this.lb_stringsToMatch.Items.RemoveAt(i);
            // After removing index 2 of [a, b, c], b becomes selected, and its text is copied into
            // the input box by lb_stringsToMatch_SelectedIndexChanged. Removing index 0 leaves
            // nothing selected.
            if (i != 0)
            {
                this.lb_stringsToMatch.SelectedIndex = (i - 1);
            }

            this.SaveListBoxContents();
        }
    }

    /// <summary>
    /// Rebuilds the stored list in list-box order, so the saved setting matches the list box
    /// exactly. A null setting is replaced by a new ArrayList first.
    /// </summary>
    private void SaveListBoxContents()
    {
        var list = Settings.Default.s_stringsToMatch;

        if (list == null)
        {
            list = new ArrayList();
            Settings.Default.s_stringsToMatch = list;
        }

        list.Clear();

        foreach (var item in this.lb_stringsToMatch.Items)
        {
            list.Add(item);
        }

        Settings.Default.Save();
    }

    private void SaveComboResourceType()
    {
        // The position in the enum's value order is stored, not the value, so reordering
        // Garsato.ResourceType changes what saved settings mean.
        Settings.Default.s_comboResourceTypeSelectedIndex = this.comboResourceType.SelectedIndex;
        Settings.Default.Save();
    }

    private void cb_onlyMatchingUserFields_CheckedChanged(object sender, System.EventArgs e)
    {
        SetGuiElementsActivity();
    }

    private void lb_stringsToMatch_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // Selecting an entry loads it into the input box, so pressing Add then adds a duplicate of
        // it.
        if (this.lb_stringsToMatch.SelectedIndex >= 0)
        {
            this.tb_stringInput.Text = this.lb_stringsToMatch.SelectedItem.ToString();
        }
        else
        {
            this.tb_stringInput.Clear();
        }
    }

    private void cb_createViewpoints_CheckedChanged(object sender, System.EventArgs e)
    {
        SetGuiElementsActivity();
    }

    private void radioButtonLevels2_CheckedChanged(object sender, System.EventArgs e)
    {
        SetGuiElementsActivity();
    }

    private void comboResourceType_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        SaveComboResourceType();
    }

    private void cb_createResourcesFrom3D_CheckedChanged(object sender, System.EventArgs e)
    {
        SetGuiElementsActivity();
    }

    private void buttonSetDefaults_Click(object sender, System.EventArgs e)
    {
        // The controls are reloaded only if the reset succeeded; the enabled states are refreshed
        // either way.
        if (ResetSettings())
        {
            RestoreSettings();
        }

        SetGuiElementsActivity();
    }

    /// <summary>
    /// Shows the confirmation message only when Reset did not throw.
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

        MessageBox.Show("Settings were reset to default values.");
        return true;
    }

    private void cb_nestedElements_CheckedChanged(object sender, System.EventArgs e)
    {
        SetGuiElementsActivity();
    }
}
