namespace PrivoVik.Finance.Common
{
	 /// <summary>
	 /// 实体
	 /// fi_export_rebate_detail
	 /// </summary>
	public class CFiExportRebateDetailTags
    {
        /// <summary>
        /// DefaultTableName must match the table built in CDsFiExportRebateDetail, and each plain
        /// constant must match a column name there exactly. BN_ constants join this table name and
        /// a column name with a dot, for example "fi_export_rebate_detail.amount". export_rebate_id
        /// here holds the id of the header application row and has no key of its own in this
        /// layout, so many lines can share one header. The tax and tax_value columns are strings,
        /// while amount, tax_amount, no_tax_amount, apply_drawback_amount and drawback_amount are
        /// Decimal.
        /// </summary>
        public const string DefaultTableName = "fi_export_rebate_detail";

        /// <summary>
        /// 【明细ID】export_rebate_detail_id
        ///</summary>
        public const string ExportRebateDetailId = "export_rebate_detail_id";
        /// <summary>
        /// 【绑定属性名】明细ID
        ///</summary>
        public const string BN_ExportRebateDetailId = "fi_export_rebate_detail.export_rebate_detail_id";
        /// <summary>
        /// 【PoInvoiceID】po_invoice_id
        ///</summary>
        public const string PoInvoiceId = "po_invoice_id";
        /// <summary>
        /// 【绑定属性名】PoInvoiceID
        ///</summary>
        public const string BN_PoInvoiceId = "fi_export_rebate_detail.po_invoice_id";
        /// <summary>
        /// 【PoInvoice编号】po_invoice_no
        ///</summary>
        public const string PoInvoiceNo = "po_invoice_no";
        /// <summary>
        /// 【绑定属性名】PoInvoice编号
        ///</summary>
        public const string BN_PoInvoiceNo = "fi_export_rebate_detail.po_invoice_no";
        /// <summary>
        /// 【发票编号】invoice_no
        ///</summary>
        public const string InvoiceNo = "invoice_no";
        /// <summary>
        /// 【绑定属性名】发票编号
        ///</summary>
        public const string BN_InvoiceNo = "fi_export_rebate_detail.invoice_no";
        /// <summary>
        /// 【开票单位ID】invoice_company_id
        ///</summary>
        public const string InvoiceCompanyId = "invoice_company_id";
        /// <summary>
        /// 【绑定属性名】开票单位ID
        ///</summary>
        public const string BN_InvoiceCompanyId = "fi_export_rebate_detail.invoice_company_id";
        /// <summary>
        /// 【开票单位名称】invoice_company_name
        ///</summary>
        public const string InvoiceCompanyName = "invoice_company_name";
        /// <summary>
        /// 【绑定属性名】开票单位名称
        ///</summary>
        public const string BN_InvoiceCompanyName = "fi_export_rebate_detail.invoice_company_name";
        /// <summary>
        /// 【金额】amount
        ///</summary>
        public const string Amount = "amount";
        /// <summary>
        /// 【绑定属性名】金额
        ///</summary>
        public const string BN_Amount = "fi_export_rebate_detail.amount";
        /// <summary>
        /// 【税率】tax
        ///</summary>
        public const string Tax = "tax";
        /// <summary>
        /// 【绑定属性名】税率
        ///</summary>
        public const string BN_Tax = "fi_export_rebate_detail.tax";
        /// <summary>
        /// 【发票金额】tax_amount
        ///</summary>
        public const string TaxAmount = "tax_amount";
        /// <summary>
        /// 【绑定属性名】发票金额
        ///</summary>
        public const string BN_TaxAmount = "fi_export_rebate_detail.tax_amount";
        /// <summary>
        /// 【发票无税金额】no_tax_amount
        ///</summary>
        public const string NoTaxAmount = "no_tax_amount";
        /// <summary>
        /// 【绑定属性名】发票无税金额
        ///</summary>
        public const string BN_NoTaxAmount = "fi_export_rebate_detail.no_tax_amount";
        /// <summary>
        /// 【申请退(抵)税金额】apply_drawback_amount
        ///</summary>
        public const string ApplyDrawbackAmount = "apply_drawback_amount";
        /// <summary>
        /// 【绑定属性名】申请退(抵)税金额
        ///</summary>
        public const string BN_ApplyDrawbackAmount = "fi_export_rebate_detail.apply_drawback_amount";
        /// <summary>
        /// 【确定退(抵)税金额】drawback_amount
        ///</summary>
        public const string DrawbackAmount = "drawback_amount";
        /// <summary>
        /// 【绑定属性名】确定退(抵)税金额
        ///</summary>
        public const string BN_DrawbackAmount = "fi_export_rebate_detail.drawback_amount";
        /// <summary>
        /// 【退税或抵扣】is_drawback
        ///</summary>
        public const string IsDrawback = "is_drawback";
        /// <summary>
        /// 【绑定属性名】退税或抵扣
        ///</summary>
        public const string BN_IsDrawback = "fi_export_rebate_detail.is_drawback";
        /// <summary>
        /// 【备注】remarks
        ///</summary>
        public const string Remarks = "remarks";
        /// <summary>
        /// 【绑定属性名】备注
        ///</summary>
        public const string BN_Remarks = "fi_export_rebate_detail.remarks";
        /// <summary>
        /// 【税率值】tax_value
        ///</summary>
        public const string TaxValue = "tax_value";
        /// <summary>
        /// 【绑定属性名】税率值
        ///</summary>
        public const string BN_TaxValue = "fi_export_rebate_detail.tax_value";
        /// <summary>
        /// 【申请单ID】export_rebate_id
        ///</summary>
        public const string ExportRebateId = "export_rebate_id";
        /// <summary>
        /// 【绑定属性名】申请单ID
        ///</summary>
        public const string BN_ExportRebateId = "fi_export_rebate_detail.export_rebate_id";
         /// <summary>
        /// 【PoID】po_id
        ///</summary>
        public const string PoId = "po_id";
        /// <summary>
        /// 【绑定属性名】PoID
        ///</summary>
        public const string BN_PoId = "fi_export_rebate_detail.po_id";
         /// <summary>
        /// 【PO编号】po_no
        ///</summary>
        public const string PoNo = "po_no";
        /// <summary>
        /// 【绑定属性名】PO编号
        ///</summary>
        public const string BN_PoNo = "fi_export_rebate_detail.po_no";


    }
}
