using System;
using PrivoVik.Common;

namespace PrivoVik.CRM.Common
{
    /// <summary>
    /// Column-name constants for the crm_cust_info table. Each field has a plain name, used as the
    /// DataColumn name in CDsCrmCustInfo, and a BN_ binding name of the form
    /// "crm_cust_info.&lt;column&gt;", which is DefaultTableName, a dot, then the plain name.
    /// Renaming a plain constant means changing its BN_ partner to match, because the two strings
    /// are kept in step by hand. Flags documented as (0否，1是) hold the strings "0" or "1", not
    /// booleans, since their columns are typed String.
    /// </summary>
    public sealed class CCrmCustInfoTags
    {
        /// <summary> 客户编号 </summary>
		public const String CustId = "cust_id";
		/// <summary> 客户编号. (Binding Name) </summary>
		public const String BN_CustId = "crm_cust_info.cust_id";

        /// <summary> 客户类型 </summary>
		public const String CustType = "cust_type";
		/// <summary> 客户类型. (Binding Name) </summary>
		public const String BN_CustType = "crm_cust_info.cust_type";

        /// <summary> 客户名称 </summary>
		public const String CustName = "cust_name";
		/// <summary> 客户名称. (Binding Name) </summary>
		public const String BN_CustName = "crm_cust_info.cust_name";

        /// <summary> 英文名称 </summary>
		public const String CustNameEn = "cust_name_en";
		/// <summary> 英文名称. (Binding Name) </summary>
		public const String BN_CustNameEn = "crm_cust_info.cust_name_en";

        /// <summary> 简称 </summary>
		public const String CustAlias = "cust_alias";
		/// <summary> 简称. (Binding Name) </summary>
		public const String BN_CustAlias = "crm_cust_info.cust_alias";

        /// <summary> 国别地区 </summary>
		public const String Country = "country";
		/// <summary> 国别地区. (Binding Name) </summary>
		public const String BN_Country = "crm_cust_info.country";

        /// <summary> 客户分组 </summary>
		public const String CustGroup = "cust_group";
		/// <summary> 客户分组. (Binding Name) </summary>
		public const String BN_CustGroup = "crm_cust_info.cust_group";

        /// <summary> 客户地址 </summary>
		public const String CustAddress = "cust_address";
		/// <summary> 客户地址. (Binding Name) </summary>
		public const String BN_CustAddress = "crm_cust_info.cust_address";

        /// <summary> 英文地址 </summary>
		public const String CustAddressEn = "cust_address_en";
		/// <summary> 英文地址. (Binding Name) </summary>
		public const String BN_CustAddressEn = "crm_cust_info.cust_address_en";

        /// <summary> 邮政编码 </summary>
		public const String CustZip = "cust_zip";
		/// <summary> 邮政编码. (Binding Name) </summary>
		public const String BN_CustZip = "crm_cust_info.cust_zip";

        /// <summary> 电话 </summary>
		public const String Tel = "tel";
		/// <summary> 电话. (Binding Name) </summary>
		public const String BN_Tel = "crm_cust_info.tel";

        /// <summary> 传真 </summary>
		public const String Fax = "fax";
		/// <summary> 传真. (Binding Name) </summary>
		public const String BN_Fax = "crm_cust_info.fax";

        /// <summary> 关联业务人员ID </summary>
		public const String RelateUserId = "relate_user_id";
		/// <summary> 关联业务人员ID. (Binding Name) </summary>
		public const String BN_RelateUserId = "crm_cust_info.relate_user_id";

        /// <summary> 关联人员工号 </summary>
		public const String RelateUserCode = "relate_user_code";
		/// <summary> 关联人员工号. (Binding Name) </summary>
		public const String BN_RelateUserCode = "crm_cust_info.relate_user_code";

