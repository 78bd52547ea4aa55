/*
 * Builds a settings dialog that loads each export option from CNavisworksConfig into a check box
 * or text box, then writes them all back when the form closes, however it is closed. The right
 * side lists the property categories found on every item of the active document's models. Choosing
 * a category fills the property list. Each check or uncheck is recorded at once in m_filter, which
 * SaveSettings then stores as the config's property filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace syn_plugin
{
	/// <summary>
	/// Edits the CNavisworksConfig settings: read on open, saved on close. The property filter
	/// lists the active document's property categories; a checked category ("*") or property is
	/// left out of the export.
	/// </summary>
	public class ExportSettingsForm : Form
	{
		FlowLayoutPanel m_panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, Dock = DockStyle.Left, Width = 330, AutoScroll = true };
		CheckBox m_hidden, m_wireframe, m_properties, m_sets, m_tasks, m_resources, m_breakLastGroup, m_optimize, m_generateUIDs, m_metric, m_matching;
		TextBox m_limit, m_names;
		ListBox m_categories = new ListBox { Dock = DockStyle.Top, Height = 150 };
		CheckedListBox m_propertyList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
		/// <summary>
		/// Shared by Filter, PropertyChecked and SaveSettings. It starts from the configured filter
		/// when one is set, otherwise from an empty one.
		/// </summary>
		CNavisworksPropertyFilter m_filter = CNavisworksConfig.PropertyFilter ?? new CNavisworksPropertyFilter();

		public ExportSettingsForm()
		{
			Text = "SYNCHRO Plugin Settings";
			Width = 700;
			Height = 520;
			m_hidden = Check("Export hidden objects", CNavisworksConfig.ExportHidden3DObjects);
			m_wireframe = Check("Export wireframe objects", CNavisworksConfig.ExportWireframeObjects);
			m_properties = Check("Export properties", CNavisworksConfig.ExportProperties);
			m_sets = Check("Export 3D sets", CNavisworksConfig.Export3DSets);
			m_tasks = Check("Export tasks", CNavisworksConfig.ExportTasks);
			m_resources = Check("Build resources", CNavisworksConfig.BuildResources);
			m_breakLastGroup = Check("Break last group 3D object", CNavisworksConfig.BreakLastGroup3DObject);
			m_optimize = Check("Optimize for synchronization", CNavisworksConfig.OptimizeForSynchronization);
			m_limit = Edit("Limit 3D object tree (0 = no limit)", CNavisworksConfig.Limit3DObjectTreeValue.ToString());
			m_generateUIDs = Check("Generate UIDs", CNavisworksConfig.GenerateUIDs);
			m_metric = Check("Convert user field values to metric system", CNavisworksConfig.ConvertUserFieldValuesToMetricSystem);
			m_matching = Check("Export only matching user fields", CNavisworksConfig.ExportOnlyMatchingUserFields);
			m_names = Edit("Names to match, separated by ';'", string.Join(";", CNavisworksConfig.ExportOnlyMatchingUserFieldsNames));
			var close = new Button { Text = "Close", DialogResult = DialogResult.OK };
			m_panel.Controls.Add(close);
			// The same button serves as both Accept and Cancel, so Enter and Escape both close the
			// form, and the FormClosing handler saves either way.
			AcceptButton = CancelButton = close;

			var filterPanel = new Panel { Dock = DockStyle.Fill };
			filterPanel.Controls.Add(m_propertyList);
			filterPanel.Controls.Add(m_categories);
			filterPanel.Controls.Add(new Label { Text = "Properties to leave out (\"*\" = the whole category):", Dock = DockStyle.Top });
			Controls.Add(filterPanel);
			// WinForms lays out docked controls starting from the last one added. So m_panel takes
			// its left strip first and filterPanel fills what remains. The same rule puts the
			// label above the category list inside filterPanel.
			Controls.Add(m_panel);

			var categories = Autodesk.Navisworks.Api.Application.ActiveDocument.Models.SelectMany(m => m.RootItem.DescendantsAndSelf).SelectMany(i => i.PropertyCategories);
			// Grouping by name gives one entry per category name, however many items carry that
			// category.
			m_categories.Items.AddRange(categories.GroupBy(c => c.Name).Select(g => new CPropertyCategoryItem(g)).ToArray());
			m_categories.SelectedIndexChanged += (s, e) => FillProperties();
			// ItemCheck fires before the box changes, so the new state comes from e.NewValue
			// rather than from the item's current check.
			m_propertyList.ItemCheck += (s, e) => PropertyChecked(e.Index, e.NewValue == CheckState.Checked);
			m_tasks.CheckedChanged += (s, e) => EnableControls();
			m_matching.CheckedChanged += (s, e) => EnableControls();
			EnableControls();
			FormClosing += (s, e) => SaveSettings();
		}

		CheckBox Check(string text, bool value)
		{
			var box = new CheckBox { Text = text, Checked = value, AutoSize = true };
			m_panel.Controls.Add(box);
			return box;
		}

		TextBox Edit(string label, string value)
		{
			m_panel.Controls.Add(new Label { Text = label, AutoSize = true });
			var box = new TextBox { Text = value, Width = 300 };
			m_panel.Controls.Add(box);
			return box;
		}

		// Tasks override these settings in CSynchroPlugin.
		void EnableControls()
		{
			m_resources.Enabled = m_breakLastGroup.Enabled = m_optimize.Enabled = m_limit.Enabled = !m_tasks.Checked;
			m_names.Enabled = m_matching.Checked;
		}

		void FillProperties()
		{
			var category = (CPropertyCategoryItem)m_categories.SelectedItem;
			m_propertyList.Items.Clear();
			// The first row wraps a null property and stands for the whole category. Each row
			// starts checked when its key is already in the matching filter set.
			foreach (var item in new[] { new CPropertyItem(null) }.Concat(category.GetProperties()))
				m_propertyList.Items.Add(item, Filter(category, item, false).Contains(Key(category, item)));
		}

		void PropertyChecked(int index, bool exclude)
		{
			var category = (CPropertyCategoryItem)m_categories.SelectedItem;
			var item = (CPropertyItem)m_propertyList.Items[index];
			if (exclude)
				Filter(category, item, true).Add(Key(category, item));
			else
				Filter(category, item, false).Remove(Key(category, item));
		}

		// "*" stands for the category in the category filter, a property for itself in its category's set.
		HashSet<string> Filter(CPropertyCategoryItem category, CPropertyItem item, bool create)
		{
			string name = category.Category.Name;
			if (item.Property == null)
				return m_filter.m_categoryFilter;
			// With create false, a missing category gets a fresh set that is not stored.
			// FillProperties then sees nothing checked and an uncheck removes nothing, and no
			// empty entries are left in m_propertyFilter.
			if (!m_filter.tryGetPropertyFilterByCategoryName(name, out var set))
			{
				set = new HashSet<string>();
				if (create)
					m_filter.m_propertyFilter[name] = set;
			}
			return set;
		}

		/// <summary>
		/// Example: the "*" row of category Item gives key Item, which is kept in the category
		/// filter. Property Name of Item gives key Name, which is kept in m_propertyFilter[Item].
		/// </summary>
		static string Key(CPropertyCategoryItem category, CPropertyItem item) => item.Property == null ? category.Category.Name : item.Property.Name;

		void SaveSettings()
		{
			CNavisworksConfig.ExportHidden3DObjects = m_hidden.Checked;
			CNavisworksConfig.ExportWireframeObjects = m_wireframe.Checked;
			CNavisworksConfig.ExportProperties = m_properties.Checked;
			CNavisworksConfig.Export3DSets = m_sets.Checked;
			CNavisworksConfig.ExportTasks = m_tasks.Checked;
			CNavisworksConfig.BuildResources = m_resources.Checked;
			CNavisworksConfig.BreakLastGroup3DObject = m_breakLastGroup.Checked;
			CNavisworksConfig.OptimizeForSynchronization = m_optimize.Checked;
			// Text that is not a whole number, such as "abc" or "1.5", leaves limit at 0, which
			// the field's label calls no limit.
			int.TryParse(m_limit.Text, out int limit);
			CNavisworksConfig.Limit3DObjectTreeValue = limit;
			CNavisworksConfig.GenerateUIDs = m_generateUIDs.Checked;
			CNavisworksConfig.ConvertUserFieldValuesToMetricSystem = m_metric.Checked;
			CNavisworksConfig.ExportOnlyMatchingUserFields = m_matching.Checked;
			// Entries are trimmed and blank ones dropped, so " a; ;b " is saved as ["a", "b"].
			CNavisworksConfig.ExportOnlyMatchingUserFieldsNames = m_names.Text.Split(';').Select(n => n.Trim()).Where(n => n.Length > 0).ToArray();
			CNavisworksConfig.PropertyFilter = m_filter;
		}
	}
}
