namespace PrivoVik.Finance.Common
{
	 /// <summary>
	 /// 实体
	 /// fi_freight_invoice_detail
	 /// </summary>
	public class CFiFreightInvoiceDetailTags
    {
        public const string DefaultTableName = "fi_freight_invoice_detail";

        /// <summary>
        /// 【明细ID】freight_invoice_detail_id
        ///</summary>
        public const string FreightInvoiceDetailId = "freight_invoice_detail_id";
        /// <summary>
        /// 【绑定属性名】明细ID
        ///</summary>
        public const string BN_FreightInvoiceDetailId = "fi_freight_invoice_detail.freight_invoice_detail_id";
        /// <summary>
        /// 【费用支付ID】pay_freight_id
        ///</summary>
        public const string PayFreightId = "pay_freight_id";
        /// <summary>
        /// 【绑定属性名】费用支付ID
        ///</summary>
        public const string BN_PayFreightId = "fi_freight_invoice_detail.pay_freight_id";
        /// <summary>
        /// 【发票ID】freight_invoice_id
        ///</summary>
        public const string FreightInvoiceId = "freight_invoice_id";
        /// <summary>
        /// 【绑定属性名】发票ID
        ///</summary>
        public const string BN_FreightInvoiceId = "fi_freight_invoice_detail.freight_invoice_id";
        /// <summary>
        /// 【发票号码】freight_invoice_no
        ///</summary>
        public const string FreightInvoiceNo = "freight_invoice_no";
        /// <summary>
        /// 【绑定属性名】发票号码
        ///</summary>
        public const string BN_FreightInvoiceNo = "fi_freight_invoice_detail.freight_invoice_no";
        /// <summary>
        /// 【出口单编号】invoice_no
        ///</summary>
        public const string InvoiceNo = "invoice_no";
        /// <summary>
        /// 【绑定属性名】出口单编号
        ///</summary>
        public const string BN_InvoiceNo = "fi_freight_invoice_detail.invoice_no";
        /// <summary>
        /// 【合同编号】so_no
        ///</summary>
        public const string SoNo = "so_no";
        /// <summary>
        /// 【绑定属性名】合同编号
        ///</summary>
        public const string BN_SoNo = "fi_freight_invoice_detail.so_no";
        /// <summary>
        /// 【签单人ID】signer_id
        ///</summary>
        public const string SignerId = "signer_id";
        /// <summary>
        /// 【绑定属性名】签单人ID
        ///</summary>
        public const string BN_SignerId = "fi_freight_invoice_detail.signer_id";
        /// <summary>
        /// 【签单人姓名】signer_name
        ///</summary>
        public const string SignerName = "signer_name";
        /// <summary>
        /// 【绑定属性名】签单人姓名
        ///</summary>
        public const string BN_SignerName = "fi_freight_invoice_detail.signer_name";
        /// <summary>
        /// 【供应商ID】supplier_Id
        ///</summary>
        public const string SupplierId = "supplier_Id";
        /// <summary>
        /// 【绑定属性名】供应商ID
        ///</summary>
        public const string BN_SupplierId = "fi_freight_invoice_detail.supplier_Id";
        /// <summary>
        /// 【供应商名称】supplier_name
        ///</summary>
        public const string SupplierName = "supplier_name";
        /// <summary>
        /// 【绑定属性名】供应商名称
        ///</summary>
        public const string BN_SupplierName = "fi_freight_invoice_detail.supplier_name";
        /// <summary>
        /// 【备注】remarks
        ///</summary>
        public const string Remarks = "remarks";
        /// <summary>
        /// 【绑定属性名】备注
        ///</summary>
        public const string BN_Remarks = "fi_freight_invoice_detail.remarks";
        /// <summary>
        /// 【费用类型】freight_type
        ///</summary>
        public const string FreightType = "freight_type";
        /// <summary>
        /// 【绑定属性名】费用类型
        ///</summary>
        public const string BN_FreightType = "fi_freight_invoice_detail.freight_type";
        /// <summary>
        /// 【费用名称】freight_name
        ///</summary>
        public const string FreightName = "freight_name";
        /// <summary>
        /// 【绑定属性名】费用名称
        ///</summary>
        public const string BN_FreightName = "fi_freight_invoice_detail.freight_name";
        /// <summary>
        /// 【应付费用总金额】amount
        ///</summary>
        public const string Amount = "amount";
        /// <summary>
        /// 【绑定属性名】应付费用总金额
        ///</summary>
        public const string BN_Amount = "fi_freight_invoice_detail.amount";
        /// <summary>
        /// 【已付费用金额】payed_amount
        ///</summary>
        public const string PayedAmount = "payed_amount";
        /// <summary>
        /// 【绑定属性名】已付费用金额
        ///</summary>
        public const string BN_PayedAmount = "fi_freight_invoice_detail.payed_amount";
        /// <summary>
        /// 【未付费用金额】unpay_amount
        ///</summary>
        public const string UnpayAmount = "unpay_amount";
        /// <summary>
        /// 【绑定属性名】未付费用金额
        ///</summary>
        public const string BN_UnpayAmount = "fi_freight_invoice_detail.unpay_amount";
        /// <summary>
        /// 【本次付款金额】paying_amount
        ///</summary>
        public const string PayingAmount = "paying_amount";
        /// <summary>
        /// 【绑定属性名】本次付款金额
        ///</summary>
        public const string BN_PayingAmount = "fi_freight_invoice_detail.paying_amount";
        /// <summary>
        /// 【付款后剩余费用】remain_amount
        ///</summary>
        public const string RemainAmount = "remain_amount";
        /// <summary>
        /// 【绑定属性名】付款后剩余费用
        ///</summary>
        public const string BN_RemainAmount = "fi_freight_invoice_detail.remain_amount";
        /// <summary>
        /// 【付款方式】playment_type
        ///</summary>
        public const string PlaymentType = "playment_type";
        /// <summary>
        /// 【绑定属性名】付款方式
        ///</summary>
        public const string BN_PlaymentType = "fi_freight_invoice_detail.playment_type";
        /// <summary>
        /// 【付款币种】currency
        ///</summary>
        public const string Currency = "currency";
        /// <summary>
        /// 【绑定属性名】付款币种
        ///</summary>
        public const string BN_Currency = "fi_freight_invoice_detail.currency";
        /// <summary>
        /// 【折合汇率】cash_roe
        ///</summary>
        public const string CashROE = "cash_roe";
        /// <summary>
        /// 【绑定属性名】折合汇率
        ///</summary>
        public const string BN_CashROE = "fi_freight_invoice_detail.cash_roe";
        /// <summary>
        /// 【付款金额】cash_amount
        ///</summary>
        public const string CashAmount = "cash_amount";
        /// <summary>
        /// 【绑定属性名】付款金额
        ///</summary>
        public const string BN_CashAmount = "fi_freight_invoice_detail.cash_amount";
        /// <summary>
        /// 【折合人民币汇率】cash_roe_rmb
        ///</summary>
        public const string CashROERMB = "cash_roe_rmb";
        /// <summary>
        /// 【绑定属性名】折合人民币汇率
        ///</summary>
        public const string BN_CashROERMB = "fi_freight_invoice_detail.cash_roe_rmb";
        /// <summary>
        /// 【付款人民币金额】cash_amount_rmb
        ///</summary>
        public const string CashAmountRMB = "cash_amount_rmb";
        /// <summary>
        /// 【绑定属性名】付款人民币金额
        ///</summary>
        public const string BN_CashAmountRMB = "fi_freight_invoice_detail.cash_amount_rmb";

    }
}
