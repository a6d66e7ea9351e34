using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.Quotation.Common
{
	/// <summary>
	/// Bindingname tags class.
	/// </summary>
	public class CTbColumnTags
	{
		/// <summary>
		/// Must equal the DataTable name "tb_column" so that the BN_ paths resolve.
		/// </summary>
		public const string DefaultTableName = "tb_column" ;
		/// <summary>
		/// 自增长ID.
		/// </summary>
		public const string Id = "id";
		/// <summary>
		/// 自增长ID for table binding.
		/// </summary>
		public const string BN_Id = DefaultTableName + "." + Id;
		/// <summary>
		/// 表明名称.
		/// </summary>
		public const string TableName = "table_name";
		/// <summary>
		/// 表明名称 for table binding.
		/// </summary>
		public const string BN_TableName = DefaultTableName + "." + TableName;
		/// <summary>
		/// 中文表明名称.
		/// </summary>
		public const string TableNameCn = "table_name_cn";
		/// <summary>
		/// 中文表明名称 for table binding.
		/// </summary>
		public const string BN_TableNameCn = DefaultTableName + "." + TableNameCn;
		/// <summary>
		/// 列名称.
		/// </summary>
		public const string ColumnName = "column_name";
		/// <summary>
		/// 列名称 for table binding.
		/// </summary>
		public const string BN_ColumnName = DefaultTableName + "." + ColumnName;
		/// <summary>
		/// 标题.
		/// </summary>
		public const string Caption = "caption";
		/// <summary>
		/// 标题 for table binding.
		/// </summary>
		public const string BN_Caption = DefaultTableName + "." + Caption;

		/// <summary>
		/// The class only carries constants; instances are never needed.
		/// </summary>
		public CTbColumnTags()
		{
		}
	}
	/// <summary>
	/// 字段名称表.
	/// </summary>
	public class CDsTbColumn : CDataSetBase
	{
		/// <summary>
		/// One shared table per process.
		/// </summary>
		private static DataTable m_StandardTable; // Buffer for my standard table

		/// <summary>
		/// Method for initializing my standard table.
		/// </summary>
		/// <returns>Sample data table.</returns>
		protected override DataTable GetStandardTable()
		{
			// Create a sample table.
			// Entity names must be same with database table.
			// Property names must be same with database table's field name.
			DataTable table = new DataTable("tb_column");

			// Initializing begins.
			table.BeginInit();

			// Add columns
			// Entity names and Property names must be same with database table and field name.
			DataColumn dc; 
			
			// 自增长ID
			dc = new DataColumn("id", typeof(System.Int32));
			// id is Int32 and is the primary key, so rows must carry distinct integer ids before
			// they are added. The table itself does not assign them.
			table.Columns.Add(dc);
			// 表明名称
			dc = new DataColumn("table_name", typeof(System.String));
			table.Columns.Add(dc);
			// 中文表明名称
			dc = new DataColumn("table_name_cn", typeof(System.String));
			table.Columns.Add(dc);
			// 列名称
			dc = new DataColumn("column_name", typeof(System.String));
			// Each row pairs a table_name and column_name with a caption. Uniqueness of that pair
			// is not enforced here, only uniqueness of id.
			table.Columns.Add(dc);
			// 标题
			dc = new DataColumn("caption", typeof(System.String));
			table.Columns.Add(dc);
			// Specify primary key.
			// Set primary key if the table has only one primary key.
			table.PrimaryKey = new DataColumn[] {table.Columns["id"]};
            
			// Puts the initial state on.
			table.EndInit();

			// Returned with its key set; Rows.Find expects an Int32 id.
			return table;
		}

		/// <summary>
		/// Property for my standard table.
		/// </summary>
		public static DataTable StandardTable
		{
			// Lazily built once and then reused.
			get 
			{
				// Get a new sample data table.
				if( m_StandardTable == null )
					m_StandardTable = new CDsTbColumn().GetStandardTable();
			
				return m_StandardTable;
			}
		}
	}
}