        /// <summary> 客户所属部门ID </summary>
		public const String RelateOfficeId = "relate_office_id";
		/// <summary> 客户所属部门ID. (Binding Name) </summary>
		public const String BN_RelateOfficeId = "crm_cust_info.relate_office_id";

        /// <summary> 关联部门编号 </summary>
		public const String RelateOfficeCode = "relate_office_code";
		/// <summary> 关联部门编号. (Binding Name) </summary>
		public const String BN_RelateOfficeCode = "crm_cust_info.relate_office_code";

        /// <summary> 网址 </summary>
		public const String WebSite = "web_site";
		/// <summary> 网址. (Binding Name) </summary>
		public const String BN_WebSite = "crm_cust_info.web_site";

        /// <summary> 客户等级 </summary>
		public const String CustGrade = "cust_grade";
		/// <summary> 客户等级. (Binding Name) </summary>
		public const String BN_CustGrade = "crm_cust_info.cust_grade";

        /// <summary> 客户来源 </summary>
		public const String CustSource = "cust_source";
		/// <summary> 客户来源. (Binding Name) </summary>
		public const String BN_CustSource = "crm_cust_info.cust_source";

        /// <summary> 关注产品 </summary>
		public const String AttentionProduct = "attention_product";
		/// <summary> 关注产品. (Binding Name) </summary>
		public const String BN_AttentionProduct = "crm_cust_info.attention_product";

        /// <summary> 首联系人ID </summary>
		public const String ChiefLinkmanId = "chief_linkman_id";
		/// <summary> 首联系人ID. (Binding Name) </summary>
		public const String BN_ChiefLinkmanId = "crm_cust_info.chief_linkman_id";

        /// <summary> 首联系人姓名 </summary>
		public const String ChiefLinkmanName = "chief_linkman_name";
		/// <summary> 首联系人姓名. (Binding Name) </summary>
		public const String BN_ChiefLinkmanName = "crm_cust_info.chief_linkman_name";

        /// <summary> 首联系人E-mail </summary>
		public const String ChiefLinkmanEmail = "chief_linkman_email";
		/// <summary> 首联系人E-mail. (Binding Name) </summary>
		public const String BN_ChiefLinkmanEmail = "crm_cust_info.chief_linkman_email";

        /// <summary> 信用额度 </summary>
		public const String Credit = "credit";
		/// <summary> 信用额度. (Binding Name) </summary>
		public const String BN_Credit = "crm_cust_info.credit";

        /// <summary> 年交易次数 </summary>
		public const String TradeAmountYear = "trade_amount_year";
		/// <summary> 年交易次数. (Binding Name) </summary>
		public const String BN_TradeAmountYear = "crm_cust_info.trade_amount_year";

        /// <summary> 公司规模 </summary>
		public const String CompanySize = "company_size";
		/// <summary> 公司规模. (Binding Name) </summary>
		public const String BN_CompanySize = "crm_cust_info.company_size";

        /// <summary> 公司法人 </summary>
		public const String CompanyCorporate = "company_corporate";
		/// <summary> 公司法人. (Binding Name) </summary>
		public const String BN_CompanyCorporate = "crm_cust_info.company_corporate";

        /// <summary> 客户银行帐号 </summary>
		public const String CustAccount = "cust_account";
		/// <summary> 客户银行帐号. (Binding Name) </summary>
		public const String BN_CustAccount = "crm_cust_info.cust_account";

        /// <summary> 户名 </summary>
		public const String CustAccountName = "cust_account_name";
		/// <summary> 户名. (Binding Name) </summary>
		public const String BN_CustAccountName = "crm_cust_info.cust_account_name";

        /// <summary> 开户行 </summary>
		public const String CustAccountBank = "cust_account_bank";
		/// <summary> 开户行. (Binding Name) </summary>
		public const String BN_CustAccountBank = "crm_cust_info.cust_account_bank";

