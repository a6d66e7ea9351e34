/*
 * Criteria XML, as CXmlCriteria.GetXml writes it (and the application server reads it):
 *
 *   <Criteria Table="bs_user" Start="40" PageSize="20">      Start/PageSize only when paged
 *     <Filters And="true" Not="false">                       the root group (CXmlCriteria.Filters)
 *       <Filter Name="user_code" Value="?%ab%" />             one field condition
 *       <Filters And="false" Not="false">                     nested groups, any depth
 *         <Filter Name="ship_state" Value="1" />
 *         <Filter Name="ship_state" Value="2" />
 *       </Filters>
 *     </Filters>
 *     <Sorts>
 *       <Sort Name="input_date" Index="1" Asc="false" />      sort keys by Index, then in list order
 *     </Sorts>
 *   </Criteria>
 *
 * A group joins its filters and subgroups with AND (And="true") or OR (And="false"); Not="true"
 * negates the whole group. Filter values:
 *   - several values separated by ';' ("a;b") match when any one matches; empty parts are skipped,
 *     and a value with no parts at all sets no condition;
 *   - "?" at the start makes a LIKE pattern, '%' the wildcard ("?%ab%" contains "ab");
 *   - "=[null]" is null (or empty), "<>[null]" is not null (and not empty);
 *   - a leading operator "<", "<=", ">", ">=", "<>" or "=" compares with the rest ("=" alone: equals "");
 *   - anything else is equality. DateTime values are written "yyyy-MM-dd HH:mm:ss".
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace PrivoVik.Common
{
	/// <summary>
	/// Criteria of a Select: a table, a root filter group, sort keys and optional paging.
	/// </summary>
	public class CXmlCriteria
	{
		private string m_table;
		private CXmlFilterGroup m_filters = new CXmlFilterGroup();
		private List<CXmlSort> m_sortList = new List<CXmlSort>();

		public CXmlCriteria(string table)
		{
			m_table = table;
		}

		public string Table
		{
			get { return m_table; }
			set { m_table = value; }
		}

		public CXmlFilterGroup Filters
		{
			get { return m_filters; }
		}

		public List<CXmlSort> SortList
		{
			get { return m_sortList; }
		}

		public string GetXml()
		{
			return GetXml(null, -1, -1);
		}

		public string GetXml(int start, int pageSize)
		{
			return GetXml(null, start, pageSize);
		}

		/// <summary>
		/// The XML for another table when table is not empty, paged when pageSize > 0.
		/// </summary>
		public string GetXml(string table, int start, int pageSize)
		{
			XmlDocument doc = new XmlDocument();
			XmlElement root = doc.CreateElement("Criteria");
			doc.AppendChild(root);
			root.SetAttribute("Table", string.IsNullOrEmpty(table) ? m_table : table);
			if (pageSize > 0)
			{
				root.SetAttribute("Start", Math.Max(start, 0).ToString());
				root.SetAttribute("PageSize", pageSize.ToString());
			}
			m_filters.WriteTo(root);
			XmlElement sorts = doc.CreateElement("Sorts");
			root.AppendChild(sorts);
			foreach (CXmlSort sort in m_sortList)
			{
				XmlElement e = doc.CreateElement("Sort");
				e.SetAttribute("Name", sort.Name);
				e.SetAttribute("Index", sort.Index.ToString());
				e.SetAttribute("Asc", sort.Ascending ? "true" : "false");
				sorts.AppendChild(e);
			}
			return doc.OuterXml;
		}
	}

	/// <summary>
	/// Filters and subgroups joined with AND or OR, optionally negated.
	/// </summary>
	public class CXmlFilterGroup
	{
		private CXmlFilterCollection m_filters = new CXmlFilterCollection();
		private List<CXmlFilterGroup> m_groups = new List<CXmlFilterGroup>();

		public CXmlFilterGroup()
			: this(true, false)
		{
		}

		public CXmlFilterGroup(bool and, bool not)
		{
			And = and;
			Not = not;
		}

		public bool And { get; set; }

		public bool Not { get; set; }

		public CXmlFilterCollection Filters
		{
			get { return m_filters; }
		}

		public List<CXmlFilterGroup> FilterGroups
		{
			get { return m_groups; }
		}

		internal void WriteTo(XmlElement parent)
		{
			XmlElement e = parent.OwnerDocument.CreateElement("Filters");
			e.SetAttribute("And", And ? "true" : "false");
			e.SetAttribute("Not", Not ? "true" : "false");
			parent.AppendChild(e);
			foreach (CXmlFilter filter in m_filters)
			{
				XmlElement f = parent.OwnerDocument.CreateElement("Filter");
				f.SetAttribute("Name", filter.Name);
				f.SetAttribute("Value", filter.ValueString);
				e.AppendChild(f);
			}
			foreach (CXmlFilterGroup group in m_groups)
				group.WriteTo(e);
		}
	}

	public class CXmlFilterCollection : List<CXmlFilter>
	{
		public void Add(string name, object value)
		{
			Add(new CXmlFilter(name, value));
		}

		/// <summary>
		/// The first filter on that field, null when there is none.
		/// </summary>
		public CXmlFilter this[string name]
		{
			get { return Find(delegate(CXmlFilter f) { return f.Name == name; }); }
		}
	}

	/// <summary>
	/// One field condition; the value syntax is described at the top of this file.
	/// </summary>
	public class CXmlFilter
	{
		public CXmlFilter()
		{
		}

		public CXmlFilter(string name, object value)
		{
			Name = name;
			Value = value;
		}

		public string Name { get; set; }

		public object Value { get; set; }

		internal string ValueString
		{
			get
			{
				if (Value == null || Value is DBNull)
					return "";
				if (Value is DateTime)
					return ((DateTime)Value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
				return Convert.ToString(Value, CultureInfo.InvariantCulture);
			}
		}
	}

	public enum SortType
	{
		Ascending,
		Descending
	}

	/// <summary>
	/// A sort key: the field, its position among the keys (1 first) and the direction.
	/// </summary>
	public class CXmlSort
	{
		public enum SORT_TYPE
		{
			ASC,
			DESC
		}

		public CXmlSort(string name, int index)
			: this(name, index, true)
		{
		}

		public CXmlSort(string name, int index, bool ascending)
		{
			Name = name;
			Index = index;
			Ascending = ascending;
		}

		/// <summary>
		/// A first sort key whose direction is the given type (ascending is then not used).
		/// </summary>
		public CXmlSort(string name, SORT_TYPE type, bool ascending)
			: this(name, 1, type == SORT_TYPE.ASC)
		{
		}

		public CXmlSort(string name, SortType type, bool ascending)
			: this(name, 1, type == SortType.Ascending)
		{
		}

		public string Name { get; set; }

		public int Index { get; set; }

		public bool Ascending { get; set; }
	}
}
