/*
 * Describes bs_data_right_filter. The tags give each column's bare and table-qualified name, and
 * CDsBsDataRightFilter builds a DataTable of seven string columns keyed by filter_id, which
 * StandardTable builds on first read and then reuses.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.Permission.Common
{
	/// <summary>
	/// The bare name of RelationId is the same as the key column name in CBsDataRightRelationTags.
	/// </summary>
	public class CBsDataRightFilterTags
	{
		public const string DefaultTableName = "bs_data_right_filter";
		public const string FilterId = "filter_id";
		public const string BN_FilterId = "bs_data_right_filter.filter_id";
		public const string RelationId = "relation_id";
		public const string BN_RelationId = "bs_data_right_filter.relation_id";
		public const string FieldId = "field_id";
		public const string BN_FieldId = "bs_data_right_filter.field_id";
		public const string NotOperator = "not_operator";
		public const string BN_NotOperator = "bs_data_right_filter.not_operator";
		public const string SqlOperator = "sql_operator";
		public const string BN_SqlOperator = "bs_data_right_filter.sql_operator";
		public const string FilterValue = "filter_value";
		public const string BN_FilterValue = "bs_data_right_filter.filter_value";
		public const string FilterText = "filter_text";
		public const string BN_FilterText = "bs_data_right_filter.filter_text";
	}

	/// <summary>
	/// DataSet Schema : CDsBsDataRightFilter 
	/// </summary>
	public class CDsBsDataRightFilter : CDataSetBase
	{
		private static DataTable m_StandardTable = null;

		/// <summary>
		/// CDsBsDataRightFilter 标准化列集合
		/// </summary>
		/// <returns></returns>
		protected override DataTable GetStandardTable()
        {
            DataTable table;

            #region 构建DataTable

            table = new DataTable("bs_data_right_filter");

            table.BeginInit();

            // 配置列集合
            DataColumn column;
			
			// All seven columns are strings, so the operator, value and text fields carry plain
			// text and this schema checks no types.
			column = new DataColumn("filter_id", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("relation_id", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("field_id", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("not_operator", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("sql_operator", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("filter_value", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("filter_text", typeof(System.String));
			table.Columns.Add(column);

            // As the primary key, filter_id becomes unique and non-null, and a repeated id throws
            // when its row is added.
            table.PrimaryKey = new DataColumn[] { table.Columns[CBsDataRightFilterTags.FilterId] };

            table.EndInit();

            #endregion

            return table;
		}

		/// <summary>
		/// 标准化DataTable对象
		/// </summary>
		public static DataTable StandardTable
		{
			get
			{
				// Built only on the first read; all later callers share this one table.
				if (m_StandardTable == null)
				{
					CDsBsDataRightFilter ds = new CDsBsDataRightFilter();

					m_StandardTable = ds.GetStandardTable();
				}

				return m_StandardTable;
			}
		}
	}
}
