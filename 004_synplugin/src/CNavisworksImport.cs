/*
 * Walks the active Navisworks document in passes and feeds it to the Importer base. First, saved
 * selection sets become 3D filters and TimeLiner task selections are gathered. Next, each model
 * item that is not skipped is turned into entities carrying geometry fragments and user fields.
 * Finally, non-empty task selections become material resources, and the tasks are written with
 * those resources assigned. The order matters: items are matched to filter IDs during conversion,
 * and resources look up the entities recorded then. SaveSPFile runs the passes and then writes the
 * file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Navisworks.Api;
using Autodesk.Navisworks.Api.ComApi;
using Autodesk.Navisworks.Api.Interop.ComApi;
using Autodesk.Navisworks.Api.Timeliner;
using Garsato;
using Document = Autodesk.Navisworks.Api.Document;
using Op = syn_plugin.CNaviswroksImportProgress.CNavisWorksImportOperation;

namespace syn_plugin
{
	/// <summary>
	/// Exports the active document: its model tree, geometry, properties, selection sets and
	/// TimeLiner tasks, as the options given by CSynchroPlugin say.
	/// </summary>
	internal class CNavisworksImport : Importer
	{
		// Items without a UID get one written back to the model in this category.
		const string UidCategory = "SYN", UidProperty = "UID";

		CNaviswroksImportProgress m_progress;
		List<string> m_errors;
		bool m_process3DSets, m_processTasks, m_breakLastGroup, m_generateUIDs;
		Document m_doc;
		CNavisworksPropertyFilter m_filter;
		string[] m_matchNames;
		double m_metricScale;
		int m_total, m_done;
		/// <summary>
		/// Built by AddSelectionSets before conversion: for each item in a saved set, the IDs of
		/// its filters; an item in two sets gets two IDs.
		/// </summary>
		Dictionary<ModelItem, List<ID>> m_itemFilters = new Dictionary<ModelItem, List<ID>>();
		/// <summary>
		/// Maps each item to the entity holding its geometry, filled by AddItem; a leaf folded into
		/// its group maps to the group's entity.
		/// </summary>
		Dictionary<ModelItem, ID> m_entities = new Dictionary<ModelItem, ID>();
		/// <summary>
		/// Maps a TimeLiner task to the resource built from its selection; tasks with empty
		/// selections get no entry, so AddTasks assigns them nothing.
		/// </summary>
		Dictionary<TimelinerTask, ID> m_resources = new Dictionary<TimelinerTask, ID>();
		Dictionary<string, UserFieldType> m_userFieldTypes = new Dictionary<string, UserFieldType>();

		public CNavisworksImport(CNaviswroksImportProgress progress, List<string> errorMessages) : base(false, true)
		{
			m_progress = progress;
			m_errors = errorMessages;
		}

		public bool UIDPropertiesGenerated { get; private set; }
		public void SetProcess3DSets(bool value) { m_process3DSets = value; }
		public void SetProcessTasks(bool value) { m_processTasks = value; }
		public void SetBreakLastGroup3DObject(bool value) { m_breakLastGroup = value; }
		public void SetOptimizeForSynchronization(bool value) { SetOptimizeEntityTree(value); }
		public void SetGenerateUIDs(bool value) { m_generateUIDs = value; }

		public bool SaveSPFile(string fileName)
		{
			if (!ImportInternal())
				return false;
			m_progress.BeginOperation(Op.IMPORT_OPERATION_WRITE_SP);
			bool ok = WriteSPFile(fileName);
			m_progress.EndOperation();
			return ok;
		}

		public override bool ImportInternal()
		{
			m_doc = Autodesk.Navisworks.Api.Application.ActiveDocument;
			m_filter = CNavisworksConfig.PropertyFilter ?? new CNavisworksPropertyFilter();
			m_matchNames = CNavisworksConfig.ExportOnlyMatchingUserFields ? CNavisworksConfig.ExportOnlyMatchingUserFieldsNames : new string[0];
			// Scale from document units to meters, e.g. 0.001 for millimeters. AddProperties
			// raises it to the property's power, so an area of 2,000,000 mm² becomes 2,000,000 ×
			// 0.001² = 2 m².
			m_metricScale = CNavisworksConfig.ConvertUserFieldValuesToMetricSystem ? UnitConversion.ScaleFactor(m_doc.Units, Units.Meters) : 1;
			SetUnits(m_doc.Units == Units.Centimeters ? ExternalDistanceUnitType.EX_CENTIMETERS : m_doc.Units == Units.Millimeters ? ExternalDistanceUnitType.EX_MILLIMETERS
				: m_doc.Units == Units.Feet ? ExternalDistanceUnitType.EX_FEET : m_doc.Units == Units.Inches ? ExternalDistanceUnitType.EX_INCHES : ExternalDistanceUnitType.EX_METERS);

			// Filters must exist before conversion, because AddItem adds each entity to the
			// filters found in m_itemFilters.
			if (m_process3DSets)
			{
				m_progress.BeginOperation(Op.IMPORT_OPERATION_PROCESS_SELECTION_SETS);
				AddSelectionSets(m_doc.SelectionSets.RootItem);
				m_progress.EndOperation();
			}

			var taskItems = new Dictionary<TimelinerTask, ModelItemCollection>();
			if (m_processTasks)
			{
				m_progress.BeginOperation(Op.IMPORT_OPERATION_PREPROCESS_RESOURCE_ASSIGNEDMENTS);
				CollectTaskItems(m_doc.GetTimeliner().Tasks, taskItems);
				m_progress.EndOperation();
			}

			m_progress.BeginOperation(Op.IMPORT_OPERATION_PREPROCESS_GEOMETRY);
			m_total = m_doc.Models.Sum(m => m.RootItem.DescendantsAndSelf.Count());
			m_progress.EndOperation();

			m_progress.BeginOperation(Op.IMPORT_OPERATION_CONVERT_GEOMETRY);
			foreach (var model in m_doc.Models)
				ProcessItem(model.RootItem);
			m_progress.EndOperation();

			if (m_processTasks)
			{
				m_progress.BeginOperation(Op.IMPORT_OPERATION_PROCESS_RESOURCES);
				// Only tasks whose selection holds items become resources. Each selected item
				// converted earlier adds its entity, and items with no recorded entity, such as
				// skipped hidden ones, are passed over.
				foreach (var pair in taskItems.Where(p => p.Value.Count > 0))
				{
					m_resources[pair.Key] = OpenResource(ResourceType.MATERIAL, pair.Key.DisplayName, "");
					foreach (var item in pair.Value)
						if (m_entities.TryGetValue(item, out ID entity))
							AddResource3DRepresentation(entity);
					CloseResource();
				}
				m_progress.EndOperation();

				m_progress.BeginOperation(Op.IMPORT_OPERATION_PROCESS_TASKS);
				AddTasks(m_doc.GetTimeliner().Tasks);
				m_progress.EndOperation();
			}
			return true;
		}

		void AddSelectionSets(GroupItem group)
		{
			foreach (var saved in group.Children)
			{
				if (saved is GroupItem folder)
				{
					AddSelectionSets(folder);
					continue;
				}
				// Each saved set becomes one including filter with one including subfilter;
				// membership is recorded per item and applied in AddItem.
				var filter = new Entity3DFilter();
				filter.generateIDs();
				filter.setName(saved.DisplayName);
				filter.setPolarity(FilterPolarity.INCLUDE_MATCHES);
				var subfilter = new Entity3DSubFilter();
				subfilter.generateIDs();
				subfilter.setInUse(true);
				subfilter.setPolarity(FilterPolarity.INCLUDE_MATCHES);
				filter.set3DFilter(subfilter);
				ID filterID = Add3DFilter(filter, "");
				foreach (var item in ((SelectionSet)saved).GetSelectedItems())
				{
					if (!m_itemFilters.TryGetValue(item, out var ids))
						m_itemFilters[item] = ids = new List<ID>();
					ids.Add(filterID);
				}
			}
		}

		void CollectTaskItems(IEnumerable<TimelinerTask> tasks, Dictionary<TimelinerTask, ModelItemCollection> taskItems)
		{
			foreach (var task in tasks)
			{
				taskItems[task] = task.Selection.GetSelectedItems(m_doc);
				CollectTaskItems(task.Children, taskItems);
			}
		}

		void AddTasks(IEnumerable<TimelinerTask> tasks)
		{
			foreach (var t in tasks)
			{
				var task = new Task();
				task.generateIDs();
				task.setName(t.DisplayName);
				// The duration is counted in whole seconds and truncated, e.g. 08:00 to 17:30
				// gives 34200.
				task.setPlannedStartTime(new Garsato.DateTime(t.PlannedStartDate));
				task.setDuration(new Duration((long)(t.PlannedEndDate - t.PlannedStartDate).TotalSeconds));
				// Only tasks that got a resource receive an assignment, which is why the resource
				// pass must run before AddTasks.
				if (m_resources.TryGetValue(t, out ID resource))
				{
					var assigned = new AssignedResource();
					assigned.generateIDs();
					assigned.setResourceID(resource);
					task.addAssignedResource(assigned);
				}
				OpenTask(task, t.DisplayId);
				AddTasks(t.Children);
				CloseTask();
			}
		}

		bool Skip(ModelItem item) => item.IsHidden && !GetProcessHiddenEntities();

		/// <summary>
		/// One entity per item. Unless the last group is broken up, the leaves of a group whose
		/// children are all leaves go into the group's entity.
		/// </summary>
		void ProcessItem(ModelItem item)
		{
			// A skipped item takes its whole subtree with it.
			if (Skip(item))
				return;
			OpenEntity(FilterName(item.DisplayName.Length > 0 ? item.DisplayName : item.ClassDisplayName), GetUID(item));
			if (GetProcessMetaData())
				AddProperties(item);
			AddItem(item);
			// Example: a group with three leaf children is a last group, so unless
			// m_breakLastGroup is set, the leaves' geometry goes into the group's entity and no
			// entity opens for them. A group whose child has children recurses for each child.
			bool lastGroup = item.Children.Count > 0 && item.Children.All(c => c.Children.Count == 0);
			foreach (var child in item.Children)
			{
				if (m_breakLastGroup || !lastGroup)
					ProcessItem(child);
				else if (!Skip(child))
					AddItem(child);
			}
			CloseEntity();
		}

		// Geometry, filters and the entity of an item, into the entity that is open.
		void AddItem(ModelItem item)
		{
			// Recorded before the geometry, so an item whose fragments fail still maps to its
			// entity for resources.
			m_entities[item] = CurrentEntity();
			if (m_itemFilters.TryGetValue(item, out var filterIDs))
				foreach (var id in filterIDs)
					AddEntityTo3DFilter(id, true);
			try
			{
				// Each fragment gets its own child entity under the open one. The finally keeps
				// opens and closes paired when a fragment throws, and the catch then records the
				// error and skips the item's remaining fragments.
				foreach (InwOaFragment3 fragment in ComApiBridge.ToInwOaPath(item).Fragments())
				{
					OpenEntity();
					try
					{
						// The matrix is read at indices 1 to 16 and passed to Transform in that
						// order.
						var m = (Array)fragment.GetLocalToWorldMatrix().Matrix;
						var d = Enumerable.Range(1, 16).Select(i => (double)m.GetValue(i)).ToArray();
						SetTransform(new Transform(d[0], d[1], d[2], d[3], d[4], d[5], d[6], d[7], d[8], d[9], d[10], d[11], d[12], d[13], d[14], d[15]));
						var soup = new PolygonSoup();
						var lines = new PolyPolyline();
						fragment.GenerateSimplePrimitives(nwEVertexProperty.eNONE, new CNavisworksGeometryProcessor(soup, lines) { ProcessWireframeGeometry = GetProcessWireframe() });
						InsertPolygonSoup(soup);
						if (GetProcessWireframe())
							InsertPolyPolyline(lines);
					}
					finally
					{
						CloseEntity();
					}
				}
			}
			catch (Exception ex)
			{
				// The error is recorded and conversion goes on with the next item; the progress
				// step below still counts this one.
				m_errors.Add("[ERROR]: geometry of " + item.DisplayName + ": " + ex.Message);
			}
			// E.g. the 50th of 200 items sets 0.25; folded leaves count too, since they pass
			// through AddItem.
			m_progress.SetProgressValue((double)++m_done / m_total);
		}

		string GetUID(ModelItem item)
		{
			// An existing property under UidCategory wins, so a value written by an earlier run of
			// GetUID is reused.
			var uid = item.PropertyCategories.Where(c => c.Name == UidCategory).SelectMany(c => c.Properties).FirstOrDefault(p => p.Name == UidProperty);
			if (uid != null)
				return uid.Value.ToDisplayString();
			// Without generation, the instance GUID is used, or an empty string when the item has
			// none.
			if (!m_generateUIDs)
				return item.InstanceGuid == Guid.Empty ? "" : item.InstanceGuid.ToString();

			string value = Guid.NewGuid().ToString();
			var state = ComApiBridge.State;
			var property = (InwOaProperty)state.ObjectFactory(nwEObjectType.eObjectType_nwOaProperty, null, null);
			property.name = UidProperty;
			property.UserName = UidProperty;
			property.value = value;
			var properties = (InwOaPropertyVec)state.ObjectFactory(nwEObjectType.eObjectType_nwOaPropertyVec, null, null);
			properties.Properties().Add(property);
			// The new property is written to the item as a user-defined category, so it stays in
			// the model; UIDPropertiesGenerated tells the caller the document changed.
			state.GetGUIPropertyNode(ComApiBridge.ToInwOaPath(item), true).SetUserDefined(0, UidCategory, UidCategory, properties);
			UIDPropertiesGenerated = true;
			return value;
		}

		void AddProperties(ModelItem item)
		{
			foreach (var category in item.PropertyCategories)
			{
				foreach (var property in category.Properties)
				{
					if (m_filter.skipProperty(category.Name, property.Name))
						continue;
					string name = category.DisplayName + "." + property.DisplayName;
					// Match names are substrings of the "Category.Property" display name: with
					// "Dim" listed, "Dimensions.Width" passes and "Item.Name" does not.
					if (m_matchNames.Length > 0 && !m_matchNames.Any(match => name.Contains(match)))
						continue;
					var value = property.Value;
					var type = value.DataType;
					int power = type == VariantDataType.DoubleLength ? 1 : type == VariantDataType.DoubleArea ? 2 : type == VariantDataType.DoubleVolume ? 3 : 0;
					if (type == VariantDataType.Double || power > 0)
						AddEntityUserFieldFloatValue(AddUserField(UserFieldType.UF_FLOAT, name), value.ToDouble() * Math.Pow(m_metricScale, power));
					else if (type == VariantDataType.Int32)
						AddEntityUserFieldIntegerValue(AddUserField(UserFieldType.UF_INTEGER, name), value.ToInt32());
					else if (type == VariantDataType.Boolean)
						AddEntityUserFieldBoolValue(AddUserField(UserFieldType.UF_BOOL, name), value.ToBoolean());
					else if (type == VariantDataType.DateTime)
						AddEntityUserFieldDateTimeValue(AddUserField(UserFieldType.UF_START_DATE, name), new Garsato.DateTime(value.ToDateTime()));
					else
						AddEntityUserFieldStringValue(AddUserField(UserFieldType.UF_STRING, name), value.ToDisplayString());
				}
			}
		}

		// One type a name: a name met again with another type gets the type appended, as in 003.
		ID AddUserField(UserFieldType type, string name)
		{
			// Example: "Item.Size" first seen as a float keeps its name; seen later as a string,
			// it becomes "Item.Size.UF_STRING", and that key is stored too.
			if (m_userFieldTypes.TryGetValue(name, out var known) && known != type)
				name = name + "." + type;
			m_userFieldTypes[name] = type;
			return AddEntityUserField(type, name, "", "");
		}

		static string FilterName(string name)
		{
			// Control and surrogate characters are removed, so a tab inside a name is dropped; an
			// empty name becomes "Unnamed".
			return name.Length == 0 ? "Unnamed" : new string(name.Where(c => !char.IsControl(c) && !char.IsSurrogate(c)).ToArray());
		}
	}
}
