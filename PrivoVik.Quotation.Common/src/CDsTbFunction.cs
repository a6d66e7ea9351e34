using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.Quotation.Common
{
	/// <summary>
	/// Bindingname tags class.
	/// </summary>
	public class CTbFunctionTags
	{
		/// <summary>
		/// Must equal the DataTable name "tb_function" so that the BN_ paths resolve.
		/// </summary>
		public const string DefaultTableName = "tb_function" ;
		/// <summary>
		/// 功能ID.
		/// </summary>
		public const string FunctionId = "function_id";
		/// <summary>
		/// 功能ID for table binding.
		/// </summary>
		public const string BN_FunctionId = DefaultTableName + "." + FunctionId;
		/// <summary>
		/// 功能名称.
		/// </summary>
		public const string FunctionName = "function_name";
		/// <summary>
		/// 功能名称 for table binding.
		/// </summary>
		public const string BN_FunctionName = DefaultTableName + "." + FunctionName;
		/// <summary>
		/// 功能类型.
		/// </summary>
		public const string TypeID = "type_id";
		/// <summary>
		/// 功能类型 for table binding.
		/// </summary>
		public const string BN_TypeID = DefaultTableName + "." + TypeID;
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
		public CTbFunctionTags()
		{
		}
	}
	/// <summary>
	/// 表tb_function
	/// </summary>
	public class CDsTbFunction : CDataSetBase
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
			DataTable table = new DataTable("tb_function");

			// Initializing begins.
			table.BeginInit();

			// Add columns
			// Entity names and Property names must be same with database table and field name.
			DataColumn dc; 
			
			// 功能ID
			dc = new DataColumn("function_id", typeof(System.String));
			table.Columns.Add(dc);
			// 功能名称
			dc = new DataColumn("function_name", typeof(System.String));
			table.Columns.Add(dc);
			// 功能类型
			dc = new DataColumn("type_id", typeof(System.String));
			// type_id has the same name and type as the key of tb_function_type, but no relation
			// or constraint links the two tables here.
			table.Columns.Add(dc);
			// 备注
			dc = new DataColumn("remark", typeof(System.String));
			table.Columns.Add(dc);
			// Specify primary key.
			// Set primary key if the table has only one primary key.
			table.PrimaryKey = new DataColumn[] {table.Columns["function_id"]};
            
			// Puts the initial state on.
			table.EndInit();

			// function_id is the primary key: unique and non-null.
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
					m_StandardTable = new CDsTbFunction().GetStandardTable();
			
				return m_StandardTable;
			}
		}
	}
}
