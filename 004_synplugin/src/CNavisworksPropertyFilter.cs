/*
 * Decides which Navisworks properties to leave out of the export. A whole category is skipped when
 * its name is in m_categoryFilter; otherwise only the properties listed under that category in
 * m_propertyFilter are skipped. Four categories are excluded by default from construction onward.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace syn_plugin
{
	class CNavisworksPropertyFilter
	{
		public HashSet<string> m_categoryFilter = new HashSet<string>();
		public Dictionary<string, HashSet<string>> m_propertyFilter = new Dictionary<string, HashSet<string>>();

		public CNavisworksPropertyFilter()
		{
			addDefaultPropertiesToExclude();
		}


		/// <summary>
		/// Puts the default exclusions back instead of leaving both filters empty.
		/// </summary>
		private void clear()
		{
			m_categoryFilter.Clear();
			m_propertyFilter.Clear();
			addDefaultPropertiesToExclude();
		}

		/// <summary>
		/// The category filter is checked first; a category with no entry in m_propertyFilter keeps
		/// all of its properties.
		/// </summary>
		public bool skipProperty(string categoryName, string propertyName)
		{
			if (m_categoryFilter.Contains(categoryName) == true)
			{
				return true;
			}

			HashSet<string> filterByCategoty;
			if (tryGetPropertyFilterByCategoryName(categoryName, out filterByCategoty) == false)
			{
				return false;
			}

			if (filterByCategoty.Contains(propertyName) == false)
			{
				return false;
			}
			return true;
		}

		public bool tryGetPropertyFilterByCategoryName(string categoryName, out HashSet<string> filterByCategoty)
		{
			return (m_propertyFilter.TryGetValue(categoryName, out filterByCategoty));
		}

		private void addDefaultPropertiesToExclude()
		{
			m_categoryFilter.Add("LcOaExMaterial");
			m_categoryFilter.Add("LcOpGeometryProperty");
			m_categoryFilter.Add("LcOdpTimeLinerProperty");
			m_categoryFilter.Add("LcOaProteinMaterialAttribute");
		}
	}
}
