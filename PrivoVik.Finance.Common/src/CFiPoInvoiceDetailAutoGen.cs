/*
 * Defines the fi_po_invoice_detail table. CFiPoInvoiceDetailTags holds its column names as bare
 * and table-qualified string constants, and CDsFiPoInvoiceDetail builds the matching typed
 * DataTable keyed on po_invoice_detail_id, which StandardTable caches after the first read. Each
 * row has po_invoice_id and po_invoice_no columns named like fi_po_invoice's key and number. This
 * schema defines no relation or foreign-key constraint to that table, so nothing here checks that
 * a parent row exists. The 27 columns appear in the same order in the tags and in the builder.
 */
using PrivoVik.Common;
using System.Data;
namespace PrivoVik.Finance.Common
{
    /// <summary>
    /// Holds only const strings. Each column has a bare name and a BN_ name prefixed with
    /// "fi_po_invoice_detail.", and callers in other assemblies see changed values only after a
    /// rebuild.
    /// </summary>
    public class CFiPoInvoiceDetailTags
    {	
		public const string DefaultTableName = "fi_po_invoice_detail";
		/// <summary>
		/// Primary key of the built table, so in that table each row's value here must be non-null
		/// and unique.
		/// </summary>
		public const string PoInvoiceDetailId = "po_invoice_detail_id";
		public const string BN_PoInvoiceDetailId = "fi_po_invoice_detail.po_invoice_detail_id";
		public const string ExportRebateId = "export_rebate_id";
		public const string BN_ExportRebateId = "fi_po_invoice_detail.export_rebate_id";
		/// <summary>
		/// Carries the same name as fi_po_invoice's key column, but in this table it is a plain
		/// string column with no constraint.
		/// </summary>
		public const string PoInvoiceId = "po_invoice_id";
		public const string BN_PoInvoiceId = "fi_po_invoice_detail.po_invoice_id";
		public const string PoInvoiceNo = "po_invoice_no";
		public const string BN_PoInvoiceNo = "fi_po_invoice_detail.po_invoice_no";
		public const string InvoiceNo = "invoice_no";
		public const string BN_InvoiceNo = "fi_po_invoice_detail.invoice_no";
		public const string InvoiceCompanyId = "invoice_company_id";
		public const string BN_InvoiceCompanyId = "fi_po_invoice_detail.invoice_company_id";
		public const string InvoiceCompanyName = "invoice_company_name";
		public const string BN_InvoiceCompanyName = "fi_po_invoice_detail.invoice_company_name";
		/// <summary>
		/// Quantity, price, amount, tax_amount, total_amount, drawback_amount and the four cash_
		/// columns are the ten decimal columns. The schema stores each as its own value, and
		/// nothing here derives one from another.
		/// </summary>
		public const string Quantity = "quantity";
		public const string BN_Quantity = "fi_po_invoice_detail.quantity";
		public const string MainUom = "main_uom";
		public const string BN_MainUom = "fi_po_invoice_detail.main_uom";
		public const string Price = "price";
		public const string BN_Price = "fi_po_invoice_detail.price";
		public const string Amount = "amount";
		public const string BN_Amount = "fi_po_invoice_detail.amount";
		/// <summary>
		/// The built table stores tax as a string, while tax_amount is a decimal.
		/// </summary>
		public const string Tax = "tax";
		public const string BN_Tax = "fi_po_invoice_detail.tax";
		public const string TaxAmount = "tax_amount";
		public const string BN_TaxAmount = "fi_po_invoice_detail.tax_amount";
		public const string TotalAmount = "total_amount";
		public const string BN_TotalAmount = "fi_po_invoice_detail.total_amount";
		public const string DrawbackAmount = "drawback_amount";
		public const string BN_DrawbackAmount = "fi_po_invoice_detail.drawback_amount";
		/// <summary>
		/// Typed string, not bool, in the built table.
		/// </summary>
		public const string IsDrawback = "is_drawback";
		public const string BN_IsDrawback = "fi_po_invoice_detail.is_drawback";
		public const string Remarks = "remarks";
		public const string BN_Remarks = "fi_po_invoice_detail.remarks";
		public const string PlaymentType = "playment_type";
		public const string BN_PlaymentType = "fi_po_invoice_detail.playment_type";

		public const string PoId = "po_id";
		public const string BN_PoId = "fi_po_invoice_detail.po_id";
		public const string PoNo = "po_no";
		public const string BN_PoNo = "fi_po_invoice_detail.po_no";
		public const string Currency = "currency";
		public const string BN_Currency = "fi_po_invoice_detail.currency";
		public const string CashROE = "cash_roe";
		public const string BN_CashROE = "fi_po_invoice_detail.cash_roe";
		public const string CashAmount = "cash_amount";
		public const string BN_CashAmount = "fi_po_invoice_detail.cash_amount";
		public const string CashROERMB = "cash_roe_rmb";
		public const string BN_CashROERMB = "fi_po_invoice_detail.cash_roe_rmb";
		public const string CashAmountRMB = "cash_amount_rmb";
		public const string BN_CashAmountRMB = "fi_po_invoice_detail.cash_amount_rmb";
		public const string SkuName = "sku_name";
		public const string BN_SkuName = "fi_po_invoice_detail.sku_name";
		public const string SkuSpec = "sku_spec";
		public const string BN_SkuSpec = "fi_po_invoice_detail.sku_spec";

    }

