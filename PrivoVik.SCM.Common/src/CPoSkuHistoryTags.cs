/*
 * Names the po_sku_history table and its columns as string constants, giving each column in two
 * forms. The bare form matches the DataTable columns built by CDsPoSkuHistory. The BN_ form is
 * prefixed with "po_sku_history.". Code that reads or writes that table can use these constants in
 * place of literal strings.
 */
using System.Data.SqlClient;
using PrivoVik.Common;

namespace PrivoVik.SCM.Common
{
	/// <summary>
	/// Holds constants only and keeps no state.
	/// </summary>
	public class CPoSkuHistoryTags
	{
		/// <summary>
		/// Equals the TableName given to the DataTable in CDsPoSkuHistory. The BN_ values below
		/// spell the table name out literally, so changing this constant leaves them as they are.
		/// </summary>
		public const string DefaultTableName = "po_sku_history";
		/// <summary>
		/// Every pair follows one pattern: the plain constant is the column name, and its BN_ twin
		/// is that name qualified by the table. For example, BN_PoSkuId is
		/// "po_sku_history.po_sku_id".
		/// </summary>
		public const string PoSkuId = "po_sku_id";
		public const string BN_PoSkuId = "po_sku_history.po_sku_id";
		public const string PoId = "po_id";
		public const string BN_PoId = "po_sku_history.po_id";
		public const string OrderNo = "order_no";
		public const string BN_OrderNo = "po_sku_history.order_no";
		public const string Materials = "materials";
		public const string BN_Materials = "po_sku_history.materials";
		public const string SkuNameEn = "sku_name_en";
		public const string BN_SkuNameEn = "po_sku_history.sku_name_en";
		public const string Length = "length";
		public const string BN_Length = "po_sku_history.length";
		public const string Width = "width";
		public const string BN_Width = "po_sku_history.width";
		public const string Height = "height";
		public const string BN_Height = "po_sku_history.height";		
		public const string MinQuantity = "min_quantity";
		public const string BN_MinQuantity = "po_sku_history.min_quantity";
		public const string LengthUom = "length_uom";
		public const string BN_LengthUom = "po_sku_history.length_uom";
		public const string Suma = "suma";
		public const string BN_Suma = "po_sku_history.suma";
		public const string SkuUom = "sku_uom";
		public const string BN_SkuUom = "po_sku_history.sku_uom";
		/// <summary>
		/// Price, Sumprice and the date tags name columns that are typed as strings in the matching
		/// DataTable, so a lookup through them yields text.
		/// </summary>
		public const string Price = "price";
		public const string BN_Price = "po_sku_history.price";
		public const string Sumprice = "sumprice";
		public const string BN_Sumprice = "po_sku_history.sumprice";
		public const string OrderDate = "order_date";
		public const string BN_OrderDate = "po_sku_history.order_date";

		public const string PayDate = "pay_date";
		public const string BN_PayDate = "po_sku_history.pay_date";
		public const string SupplierName = "supplier_name";
		public const string BN_SupplierName = "po_sku_history.supplier_name";		
		public const string LinkmanName = "linkman_name";
		public const string BN_LinkmanName = "po_sku_history.linkman_name";

		public const string Prices = "prices";
		public const string BN_Prices = "po_sku_history.prices";
		public const string Uoms = "uoms";
		public const string BN_Uoms = "po_sku_history.uoms";
		public const string CustDate = "cust_date";
		public const string BN_CustDate = "po_sku_history.cust_date";
		public const string OutDate = "out_date";
		public const string BN_OutDate = "po_sku_history.out_date";
		public const string PayType = "pay_type";
		public const string BN_PayType = "po_sku_history.pay_type";
		public const string PodName = "pod_name";
		public const string BN_PodName = "po_sku_history.pod_name";
		public const string Remark = "remark";
		public const string BN_Remark = "po_sku_history.remark";
		public const string ProjectType = "project_type";
		public const string BN_ProjectType = "po_sku_history.project_type";
		public const string ProjectId = "project_id";
		public const string BN_ProjectId = "po_sku_history.project_id";
		/// <summary>
		/// SkuId closes the list. There is one plain constant for each of the 28 schema columns, in
		/// the same order as the DataTable builds them.
		/// </summary>
		public const string SkuId = "sku_id";
		public const string BN_SkuId = "po_sku_history.sku_id";
		
	}
}
