/*
 * Provides two Navisworks add-in commands and helper types for listing property categories. The
 * settings command opens ExportSettingsForm modally. The export command asks for an .spx path and
 * configures a CNavisworksImport from CNavisworksConfig. It then saves the file under a shared
 * progress bar and shows collected messages in a log window afterwards. CPropertyCategoryItem
 * wraps a group of categories that share a key and merges their properties by name through
 * CDataPropertyComparer, wrapping each one in a CPropertyItem.
 */
using Autodesk.Navisworks.Api;
using Autodesk.Navisworks.Api.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace syn_plugin
{	
	class CPropertyItem
	{
		public CPropertyItem(DataProperty property)
		{
			Property = property;
		}
		public DataProperty Property { get; set; }		
		/// <summary>
		/// A null property is shown as "*".
		/// </summary>
		public override string ToString()
		{
			return (Property != null) ? Property.DisplayName : "*";
		}
	}

	/// <summary>
	/// Two properties are equal when their Name matches, so properties with the same Name from
	/// different categories count as one. A null Name would throw in GetHashCode.
	/// </summary>
	class CDataPropertyComparer : IEqualityComparer<DataProperty>
	{
	
		public bool Equals(DataProperty a, DataProperty b)
		{
			return a.Name == b.Name;
		}

		public int GetHashCode(DataProperty p)
		{
			return p.Name.GetHashCode();
		}
	}

	class CPropertyCategoryItem
	{		
		/// <summary>
		/// Holds the group's categories as a lazy projection. Category is the first of them, so an
		/// empty group makes Category and ToString throw.
		/// </summary>
		public CPropertyCategoryItem(IGrouping<string, PropertyCategory> categoryGroup)
		{
			CategoryGroup = categoryGroup.Select(category => category);
		}
		public PropertyCategory Category { get { return CategoryGroup.First(); } }
		public IEnumerable<PropertyCategory> CategoryGroup { get; set; }

		private List<CPropertyItem> PropertyItemArray;

		/// <summary>
		/// The list is built on the first call and cached; later calls return the same list even if
		/// CategoryGroup is replaced. When CategoryGroup is null, the result is an empty list.
		/// </summary>
		public List<CPropertyItem> GetProperties()
		{
			if (PropertyItemArray == null)
			{
				PropertyItemArray = new List<CPropertyItem>();

				if (CategoryGroup != null)
				{
					MessageBox.Show("select properties begin");
					var propertiesHashSet = new HashSet<DataProperty>(new CDataPropertyComparer());

					foreach (var category in CategoryGroup)
					{						
						// UnionWith keeps the first property seen for each Name, so the earlier
						// category in the group supplies the DataProperty for any duplicates.
						propertiesHashSet.UnionWith(category.Properties);
					}

					MessageBox.Show("select properties end");

					PropertyItemArray = new List<CPropertyItem>();

					foreach (var property in propertiesHashSet)
					{
						PropertyItemArray.Add(new CPropertyItem(property));
					}
				}
			}

			return PropertyItemArray;
		}
		
		public override string ToString()
		{
			return Category.DisplayName;
		}
	}

	[Autodesk.Navisworks.Api.Plugins.Plugin("syn_plugin.CSynchroPluginSettings", "SYN4",
	ToolTip = "SYNCHRO Plugin Settings",
	DisplayName = "SYNCHRO Plugin Settings")]
	[Autodesk.Navisworks.Api.Plugins.AddInPlugin(AddInLocation.AddIn, CanToggle = true,
	Icon = "Resources\\settings16.png", LargeIcon = "Resources\\settings32.png", LoadForCanExecute = true, ShortcutWindowTypes = "",
	Shortcut = "", CallCanExecute = CallCanExecute.Always)]
	public class CSynchroPluginSettings : AddInPlugin
	{
		/// <summary>
		/// Shows the settings form modally over the Navisworks main window and always returns 0.
		/// </summary>
		public override int Execute(params string[] cmd)
		{
			ExportSettingsForm form = new ExportSettingsForm();
			form.StartPosition = FormStartPosition.CenterParent;
            form.ShowDialog(Autodesk.Navisworks.Api.Application.Gui.MainWindow);
			return 0;//success
		}
	}

	[Autodesk.Navisworks.Api.Plugins.Plugin("syn_plugin.CSynchroPlugin", "SYN4",
   ToolTip = "SYNCHRO Plugin",
   DisplayName = "Export Synchro Project")]
    [Autodesk.Navisworks.Api.Plugins.AddInPlugin(AddInLocation.AddIn, CanToggle = true,
   Icon = "Resources\\spx16.png", LargeIcon = "Resources\\spx32.png", LoadForCanExecute = true, ShortcutWindowTypes = "",
   Shortcut = "", CallCanExecute = CallCanExecute.DocumentNotClear)]
    public class CSynchroPlugin : AddInPlugin 
	{
		public override int Execute(params string[] cmd)
		{
			IWin32Window m_mainForm = Autodesk.Navisworks.Api.Application.Gui.MainWindow;
			string savedFileName = Autodesk.Navisworks.Api.Application.ActiveDocument.Title;
						
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Filter = "Synchro Project File ( *.spx )|*.spx||";
			saveFileDialog.OverwritePrompt = true;
			// The active document's title seeds the suggested name; for example, a title of Tower
			// gives Tower.spx.
			saveFileDialog.FileName = savedFileName + ".spx";
			var dialogResult = saveFileDialog.ShowDialog(m_mainForm);
			if (dialogResult != DialogResult.OK)
			{
				// Cancelling returns the same 0 as a finished export, and no progress bar is
				// started.
				return 0; //abort
			}
			
            bool success = false;
			bool uidProperyCreated = false;
			string spFileName = saveFileDialog.FileName;
			CNaviswroksImportProgress progress = new CNaviswroksImportProgress();
			List<string> errorMessageArray = new List<string>();
			progress.BeginProgress(spFileName);
			try
			{				
				// This sub-operation covers creating the importer and applying its options, and it
				// is closed just before saving.
				progress.BeginOperation(CNaviswroksImportProgress.CNavisWorksImportOperation.IMPORT_OPERATION_LOAD_PLUGIN_LIBRARIES);
				CNavisworksImport import = new CNavisworksImport(progress, errorMessageArray);
				import.SetDefaultOptions();
                // Synchro configuration
                import.SetProcessHiddenEntities(CNavisworksConfig.ExportHidden3DObjects);
                import.SetProcessMetaData(CNavisworksConfig.ExportProperties);
                import.SetProcessWireframe(CNavisworksConfig.ExportWireframeObjects);
                // Exporting tasks overrides several settings: resource tree building and sync
                // optimisation are turned off, the last group is always broken, and the tree limit
                // is set to 0.
                var processTasks = CNavisworksConfig.ExportTasks;
                import.SetProcess3DSets(CNavisworksConfig.Export3DSets);
                import.SetProcessTasks(processTasks);
                import.SetBuildResourceTreeOnImport((processTasks == false) && CNavisworksConfig.BuildResources);
                import.SetBreakLastGroup3DObject(processTasks || CNavisworksConfig.BreakLastGroup3DObject);
                import.SetOptimizeForSynchronization((processTasks == false) && CNavisworksConfig.OptimizeForSynchronization);
                import.SetLimitTreeStructure((uint)((processTasks == true) ? 0 : CNavisworksConfig.Limit3DObjectTreeValue));
                import.SetGenerateUIDs(CNavisworksConfig.GenerateUIDs);
                progress.EndOperation();
                success = import.SaveSPFile(spFileName);
				uidProperyCreated = import.UIDPropertiesGenerated;
			}
			catch (Exception ex)
			{
				MessageBox.Show("Exception: " + ex.Message);
				errorMessageArray.Add("[ERROR]: " + ex.ToString());
				success = false;
			}
			// This runs after both the try and the catch paths, so the progress bar is closed
			// either way.
			progress.EndProgress();

			if (success == true)
			{
				// When UIDs were generated, the user is told to save the document so that later
				// synchronisation can use them.
				if (uidProperyCreated == true)
				{
					MessageBox.Show(m_mainForm, "Export finished successfully.\nIn order to synchronize from this file later, please save the file, and make any updates to this file.");
				}
				else
				{
					MessageBox.Show(m_mainForm, "Export finished successfully.");
				}
			}
			else
			{
				MessageBox.Show(m_mainForm, "Export finished abnormally !");
			}

			if (errorMessageArray.Count > 0)
			{
				LogOutputForm form = new LogOutputForm();
				form.Text = Path.GetFileName(spFileName) + " export log";
				form.StartPosition = FormStartPosition.CenterParent;
				// Joins the messages with single newlines and no trailing one; for example,
				// ["a","b"] becomes "a\nb".
				string errorMessageList = "";
				foreach (var errorMessage in errorMessageArray)
				{
					if (errorMessageList.Length > 0)
					{
						errorMessageList += "\n";
					}

					errorMessageList += errorMessage;
				}
				form.SetText(errorMessageList);
				form.ShowDialog(m_mainForm);
			}

			return 0; //completed
		}
	}
}