        /// <summary> 币种 </summary>
		public const String CustAccountCurrency = "cust_account_currency";
		/// <summary> 币种. (Binding Name) </summary>
		public const String BN_CustAccountCurrency = "crm_cust_info.cust_account_currency";

        /// <summary> 地址 </summary>
		public const String CustAccountBankAddress = "cust_account_bank_address";
		/// <summary> 地址. (Binding Name) </summary>
		public const String BN_CustAccountBankAddress = "crm_cust_info.cust_account_bank_address";

        /// <summary> 客户银行帐号2 </summary>
		public const String CustAccount2 = "cust_account2";
		/// <summary> 客户银行帐号2. (Binding Name) </summary>
		public const String BN_CustAccount2 = "crm_cust_info.cust_account2";

        /// <summary> 户名2 </summary>
		public const String CustAccount2Name = "cust_account2_name";
		/// <summary> 户名2. (Binding Name) </summary>
		public const String BN_CustAccount2Name = "crm_cust_info.cust_account2_name";

        /// <summary> 开户行2 </summary>
		public const String CustAccount2Bank = "cust_account2_bank";
		/// <summary> 开户行2. (Binding Name) </summary>
		public const String BN_CustAccount2Bank = "crm_cust_info.cust_account2_bank";

        /// <summary> 币种2 </summary>
		public const String CustAccount2Currency = "cust_account2_currency";
		/// <summary> 币种2. (Binding Name) </summary>
		public const String BN_CustAccount2Currency = "crm_cust_info.cust_account2_currency";

        /// <summary> 地址2 </summary>
		public const String CustAccount2BankAddress = "cust_account2_bank_address";
		/// <summary> 地址2. (Binding Name) </summary>
		public const String BN_CustAccount2BankAddress = "crm_cust_info.cust_account2_bank_address";

        /// <summary> 注册资本 </summary>
		public const String RegisteredFinancing = "registered_financing";
		/// <summary> 注册资本. (Binding Name) </summary>
		public const String BN_RegisteredFinancing = "crm_cust_info.registered_financing";

        /// <summary> 删除标记(0否，1是) </summary>
		public const String Deleted = "deleted";
		/// <summary> 删除标记(0否，1是). (Binding Name) </summary>
		public const String BN_Deleted = "crm_cust_info.deleted";

        /// <summary> 删除原因 </summary>
		public const String DeletedReason = "deleted_reason";
		/// <summary> 删除原因. (Binding Name) </summary>
		public const String BN_DeletedReason = "crm_cust_info.deleted_reason";

        /// <summary> 黑名单标记(0否，1是) </summary>
		public const String IsBlack = "is_black";
		/// <summary> 黑名单标记(0否，1是). (Binding Name) </summary>
		public const String BN_IsBlack = "crm_cust_info.is_black";

        /// <summary> 转黑名单原因 </summary>
		public const String ToBlackReason = "to_black_reason";
		/// <summary> 转黑名单原因. (Binding Name) </summary>
		public const String BN_ToBlackReason = "crm_cust_info.to_black_reason";

        /// <summary> 合并标识(0否，1是) </summary>
		public const String Merged = "merged";
		/// <summary> 合并标识(0否，1是). (Binding Name) </summary>
		public const String BN_Merged = "crm_cust_info.merged";

        /// <summary> 合并目标客户ID </summary>
		public const String MergeTagCustId = "merge_tag_cust_id";
		/// <summary> 合并目标客户ID. (Binding Name) </summary>
		public const String BN_MergeTagCustId = "crm_cust_info.merge_tag_cust_id";

        /// <summary> 合并目标客户名称 </summary>
		public const String MergeTagCustName = "merge_tag_cust_name";
		/// <summary> 合并目标客户名称. (Binding Name) </summary>
		public const String BN_MergeTagCustName = "crm_cust_info.merge_tag_cust_name";

        /// <summary> 备注 </summary>
		public const String Remark = "remark";
		/// <summary> 备注. (Binding Name) </summary>
		public const String BN_Remark = "crm_cust_info.remark";

