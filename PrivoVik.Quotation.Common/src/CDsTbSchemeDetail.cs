using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.Quotation.Common
{
	/// <summary>
	/// Bindingname tags class.
	/// </summary>
	public class CTbSchemeDetailTags
	{
		/// <summary>
		/// Must equal the DataTable name created below, since the BN_ paths such as
		/// "tb_scheme_detail.formula" address the table by this name.
		/// </summary>
		public const string DefaultTableName = "tb_scheme_detail" ;
		/// <summary>
		/// 配方明细ID.
		/// </summary>
		public const string ItemID = "item_id";
		/// <summary>
		/// 配方明细ID for table binding.
		/// </summary>
		public const string BN_ItemID = DefaultTableName + "." + ItemID;
		/// <summary>
		/// 项目ID.
		/// </summary>
		public const string ProjectId = "project_id";
		/// <summary>
		/// 项目ID for table binding.
		/// </summary>
		public const string BN_ProjectId = DefaultTableName + "." + ProjectId;
		/// <summary>
		/// 项目名称.
		/// </summary>
		public const string ProjectName = "project_name";
		/// <summary>
		/// 项目名称 for table binding.
		/// </summary>
		public const string BN_ProjectName = DefaultTableName + "." + ProjectName;
		/// <summary>
		/// 配方ID.
		/// </summary>
		public const string SchemeId = "scheme_id";
		/// <summary>
		/// 配方ID for table binding.
		/// </summary>
		public const string BN_SchemeId = DefaultTableName + "." + SchemeId;
		/// <summary>
		/// 计算公式.
		/// </summary>
		public const string Formula = "formula";
		/// <summary>
		/// 计算公式 for table binding.
		/// </summary>
		public const string BN_Formula = DefaultTableName + "." + Formula;
		/// <summary>
		/// 计算公式的英文描述.
		/// </summary>
		public const string FormulaEn = "formula_en";
		/// <summary>
		/// 计算公式的英文描述 for table binding.
		/// </summary>
		public const string BN_FormulaEn = DefaultTableName + "." + FormulaEn;
		/// <summary>
		/// NULL.
		/// </summary>
		public const string Proper = "proper";
		/// <summary>
		/// NULL for table binding.
		/// </summary>
		public const string BN_Proper = DefaultTableName + "." + Proper;

		/// <summary>
		/// The class only carries constants; instances are never needed.
		/// </summary>
		public CTbSchemeDetailTags()
		{
		}
	}
	/// <summary>
	/// 配方明细表.
	/// </summary>
	public class CDsTbSchemeDetail : CDataSetBase
	{
		/// <summary>
		/// One shared table per process. Changes to it affect every user of StandardTable.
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
			DataTable table = new DataTable("tb_scheme_detail");

			// Initializing begins.
			table.BeginInit();

			// Add columns
			// Entity names and Property names must be same with database table and field name.
			DataColumn dc; 
			
			// 配方明细ID
			dc = new DataColumn("item_id", typeof(System.String));
			// item_id is the primary key, so each detail row needs a distinct non-null item_id.
			// scheme_id links the row to tb_scheme, but no relation is declared here.
			table.Columns.Add(dc);
			// 项目ID
			dc = new DataColumn("project_id", typeof(System.String));
			table.Columns.Add(dc);
			// 项目名称
			dc = new DataColumn("project_name", typeof(System.String));
			table.Columns.Add(dc);
			// 配方ID
			dc = new DataColumn("scheme_id", typeof(System.String));
			table.Columns.Add(dc);
			// 计算公式
			dc = new DataColumn("formula", typeof(System.String));
			// The formula is stored as plain text. Nothing here parses or checks it.
			table.Columns.Add(dc);
			// 计算公式的英文描述
			dc = new DataColumn("formula_en", typeof(System.String));
			table.Columns.Add(dc);
			// NULL
			dc = new DataColumn("proper", typeof(System.String));
			table.Columns.Add(dc);
			// Specify primary key.
			// Set primary key if the table has only one primary key.
			table.PrimaryKey = new DataColumn[] {table.Columns["item_id"]};
            
			// Puts the initial state on.
			table.EndInit();

			// The primary key makes item_id unique and non-null, and Rows.Find takes an item_id.
			return table;
		}

		/// <summary>
		/// Property for my standard table.
		/// </summary>
		public static DataTable StandardTable
		{
			// Lazily built once and then reused for every call.
			get 
			{
				// Get a new sample data table.
				if( m_StandardTable == null )
					m_StandardTable = new CDsTbSchemeDetail().GetStandardTable();
			
				return m_StandardTable;
			}
		}
	}
}
