using PrivoVik.Common; 
namespace PrivoVik.Finance.Common 
{
	/// <summary>
	/// 名 称:CFI_PAY_PURCHARSE_DETAILTags<br>
	/// 描 述:定义fi_pay_purcharse_detail 表字段名 <br>
	/// </summary>
	public class CFiPayPurcharseDetailTags
	{
		/// <summary>
		/// 数据库表名
		///</summary>
		public const string DefaultTableName = "fi_pay_purcharse_detail";
        
		/// <summary>
		/// 付款单据编号
		///</summary>
		public const string PayPurcharseDetailId	="pay_purcharse_detail_id";
		/// <summary>
		/// 列名:PayPurcharseDetailId
		/// 描述:付款单据编号
		/// </summary>
		public const string BN_PayPurcharseDetailId	="fi_pay_purcharse_detail.pay_purcharse_detail_id";
		/// <summary>
		/// 付款单ID
		///</summary>
		public const string PayPurcharseId	="pay_purcharse_id";
		/// <summary>
		/// 列名:PayPurcharseId
		/// 描述:付款单ID
		/// </summary>
		public const string BN_PayPurcharseId	="fi_pay_purcharse_detail.pay_purcharse_id";
		/// <summary>
		/// 付款单编码
		///</summary>
		public const string PayPurcharseNo	="pay_purcharse_no";
		/// <summary>
		/// 列名:PayPurcharseNo
		/// 描述:付款单编码
		/// </summary>
		public const string BN_PayPurcharseNo	="fi_pay_purcharse_detail.pay_purcharse_no";
		/// <summary>
		/// 付款单单据编号
		///</summary>
		public const string PayPurcharseDetailNo	="pay_purcharse_detail_no";
		/// <summary>
		/// 列名:PayPurcharseDetailNo
		/// 描述:付款单单据编号
		/// </summary>
		public const string BN_PayPurcharseDetailNo	="fi_pay_purcharse_detail.pay_purcharse_detail_no";
		/// <summary>
		/// 采购发票编码
		///</summary>
		public const string PoInvoiceNo	="po_invoice_no";
		/// <summary>
		/// 列名:PoInvoiceNo
		/// 描述:采购发票编码
		/// </summary>
		public const string BN_PoInvoiceNo	="fi_pay_purcharse_detail.po_invoice_no";
		/// <summary>
		/// 发票编码
		///</summary>
		public const string InvoiceNo	="invoice_no";
		/// <summary>
		/// 列名:InvoiceNo
		/// 描述:发票编码
		/// </summary>
		public const string BN_InvoiceNo	="fi_pay_purcharse_detail.invoice_no";
		/// <summary>
		/// 供应商ID
		///</summary>
		public const string SupplierId	="supplier_id";
		/// <summary>
		/// 列名:SupplierId
		/// 描述:供应商ID
		/// </summary>
		public const string BN_SupplierId	="fi_pay_purcharse_detail.supplier_id";
		/// <summary>
		/// 供应商全称
		///</summary>
		public const string SupplierName	="supplier_name";
		/// <summary>
		/// 列名:SupplierName
		/// 描述:供应商全称
		/// </summary>
		public const string BN_SupplierName	="fi_pay_purcharse_detail.supplier_name";
		/// <summary>
		/// 总金额
		///</summary>
		public const string Amount	="amount";
		/// <summary>
		/// 列名:Amount
		/// 描述:总金额
		/// </summary>
		public const string BN_Amount	="fi_pay_purcharse_detail.amount";
		/// <summary>
		/// 已付金额
		///</summary>
		public const string PayedAmount	="payed_amount";
		/// <summary>
		/// 列名:PayedAmount
		/// 描述:已付金额
		/// </summary>
		public const string BN_PayedAmount	="fi_pay_purcharse_detail.payed_amount";
		/// <summary>
		/// 未付金额
		///</summary>
		public const string UnpayAmount	="unpay_amount";
		/// <summary>
		/// 列名:UnpayAmount
		/// 描述:未付金额
		/// </summary>
		public const string BN_UnpayAmount	="fi_pay_purcharse_detail.unpay_amount";
		/// <summary>
		/// 本次付款金额
		///</summary>
		public const string PayingAmount	="paying_amount";
		/// <summary>
		/// 列名:PayingAmount
		/// 描述:本次付款金额
		/// </summary>
		public const string BN_PayingAmount	="fi_pay_purcharse_detail.paying_amount";
		/// <summary>
		/// 付款后剩余金额
		///</summary>
		public const string RemainAmount	="remain_amount";
		/// <summary>
		/// 列名:RemainAmount
		/// 描述:付款后剩余金额
		/// </summary>
		public const string BN_RemainAmount	="fi_pay_purcharse_detail.remain_amount";
		/// <summary>
		/// 备注
		///</summary>
		public const string Remarks	="remarks";
		/// <summary>
		/// 列名:Remarks
		/// 描述:备注
		/// </summary>
		public const string BN_Remarks	="fi_pay_purcharse_detail.remarks";
		/// <summary>
		/// 采购单编码
		///</summary>
		public const string PoNo	="po_no";
		/// <summary>
		/// 列名:PoNo
		/// 描述:采购单编码
		/// </summary>
		public const string BN_PoNo	="fi_pay_purcharse_detail.po_no";
		/// <summary>
		/// 本位币汇率
		///</summary>
		public const string CashROE	="cash_roe";
		/// <summary>
		/// 列名:CashROE
		/// 描述:本位币汇率
		/// </summary>
		public const string BN_CashROE	="fi_pay_purcharse_detail.cash_roe";
		/// <summary>
		/// 本位币现金
		///</summary>
		public const string CashAmount	="cash_amount";
		/// <summary>
		/// 列名:CashAmount
		/// 描述:本位币现金
		/// </summary>
		public const string BN_CashAmount	="fi_pay_purcharse_detail.cash_amount";
		/// <summary>
		/// 币制
		///</summary>
		public const string Currency	="currency";
		/// <summary>
		/// 列名:Currency
		/// 描述:币制
		/// </summary>
		public const string BN_Currency	="fi_pay_purcharse_detail.currency";
		/// <summary>
		/// 人民币汇率
		///</summary>
		public const string CashROERMB	="cash_roe_rmb";
		/// <summary>
		/// 列名:CashROERMB
		/// 描述:人民币汇率
		/// </summary>
		public const string BN_CashROERMB	="fi_pay_purcharse_detail.cash_roe_rmb";
		/// <summary>
		/// 人民币现金
		///</summary>
		public const string CashAmountRMB	="cash_amount_rmb";
		/// <summary>
		/// 列名:CashAmountRMB
		/// 描述:人民币现金
		/// </summary>
		public const string BN_CashAmountRMB	="fi_pay_purcharse_detail.cash_amount_rmb";
		/// <summary>
		/// 采购单ID
		///</summary>
		public const string PoId	="po_id";
		/// <summary>
		/// 列名:PoId
		/// 描述:采购单ID
		/// </summary>
		public const string BN_PoId	="fi_pay_purcharse_detail.po_id";
		/// <summary>
		/// 付款申请单ID
		///</summary>
		public const string ApplyPayId	="apply_pay_id";
		/// <summary>
		/// 列名:ApplyPayId
		/// 描述:付款申请单ID
		/// </summary>
		public const string BN_ApplyPayId	="fi_pay_purcharse_detail.apply_pay_id";
		/// <summary>
		/// 付款申请单编码
		///</summary>
		public const string ApplyPayNo	="apply_pay_no";
		/// <summary>
		/// 列名:ApplyPayNo
		/// 描述:付款申请单编码
		/// </summary>
		public const string BN_ApplyPayNo	="fi_pay_purcharse_detail.apply_pay_no";
		/// <summary>
		/// 采购订单金额
		///</summary>
		public const string PoAmount	="po_amount";
		/// <summary>
		/// 列名:PoAmount
		/// 描述:采购订单金额
		/// </summary>
		public const string BN_PoAmount	="fi_pay_purcharse_detail.po_amount";
		/// <summary>
		/// 核销金额
		///</summary>
		public const string VerifyAmount	="verify_amount";
		/// <summary>
		/// 列名:VerifyAmount
		/// 描述:核销金额
		/// </summary>
		public const string BN_VerifyAmount	="fi_pay_purcharse_detail.verify_amount";
		/// <summary>
		/// 已付金额
		///</summary>
		public const string PoPayedAmount	="po_payed_amount";
		/// <summary>
		/// 列名:PoPayedAmount
		/// 描述:已付金额
		/// </summary>
		public const string BN_PoPayedAmount	="fi_pay_purcharse_detail.po_payed_amount";
		/// <summary>
		/// 未付金额
		///</summary>
		public const string PoUnPayAmount	="po_unpay_amount";
		/// <summary>
		/// 列名:PoUnPayAmount
		/// 描述:未付金额
		/// </summary>
		public const string BN_PoUnPayAmount	="fi_pay_purcharse_detail.po_unpay_amount";
		/// <summary>
		/// 应付金额
		///</summary>
		public const string ApproveToPayAmount	="approve_topay_amount";
		/// <summary>
		/// 列名:ApproveToPayAmount
		/// 描述:应付金额
		/// </summary>
		public const string BN_ApproveToPayAmount	="fi_pay_purcharse_detail.approve_topay_amount";
		/// <summary>
		/// 审核后的已付金额
		///</summary>
		public const string ApprovePayedAmount	="approve_payed_amount";
		/// <summary>
		/// 列名:ApprovePayedAmount
		/// 描述:审核后的已付金额
		/// </summary>
		public const string BN_ApprovePayedAmount	="fi_pay_purcharse_detail.approve_payed_amount";
		/// <summary>
		/// 审核后的未付金额
		///</summary>
		public const string ApproveUnPayAmount	="approve_unpay_amount";
		/// <summary>
		/// 列名:ApproveUnPayAmount
		/// 描述:审核后的未付金额
		/// </summary>
		public const string BN_ApproveUnPayAmount	="fi_pay_purcharse_detail.approve_unpay_amount";
		/// <summary>
		/// 付款单类型
		///</summary>
		public const string PayType	="pay_type";
		/// <summary>
		/// 列名:PayType
		/// 描述:付款单类型
		/// </summary>
		public const string BN_PayType	="fi_pay_purcharse_detail.pay_type";

	}
}
