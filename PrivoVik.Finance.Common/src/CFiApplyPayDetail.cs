/*
 * Defines the fi_apply_pay_detail table. CFiApplyPayDetailTags supplies the table and column
 * names, and CDsFiApplyPayDetail turns them into an empty DataTable of seventeen columns keyed on
 * apply_pay_detail_id. StandardTable builds that table on the first read that finds its cache
 * empty and keeps returning the same cached object. Detail rows carry apply_pay_id and
 * apply_pay_no columns named like those of fi_apply_pay, but no relation or constraint between the
 * two tables is set up here.
 */
using System;
using System.Windows.Forms;
using System.Data;
namespace PrivoVik.Finance.Common
{
	public class CDsFiApplyPayDetail:PrivoVik.Common.CDataSetBase
	{
		/// <summary>
		/// Separate from the caches of the other data-set classes; null until StandardTable is
		/// first read.
		/// </summary>
		private static DataTable	m_StandardTable;

		protected override DataTable GetStandardTable()
		{
			DataTable table = new DataTable(CFiApplyPayDetailTags.DefaultTableName);
			table.BeginInit();
			DataColumn column;
	
			column = new DataColumn(CFiApplyPayDetailTags.ApplyPayDetailId, typeof(System.String));
			table.Columns.Add(column);
			// apply_pay_id here is an ordinary nullable String column, not a key, so many detail
			// rows can share one value.
			column = new DataColumn(CFiApplyPayDetailTags.ApplyPayId, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayDetailTags.ApplyPayNo, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayDetailTags.PoId, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayDetailTags.PoNo, typeof(System.String));
			table.Columns.Add(column);
			// Ten columns are Decimal and the other seven String; none has an Expression, so
			// values such as unpay_amount are stored as given, not computed from the other
			// amounts.
			column = new DataColumn(CFiApplyPayDetailTags.PoAmount, typeof(System.Decimal));
			table.Columns.Add(column);
			// po_apply_amount is added before verify_amount, the reverse of their order in the
			// tags class; ordinals follow this add order, giving 6 and 7.
			column = new DataColumn(CFiApplyPayDetailTags.PoApplyAmount, typeof(System.Decimal));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayDetailTags.VerifyAmount, typeof(System.Decimal));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayDetailTags.PayedAmount, typeof(System.Decimal));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayDetailTags.UnpayAmount, typeof(System.Decimal));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayDetailTags.PayType, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayDetailTags.ApplyPayAmount, typeof(System.Decimal));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayDetailTags.ApprovePayAmount, typeof(System.Decimal));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayDetailTags.WarningAmount, typeof(System.Decimal));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayDetailTags.Remark, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayDetailTags.ApprovePayedAmount, typeof(System.Decimal));
			table.Columns.Add(column);
			column = new DataColumn(CFiApplyPayDetailTags.ApproveUnpayAmount, typeof(System.Decimal));
			table.Columns.Add(column);
	
			// Only apply_pay_detail_id becomes unique and non-null; adding a row with a repeated
			// or missing id throws.
			table.PrimaryKey = new DataColumn[] {table.Columns[CFiApplyPayDetailTags.ApplyPayDetailId]};
			table.EndInit();
	
			return table;
		}

		public static DataTable StandardTable
		{
			get
			{
				if (m_StandardTable == null)
				{
					// The first read that finds the field null builds the table; later reads
					// return this same object, so changes made to it are visible to every caller.
					m_StandardTable = new CDsFiApplyPayDetail().GetStandardTable();
				}
				return m_StandardTable;
			}
		}
	}
	/// <summary>
	/// Table and column name constants for fi_apply_pay_detail; each BN_ value joins the literal
	/// "fi_apply_pay_detail." with the column name, e.g. BN_PoId is "fi_apply_pay_detail.po_id".
	/// </summary>
	public class CFiApplyPayDetailTags
	{
		public const string DefaultTableName = "fi_apply_pay_detail";
		public const string ApplyPayDetailId = "apply_pay_detail_id";
		public const string BN_ApplyPayDetailId = "fi_apply_pay_detail." + ApplyPayDetailId;
		public const string ApplyPayId = "apply_pay_id";
		public const string BN_ApplyPayId = "fi_apply_pay_detail." + ApplyPayId;
		public const string ApplyPayNo = "apply_pay_no";
		public const string BN_ApplyPayNo = "fi_apply_pay_detail." + ApplyPayNo;
		public const string PoId = "po_id";
		public const string BN_PoId = "fi_apply_pay_detail." + PoId;
		public const string PoNo = "po_no";
		public const string BN_PoNo = "fi_apply_pay_detail." + PoNo;
		public const string PoAmount = "po_amount";
		public const string BN_PoAmount = "fi_apply_pay_detail." + PoAmount;
		public const string VerifyAmount = "verify_amount";
		public const string BN_VerifyAmount = "fi_apply_pay_detail." + VerifyAmount;
		/// <summary>
		/// Declaration order here has no effect on the table; only the Columns.Add sequence sets
		/// column positions.
		/// </summary>
		public const string PoApplyAmount = "po_apply_amount";
		public const string BN_PoApplyAmount = "fi_apply_pay_detail." + PoApplyAmount;
		public const string PayedAmount = "payed_amount";
		public const string BN_PayedAmount = "fi_apply_pay_detail." + PayedAmount;
		public const string UnpayAmount = "unpay_amount";
		public const string BN_UnpayAmount = "fi_apply_pay_detail." + UnpayAmount;
		public const string PayType = "pay_type";
		public const string BN_PayType = "fi_apply_pay_detail." + PayType;
		public const string ApplyPayAmount = "apply_pay_amount";
		public const string BN_ApplyPayAmount = "fi_apply_pay_detail." + ApplyPayAmount;
		public const string ApprovePayAmount = "approve_pay_amount";
		public const string BN_ApprovePayAmount = "fi_apply_pay_detail." + ApprovePayAmount;
		public const string WarningAmount = "warning_amount";
		public const string BN_WarningAmount = "fi_apply_pay_detail." + WarningAmount;
		public const string Remark = "remark";
		public const string BN_Remark = "fi_apply_pay_detail." + Remark;
		public const string ApprovePayedAmount = "approve_payed_amount";
		public const string BN_ApprovePayedAmount = "fi_apply_pay_detail." + ApprovePayedAmount;
		public const string ApproveUnpayAmount = "approve_unpay_amount";
		public const string BN_ApproveUnpayAmount = "fi_apply_pay_detail." + ApproveUnpayAmount;

	}
}