    /// <summary>
    /// Supplies the fi_po_invoice_detail schema to CDataSetBase and keeps a static cached copy in
    /// m_StandardTable, shared by all instances.
    /// </summary>
    public class CDsFiPoInvoiceDetail : CDataSetBase
    {		
		/// <summary>
		/// Null until StandardTable is first read. After that it holds the one shared schema table.
		/// </summary>
		private static DataTable m_StandardTable;
		
		/// <summary>
		/// Builds a new, empty table on each call without reading instance state. It has no
		/// DateTime column, and typeof(string) and typeof(decimal) use C# keyword aliases, so the
		/// code needs no using System. Ordinals follow the Add calls, from po_invoice_detail_id at
		/// 0 to sku_spec at 26.
		/// </summary>
		protected override System.Data.DataTable GetStandardTable()
		{
			DataTable v_Result = new DataTable("fi_po_invoice_detail");
			v_Result.BeginInit();
			
			DataColumn v_poInvoiceDetailId = new DataColumn("po_invoice_detail_id",typeof(string));
			v_Result.Columns.Add(v_poInvoiceDetailId);
			
			DataColumn v_exportRebateId = new DataColumn("export_rebate_id",typeof(string));
			v_Result.Columns.Add(v_exportRebateId);
			
			DataColumn v_poInvoiceId = new DataColumn("po_invoice_id",typeof(string));
			v_Result.Columns.Add(v_poInvoiceId);
			
			DataColumn v_poInvoiceNo = new DataColumn("po_invoice_no",typeof(string));
			v_Result.Columns.Add(v_poInvoiceNo);
			
			DataColumn v_invoiceNo = new DataColumn("invoice_no",typeof(string));
			v_Result.Columns.Add(v_invoiceNo);
			
			DataColumn v_invoiceCompanyId = new DataColumn("invoice_company_id",typeof(string));
			v_Result.Columns.Add(v_invoiceCompanyId);
			
			DataColumn v_invoiceCompanyName = new DataColumn("invoice_company_name",typeof(string));
			v_Result.Columns.Add(v_invoiceCompanyName);
			
			DataColumn v_quantity = new DataColumn("quantity",typeof(decimal));
			v_Result.Columns.Add(v_quantity);
			
			DataColumn v_mainUom = new DataColumn("main_uom",typeof(string));
			v_Result.Columns.Add(v_mainUom);
			
			DataColumn v_price = new DataColumn("price",typeof(decimal));
			v_Result.Columns.Add(v_price);
			
			DataColumn v_amount = new DataColumn("amount",typeof(decimal));
			v_Result.Columns.Add(v_amount);
			
			DataColumn v_tax = new DataColumn("tax",typeof(string));
			v_Result.Columns.Add(v_tax);
			
			DataColumn v_taxAmount = new DataColumn("tax_amount",typeof(decimal));
			v_Result.Columns.Add(v_taxAmount);
			
			DataColumn v_totalAmount = new DataColumn("total_amount",typeof(decimal));
			v_Result.Columns.Add(v_totalAmount);
			
			DataColumn v_drawbackAmount = new DataColumn("drawback_amount",typeof(decimal));
			v_Result.Columns.Add(v_drawbackAmount);
			
			DataColumn v_isDrawback = new DataColumn("is_drawback",typeof(string));
			v_Result.Columns.Add(v_isDrawback);
			
			DataColumn v_remarks = new DataColumn("remarks",typeof(string));
			v_Result.Columns.Add(v_remarks);
			
			DataColumn v_playmentType = new DataColumn("playment_type",typeof(string));
			v_Result.Columns.Add(v_playmentType);
			
			DataColumn v_poId = new DataColumn("po_id",typeof(string));
			v_Result.Columns.Add(v_poId);
			
			DataColumn v_poNo = new DataColumn("po_no",typeof(string));
			v_Result.Columns.Add(v_poNo);
			
			DataColumn v_currency = new DataColumn("currency",typeof(string));
			v_Result.Columns.Add(v_currency);
			
			DataColumn v_cashROE = new DataColumn("cash_roe",typeof(decimal));
			v_Result.Columns.Add(v_cashROE);
			
			DataColumn v_cashAmount = new DataColumn("cash_amount",typeof(decimal));
			v_Result.Columns.Add(v_cashAmount);
			
			DataColumn v_cashROERMB = new DataColumn("cash_roe_rmb",typeof(decimal));
			v_Result.Columns.Add(v_cashROERMB);
			
			DataColumn v_cashAmountRMB = new DataColumn("cash_amount_rmb",typeof(decimal));
			v_Result.Columns.Add(v_cashAmountRMB);
			
			DataColumn v_skuName = new DataColumn("sku_name",typeof(string));
			v_Result.Columns.Add(v_skuName);
			
			DataColumn v_skuSpec = new DataColumn("sku_spec",typeof(string));
			v_Result.Columns.Add(v_skuSpec);
			
			// Makes po_invoice_detail_id unique and non-null, so adding a row with a repeated or
			// missing id throws, and Rows.Find can search by it.
			v_Result.PrimaryKey = new DataColumn[]{v_Result.Columns["po_invoice_detail_id"]};
			v_Result.EndInit();
			return v_Result;
		}		
		
		/// <summary>
		/// Builds the schema on first read and returns that same instance on every later read, so a
		/// change made through one caller's reference is seen by all callers.
		/// </summary>
		public static DataTable StandardTable
		{
			get 
			{
				if(m_StandardTable==null)
				{
					m_StandardTable = new CDsFiPoInvoiceDetail().GetStandardTable();					
				}
				return m_StandardTable;
			}
		}
	}
}