        /// <summary> 录入人ID </summary>
		public const String InputUserId = "input_user_id";
		/// <summary> 录入人ID. (Binding Name) </summary>
		public const String BN_InputUserId = "crm_cust_info.input_user_id";

        /// <summary> 录入人员编号 </summary>
		public const String InputUserCode = "input_user_code";
		/// <summary> 录入人员编号. (Binding Name) </summary>
		public const String BN_InputUserCode = "crm_cust_info.input_user_code";

        /// <summary> 录入部门ID </summary>
		public const String InputOfficeId = "input_office_id";
		/// <summary> 录入部门ID. (Binding Name) </summary>
		public const String BN_InputOfficeId = "crm_cust_info.input_office_id";

        /// <summary> 录入部门编号 </summary>
		public const String InputOfficeCode = "input_office_code";
		/// <summary> 录入部门编号. (Binding Name) </summary>
		public const String BN_InputOfficeCode = "crm_cust_info.input_office_code";

        /// <summary> 录入日期 </summary>
		public const String InputDate = "input_date";
		/// <summary> 录入日期. (Binding Name) </summary>
		public const String BN_InputDate = "crm_cust_info.input_date";

        /// <summary> 企业性质 </summary>
		public const String CustProperty = "cust_property";
		/// <summary> 企业性质. (Binding Name) </summary>
		public const String BN_CustProperty = "crm_cust_info.cust_property";

        /// <summary> 经营行业 </summary>
		public const String CustTrades = "cust_trades";
		/// <summary> 经营行业. (Binding Name) </summary>
		public const String BN_CustTrades = "crm_cust_info.cust_trades";

        /// <summary> 货代ID </summary>
		public const String CourierId = "courier_id";
		/// <summary> 货代ID. (Binding Name) </summary>
		public const String BN_CourierId = "crm_cust_info.courier_id";

        /// <summary> 货代名称 </summary>
		public const String CourierName = "courier_name";
		/// <summary> 货代名称. (Binding Name) </summary>
		public const String BN_CourierName = "crm_cust_info.courier_name";

        /// <summary> 货代账号 </summary>
		public const String CourierAccount = "courier_account";
		/// <summary> 货代账号. (Binding Name) </summary>
		public const String BN_CourierAccount = "crm_cust_info.courier_account";

        /// <summary> 成为货代申请人ID </summary>
		public const String CooperatorApplyUserId = "cooperator_apply_user_id";
		/// <summary> 成为货代申请人ID. (Binding Name) </summary>
		public const String BN_CooperatorApplyUserId = "crm_cust_info.cooperator_apply_user_id";

        /// <summary> 成为货代申请人编号 </summary>
		public const String CooperatorApplyUserCode = "cooperator_apply_user_code";
		/// <summary> 成为货代申请人编号. (Binding Name) </summary>
		public const String BN_CooperatorApplyUserCode = "crm_cust_info.cooperator_apply_user_code";

        /// <summary> 成为货代申请部门ID </summary>
		public const String CooperatorApplyOfficeId = "cooperator_apply_office_id";
		/// <summary> 成为货代申请部门ID. (Binding Name) </summary>
		public const String BN_CooperatorApplyOfficeId = "crm_cust_info.cooperator_apply_office_id";

        /// <summary> 成为货代申请部门编号 </summary>
		public const String CooperatorApplyOfficeCode = "cooperator_apply_office_code";
		/// <summary> 成为货代申请部门编号. (Binding Name) </summary>
		public const String BN_CooperatorApplyOfficeCode = "crm_cust_info.cooperator_apply_office_code";

        /// <summary> 成为货代申请日期 </summary>
		public const String CooperatorApplyDate = "cooperator_apply_date";
		/// <summary> 成为货代申请日期. (Binding Name) </summary>
		public const String BN_CooperatorApplyDate = "crm_cust_info.cooperator_apply_date";

