using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.Quotation.Common
{
	/// <summary>
	/// Bindingname tags class.
	/// </summary>
	public class CTbSchemeTags
	{
		/// <summary>
		/// Must equal the DataTable name "tb_scheme" so that the BN_ paths resolve.
		/// </summary>
		public const string DefaultTableName = "tb_scheme" ;
		/// <summary>
		/// 配方ID.
		/// </summary>
		public const string SchemeId = "scheme_id";
		/// <summary>
		/// 配方ID for table binding.
		/// </summary>
		public const string BN_SchemeId = DefaultTableName + "." + SchemeId;
		/// <summary>
		/// 配方编号.
		/// </summary>
		public const string SchemeNo = "scheme_no";
		/// <summary>
		/// 配方编号 for table binding.
		/// </summary>
		public const string BN_SchemeNo = DefaultTableName + "." + SchemeNo;
		/// <summary>
		/// 配方名称.
		/// </summary>
		public const string SchemeName = "scheme_name";
		/// <summary>
		/// 配方名称 for table binding.
		/// </summary>
		public const string BN_SchemeName = DefaultTableName + "." + SchemeName;
		/// <summary>
		/// 有效期开始日期.
		/// </summary>
		public const string StartDate = "start_date";
		/// <summary>
		/// 有效期开始日期 for table binding.
		/// </summary>
		public const string BN_StartDate = DefaultTableName + "." + StartDate;
		/// <summary>
		/// 有效期结束日期.
		/// </summary>
		public const string EndDate = "end_date";
		/// <summary>
		/// 有效期结束日期 for table binding.
		/// </summary>
		public const string BN_EndDate = DefaultTableName + "." + EndDate;
		/// <summary>
		/// 配方版本.
		/// </summary>
		public const string EditionId = "edition_id";
		/// <summary>
		/// 配方版本 for table binding.
		/// </summary>
		public const string BN_EditionId = DefaultTableName + "." + EditionId;
		/// <summary>
		/// 是否禁用.
		/// </summary>
		public const string ForbiddenFlag = "forbidden_flag";
		/// <summary>
		/// 是否禁用 for table binding.
		/// </summary>
		public const string BN_ForbiddenFlag = DefaultTableName + "." + ForbiddenFlag;
		/// <summary>
		/// 是否长期有效.
		/// </summary>
		public const string ForeverFlag = "forever_flag";
		/// <summary>
		/// 是否长期有效 for table binding.
		/// </summary>
		public const string BN_ForeverFlag = DefaultTableName + "." + ForeverFlag;
		/// <summary>
		/// 公式.
		/// </summary>
		public const string Formula = "formula";
		/// <summary>
		/// 公式 for table binding.
		/// </summary>
		public const string BN_Formula = DefaultTableName + "." + Formula;
		/// <summary>
		/// 录入人ID.
		/// </summary>
		public const string InputUserId = "input_user_id";
		/// <summary>
		/// 录入人ID for table binding.
		/// </summary>
		public const string BN_InputUserId = DefaultTableName + "." + InputUserId;
		/// <summary>
		/// 录入人名称.
		/// </summary>
		public const string InputUserName = "input_user_name";
		/// <summary>
		/// 录入人名称 for table binding.
		/// </summary>
		public const string BN_InputUserName = DefaultTableName + "." + InputUserName;
		/// <summary>
		/// 录入日期.
		/// </summary>
		public const string InputDate = "input_date";
		/// <summary>
		/// 录入日期 for table binding.
		/// </summary>
		public const string BN_InputDate = DefaultTableName + "." + InputDate;

		/// <summary>
		/// The class only carries constants; instances are never needed.
		/// </summary>
		public CTbSchemeTags()
		{
		}
	}
	/// <summary>
	/// 配方表
	/// </summary>
	public class CDsTbScheme : CDataSetBase
	{
		/// <summary>
		/// One shared table per process. Changes made by one caller are seen by all.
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
			DataTable table = new DataTable("tb_scheme");

			// Initializing begins.
			table.BeginInit();

			// Add columns
			// Entity names and Property names must be same with database table and field name.
			DataColumn dc; 
			
			// 配方ID
			dc = new DataColumn("scheme_id", typeof(System.String));
			table.Columns.Add(dc);
			// 配方编号
			dc = new DataColumn("scheme_no", typeof(System.String));
			table.Columns.Add(dc);
			// 配方名称
			dc = new DataColumn("scheme_name", typeof(System.String));
			table.Columns.Add(dc);
			// 有效期开始日期
			dc = new DataColumn("start_date", typeof(System.DateTime));
			// start_date and end_date are DateTime columns. Nothing here requires start_date to
			// fall before end_date.
			table.Columns.Add(dc);
			// 有效期结束日期
			dc = new DataColumn("end_date", typeof(System.DateTime));
			table.Columns.Add(dc);
			// 配方版本
			dc = new DataColumn("edition_id", typeof(System.String));
			table.Columns.Add(dc);
			// 是否禁用
			dc = new DataColumn("forbidden_flag", typeof(System.Int32));
			// forbidden_flag and forever_flag are Int32 flags, not Booleans. Code must compare
			// them against integer values.
			table.Columns.Add(dc);
			// 是否长期有效
			dc = new DataColumn("forever_flag", typeof(System.Int32));
			table.Columns.Add(dc);
			// 公式
			dc = new DataColumn("formula", typeof(System.String));
			table.Columns.Add(dc);
			// 录入人ID
			dc = new DataColumn("input_user_id", typeof(System.String));
			table.Columns.Add(dc);
			// 录入人名称
			dc = new DataColumn("input_user_name", typeof(System.String));
			table.Columns.Add(dc);
			// 录入日期
			dc = new DataColumn("input_date", typeof(System.DateTime));
			// input_date is DateTime while input_user_id is a String. Each value must convert to
			// its column's type or the assignment throws.
			table.Columns.Add(dc);
			// Specify primary key.
			// Set primary key if the table has only one primary key.
			table.PrimaryKey = new DataColumn[] {table.Columns["scheme_id"]};
            
			// Puts the initial state on.
			table.EndInit();

			// scheme_id is the primary key: unique and non-null.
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
					m_StandardTable = new CDsTbScheme().GetStandardTable();
			
				return m_StandardTable;
			}
		}
	}
}
