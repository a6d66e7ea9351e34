namespace PrivoVik.Finance.Common
{
	 /// <summary>
	 /// 实体
	 /// fi_freight_invoice
	 /// </summary>
	public class CFiFreightInvoiceTags
    {
        /// <summary>
        /// DefaultTableName must match the table built in CDsFiFreightInvoice, and each plain
        /// constant must be spelled exactly as its column there. Every BN_ constant is the table
        /// name, a dot and the column name, for example "fi_freight_invoice.invoice_amount". The
        /// freight invoice detail layout reuses freight_invoice_id to point its lines at a row
        /// here. This table has both contact columns such as tel, fax, email, zip and address, and
        /// company columns prefixed with company_, so the two sets must not be confused when
        /// binding. Its review date column is check_date, while the export rebate header uses
        /// checker_date; the two names differ and each must be used with its own table.
        /// invoice_date, input_date, last_modify_date and check_date are DateTime; invoice_amount
        /// is Decimal; pay_state and check_state are strings.
        /// </summary>
        public const string DefaultTableName = "fi_freight_invoice";

        /// <summary>
        /// 【发票ID】freight_invoice_id
        ///</summary>
        public const string FreightInvoiceId = "freight_invoice_id";
        /// <summary>
        /// 【绑定属性名】发票ID
        ///</summary>
        public const string BN_FreightInvoiceId = "fi_freight_invoice.freight_invoice_id";
        /// <summary>
        /// 【发票编号】freight_invoice_no
        ///</summary>
        public const string FreightInvoiceNo = "freight_invoice_no";
        /// <summary>
        /// 【绑定属性名】发票编号
        ///</summary>
        public const string BN_FreightInvoiceNo = "fi_freight_invoice.freight_invoice_no";
        /// <summary>
        /// 【发票日期】invoice_date
        ///</summary>
        public const string InvoiceDate = "invoice_date";
        /// <summary>
        /// 【绑定属性名】发票日期
        ///</summary>
        public const string BN_InvoiceDate = "fi_freight_invoice.invoice_date";
        /// <summary>
        /// 【发票金额】invoice_amount
        ///</summary>
        public const string InvoiceAmount = "invoice_amount";
        /// <summary>
        /// 【绑定属性名】发票金额
        ///</summary>
        public const string BN_InvoiceAmount = "fi_freight_invoice.invoice_amount";
        /// <summary>
        /// 【支付状态】pay_state
        ///</summary>
        public const string PayState = "pay_state";
        /// <summary>
        /// 【绑定属性名】支付状态
        ///</summary>
        public const string BN_PayState = "fi_freight_invoice.pay_state";
        /// <summary>
        /// 【供应商ID】supplier_id
        ///</summary>
        public const string SupplierId = "supplier_id";
        /// <summary>
        /// 【绑定属性名】供应商ID
        ///</summary>
        public const string BN_SupplierId = "fi_freight_invoice.supplier_id";
        /// <summary>
        /// 【供应商名称】supplier_name
        ///</summary>
        public const string SupplierName = "supplier_name";
        /// <summary>
        /// 【绑定属性名】供应商名称
        ///</summary>
        public const string BN_SupplierName = "fi_freight_invoice.supplier_name";
        /// <summary>
        /// 【联系人ID】linkman_id
        ///</summary>
        public const string LinkmanId = "linkman_id";
        /// <summary>
        /// 【绑定属性名】联系人ID
        ///</summary>
        public const string BN_LinkmanId = "fi_freight_invoice.linkman_id";
        /// <summary>
        /// 【联系人姓名】linkman_name
        ///</summary>
        public const string LinkmanName = "linkman_name";
        /// <summary>
        /// 【绑定属性名】联系人姓名
        ///</summary>
        public const string BN_LinkmanName = "fi_freight_invoice.linkman_name";
        /// <summary>
        /// 【联系人电话】tel
        ///</summary>
        public const string Tel = "tel";
        /// <summary>
        /// 【绑定属性名】联系人电话
        ///</summary>
        public const string BN_Tel = "fi_freight_invoice.tel";
        /// <summary>
        /// 【联系人传真】fax
        ///</summary>
        public const string Fax = "fax";
        /// <summary>
        /// 【绑定属性名】联系人传真
        ///</summary>
        public const string BN_Fax = "fi_freight_invoice.fax";
        /// <summary>
        /// 【联系人Email】email
        ///</summary>
        public const string Email = "email";
        /// <summary>
        /// 【绑定属性名】联系人Email
        ///</summary>
        public const string BN_Email = "fi_freight_invoice.email";
        /// <summary>
        /// 【联系人邮编】zip
        ///</summary>
        public const string Zip = "zip";
        /// <summary>
        /// 【绑定属性名】联系人邮编
        ///</summary>
        public const string BN_Zip = "fi_freight_invoice.zip";
        /// <summary>
        /// 【联系人地址】address
        ///</summary>
        public const string Address = "address";
        /// <summary>
        /// 【绑定属性名】联系人地址
        ///</summary>
        public const string BN_Address = "fi_freight_invoice.address";
        /// <summary>
        /// 【公司ID】company_id
        ///</summary>
        public const string CompanyId = "company_id";
        /// <summary>
        /// 【绑定属性名】公司ID
        ///</summary>
        public const string BN_CompanyId = "fi_freight_invoice.company_id";
        /// <summary>
        /// 【公司名称】company_name
        ///</summary>
        public const string CompanyName = "company_name";
        /// <summary>
        /// 【绑定属性名】公司名称
        ///</summary>
        public const string BN_CompanyName = "fi_freight_invoice.company_name";
        /// <summary>
        /// 【法人代表ID】legal_rep_id
        ///</summary>
        public const string LegalRepId = "legal_rep_id";
        /// <summary>
        /// 【绑定属性名】法人代表ID
        ///</summary>
        public const string BN_LegalRepId = "fi_freight_invoice.legal_rep_id";
        /// <summary>
        /// 【法人代表姓名】legal_rep_name
        ///</summary>
        public const string LegalRepName = "legal_rep_name";
        /// <summary>
        /// 【绑定属性名】法人代表姓名
        ///</summary>
        public const string BN_LegalRepName = "fi_freight_invoice.legal_rep_name";
        /// <summary>
        /// 【经办人ID】signer_id
        ///</summary>
        public const string SignerId = "signer_id";
        /// <summary>
        /// 【绑定属性名】经办人ID
        ///</summary>
        public const string BN_SignerId = "fi_freight_invoice.signer_id";
        /// <summary>
        /// 【经办人姓名】signer_name
        ///</summary>
        public const string SignerName = "signer_name";
        /// <summary>
        /// 【绑定属性名】经办人姓名
        ///</summary>
        public const string BN_SignerName = "fi_freight_invoice.signer_name";
        /// <summary>
        /// 【办事处ID】signer_office_id
        ///</summary>
        public const string SignerOfficeId = "signer_office_id";
        /// <summary>
        /// 【绑定属性名】办事处ID
        ///</summary>
        public const string BN_SignerOfficeId = "fi_freight_invoice.signer_office_id";
        /// <summary>
        /// 【办事处姓名】signer_office_name
        ///</summary>
        public const string SignerOfficeName = "signer_office_name";
        /// <summary>
        /// 【绑定属性名】办事处姓名
        ///</summary>
        public const string BN_SignerOfficeName = "fi_freight_invoice.signer_office_name";
        /// <summary>
        /// 【公司电话】company_tel
        ///</summary>
        public const string CompanyTel = "company_tel";
        /// <summary>
        /// 【绑定属性名】公司电话
        ///</summary>
        public const string BN_CompanyTel = "fi_freight_invoice.company_tel";
        /// <summary>
        /// 【公司传真】company_fax
        ///</summary>
        public const string CompanyFax = "company_fax";
        /// <summary>
        /// 【绑定属性名】公司传真
        ///</summary>
        public const string BN_CompanyFax = "fi_freight_invoice.company_fax";
        /// <summary>
        /// 【公司Email】company_email
        ///</summary>
        public const string CompanyEmail = "company_email";
        /// <summary>
        /// 【绑定属性名】公司Email
        ///</summary>
        public const string BN_CompanyEmail = "fi_freight_invoice.company_email";
        /// <summary>
        /// 【公司邮编】company_zip
        ///</summary>
        public const string CompanyZip = "company_zip";
        /// <summary>
        /// 【绑定属性名】公司邮编
        ///</summary>
        public const string BN_CompanyZip = "fi_freight_invoice.company_zip";
        /// <summary>
        /// 【公司地址】company_address
        ///</summary>
        public const string CompanyAddress = "company_address";
        /// <summary>
        /// 【绑定属性名】公司地址
        ///</summary>
        public const string BN_CompanyAddress = "fi_freight_invoice.company_address";
        /// <summary>
        /// 【录入人ID】input_user_id
        ///</summary>
        public const string InputUserId = "input_user_id";
        /// <summary>
        /// 【绑定属性名】录入人ID
        ///</summary>
        public const string BN_InputUserId = "fi_freight_invoice.input_user_id";
        /// <summary>
        /// 【录入人姓名】input_user_name
        ///</summary>
        public const string InputUserName = "input_user_name";
        /// <summary>
        /// 【绑定属性名】录入人姓名
        ///</summary>
        public const string BN_InputUserName = "fi_freight_invoice.input_user_name";
        /// <summary>
        /// 【录入日期】input_date
        ///</summary>
        public const string InputDate = "input_date";
        /// <summary>
        /// 【绑定属性名】录入日期
        ///</summary>
        public const string BN_InputDate = "fi_freight_invoice.input_date";
        /// <summary>
        /// 【最后修改人ID】last_modifier_id
        ///</summary>
        public const string LastModifierId = "last_modifier_id";
        /// <summary>
        /// 【绑定属性名】最后修改人ID
        ///</summary>
        public const string BN_LastModifierId = "fi_freight_invoice.last_modifier_id";
        /// <summary>
        /// 【最后修改人】last_modifier_name
        ///</summary>
        public const string LastModifierName = "last_modifier_name";
        /// <summary>
        /// 【绑定属性名】最后修改人
        ///</summary>
        public const string BN_LastModifierName = "fi_freight_invoice.last_modifier_name";
        /// <summary>
        /// 【最后修改日期】last_modify_date
        ///</summary>
        public const string LastModifyDate = "last_modify_date";
        /// <summary>
        /// 【绑定属性名】最后修改日期
        ///</summary>
        public const string BN_LastModifyDate = "fi_freight_invoice.last_modify_date";
        /// <summary>
        /// 【审核状态】check_state
        ///</summary>
        public const string CheckState = "check_state";
        /// <summary>
        /// 【绑定属性名】审核状态
        ///</summary>
        public const string BN_CheckState = "fi_freight_invoice.check_state";
        /// <summary>
        /// 【审核人ID】checker_id
        ///</summary>
        public const string CheckerId = "checker_id";
        /// <summary>
        /// 【绑定属性名】审核人ID
        ///</summary>
        public const string BN_CheckerId = "fi_freight_invoice.checker_id";
        /// <summary>
        /// 【审核人姓名】checker_name
        ///</summary>
        public const string CheckerName = "checker_name";
        /// <summary>
        /// 【绑定属性名】审核人姓名
        ///</summary>
        public const string BN_CheckerName = "fi_freight_invoice.checker_name";
        /// <summary>
        /// 【审核日期】check_date
        ///</summary>
        public const string CheckDate = "check_date";
        /// <summary>
        /// 【绑定属性名】审核日期
        ///</summary>
        public const string BN_CheckDate = "fi_freight_invoice.check_date";
        /// <summary>
        /// 【供应商纳税账号】account
        ///</summary>
        public const string Account = "account";
        /// <summary>
        /// 【绑定属性名】供应商纳税账号
        ///</summary>
        public const string BN_Account = "fi_freight_invoice.account";
        /// <summary>
        /// 【供应商开户银行】account_bank
        ///</summary>
        public const string AccountBank = "account_bank";
        /// <summary>
        /// 【绑定属性名】供应商开户银行
        ///</summary>
        public const string BN_AccountBank = "fi_freight_invoice.account_bank";
        /// <summary>
        /// 【税务登记号】tax_registration
        ///</summary>
        public const string TaxRegistration = "tax_registration";
        /// <summary>
        /// 【绑定属性名】税务登记号
        ///</summary>
        public const string BN_TaxRegistration = "fi_freight_invoice.tax_registration";
        /// <summary>
        /// 【发票币种】invoice_currency
        ///</summary>
        public const string InvoiceCurrency = "invoice_currency";
        /// <summary>
        /// 【绑定属性名】发票币种
        ///</summary>
        public const string BN_InvoiceCurrency = "fi_freight_invoice.invoice_currency";

    }
}
