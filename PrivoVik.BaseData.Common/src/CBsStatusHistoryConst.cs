/*
 * Names the sixteen columns of bs_status_history and builds an empty DataTable with them, keyed on
 * history_id. All columns are strings except operate_time, which is a DateTime. The column set
 * mirrors bs_status_current apart from the key and "operator_id". StandardTable returns a newly
 * built table on every read, so no instance is shared.
 */
#region Using directives

using System;
using PrivoVik.Common;
using System.Data;

#endregion

namespace PrivoVik.BaseData.Common
{
	#region CBsStatusHistoryTags
	public sealed class CBsStatusHistoryTags
	{
		#region Consturction
		public CBsStatusHistoryTags(){}
		#endregion

		#region Member Variables
		public const string HistoryId ="history_id";
		/// <summary>
		/// The BN_ forms qualify each name with the table, for example
		/// "bs_status_history.history_id", which keeps them distinct from the same-named columns of
		/// bs_status_current.
		/// </summary>
		public const string BN_HistoryId = DefaultTableName + "." + HistoryId;

		public const string TypeId ="type_id";
		public const string BN_TypeId = DefaultTableName + "." + TypeId;

		public const string BizId ="biz_id";
		public const string BN_BizId = DefaultTableName + "." + BizId;

		public const string ItemId ="item_id";
		public const string BN_ItemId = DefaultTableName + "." + ItemId;

		public const string ValueId ="value_id";
		public const string BN_ValueId = DefaultTableName + "." + ValueId;

		/// <summary>
		/// Spelled "operator_id" here, while bs_status_current uses "operater_id", so copying rows
		/// between the tables needs this one column mapped by hand.
		/// </summary>
		public const string OperatorId ="operator_id";
		public const string BN_OperatorId = DefaultTableName + "." + OperatorId;

		public const string OperatorCode ="operator_code";
		public const string BN_OperatorCode = DefaultTableName + "." + OperatorCode;

		public const string OperatorOfficeId ="operator_office_id";
		public const string BN_OperatorOfficeId = DefaultTableName + "." +OperatorOfficeId;

		public const string OperatorOfficeCode ="operator_office_code";
		public const string BN_OperatorOfficeCode = DefaultTableName + "." +OperatorOfficeCode;

		public const string OperateTime ="operate_time";
		public const string BN_OperateTime = DefaultTableName + "." +OperateTime;

		public const string Remark ="remark";
		public const string BN_Remark = DefaultTableName + "." +Remark;

		public const string ExcepType ="excep_type";
		public const string BN_ExcepType = DefaultTableName + "." +ExcepType;

		public const string ExcepContent="excep_content";
		public const string BN_ExcepContent = DefaultTableName + "." +ExcepContent;

		public const string LeadComment="lead_comment";
		public const string BN_LeadComment = DefaultTableName + "." +LeadComment;

		/// <summary>
		/// The capital C is kept in both the bare and the BN_ forms.
		/// </summary>
		public const string Condition="Condition";
		public const string BN_Condition = DefaultTableName + "." +Condition;

		public const string IsSystemControl="is_system_control";
		public const string BN_IsSystemControl = DefaultTableName + "." +IsSystemControl;

		/// <summary>
		/// Declared after the constants that use it; const resolution in C# does not depend on
		/// declaration order.
		/// </summary>
		public const string DefaultTableName = "bs_status_history";
		#endregion
	}
	#endregion

	#region CDsBsStatusHistory
	public class CDsBsStatusHistory : CDataSetBase
	{
		#region GetStandardTable
		protected override DataTable GetStandardTable()
		{
			DataTable dt = new DataTable(CBsStatusHistoryTags.DefaultTableName);
			dt.BeginInit();

			// Column order follows the constant order above, so positional access by index sees
			// history_id first and is_system_control last.
			DataColumn column = new DataColumn(CBsStatusHistoryTags.HistoryId, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsStatusHistoryTags.TypeId, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsStatusHistoryTags.BizId, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsStatusHistoryTags.ItemId, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsStatusHistoryTags.ValueId, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsStatusHistoryTags.OperatorId, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsStatusHistoryTags.OperatorCode, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsStatusHistoryTags.OperatorOfficeId , typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsStatusHistoryTags.OperatorOfficeCode , typeof(string));
			dt.Columns.Add(column);

			// Values set on operate_time must convert to DateTime. DBNull is still accepted, since
			// the column allows nulls by default.
			column = new DataColumn(CBsStatusHistoryTags.OperateTime, typeof(DateTime));
			dt.Columns.Add(column);

			column = new DataColumn(CBsStatusHistoryTags.Remark , typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsStatusHistoryTags.ExcepType , typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsStatusHistoryTags.ExcepContent, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsStatusHistoryTags.LeadComment, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsStatusHistoryTags.Condition, typeof(string));
			dt.Columns.Add(column);

			// is_system_control is a string column, so flag values are kept as text.
			column = new DataColumn(CBsStatusHistoryTags.IsSystemControl, typeof(string));
			dt.Columns.Add(column);
		
			// Only history_id is unique, so the same biz_id and item_id may appear in many rows.
			dt.PrimaryKey = new DataColumn[]{dt.Columns[CBsStatusHistoryTags.HistoryId]};
			dt.EndInit();
			return dt;
		}
		#endregion

		#region StandardTable
		public static DataTable StandardTable
		{
			// Each read returns a fresh table, so changing it leaves later reads unaffected.
			get{return new CDsBsStatusHistory().GetStandardTable();}
		}
		#endregion 
	}
	#endregion
}
