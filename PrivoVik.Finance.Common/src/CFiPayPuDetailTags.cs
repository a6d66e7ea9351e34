using PrivoVik.Common; 
namespace PrivoVik.Finance.Common 
{
	/// <summary>
	/// 名 称:CFI_PAY_PU_DETAILTags<br>
	/// 描 述:定义fi_pay_pu_detail 表字段名 <br>
	/// </summary>
	public class CFiPayPuDetailTags
	{
		/// <summary>
		/// 数据库表名
		///</summary>
		public const string DefaultTableName = "fi_pay_pu_detail";
        
		/// <summary>
		/// 付款单ID
		///</summary>
		public const string PayPurcharseId	="pay_purcharse_id";
		/// <summary>
		/// 列名:PayPurcharseId
		/// 描述:付款单ID
		/// </summary>
		public const string BN_PayPurcharseId	="fi_pay_pu_detail.pay_purcharse_id";
		/// <summary>
		/// 付款单编码
		///</summary>
		public const string PayPurcharseNo	="pay_purcharse_no";
		/// <summary>
		/// 列名:PayPurcharseNo
		/// 描述:付款单编码
		/// </summary>
		public const string BN_PayPurcharseNo	="fi_pay_pu_detail.pay_purcharse_no";
		/// <summary>
		/// 应付款ID
		///</summary>
		public const string ApId	="ap_id";
		/// <summary>
		/// 列名:ApId
		/// 描述:应付款ID
		/// </summary>
		public const string BN_ApId	="fi_pay_pu_detail.ap_id";
		/// <summary>
		/// 应付款编码
		///</summary>
		public const string ApNo	="ap_no";
		/// <summary>
		/// 列名:ApNo
		/// 描述:应付款编码
		/// </summary>
		public const string BN_ApNo	="fi_pay_pu_detail.ap_no";
		/// <summary>
		/// 采购单ID
		///</summary>
		public const string PoId	="po_id";
		/// <summary>
		/// 列名:PoId
		/// 描述:采购单ID
		/// </summary>
		public const string BN_PoId	="fi_pay_pu_detail.po_id";
		/// <summary>
		/// 采购单编码
		///</summary>
		public const string PoNo	="po_no";
		/// <summary>
		/// 列名:PoNo
		/// 描述:采购单编码
		/// </summary>
		public const string BN_PoNo	="fi_pay_pu_detail.po_no";
		/// <summary>
		/// 供应商ID
		///</summary>
		public const string SupplierId	="supplier_id";
		/// <summary>
		/// 列名:SupplierId
		/// 描述:供应商ID
		/// </summary>
		public const string BN_SupplierId	="fi_pay_pu_detail.supplier_id";
		/// <summary>
		/// 供应商全称
		///</summary>
		public const string SupplierName	="supplier_name";
		/// <summary>
		/// 列名:SupplierName
		/// 描述:供应商全称
		/// </summary>
		public const string BN_SupplierName	="fi_pay_pu_detail.supplier_name";
		/// <summary>
		/// Total金额
		///</summary>
		public const string TotalAmount	="total_amount";
		/// <summary>
		/// 列名:TotalAmount
		/// 描述:Total金额
		/// </summary>
		public const string BN_TotalAmount	="fi_pay_pu_detail.total_amount";
		/// <summary>
		/// 已付预付款
		///</summary>
		public const string PrepayAmount	="prepay_amount";
		/// <summary>
		/// 列名:PrepayAmount
		/// 描述:已付预付款
		/// </summary>
		public const string BN_PrepayAmount	="fi_pay_pu_detail.prepay_amount";
		/// <summary>
		/// 折扣金额
		///</summary>
		public const string DiscountAmount	="discount_amount";
		/// <summary>
		/// 列名:DiscountAmount
		/// 描述:折扣金额
		/// </summary>
		public const string BN_DiscountAmount	="fi_pay_pu_detail.discount_amount";
		/// <summary>
		/// 已付金额
		///</summary>
		public const string PayedAmount	="payed_amount";
		/// <summary>
		/// 列名:PayedAmount
		/// 描述:已付金额
		/// </summary>
		public const string BN_PayedAmount	="fi_pay_pu_detail.payed_amount";
		/// <summary>
		/// 退款金额
		///</summary>
		public const string RefundAmount	="refund_amount";
		/// <summary>
		/// 列名:RefundAmount
		/// 描述:退款金额
		/// </summary>
		public const string BN_RefundAmount	="fi_pay_pu_detail.refund_amount";
		/// <summary>
		/// 未付
		///</summary>
		public const string UnpayAmount	="unpay_amount";
		/// <summary>
		/// 列名:UnpayAmount
		/// 描述:未付
		/// </summary>
		public const string BN_UnpayAmount	="fi_pay_pu_detail.unpay_amount";
		/// <summary>
		/// 本次付款金额
		///</summary>
		public const string Amount	="amount";
		/// <summary>
		/// 列名:Amount
		/// 描述:本次付款金额
		/// </summary>
		public const string BN_Amount	="fi_pay_pu_detail.amount";
		/// <summary>
		/// 付款后剩余金额
		///</summary>
		public const string LeaveAmount	="Leave_amount";
		/// <summary>
		/// 列名:LeaveAmount
		/// 描述:付款后剩余金额
		/// </summary>
		public const string BN_LeaveAmount	="fi_pay_pu_detail.Leave_amount";
		/// <summary>
		/// 备注
		///</summary>
		public const string Remark	="remark";
		/// <summary>
		/// 列名:Remark
		/// 描述:备注
		/// </summary>
		public const string BN_Remark	="fi_pay_pu_detail.remark";

	}
}
