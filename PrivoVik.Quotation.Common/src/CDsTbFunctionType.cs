using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.Quotation.Common
{
	/// <summary>
	/// Bindingname tags class.
	/// </summary>
	public class CTbFunctionTypeTags
	{
		/// <summary>
		/// Must equal the DataTable name "tb_function_type" so that the BN_ paths resolve.
		/// </summary>
		public const string DefaultTableName = "tb_function_type" ;
		/// <summary>
		/// 类型ID.
		/// </summary>
		public const string TypeId = "type_id";
		/// <summary>
		/// 类型ID for table binding.
		/// </summary>
		public const string BN_TypeId = DefaultTableName + "." + TypeId;
		/// <summary>
		/// 类型名称.
		/// </summary>
		public const string TypeName = "type_name";
		/// <summary>
		/// 类型名称 for table binding.
		/// </summary>
		public const string BN_TypeName = DefaultTableName + "." + TypeName;
		/// <summary>
		/// 备注.
		/// </summary>
		public const string Remark = "remark";
		/// <summary>
		/// 备注 for table binding.
		/// </summary>
		public const string BN_Remark = DefaultTableName + "." + Remark;

		/// <summary>
		/// The class only carries constants; instances are never needed.
		/// </summary>
		public CTbFunctionTypeTags()
		{
		}
	}
	/// <summary>
	/// 功能类型表
	/// </summary>
	public class CDsTbFunctionType : CDataSetBase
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
			DataTable table = new DataTable("tb_function_type");

			// Initializing begins.
			table.BeginInit();

			// Add columns
			// Entity names and Property names must be same with database table and field name.
			DataColumn dc; 
			
			// 类型ID
			dc = new DataColumn("type_id", typeof(System.String));
			table.Columns.Add(dc);
			// 类型名称
			dc = new DataColumn("type_name", typeof(System.String));
			table.Columns.Add(dc);
			// 备注
			dc = new DataColumn("remark", typeof(System.String));
			table.Columns.Add(dc);
			// Specify primary key.
			// Set primary key if the table has only one primary key.
			table.PrimaryKey = new DataColumn[] {table.Columns["type_id"]};
            
			// Puts the initial state on.
			table.EndInit();

			// type_id is the primary key: unique and non-null.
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
					m_StandardTable = new CDsTbFunctionType().GetStandardTable();
			
				return m_StandardTable;
			}
		}
	}
}