        /// <summary> 成为货代审批人ID </summary>
		public const String CooperatorApproveUserId = "cooperator_approve_user_id";
		/// <summary> 成为货代审批人ID. (Binding Name) </summary>
		public const String BN_CooperatorApproveUserId = "crm_cust_info.cooperator_approve_user_id";

        /// <summary> 成为货代审批人编号 </summary>
		public const String CooperatorApproveUserCode = "cooperator_approve_user_code";
		/// <summary> 成为货代审批人编号. (Binding Name) </summary>
		public const String BN_CooperatorApproveUserCode = "crm_cust_info.cooperator_approve_user_code";

        /// <summary> 成为货代审批部门ID </summary>
		public const String CooperatorApproveOfficeId = "cooperator_approve_office_id";
		/// <summary> 成为货代审批部门ID. (Binding Name) </summary>
		public const String BN_CooperatorApproveOfficeId = "crm_cust_info.cooperator_approve_office_id";

        /// <summary> 成为货代审批部门编号 </summary>
		public const String CooperatorApproveOfficeCode = "cooperator_approve_office_code";
		/// <summary> 成为货代审批部门编号. (Binding Name) </summary>
		public const String BN_CooperatorApproveOfficeCode = "crm_cust_info.cooperator_approve_office_code";

        /// <summary> 成为货代审批日期 </summary>
		public const String CooperatorApproveDate = "cooperator_approve_date";
		/// <summary> 成为货代审批日期. (Binding Name) </summary>
		public const String BN_CooperatorApproveDate = "crm_cust_info.cooperator_approve_date";

        /// <summary> 客户标识(0否，1是) </summary>
		public const String IsCust = "is_cust";
		/// <summary> 客户标识(0否，1是). (Binding Name) </summary>
		public const String BN_IsCust = "crm_cust_info.is_cust";

        /// <summary> 供应商标识(0否，1是) </summary>
		public const String IsSupplier = "is_supplier";
		/// <summary> 供应商标识(0否，1是). (Binding Name) </summary>
		public const String BN_IsSupplier = "crm_cust_info.is_supplier";

        /// <summary> 货代标识(0否，1是) </summary>
		public const String IsCourier = "is_courier";
		/// <summary> 货代标识(0否，1是). (Binding Name) </summary>
		public const String BN_IsCourier = "crm_cust_info.is_courier";

        /// <summary> 船代(国际运输)标识(0否，1是) </summary>
		public const String IsForwarder = "is_forwarder";
		/// <summary> 船代(国际运输)标识(0否，1是). (Binding Name) </summary>
		public const String BN_IsForwarder = "crm_cust_info.is_forwarder";

        /// <summary> 报关代理标识(0否，1是) </summary>
		public const String IsCustomBroker = "is_custom_broker";
		/// <summary> 报关代理标识(0否，1是). (Binding Name) </summary>
		public const String BN_IsCustomBroker = "crm_cust_info.is_custom_broker";

        /// <summary> 国际货代标识(0否，1是) </summary>
		public const String IsForeignTrader = "is_foreign_trader";
		/// <summary> 国际货代标识(0否，1是). (Binding Name) </summary>
		public const String BN_IsForeignTrader = "crm_cust_info.is_foreign_trader";

        /// <summary> 供应商分组 </summary>
		public const String SupplierGroup = "supplier_group";
		/// <summary> 供应商分组. (Binding Name) </summary>
		public const String BN_SupplierGroup = "crm_cust_info.supplier_group";

        /// <summary> 供应商等级 </summary>
		public const String SupplierGrade = "supplier_grade";
		/// <summary> 供应商等级. (Binding Name) </summary>
		public const String BN_SupplierGrade = "crm_cust_info.supplier_grade";

        /// <summary> 公司类型 </summary>
		public const String CompanyType = "company_type";
		/// <summary> 公司类型. (Binding Name) </summary>
		public const String BN_CompanyType = "crm_cust_info.company_type";

