namespace PrivoVik.Finance.Common
{
	 /// <summary>
	 /// 实体
	 /// fi_export_rebate
	 /// </summary>
	public class CFiExportRebateTags
    {
        /// <summary>
        /// DefaultTableName must equal the name given to the DataTable in CDsFiExportRebate, and
        /// each plain constant below must equal a column name created there, because rows are read
        /// and bound by these exact strings. Each BN_ constant is this table name, a dot and the
        /// column name, as in "fi_export_rebate" plus "export_rebate_id" giving
        /// "fi_export_rebate.export_rebate_id". Adding or renaming a column means changing the
        /// plain constant, its BN_ partner and the column in GetStandardTable together. The header
        /// and its lines share the column name export_rebate_id, which is how detail rows point
        /// back to their application. Dates are typed as DateTime and rebate_amount as Decimal in
        /// the table layout, while check_state and is_drawback are strings, so code comparing them
        /// must use string values.
        /// </summary>
        public const string DefaultTableName = "fi_export_rebate";

        /// <summary>
        /// 【申请单ID】export_rebate_id
        ///</summary>
        public const string ExportRebateId = "export_rebate_id";
        /// <summary>
        /// 【绑定属性名】申请单ID
        ///</summary>
        public const string BN_ExportRebateId = "fi_export_rebate.export_rebate_id";
        /// <summary>
        /// 【申请单编号】export_rebate_no
        ///</summary>
        public const string ExportRebateNo = "export_rebate_no";
        /// <summary>
        /// 【绑定属性名】申请单编号
        ///</summary>
        public const string BN_ExportRebateNo = "fi_export_rebate.export_rebate_no";
        /// <summary>
        /// 【申请日期】rebate_date
        ///</summary>
        public const string RebateDate = "rebate_date";
        /// <summary>
        /// 【绑定属性名】申请日期
        ///</summary>
        public const string BN_RebateDate = "fi_export_rebate.rebate_date";
        /// <summary>
        /// 【申请总金额】rebate_amount
        ///</summary>
        public const string RebateAmount = "rebate_amount";
        /// <summary>
        /// 【绑定属性名】申请总金额
        ///</summary>
        public const string BN_RebateAmount = "fi_export_rebate.rebate_amount";
        /// <summary>
        /// 【公司ID】company_id
        ///</summary>
        public const string CompanyId = "company_id";
        /// <summary>
        /// 【绑定属性名】公司ID
        ///</summary>
        public const string BN_CompanyId = "fi_export_rebate.company_id";
        /// <summary>
        /// 【公司名称】company_name
        ///</summary>
        public const string CompanyName = "company_name";
        /// <summary>
        /// 【绑定属性名】公司名称
        ///</summary>
        public const string BN_CompanyName = "fi_export_rebate.company_name";
        /// <summary>
        /// 【法人代表ID】legal_rep_id
        ///</summary>
        public const string LegalRepId = "legal_rep_id";
        /// <summary>
        /// 【绑定属性名】法人代表ID
        ///</summary>
        public const string BN_LegalRepId = "fi_export_rebate.legal_rep_id";
        /// <summary>
        /// 【法人代表姓名】legal_rep_name
        ///</summary>
        public const string LegalRepName = "legal_rep_name";
        /// <summary>
        /// 【绑定属性名】法人代表姓名
        ///</summary>
        public const string BN_LegalRepName = "fi_export_rebate.legal_rep_name";
        /// <summary>
        /// 【经办人ID】signer_id
        ///</summary>
        public const string SignerId = "signer_id";
        /// <summary>
        /// 【绑定属性名】经办人ID
        ///</summary>
        public const string BN_SignerId = "fi_export_rebate.signer_id";
        /// <summary>
        /// 【经办人姓名】signer_name
        ///</summary>
        public const string SignerName = "signer_name";
        /// <summary>
        /// 【绑定属性名】经办人姓名
        ///</summary>
        public const string BN_SignerName = "fi_export_rebate.signer_name";
        /// <summary>
        /// 【办事处ID】signer_office_id
        ///</summary>
        public const string SignerOfficeId = "signer_office_id";
        /// <summary>
        /// 【绑定属性名】办事处ID
        ///</summary>
        public const string BN_SignerOfficeId = "fi_export_rebate.signer_office_id";
        /// <summary>
        /// 【办事处Name】signer_office_name
        ///</summary>
        public const string SignerOfficeName = "signer_office_name";
        /// <summary>
        /// 【绑定属性名】办事处Name
        ///</summary>
        public const string BN_SignerOfficeName = "fi_export_rebate.signer_office_name";
        /// <summary>
        /// 【公司电话】company_tel
        ///</summary>
        public const string CompanyTel = "company_tel";
        /// <summary>
        /// 【绑定属性名】公司电话
        ///</summary>
        public const string BN_CompanyTel = "fi_export_rebate.company_tel";
        /// <summary>
        /// 【公司传真】company_fax
        ///</summary>
        public const string CompanyFax = "company_fax";
        /// <summary>
        /// 【绑定属性名】公司传真
        ///</summary>
        public const string BN_CompanyFax = "fi_export_rebate.company_fax";
        /// <summary>
        /// 【公司Email】company_email
        ///</summary>
        public const string CompanyEmail = "company_email";
        /// <summary>
        /// 【绑定属性名】公司Email
        ///</summary>
        public const string BN_CompanyEmail = "fi_export_rebate.company_email";
        /// <summary>
        /// 【公司邮编】company_zip
        ///</summary>
        public const string CompanyZip = "company_zip";
        /// <summary>
        /// 【绑定属性名】公司邮编
        ///</summary>
        public const string BN_CompanyZip = "fi_export_rebate.company_zip";
        /// <summary>
        /// 【公司地址】company_address
        ///</summary>
        public const string CompanyAddress = "company_address";
        /// <summary>
        /// 【绑定属性名】公司地址
        ///</summary>
        public const string BN_CompanyAddress = "fi_export_rebate.company_address";
        /// <summary>
        /// 【录入人ID】input_user_id
        ///</summary>
        public const string InputUserId = "input_user_id";
        /// <summary>
        /// 【绑定属性名】录入人ID
        ///</summary>
        public const string BN_InputUserId = "fi_export_rebate.input_user_id";
        /// <summary>
        /// 【录入人】input_user_name
        ///</summary>
        public const string InputUserName = "input_user_name";
        /// <summary>
        /// 【绑定属性名】录入人
        ///</summary>
        public const string BN_InputUserName = "fi_export_rebate.input_user_name";
        /// <summary>
        /// 【录入日期】input_date
        ///</summary>
        public const string InputDate = "input_date";
        /// <summary>
        /// 【绑定属性名】录入日期
        ///</summary>
        public const string BN_InputDate = "fi_export_rebate.input_date";
        /// <summary>
        /// 【最后修改人ID】last_modifier_id
        ///</summary>
        public const string LastModifierId = "last_modifier_id";
        /// <summary>
        /// 【绑定属性名】最后修改人ID
        ///</summary>
        public const string BN_LastModifierId = "fi_export_rebate.last_modifier_id";
        /// <summary>
        /// 【最后修改人】last_modifier_name
        ///</summary>
        public const string LastModifierName = "last_modifier_name";
        /// <summary>
        /// 【绑定属性名】最后修改人
        ///</summary>
        public const string BN_LastModifierName = "fi_export_rebate.last_modifier_name";
        /// <summary>
        /// 【最后修改日期】last_modify_date
        ///</summary>
        public const string LastModifyDate = "last_modify_date";
        /// <summary>
        /// 【绑定属性名】最后修改日期
        ///</summary>
        public const string BN_LastModifyDate = "fi_export_rebate.last_modify_date";
        /// <summary>
        /// 【审核状态】check_state
        ///</summary>
        public const string CheckState = "check_state";
        /// <summary>
        /// 【绑定属性名】审核状态
        ///</summary>
        public const string BN_CheckState = "fi_export_rebate.check_state";
        /// <summary>
        /// 【审核人ID】checker_id
        ///</summary>
        public const string CheckerId = "checker_id";
        /// <summary>
        /// 【绑定属性名】审核人ID
        ///</summary>
        public const string BN_CheckerId = "fi_export_rebate.checker_id";
        /// <summary>
        /// 【审核人Name】checker_name
        ///</summary>
        public const string CheckerName = "checker_name";
        /// <summary>
        /// 【绑定属性名】审核人Name
        ///</summary>
        public const string BN_CheckerName = "fi_export_rebate.checker_name";
        /// <summary>
        /// 【审核日期】checker_date
        ///</summary>
        public const string CheckerDate = "checker_date";
        /// <summary>
        /// 【绑定属性名】审核日期
        ///</summary>
        public const string BN_CheckerDate = "fi_export_rebate.checker_date";
        /// <summary>
        /// 【退税或抵扣】is_drawback
        ///</summary>
        public const string IsDrawback = "is_drawback";
        /// <summary>
        /// 【绑定属性名】退税或抵扣
        ///</summary>
        public const string BN_IsDrawback = "fi_export_rebate.is_drawback";
        /// <summary>
        /// 【订舱单号码】ship_invoice_no
        ///</summary>
        public const string ShipInvoiceNo = "ship_invoice_no";
        /// <summary>
        /// 【绑定属性名】订舱单号码
        ///</summary>
        public const string BN_ShipInvoiceNo = "fi_export_rebate.ship_invoice_no";
        /// <summary>
        /// 【备注】remark
        ///</summary>
        public const string Remark = "remark";
        /// <summary>
        /// 【绑定属性名】备注
        ///</summary>
        public const string BN_Remark = "fi_export_rebate.remark";

    }
}
