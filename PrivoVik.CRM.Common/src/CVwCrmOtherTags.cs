/*
 * Names the vw_crm_other view and its columns as string constants, each as a bare name and as a
 * BN_ name prefixed with "vw_crm_other.". It repeats the 79 names of CVwCrmCourierTags in the same
 * order. It adds a third account set of five names after the second one and seven more names at
 * the end, for 91 pairs in all. This file holds names only and builds no DataTable for the view.
 * Every member is const, so its text is compiled into the code that references it.
 */
namespace PrivoVik.CRM.Common
{
	/// <summary>
	/// VwCrmOtherTags的内容:vw_crm_other
	/// </summary>
	public class CVwCrmOtherTags
	{
		//默认的数据表名指定
		public const string DefaultTableName = "vw_crm_other";
		/// <summary>
		/// cust_id(客户ID)
		/// </summary
		public const string      CustId = "cust_id";
		/// <summary>
		/// BN_CustId is "vw_crm_other.cust_id". CustId has the same text as
		/// CVwCrmCourierTags.CustId, but the two BN_ forms differ by view prefix. A BN_ name taken
		/// from the other class would point at the other view.
		/// </summary>
		public const string   BN_CustId = "vw_crm_other" +"."+ "cust_id";
		/// <summary>
		/// cust_type(客户类型)
		/// </summary
		public const string      CustType = "cust_type";
		public const string   BN_CustType = "vw_crm_other" +"."+ "cust_type";
		/// <summary>
		/// cust_name(客户名称)
		/// </summary
		public const string      CustName = "cust_name";
		public const string   BN_CustName = "vw_crm_other" +"."+ "cust_name";
		/// <summary>
		/// cust_name_en(客户名称(英文))
		/// </summary
		public const string      CustNameEn = "cust_name_en";
		public const string   BN_CustNameEn = "vw_crm_other" +"."+ "cust_name_en";
		/// <summary>
		/// cust_alias(客户别名)
		/// </summary
		public const string      CustAlias = "cust_alias";
		public const string   BN_CustAlias = "vw_crm_other" +"."+ "cust_alias";
		/// <summary>
		/// country(国家)
		/// </summary
		public const string      Country = "country";
		/// <summary>
		/// As in the courier list, the bare name is "country" without a cust_ prefix. BN_Country is
		/// therefore "vw_crm_other.country".
		/// </summary>
		public const string   BN_Country = "vw_crm_other" +"."+ "country";
		/// <summary>
		/// cust_group(客户分组)
		/// </summary
		public const string      CustGroup = "cust_group";
		public const string   BN_CustGroup = "vw_crm_other" +"."+ "cust_group";
		/// <summary>
		/// cust_address(客户地址)
		/// </summary
		public const string      CustAddress = "cust_address";
		public const string   BN_CustAddress = "vw_crm_other" +"."+ "cust_address";
		/// <summary>
		/// cust_address_en(客户地址(英文))
		/// </summary
		public const string      CustAddressEn = "cust_address_en";
		public const string   BN_CustAddressEn = "vw_crm_other" +"."+ "cust_address_en";
		/// <summary>
		/// cust_zip(邮政编码)
		/// </summary
		public const string      CustZip = "cust_zip";
		public const string   BN_CustZip = "vw_crm_other" +"."+ "cust_zip";
		/// <summary>
		/// tel(电话)
		/// </summary
		public const string      Tel = "tel";
		public const string   BN_Tel = "vw_crm_other" +"."+ "tel";
		/// <summary>
		/// fax(传真)
		/// </summary
		public const string      Fax = "fax";
		public const string   BN_Fax = "vw_crm_other" +"."+ "fax";
		/// <summary>
		/// relate_user_id(关联业务员编号)
		/// </summary
		public const string      RelateUserId = "relate_user_id";
		/// <summary>
		/// The relate_ names again come as id and code pairs for a user and an office, in the same
		/// order as in CVwCrmCourierTags.
		/// </summary>
		public const string   BN_RelateUserId = "vw_crm_other" +"."+ "relate_user_id";
		/// <summary>
		/// relate_user_code(关联业务员代码)
		/// </summary
		public const string      RelateUserCode = "relate_user_code";
		public const string   BN_RelateUserCode = "vw_crm_other" +"."+ "relate_user_code";
		/// <summary>
		/// relate_office_id(关联业务部门编号)
		/// </summary
		public const string      RelateOfficeId = "relate_office_id";
		public const string   BN_RelateOfficeId = "vw_crm_other" +"."+ "relate_office_id";
		/// <summary>
		/// relate_office_code(关联业务部门代码)
		/// </summary
		public const string      RelateOfficeCode = "relate_office_code";
		public const string   BN_RelateOfficeCode = "vw_crm_other" +"."+ "relate_office_code";
		/// <summary>
		/// web_site(官方网站)
		/// </summary
		public const string      WebSite = "web_site";
		public const string   BN_WebSite = "vw_crm_other" +"."+ "web_site";
		/// <summary>
		/// cust_grade(客户等级)
		/// </summary
		public const string      CustGrade = "cust_grade";
		public const string   BN_CustGrade = "vw_crm_other" +"."+ "cust_grade";
		/// <summary>
		/// cust_source(客户来源)
		/// </summary
		public const string      CustSource = "cust_source";
		public const string   BN_CustSource = "vw_crm_other" +"."+ "cust_source";
		/// <summary>
		/// attention_product(关注产品)
		/// </summary
		public const string      AttentionProduct = "attention_product";
		public const string   BN_AttentionProduct = "vw_crm_other" +"."+ "attention_product";
		/// <summary>
		/// chief_linkman_id(主联系人编号)
		/// </summary
		public const string      ChiefLinkmanId = "chief_linkman_id";
		/// <summary>
		/// The chief_linkman_ names here are distinct from linkman_name and email near the end of
		/// this class. The bare texts differ, so these constants refer to different columns.
		/// </summary>
		public const string   BN_ChiefLinkmanId = "vw_crm_other" +"."+ "chief_linkman_id";
		/// <summary>
		/// 主联系人名字
		/// </summary
		public const string      ChiefLinkmanName = "chief_linkman_name";
		public const string   BN_ChiefLinkmanName = "vw_crm_other" +"."+ "chief_linkman_name";
		/// <summary>
		/// 主联系人Email
		/// </summary
		public const string      ChiefLinkmanEmail = "chief_linkman_email";
		public const string   BN_ChiefLinkmanEmail = "vw_crm_other" +"."+ "chief_linkman_email";
		/// <summary>
		/// credit(授信额度)
		/// </summary
		public const string      Credit = "credit";
		public const string   BN_Credit = "vw_crm_other" +"."+ "credit";
		/// <summary>
		/// trade_amount_year(年营业额)
		/// </summary
		public const string      TradeAmountYear = "trade_amount_year";
		public const string   BN_TradeAmountYear = "vw_crm_other" +"."+ "trade_amount_year";
		/// <summary>
		/// company_size(公司规模)
		/// </summary
		public const string      CompanySize = "company_size";
		public const string   BN_CompanySize = "vw_crm_other" +"."+ "company_size";
		/// <summary>
		/// company_corporate(企业法人)
		/// </summary
		public const string      CompanyCorporate = "company_corporate";
		public const string   BN_CompanyCorporate = "vw_crm_other" +"."+ "company_corporate";
		/// <summary>
		/// cust_account(账号资料)
		/// </summary
		public const string      CustAccount = "cust_account";
		/// <summary>
		/// The first account set uses the base name cust_account with the suffixes _name, _bank,
		/// _currency and _bank_address. The second and third sets repeat that shape with a digit
		/// after cust_account.
		/// </summary>
		public const string   BN_CustAccount = "vw_crm_other" +"."+ "cust_account";
		/// <summary>
		/// 开户名称
		/// </summary
		public const string      CustAccountName = "cust_account_name";
		public const string   BN_CustAccountName = "vw_crm_other" +"."+ "cust_account_name";
		/// <summary>
		/// cust_account_bank(开户银行)
		/// </summary
		public const string      CustAccountBank = "cust_account_bank";
		public const string   BN_CustAccountBank = "vw_crm_other" +"."+ "cust_account_bank";
		/// <summary>
		/// cust_account_currency(开户账户币种)
		/// </summary
		public const string      CustAccountCurrency = "cust_account_currency";
		public const string   BN_CustAccountCurrency = "vw_crm_other" +"."+ "cust_account_currency";
		/// <summary>
		/// cust_account_bank_address(开户行地址)
		/// </summary
		public const string      CustAccountBankAddress = "cust_account_bank_address";
		public const string   BN_CustAccountBankAddress = "vw_crm_other" +"."+ "cust_account_bank_address";
		/// <summary>
		/// cust_account2(账号资料)
		/// </summary
		public const string      CustAccount2 = "cust_account2";
		/// <summary>
		/// BN_CustAccount2 is "vw_crm_other.cust_account2". Up to the end of this set the names
		/// match CVwCrmCourierTags one for one.
		/// </summary>
		public const string   BN_CustAccount2 = "vw_crm_other" +"."+ "cust_account2";
		/// <summary>
		/// 开户名称
		/// </summary
		public const string      CustAccount2Name = "cust_account2_name";
		public const string   BN_CustAccount2Name = "vw_crm_other" +"."+ "cust_account2_name";
		/// <summary>
		/// cust_account2_bank(开户银行)
		/// </summary
		public const string      CustAccount2Bank = "cust_account2_bank";
		public const string   BN_CustAccount2Bank = "vw_crm_other" +"."+ "cust_account2_bank";
		/// <summary>
		/// cust_account2_currency(开户账户币种)
		/// </summary
		public const string      CustAccount2Currency = "cust_account2_currency";
		public const string   BN_CustAccount2Currency = "vw_crm_other" +"."+ "cust_account2_currency";
		/// <summary>
		/// cust_account2_bank_address(开户银行地址)
		/// </summary
		public const string      CustAccount2BankAddress = "cust_account2_bank_address";
		public const string   BN_CustAccount2BankAddress = "vw_crm_other" +"."+ "cust_account2_bank_address";
		/// <summary>
		/// A third account set begins here with the same five-name shape as the first two.
		/// CVwCrmCourierTags has no such names, and CDsVwCrmCourier adds no columns for them.
		/// </summary>
		public const string      CustAccount3 = "cust_account3";
		/// <summary>
		/// The literals fold at compile time into "vw_crm_other.cust_account3", in the same way as
		/// every other BN_ line.
		/// </summary>
		public const string   BN_CustAccount3 = "vw_crm_other" +"."+ "cust_account3";
		public const string      CustAccount3Name = "cust_account3_name";
		public const string   BN_CustAccount3Name = "vw_crm_other" +"."+ "cust_account3_name";
		public const string      CustAccount3Bank = "cust_account3_bank";
		public const string   BN_CustAccount3Bank = "vw_crm_other" +"."+ "cust_account3_bank";
		public const string      CustAccount3Currency = "cust_account3_currency";
		public const string   BN_CustAccount3Currency = "vw_crm_other" +"."+ "cust_account3_currency";
		public const string      CustAccount3BankAddress = "cust_account3_bank_address";
		/// <summary>
		/// BN_CustAccount3BankAddress is "vw_crm_other.cust_account3_bank_address". This is the
		/// last of the five names that exist only in this class before the shared list resumes.
		/// </summary>
		public const string   BN_CustAccount3BankAddress = "vw_crm_other" +"."+ "cust_account3_bank_address";
		/// <summary>
		/// registered_financing(注册资金)
		/// </summary
		public const string      RegisteredFinancing = "registered_financing";
		/// <summary>
		/// From registered_financing on, the names again match CVwCrmCourierTags in order, through
		/// supply_product.
		/// </summary>
		public const string   BN_RegisteredFinancing = "vw_crm_other" +"."+ "registered_financing";
		/// <summary>
		/// deleted(已删除)
		/// </summary
		public const string      Deleted = "deleted";
		public const string   BN_Deleted = "vw_crm_other" +"."+ "deleted";
		/// <summary>
		/// deleted_reason(删除原因)
		/// </summary
		public const string      DeletedReason = "deleted_reason";
		public const string   BN_DeletedReason = "vw_crm_other" +"."+ "deleted_reason";
		/// <summary>
		/// is_black(是否黑名单客户)
		/// </summary
		public const string      IsBlack = "is_black";
		public const string   BN_IsBlack = "vw_crm_other" +"."+ "is_black";
		/// <summary>
		/// to_black_reason(转为黑名单的原因)
		/// </summary
		public const string      ToBlackReason = "to_black_reason";
		public const string   BN_ToBlackReason = "vw_crm_other" +"."+ "to_black_reason";
		/// <summary>
		/// merged(合并标记)
		/// </summary
		public const string      Merged = "merged";
		/// <summary>
		/// merged, merge_tag_cust_id and merge_tag_cust_name appear in the same order as in the
		/// courier list.
		/// </summary>
		public const string   BN_Merged = "vw_crm_other" +"."+ "merged";
		/// <summary>
		/// merge_tag_cust_id(合并到的客户ID)
		/// </summary
		public const string      MergeTagCustId = "merge_tag_cust_id";
		public const string   BN_MergeTagCustId = "vw_crm_other" +"."+ "merge_tag_cust_id";
		/// <summary>
		/// merge_tag_cust_name(合并到的客户名称)
		/// </summary
		public const string      MergeTagCustName = "merge_tag_cust_name";
		public const string   BN_MergeTagCustName = "vw_crm_other" +"."+ "merge_tag_cust_name";
		/// <summary>
		/// remark(备注)
		/// </summary
		public const string      Remark = "remark";
		public const string   BN_Remark = "vw_crm_other" +"."+ "remark";
		/// <summary>
		/// input_user_id(录入人ID)
		/// </summary
		public const string      InputUserId = "input_user_id";
		public const string   BN_InputUserId = "vw_crm_other" +"."+ "input_user_id";
		/// <summary>
		/// input_user_code(录入人代码)
		/// </summary
		public const string      InputUserCode = "input_user_code";
		public const string   BN_InputUserCode = "vw_crm_other" +"."+ "input_user_code";
		/// <summary>
		/// input_office_id(录入人所在部门ID)
		/// </summary
		public const string      InputOfficeId = "input_office_id";
		public const string   BN_InputOfficeId = "vw_crm_other" +"."+ "input_office_id";
		/// <summary>
		/// input_office_code(录入人所在部门代码)
		/// </summary
		public const string      InputOfficeCode = "input_office_code";
		public const string   BN_InputOfficeCode = "vw_crm_other" +"."+ "input_office_code";
		/// <summary>
		/// input_date(录入日期)
		/// </summary
		public const string      InputDate = "input_date";
		/// <summary>
		/// BN_InputDate is "vw_crm_other.input_date". This file sets no column type, so nothing
		/// here makes it a DateTime.
		/// </summary>
		public const string   BN_InputDate = "vw_crm_other" +"."+ "input_date";
		/// <summary>
		/// cust_property(客户属性)
		/// </summary
		public const string      CustProperty = "cust_property";
		public const string   BN_CustProperty = "vw_crm_other" +"."+ "cust_property";
		/// <summary>
		/// cust_trades(客户行业)
		/// </summary
		public const string      CustTrades = "cust_trades";
		public const string   BN_CustTrades = "vw_crm_other" +"."+ "cust_trades";
		/// <summary>
		/// courier_id(货运ID)
		/// </summary
		public const string      CourierId = "courier_id";
		/// <summary>
		/// The courier_ names appear here as well, with the same bare text as in CVwCrmCourierTags
		/// and only the view prefix changed in their BN_ forms.
		/// </summary>
		public const string   BN_CourierId = "vw_crm_other" +"."+ "courier_id";
		/// <summary>
		/// courier_name(代理名称)
		/// </summary
		public const string      CourierName = "courier_name";
		public const string   BN_CourierName = "vw_crm_other" +"."+ "courier_name";
		/// <summary>
		/// courier_account(代理账号)
		/// </summary
		public const string      CourierAccount = "courier_account";
		public const string   BN_CourierAccount = "vw_crm_other" +"."+ "courier_account";
		/// <summary>
		/// cooperator_apply_user_id(合作伙伴申请人ID)
		/// </summary
		public const string      CooperatorApplyUserId = "cooperator_apply_user_id";
		public const string   BN_CooperatorApplyUserId = "vw_crm_other" +"."+ "cooperator_apply_user_id";
		/// <summary>
		/// cooperator_apply_user_code(合作伙伴申请人代码)
		/// </summary
		public const string      CooperatorApplyUserCode = "cooperator_apply_user_code";
		public const string   BN_CooperatorApplyUserCode = "vw_crm_other" +"."+ "cooperator_apply_user_code";
		/// <summary>
		/// cooperator_apply_office_id(合作伙伴申请人所在部门ID)
		/// </summary
		public const string      CooperatorApplyOfficeId = "cooperator_apply_office_id";
		public const string   BN_CooperatorApplyOfficeId = "vw_crm_other" +"."+ "cooperator_apply_office_id";
		/// <summary>
		/// cooperator_apply_office_code(合作伙伴申请人所在部门代码)
		/// </summary
		public const string      CooperatorApplyOfficeCode = "cooperator_apply_office_code";
		public const string   BN_CooperatorApplyOfficeCode = "vw_crm_other" +"."+ "cooperator_apply_office_code";
		/// <summary>
		/// cooperator_apply_date(合作伙伴申请日期)
		/// </summary
		public const string      CooperatorApplyDate = "cooperator_apply_date";
		/// <summary>
		/// cooperator_apply_date closes the five apply names, which run user id, user code, office
		/// id, office code and date.
		/// </summary>
		public const string   BN_CooperatorApplyDate = "vw_crm_other" +"."+ "cooperator_apply_date";
		/// <summary>
		/// cooperator_approve_user_id(合作伙伴审批人ID)
		/// </summary
		public const string      CooperatorApproveUserId = "cooperator_approve_user_id";
		public const string   BN_CooperatorApproveUserId = "vw_crm_other" +"."+ "cooperator_approve_user_id";
		/// <summary>
		/// cooperator_approve_user_code(合作伙伴审批人代码)
		/// </summary
		public const string      CooperatorApproveUserCode = "cooperator_approve_user_code";
		public const string   BN_CooperatorApproveUserCode = "vw_crm_other" +"."+ "cooperator_approve_user_code";
		/// <summary>
		/// cooperator_approve_office_id(合作伙伴审批人所在部门ID)
		/// </summary
		public const string      CooperatorApproveOfficeId = "cooperator_approve_office_id";
		public const string   BN_CooperatorApproveOfficeId = "vw_crm_other" +"."+ "cooperator_approve_office_id";
		/// <summary>
		/// cooperator_approve_office_code(合作伙伴审批人所在部门代码)
		/// </summary
		public const string      CooperatorApproveOfficeCode = "cooperator_approve_office_code";
		public const string   BN_CooperatorApproveOfficeCode = "vw_crm_other" +"."+ "cooperator_approve_office_code";
		/// <summary>
		/// cooperator_approve_date(合作伙伴审批日期)
		/// </summary
		public const string      CooperatorApproveDate = "cooperator_approve_date";
		/// <summary>
		/// The approve group has the same five-name shape as the apply group above, ending with
		/// cooperator_approve_date.
		/// </summary>
		public const string   BN_CooperatorApproveDate = "vw_crm_other" +"."+ "cooperator_approve_date";
		/// <summary>
		/// is_cust(是否客户,1是/0否)
		/// </summary
		public const string      IsCust = "is_cust";
		/// <summary>
		/// The is_ flag names match those of CVwCrmCourierTags. The only thing that separates the
		/// two classes' BN_ forms is the view prefix.
		/// </summary>
		public const string   BN_IsCust = "vw_crm_other" +"."+ "is_cust";
		/// <summary>
		/// is_supplier(是否供应商,1是/0否)
		/// </summary
		public const string      IsSupplier = "is_supplier";
		public const string   BN_IsSupplier = "vw_crm_other" +"."+ "is_supplier";
		/// <summary>
		/// is_courier(是否货运，1是/0否)
		/// </summary
		public const string      IsCourier = "is_courier";
		public const string   BN_IsCourier = "vw_crm_other" +"."+ "is_courier";
		/// <summary>
		/// is_forwarder(是否货代，1是/0否)
		/// </summary
		public const string      IsForwarder = "is_forwarder";
		public const string   BN_IsForwarder = "vw_crm_other" +"."+ "is_forwarder";
		/// <summary>
		/// is_custom_broker(是否报关行,1是/0否)
		/// </summary
		public const string      IsCustomBroker = "is_custom_broker";
		public const string   BN_IsCustomBroker = "vw_crm_other" +"."+ "is_custom_broker";
		/// <summary>
		/// is_foreign_trader(是否国外贸易商，1是/0否)
		/// </summary
		public const string      IsForeignTrader = "is_foreign_trader";
		public const string   BN_IsForeignTrader = "vw_crm_other" +"."+ "is_foreign_trader";
		/// <summary>
		/// supplier_group(供应商分组)
		/// </summary
		public const string      SupplierGroup = "supplier_group";
		public const string   BN_SupplierGroup = "vw_crm_other" +"."+ "supplier_group";
		/// <summary>
		/// supplier_grade(供应商等级)
		/// </summary
		public const string      SupplierGrade = "supplier_grade";
		public const string   BN_SupplierGrade = "vw_crm_other" +"."+ "supplier_grade";
		/// <summary>
		/// company_type(公司类型,1小型贸易商2贸易型中小企业3工厂型中小企业4国有大中型企业)
		/// </summary
		public const string      CompanyType = "company_type";
		/// <summary>
		/// BN_CompanyType is "vw_crm_other.company_type". The codes listed for it are the same as
		/// in the courier list.
		/// </summary>
		public const string   BN_CompanyType = "vw_crm_other" +"."+ "company_type";
		/// <summary>
		/// authentication_system(认证体系)
		/// </summary
		public const string      AuthenticationSystem = "authentication_system";
		public const string   BN_AuthenticationSystem = "vw_crm_other" +"."+ "authentication_system";
		/// <summary>
		/// tax_registration(税务登记号)
		/// </summary
		public const string      TaxRegistration = "tax_registration";
		public const string   BN_TaxRegistration = "vw_crm_other" +"."+ "tax_registration";
		/// <summary>
		/// is_other_cust(是否收汇客户,1是/0否)
		/// </summary
		public const string      IsOtherCust = "is_other_cust";
		public const string   BN_IsOtherCust = "vw_crm_other" +"."+ "is_other_cust";
		/// <summary>
		/// supply_product(供应产品)
		/// </summary
		public const string      SupplyProduct = "supply_product";
		/// <summary>
		/// supply_product is the last name shared with CVwCrmCourierTags; the seven names after it
		/// exist only in this class.
		/// </summary>
		public const string   BN_SupplyProduct = "vw_crm_other" +"."+ "supply_product";
		/// <summary>
		/// modify_user_id(修改人ID)
		/// </summary
		public const string      ModifyUserId = "modify_user_id";
		/// <summary>
		/// The modify_ trio, user id, user code and date, sits at the end of this class rather than
		/// next to the input_ group.
		/// </summary>
		public const string BN_ModifyUserId = "vw_crm_other" + "." + "modify_user_id";
		/// <summary>
		/// modify_user_code(修改人代码)
		/// </summary
		public const string ModifyUserCode = "modify_user_code";
		public const string BN_ModifyUserCode = "vw_crm_other" + "." + "modify_user_code";
		/// <summary>
		/// modify_date(修改日期)
		/// </summary
		public const string ModifyDate = "modify_date";
		/// <summary>
		/// BN_ModifyDate is "vw_crm_other.modify_date". This file gives it no type, unlike
		/// input_date, which is DateTime in the courier table.
		/// </summary>
		public const string BN_ModifyDate = "vw_crm_other" + "." + "modify_date";
		/// <summary>
		/// linkman_name(联系人名字)
		/// </summary
		public const string LinkmanName = "linkman_name";
		/// <summary>
		/// linkman_name has no chief_ prefix, so its text differs from chief_linkman_name, and the
		/// two constants hold different column names.
		/// </summary>
		public const string BN_LinkmanName = "vw_crm_other" + "." + "linkman_name";
		/// <summary>
		/// email(电子邮件)
		/// </summary
		public const string Email = "email";
		/// <summary>
		/// The bare Email value is "email", which is distinct from "chief_linkman_email" above.
		/// </summary>
		public const string BN_Email = "vw_crm_other" + "." + "email";
		/// <summary>
		/// 服务商类型
		/// </summary
		public const string      ServiceProviderType = "service_provider_type";
		/// <summary>
		/// BN_ServiceProviderType is "vw_crm_other.service_provider_type". The next name extends
		/// this text with an _id suffix.
		/// </summary>
		public const string BN_ServiceProviderType = "vw_crm_other" + "." + "service_provider_type";
		/// <summary>
		/// 服务商类型ID
		/// </summary
		public const string ServerProviderTypeId = "service_provider_type_id";
		/// <summary>
		/// BN_ServerProviderTypeId is "vw_crm_other.service_provider_type_id", the last of the 91
		/// pairs. Code using the constant gets that text whatever the constant itself is called.
		/// </summary>
		public const string BN_ServerProviderTypeId = "vw_crm_other" + "." + "service_provider_type_id";

    }
}