        /// <summary> 其他质量认证体系 </summary>
		public const String AuthenticationSystem = "authentication_system";
		/// <summary> 其他质量认证体系. (Binding Name) </summary>
		public const String BN_AuthenticationSystem = "crm_cust_info.authentication_system";

        /// <summary> 税务登记 </summary>
		public const String TaxRegistration = "tax_registration";
		/// <summary> 税务登记. (Binding Name) </summary>
		public const String BN_TaxRegistration = "crm_cust_info.tax_registration";

        /// <summary> 其他类型标识(0否，1是) </summary>
		public const String IsOtherCust = "is_other_cust";
		/// <summary> 其他类型标识(0否，1是). (Binding Name) </summary>
		public const String BN_IsOtherCust = "crm_cust_info.is_other_cust";

        /// <summary> 供应产品 </summary>
		public const String SupplyProduct = "supply_product";
		/// <summary> 供应产品. (Binding Name) </summary>
		public const String BN_SupplyProduct = "crm_cust_info.supply_product";

        /// <summary> 最后修改人ID </summary>
		public const String ModifyUserId = "modify_user_id";
		/// <summary> 最后修改人ID. (Binding Name) </summary>
		public const String BN_ModifyUserId = "crm_cust_info.modify_user_id";

        /// <summary> 最后修改人工号 </summary>
		public const String ModifyUserCode = "modify_user_code";
		/// <summary> 最后修改人工号. (Binding Name) </summary>
		public const String BN_ModifyUserCode = "crm_cust_info.modify_user_code";

        /// <summary> 最后修改日期 </summary>
		public const String ModifyDate = "modify_date";
		/// <summary> 最后修改日期. (Binding Name) </summary>
		public const String BN_ModifyDate = "crm_cust_info.modify_date";

        /// <summary> 强制转客户标识（1是 0否） </summary>
		public const String IsForceCust = "is_force_cust";
		/// <summary> 强制转客户标识（1是 0否）. (Binding Name) </summary>
		public const String BN_IsForceCust = "crm_cust_info.is_force_cust";

        /// <summary> 强制转客户的时间 </summary>
		public const String ForceCustTime = "force_cust_time";
		/// <summary> 强制转客户的时间. (Binding Name) </summary>
		public const String BN_ForceCustTime = "crm_cust_info.force_cust_time";

        /// <summary> 客户编号 </summary>
		public const String CustNumber = "cust_number";
		/// <summary> 客户编号. (Binding Name) </summary>
		public const String BN_CustNumber = "crm_cust_info.cust_number";

        /// <summary> 普通客户 </summary>
		public const String Conventional = "Conventional";
		/// <summary> 普通客户. (Binding Name) </summary>
		public const String BN_Conventional = "crm_cust_info.Conventional";

        /// <summary> 特殊客户 </summary>
		public const String Special = "Special";
		/// <summary> 特殊客户. (Binding Name) </summary>
		public const String BN_Special = "crm_cust_info.Special";

        /// <summary> 产品类型 </summary>
		public const String ProductType = "product_type";
		/// <summary> 产品类型. (Binding Name) </summary>
		public const String BN_ProductType = "crm_cust_info.product_type";

        /// <summary> 传真类型 </summary>
		public const String CzType = "cz_type";
		/// <summary> 传真类型. (Binding Name) </summary>
		public const String BN_CzType = "crm_cust_info.cz_type";
		
		/// <summary> 客户的身份（哭/泪/正常）</summary>
		public const String UserFor = "user_for";
		/// <summary> 客户的身份（哭/泪/正常）. (Binding Name) </summary>
		public const String BN_UserFor = "crm_cust_info.user_for";

