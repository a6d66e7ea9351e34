/*
 * Lays out the fi_pay_freight_detail table. CFiPayFreightDetailTags names the table and its
 * twenty-four columns, and CDsFiPayFreightDetail builds an empty DataTable from those names, keyed
 * on freight_invoice_detail_id. StandardTable creates that layout on the first read that finds its
 * cache empty and returns the cached object after that. Nine columns are Decimal and the other
 * fifteen are String, with no DateTime column.
 */
using System;
using System.Windows.Forms;
using System.Data;
namespace PrivoVik.Finance.Common
{
	public class CDsFiPayFreightDetail:PrivoVik.Common.CDataSetBase
	{
		/// <summary>
		/// This class's own static cache, shared by every caller of StandardTable and unset until
		/// the first read.
		/// </summary>
		private static DataTable	m_StandardTable;

		protected override DataTable GetStandardTable()
		{
			DataTable table = new DataTable(CFiPayFreightDetailTags.DefaultTableName);
			// Opens initialization so the primary key set below is applied when EndInit runs.
			table.BeginInit();
			DataColumn column;
	
			// The key column is added first; add order sets the ordinals, so amount is 13 and
			// currency, the last added, is 23.
			column = new DataColumn(CFiPayFreightDetailTags.FreightInvoiceDetailId, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiPayFreightDetailTags.FreightInvoiceId, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiPayFreightDetailTags.FreightInvoiceNo, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiPayFreightDetailTags.InvoiceNo, typeof(System.String));
			table.Columns.Add(column);
			// so_id and so_no are plain String columns; no link to another table is defined for
			// them here.
			column = new DataColumn(CFiPayFreightDetailTags.SoId, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiPayFreightDetailTags.SoNo, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiPayFreightDetailTags.SignerId, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiPayFreightDetailTags.SignerName, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiPayFreightDetailTags.SupplierId, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiPayFreightDetailTags.SupplierName, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiPayFreightDetailTags.Remarks, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiPayFreightDetailTags.FreightType, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiPayFreightDetailTags.FreightName, typeof(System.String));
			table.Columns.Add(column);
			// None of the Decimal columns has an Expression, so unpay_amount, remain_amount and
			// the rest hold whatever is stored, not values derived from amount or payed_amount.
			column = new DataColumn(CFiPayFreightDetailTags.Amount, typeof(System.Decimal));
			table.Columns.Add(column);
			column = new DataColumn(CFiPayFreightDetailTags.PayedAmount, typeof(System.Decimal));
			table.Columns.Add(column);
			column = new DataColumn(CFiPayFreightDetailTags.UnpayAmount, typeof(System.Decimal));
			table.Columns.Add(column);
			column = new DataColumn(CFiPayFreightDetailTags.PayingAmount, typeof(System.Decimal));
			table.Columns.Add(column);
			column = new DataColumn(CFiPayFreightDetailTags.RemainAmount, typeof(System.Decimal));
			table.Columns.Add(column);
			column = new DataColumn(CFiPayFreightDetailTags.PayFreightId, typeof(System.String));
			table.Columns.Add(column);
			// cash_amount is added before cash_roe, the reverse of their order in the tags class,
			// so cash_amount takes ordinal 19 and cash_roe 20.
			column = new DataColumn(CFiPayFreightDetailTags.CashAmount, typeof(System.Decimal));
			table.Columns.Add(column);
			column = new DataColumn(CFiPayFreightDetailTags.CashRoe, typeof(System.Decimal));
			table.Columns.Add(column);
			column = new DataColumn(CFiPayFreightDetailTags.CashRoeRMB, typeof(System.Decimal));
			table.Columns.Add(column);
			column = new DataColumn(CFiPayFreightDetailTags.CashAmountRMB, typeof(System.Decimal));
			table.Columns.Add(column);
			column = new DataColumn(CFiPayFreightDetailTags.Currency, typeof(System.String));
			table.Columns.Add(column);
	
			// freight_invoice_detail_id becomes unique and non-null; a repeated or missing id
			// makes the row add throw.
			table.PrimaryKey = new DataColumn[] {table.Columns[CFiPayFreightDetailTags.FreightInvoiceDetailId]};
			table.EndInit();
	
			return table;
		}

