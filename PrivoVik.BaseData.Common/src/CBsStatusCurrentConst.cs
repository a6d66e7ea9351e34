/*
 * Names the sixteen columns of bs_status_current and builds an empty DataTable with them, keyed on
 * current_id. Every column is a string except operate_time, which is a DateTime. The column set
 * matches bs_status_history except for the key and the operator id column, which here is spelled
 * "operater_id". StandardTable builds a new table on each read.
 */
#region Using directives

using System;
using PrivoVik.Common;
using System.Data;

#endregion

namespace PrivoVik.BaseData.Common
{
	#region CBsStatusCurrentTags
	public sealed class CBsStatusCurrentTags
	{
		#region Consturction
		public CBsStatusCurrentTags(){}
		#endregion

		#region Members
		public const string CurrentId ="current_id";
		public const string BN_CurrentId = DefaultTableName + "." + CurrentId;

		public const string TypeId ="type_id";
		public const string BN_TypeId = DefaultTableName + "." + TypeId;

		public const string BizId ="biz_id";
		public const string BN_BizId = DefaultTableName + "." + BizId;

		public const string ItemId ="item_id";
		public const string BN_ItemId = DefaultTableName + "." + ItemId;

		public const string ValueId ="value_id";
		public const string BN_ValueId = DefaultTableName + "." + ValueId;

		/// <summary>
		/// This column is "operater_id", while bs_status_history names its counterpart
		/// "operator_id", so code copying rows between the two tables must map this column
		/// explicitly.
		/// </summary>
		public const string OperaterId ="operater_id";
		public const string BN_OperaterId = DefaultTableName + "." + OperaterId;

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
		/// "Condition" starts with a capital letter, unlike the other names, and BN_Condition keeps
		/// that spelling: "bs_status_current.Condition".
		/// </summary>
		public const string Condition="Condition";
		public const string BN_Condition = DefaultTableName + "." +Condition;

		/// <summary>
		/// is_system_control is stored as a string column, not a bool.
		/// </summary>
		public const string IsSystemControl="is_system_control";
		public const string BN_IsSystemControl = DefaultTableName + "." +IsSystemControl;

		/// <summary>
		/// DefaultTableName is declared after the BN_ constants that use it; C# const initializers
		/// resolve it regardless of order.
		/// </summary>
		public const string DefaultTableName = "bs_status_current";
		#endregion
	}
	#endregion

	#region CDsBsStatusCurrent
	public class CDsBsStatusCurrent : CDataSetBase
	{
		#region GetStandardTable
		protected override DataTable GetStandardTable()
		{
			DataTable dt = new DataTable(CBsStatusCurrentTags.DefaultTableName);
			dt.BeginInit();

			// Columns are added in the same order as the constants above, so positional access by
			// index follows that order.
			DataColumn column = new DataColumn(CBsStatusCurrentTags.CurrentId, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsStatusCurrentTags.TypeId, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsStatusCurrentTags.BizId, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsStatusCurrentTags.ItemId, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsStatusCurrentTags.ValueId, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsStatusCurrentTags.OperaterId, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsStatusCurrentTags.OperatorCode, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsStatusCurrentTags.OperatorOfficeId , typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsStatusCurrentTags.OperatorOfficeCode , typeof(string));
			dt.Columns.Add(column);

			// operate_time is the only non-string column, so values set on it must convert to
			// DateTime.
			column = new DataColumn(CBsStatusCurrentTags.OperateTime, typeof(DateTime));
			dt.Columns.Add(column);

			column = new DataColumn(CBsStatusCurrentTags.Remark , typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsStatusCurrentTags.ExcepType , typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsStatusCurrentTags.ExcepContent, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsStatusCurrentTags.LeadComment, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsStatusCurrentTags.Condition, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsStatusCurrentTags.IsSystemControl, typeof(string));
			dt.Columns.Add(column);
		
			// current_id is the key, so it is unique and non-null, while type_id, biz_id and
			// item_id may repeat freely.
			dt.PrimaryKey = new DataColumn[]{dt.Columns[CBsStatusCurrentTags.CurrentId]};
			dt.EndInit();
			return dt;
		}
		#endregion

		#region StandardTable
		public static DataTable StandardTable
		{
			// Each read builds a new table, so no caller sees another caller's rows.
			get{return new CDsBsStatusCurrent().GetStandardTable();}
		}
		#endregion 
	}
	#endregion
}
