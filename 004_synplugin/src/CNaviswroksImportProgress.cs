/*
 * Drives one Navisworks progress bar for the export and splits it into named sub-operations with
 * fixed weights. BeginProgress must be called first; until then every other call does nothing, and
 * a second BeginProgress is ignored. Each BeginOperation should be paired with EndOperation before
 * EndProgress closes the bar.
 */
using System;
using Autodesk.Navisworks.Api;
	
namespace syn_plugin
{
	public class CNaviswroksImportProgress
	{
		public enum CNavisWorksImportOperation
		{
			IMPORT_OPERATION_LOAD_PLUGIN_LIBRARIES,
			IMPORT_OPERATION_PROCESS_SELECTION_SETS,
			IMPORT_OPERATION_PREPROCESS_RESOURCE_ASSIGNEDMENTS,
			IMPORT_OPERATION_PREPROCESS_GEOMETRY,
			IMPORT_OPERATION_CONVERT_GEOMETRY,
			IMPORT_OPERATION_PROCESS_RESOURCES,
			IMPORT_OPERATION_PROCESS_TASKS,
			IMPORT_OPERATION_WRITE_SP
		}

		/// <summary>
		/// Stays null until BeginProgress, and every other member checks it before use.
		/// </summary>
		private Progress m_progress;

		public CNaviswroksImportProgress()
		{

		}

		public void BeginProgress(string fileName)
		{
			if (m_progress == null)
			{
				m_progress = Autodesk.Navisworks.Api.Application.BeginProgress();
				m_progress.WorkingFileName = fileName;
			}
		}

		public void EndProgress()
		{
			if (m_progress != null)
			{
				Autodesk.Navisworks.Api.Application.EndProgress();
			}
		}

		public void BeginOperation(CNavisWorksImportOperation operation)
		{
			if (m_progress == null)
			{
				return;
			}

			double duration = 0.0;
			string message = "";
			GetOperationParameters(operation, out duration, out message);

			// The weight is passed as this sub-operation's portion of the whole bar.
			m_progress.BeginSubOperation(duration, message);
		}

		public void EndOperation()
		{
			if (m_progress != null)
			{
				m_progress.EndSubOperation(true);
			}
		}

		/// <summary>
		/// Passes the value straight through to the Navisworks progress object.
		/// </summary>
		public void SetProgressValue(double value)
		{
			if (m_progress != null)
			{
				m_progress.Update(value);
			}
		}

		/// <summary>
		/// Maps each step to its share of the bar and its caption. The shares add up to 1.0
		/// (0.02+0.01+0.01+0.1+0.8+0.02+0.01+0.03), and geometry conversion takes 0.8 of that. An
		/// unlisted value yields 0 and an empty message.
		/// </summary>
		private void GetOperationParameters(CNavisWorksImportOperation operation, out double duration, out string message)
		{
			duration = 0.0;
			message = "";
			switch (operation)
			{
				case CNavisWorksImportOperation.IMPORT_OPERATION_LOAD_PLUGIN_LIBRARIES:
					duration = 0.02;
					message = "Loading plugin libraries...";
					break;

				case CNavisWorksImportOperation.IMPORT_OPERATION_PROCESS_SELECTION_SETS:
					duration = 0.01;
					message = "Exporting selection sets...";
					break;

				case CNavisWorksImportOperation.IMPORT_OPERATION_PREPROCESS_RESOURCE_ASSIGNEDMENTS:
					duration = 0.01;
					message = "Prepocessing resource assignments...";
					break;

				case CNavisWorksImportOperation.IMPORT_OPERATION_PREPROCESS_GEOMETRY:
					duration = 0.1;
					message = "Preprocessing geometry...";
					break;

				case CNavisWorksImportOperation.IMPORT_OPERATION_CONVERT_GEOMETRY:
					duration = 0.8;
					message = "Exporting geometry...";
					break;

				case CNavisWorksImportOperation.IMPORT_OPERATION_PROCESS_RESOURCES:
					duration = 0.02;
					message = "Building resources...";
					break;

				case CNavisWorksImportOperation.IMPORT_OPERATION_PROCESS_TASKS:
					duration = 0.01;
					message = "Exporting tasks...";
					break;

				case CNavisWorksImportOperation.IMPORT_OPERATION_WRITE_SP:
					duration = 0.03;
					message = "Writing Synchro project file...";
					break;
			}
		}
	}
}