		public static DataTable StandardTable
		{
			get
			{
				if (m_StandardTable == null)
				{
					// The object built here is kept and returned on every later read, so a caller
					// that alters it alters it for all.
					m_StandardTable = new CDsFiPayFreightDetail().GetStandardTable();
				}
				return m_StandardTable;
			}
		}
	}
	/// <summary>
	/// Table and column name constants; every BN_ value prefixes the column name with the literal
	/// "fi_pay_freight_detail.", which does not follow DefaultTableName if that is changed.
	/// </summary>
	public class CFiPayFreightDetailTags
	{
		public const string DefaultTableName = "fi_pay_freight_detail";
		public const string FreightInvoiceDetailId = "freight_invoice_detail_id";
		public const string BN_FreightInvoiceDetailId = "fi_pay_freight_detail." + FreightInvoiceDetailId;
		public const string FreightInvoiceId = "freight_invoice_id";
		public const string BN_FreightInvoiceId = "fi_pay_freight_detail." + FreightInvoiceId;
		public const string FreightInvoiceNo = "freight_invoice_no";
		public const string BN_FreightInvoiceNo = "fi_pay_freight_detail." + FreightInvoiceNo;
		public const string InvoiceNo = "invoice_no";
		public const string BN_InvoiceNo = "fi_pay_freight_detail." + InvoiceNo;
		public const string SoId = "so_id";
		public const string BN_SoId = "fi_pay_freight_detail." + SoId;
		public const string SoNo = "so_no";
		public const string BN_SoNo = "fi_pay_freight_detail." + SoNo;
		public const string SignerId = "signer_id";
		public const string BN_SignerId = "fi_pay_freight_detail." + SignerId;
		public const string SignerName = "signer_name";
		public const string BN_SignerName = "fi_pay_freight_detail." + SignerName;
		/// <summary>
		/// This value keeps an upper-case I, unlike the lower-case names around it, so
		/// BN_SupplierId reads "fi_pay_freight_detail.supplier_Id" and any case-sensitive match has
		/// to use this exact text.
		/// </summary>
		public const string SupplierId = "supplier_Id";
		public const string BN_SupplierId = "fi_pay_freight_detail." + SupplierId;
		public const string SupplierName = "supplier_name";
		public const string BN_SupplierName = "fi_pay_freight_detail." + SupplierName;
		public const string Remarks = "remarks";
		public const string BN_Remarks = "fi_pay_freight_detail." + Remarks;
		public const string FreightType = "freight_type";
		public const string BN_FreightType = "fi_pay_freight_detail." + FreightType;
		public const string FreightName = "freight_name";
		public const string BN_FreightName = "fi_pay_freight_detail." + FreightName;
		public const string Amount = "amount";
		public const string BN_Amount = "fi_pay_freight_detail." + Amount;
		public const string PayedAmount = "payed_amount";
		public const string BN_PayedAmount = "fi_pay_freight_detail." + PayedAmount;
		public const string UnpayAmount = "unpay_amount";
		public const string BN_UnpayAmount = "fi_pay_freight_detail." + UnpayAmount;
		public const string PayingAmount = "paying_amount";
		public const string BN_PayingAmount = "fi_pay_freight_detail." + PayingAmount;
		public const string RemainAmount = "remain_amount";
		public const string BN_RemainAmount = "fi_pay_freight_detail." + RemainAmount;
		public const string PayFreightId = "pay_freight_id";
		public const string BN_PayFreightId = "fi_pay_freight_detail." + PayFreightId;
		/// <summary>
		/// cash_roe is declared before cash_amount here, but only the Columns.Add sequence decides
		/// the column positions in the table.
		/// </summary>
		public const string CashRoe = "cash_roe";
		public const string BN_CashRoe = "fi_pay_freight_detail." + CashRoe;
		public const string CashAmount = "cash_amount";
		public const string BN_CashAmount = "fi_pay_freight_detail." + CashAmount;
		public const string CashRoeRMB = "cash_roe_rmb";
		public const string BN_CashRoeRMB = "fi_pay_freight_detail." + CashRoeRMB;
		public const string CashAmountRMB = "cash_amount_rmb";
		public const string BN_CashAmountRMB = "fi_pay_freight_detail." + CashAmountRMB;
		public const string Currency = "currency";
		public const string BN_Currency = "fi_pay_freight_detail." + Currency;

	}
}