        /// <summary> 用户的id（哭/泪/正常）</summary>
		public const String UserForId = "user_for_id";
		/// <summary> 用户的id（哭/泪/正常）. (Binding Name) </summary>
		public const String BN_UserForId = "crm_cust_info.user_for_id";

        /// <summary> 目的港地区ID </summary>
		public const String PodId = "pod_id";
		/// <summary> 目的港地区ID. (Binding Name) </summary>
		public const String BN_PodId = "crm_cust_info.pod_id";

        /// <summary> 目的港地区名称 </summary>
		public const String PodName = "pod_name";
		/// <summary> 目的港地区名称. (Binding Name) </summary>
		public const String BN_PodName = "crm_cust_info.pod_name";

        /// <summary> 客户状态 </summary>
		public const String CustStatus = "cust_status";
		/// <summary> 客户状态. (Binding Name) </summary>
		public const String BN_CustStatus = "crm_cust_info.cust_status";

        /// <summary> 客户分配类型 </summary>
		public const String CustAllot = "cust_allot";
		/// <summary> 客户分配类型. (Binding Name) </summary>
		public const String BN_CustAllot = "crm_cust_info.cust_allot";

        /// <summary> 分配人ID </summary>
		public const String AllotUserId = "allot_user_id";
		/// <summary> 分配人ID. (Binding Name) </summary>
		public const String BN_AllotUserId = "crm_cust_info.allot_user_id";

        /// <summary> 分配人姓名 </summary>
		public const String AllotUserName = "allot_user_name";
		/// <summary> 分配人姓名. (Binding Name) </summary>
		public const String BN_AllotUserName = "crm_cust_info.allot_user_name";

        /// <summary> 分配日期 </summary>
		public const String AllotDate = "allot_date";
		/// <summary> 分配日期. (Binding Name) </summary>
		public const String BN_AllotDate = "crm_cust_info.allot_date";

        /// <summary> 订单情况 </summary>
		public const String OrderRequire = "order_require";
		/// <summary> 订单情况. (Binding Name) </summary>
		public const String BN_OrderRequire = "crm_cust_info.order_require";

        /// <summary> 枢纽客户 </summary>
		public const String IsPivot = "is_pivot";
		/// <summary> 枢纽客户. (Binding Name) </summary>
		public const String BN_IsPivot = "crm_cust_info.is_pivot";

        /// <summary> 质量要求 </summary>
		public const String Quality = "Quality";
		/// <summary> 质量要求. (Binding Name) </summary>
		public const String BN_Quality = "crm_cust_info.Quality";
		
		/// <summary> 第一年 </summary>
		public const String FirstYear = "first_year";
		/// <summary> 第一年. (Binding Name) </summary>
		public const String BN_FirstYear = "crm_cust_info.first_year";

        /// <summary> 老客户编码 </summary>
		public const String OldNumber = "old_number";
		/// <summary> 老客户编码. (Binding Name) </summary>
		public const String BN_OldNumber = "crm_cust_info.old_number";

        /// <summary> 老客户姓名（工号） </summary>
		public const String OldUser = "old_user";
		/// <summary> 老客户姓名（工号）. (Binding Name) </summary>
		public const String BN_OldUser = "crm_cust_info.old_user";

        /// <summary> 质量要求 </summary>
		public const String QualityRequirements = "Quality_Requirements";
		/// <summary> 质量要求. (Binding Name) </summary>
		public const String BN_QualityRequirements = "crm_cust_info.Quality_Requirements";

        /// <summary> 包装要求 </summary>
		public const String PackagingRequirements = "Packaging_Requirements";
		/// <summary> 包装要求. (Binding Name) </summary>
		public const String BN_PackagingRequirements = "crm_cust_info.Packaging_Requirements";

        /// <summary> 传达人員 </summary>
		public const String BuildRelateUserTel = "build_relate_user_tel";
		/// <summary> 传达人員. (Binding Name) </summary>
		public const String BN_BuildRelateUserTel = "crm_cust_info.build_relate_user_tel";

        /// <summary> 传达人ID </summary>
		public const String BuildRelateUserCode = "build_relate_user_code";
		/// <summary> 传达人ID. (Binding Name) </summary>
		public const String BN_BuildRelateUserCode = "crm_cust_info.build_relate_user_code";

        /// <summary> 流失原因 </summary>
		public const String BreakReason = "break_reason";
		/// <summary> 流失原因. (Binding Name) </summary>
		public const String BN_BreakReason = "crm_cust_info.break_reason";

        /// <summary> 客户动态 </summary>
		public const String CustDynamic = "cust_dynamic";
		/// <summary> 客户动态. (Binding Name) </summary>
		public const String BN_CustDynamic = "crm_cust_info.cust_dynamic";

        /// <summary> 船期要求 </summary>
		public const String SailingDate = "sailing_date";
		/// <summary> 船期要求. (Binding Name) </summary>
		public const String BN_SailingDate = "crm_cust_info.sailing_date";

        /// <summary> 货代信息 </summary>
		public const String ForwarderInfo = "forwarder_info";
		/// <summary> 货代信息. (Binding Name) </summary>
		public const String BN_ForwarderInfo = "crm_cust_info.forwarder_info";

        /// <summary> 付款方式(0 现付/1 到付/2 第三方付) </summary>
		public const String PaymentType = "payment_type";
		/// <summary> 付款方式(0 现付/1 到付/2 第三方付). (Binding Name) </summary>
		public const String BN_PaymentType = "crm_cust_info.payment_type";

        /// <summary> 付运要求 </summary>
		public const String PaymentHabit = "payment_habit";
		/// <summary> 付运要求. (Binding Name) </summary>
		public const String BN_PaymentHabit = "crm_cust_info.payment_habit";

        /// <summary> 收汇要求（日/周/月） </summary>
		public const String ReceivePayDate = "receive_pay_date";
		/// <summary> 收汇要求（日/周/月）. (Binding Name) </summary>
		public const String BN_ReceivePayDate = "crm_cust_info.receive_pay_date";

        /// <summary> 收汇要求(O/A、D/2**Days after B/L.、L/C) </summary>
		public const String ReceiveLCDate = "receive_lc_date";
		/// <summary> 收汇要求(O/A、D/2**Days after B/L.、L/C). (Binding Name) </summary>
		public const String BN_ReceiveLCDate = "crm_cust_info.receive_lc_date";

        /// <summary> 供应商类别(0：零售商 / 1：生产商) </summary>
		public const String ServiceProviderType = "service_provider_type";
		/// <summary> 供应商类别(0：零售商 / 1：生产商). (Binding Name) </summary>
		public const String BN_ServiceProviderType = "crm_cust_info.service_provider_type";

        /// <summary> 货物类型ID（供应商类型为1时记录ID，多个ID以逗号隔开） </summary>
		public const String ServiceProviderTypeId = "service_provider_type_id";
		/// <summary> 货物类型ID（供应商类型为1时记录ID，多个ID以逗号隔开）. (Binding Name) </summary>
		public const String BN_ServiceProviderTypeId = "crm_cust_info.service_provider_type_id";

        /// <summary> 唛头要求 </summary>
		public const String Marks = "marks";
		/// <summary> 唛头要求. (Binding Name) </summary>
		public const String BN_Marks = "crm_cust_info.marks";

        /// <summary> 侧唛要求 </summary>
		public const String SideMarks = "side_marks";
		/// <summary> 侧唛要求. (Binding Name) </summary>
		public const String BN_SideMarks = "crm_cust_info.side_marks";


        /// <summary>
        /// Table name shared by the DataTable built in CDsCrmCustInfo and by every BN_ prefix in
        /// this class. Changing it alone leaves the binding names pointing at the old table name.
        /// </summary>
        public const string DefaultTableName = "crm_cust_info";
    }
}
