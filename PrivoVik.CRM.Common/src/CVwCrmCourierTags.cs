/*
 * Names the vw_crm_courier view and each of its columns as string constants. Every column has a
 * pair: the bare name, such as "cust_id", and a BN_ form that puts the view name in front, such as
 * "vw_crm_courier.cust_id". The 79 pairs use the same names, in the same order, as the columns
 * CDsVwCrmCourier adds to its standard table. All members are const, so their values are copied
 * into the code that uses them when that code is compiled.
 */
namespace PrivoVik.CRM.Common
{
	/// <summary>
	/// VwCrmCourierTags的内容:vw_crm_courier(运输公司信息)
	/// </summary>
	public class CVwCrmCourierTags
	{
		//默认的数据表名指定
		public const string DefaultTableName = "vw_crm_courier";
		/// <summary>
		/// cust_id(客户ID)
		/// </summary
		public const string      CustId = "cust_id";
		/// <summary>
		/// The compiler joins the three literals into the single constant "vw_crm_courier.cust_id";
		/// nothing is joined at run time. The view name is written out again on each BN_ line
		/// instead of being taken from DefaultTableName. Renaming the view therefore means editing
		/// DefaultTableName and all 79 BN_ values.
		/// </summary>
		public const string   BN_CustId = "vw_crm_courier" +"."+ "cust_id";
		/// <summary>
		/// cust_type(客户类型)
		/// </summary
		public const string      CustType = "cust_type";
		/// <summary>
		/// These are const, so code in another assembly keeps the old text until that assembly is
		/// rebuilt. A value changed here reaches such callers only after they are recompiled.
		/// </summary>
		public const string   BN_CustType = "vw_crm_courier" +"."+ "cust_type";
		/// <summary>
		/// cust_name(客户名称)
		/// </summary
		public const string      CustName = "cust_name";
		/// <summary>
		/// A BN_ value is only joined text, and nothing checks that the column exists. BN_CustName
		/// is "vw_crm_courier.cust_name", and a misspelt part would surface only where the name is
		/// used.
		/// </summary>
		public const string   BN_CustName = "vw_crm_courier" +"."+ "cust_name";
		/// <summary>
		/// cust_name_en(客户名称(英文))
		/// </summary
		public const string      CustNameEn = "cust_name_en";
		public const string   BN_CustNameEn = "vw_crm_courier" +"."+ "cust_name_en";
		/// <summary>
		/// cust_alias(客户别名)
		/// </summary
		public const string      CustAlias = "cust_alias";
		public const string   BN_CustAlias = "vw_crm_courier" +"."+ "cust_alias";
		/// <summary>
		/// country(国家)
		/// </summary
		public const string      Country = "country";
		/// <summary>
		/// The bare Country value is just "country", with no cust_ prefix. Code that builds names
		/// by adding cust_ to a suffix would not find this column.
		/// </summary>
		public const string   BN_Country = "vw_crm_courier" +"."+ "country";
		/// <summary>
		/// cust_group(客户分组)
		/// </summary
		public const string      CustGroup = "cust_group";
		public const string   BN_CustGroup = "vw_crm_courier" +"."+ "cust_group";
		/// <summary>
		/// cust_address(客户地址)
		/// </summary
		public const string      CustAddress = "cust_address";
		public const string   BN_CustAddress = "vw_crm_courier" +"."+ "cust_address";
		/// <summary>
		/// cust_address_en(客户地址(英文))
		/// </summary
		public const string      CustAddressEn = "cust_address_en";
		public const string   BN_CustAddressEn = "vw_crm_courier" +"."+ "cust_address_en";
		/// <summary>
		/// cust_zip(邮政编码)
		/// </summary
		public const string      CustZip = "cust_zip";
		public const string   BN_CustZip = "vw_crm_courier" +"."+ "cust_zip";
		/// <summary>
		/// tel(电话)
		/// </summary
		public const string      Tel = "tel";
		public const string   BN_Tel = "vw_crm_courier" +"."+ "tel";
		/// <summary>
		/// fax(传真)
		/// </summary
		public const string      Fax = "fax";
		public const string   BN_Fax = "vw_crm_courier" +"."+ "fax";
		/// <summary>
		/// relate_user_id(关联业务员编号)
		/// </summary
		public const string      RelateUserId = "relate_user_id";
		/// <summary>
		/// The four relate_ names come as id and code pairs, first for the user and then for the
		/// office. All four match String columns in CDsVwCrmCourier, so ids are held as text there
		/// too.
		/// </summary>
		public const string   BN_RelateUserId = "vw_crm_courier" +"."+ "relate_user_id";
		/// <summary>
		/// relate_user_code(关联业务员代码)
		/// </summary
		public const string      RelateUserCode = "relate_user_code";
		public const string   BN_RelateUserCode = "vw_crm_courier" +"."+ "relate_user_code";
		/// <summary>
		/// relate_office_id(关联业务部门编号)
		/// </summary
		public const string      RelateOfficeId = "relate_office_id";
		public const string   BN_RelateOfficeId = "vw_crm_courier" +"."+ "relate_office_id";
		/// <summary>
		/// relate_office_code(关联业务部门代码)
		/// </summary
		public const string      RelateOfficeCode = "relate_office_code";
		public const string   BN_RelateOfficeCode = "vw_crm_courier" +"."+ "relate_office_code";
		/// <summary>
		/// web_site(官方网站)
		/// </summary
		public const string      WebSite = "web_site";
		public const string   BN_WebSite = "vw_crm_courier" +"."+ "web_site";
		/// <summary>
		/// cust_grade(客户等级)
		/// </summary
		public const string      CustGrade = "cust_grade";
		public const string   BN_CustGrade = "vw_crm_courier" +"."+ "cust_grade";
		/// <summary>
		/// cust_source(客户来源)
		/// </summary
		public const string      CustSource = "cust_source";
		public const string   BN_CustSource = "vw_crm_courier" +"."+ "cust_source";
		/// <summary>
		/// attention_product(关注产品)
		/// </summary
		public const string      AttentionProduct = "attention_product";
		public const string   BN_AttentionProduct = "vw_crm_courier" +"."+ "attention_product";
		/// <summary>
		/// chief_linkman_id(主联系人编号)
		/// </summary
		public const string      ChiefLinkmanId = "chief_linkman_id";
		/// <summary>
		/// chief_linkman_id, chief_linkman_name and chief_linkman_email sit at column indexes 20,
		/// 21 and 22 of the standard table. Like the other names, their order here follows that
		/// table.
		/// </summary>
		public const string   BN_ChiefLinkmanId = "vw_crm_courier" +"."+ "chief_linkman_id";
		/// <summary>
		/// 主联系人名字
		/// </summary
		public const string      ChiefLinkmanName = "chief_linkman_name";
		public const string   BN_ChiefLinkmanName = "vw_crm_courier" +"."+ "chief_linkman_name";
		/// <summary>
		/// 主联系人Email
		/// </summary
		public const string      ChiefLinkmanEmail = "chief_linkman_email";
		public const string   BN_ChiefLinkmanEmail = "vw_crm_courier" +"."+ "chief_linkman_email";
		/// <summary>
		/// credit(授信额度)
		/// </summary
		public const string      Credit = "credit";
		/// <summary>
		/// The matching credit column in CDsVwCrmCourier is String. A value such as "1000" is
		/// compared there as text, not as a number.
		/// </summary>
		public const string   BN_Credit = "vw_crm_courier" +"."+ "credit";
		/// <summary>
		/// trade_amount_year(年营业额)
		/// </summary
		public const string      TradeAmountYear = "trade_amount_year";
		public const string   BN_TradeAmountYear = "vw_crm_courier" +"."+ "trade_amount_year";
		/// <summary>
		/// company_size(公司规模)
		/// </summary
		public const string      CompanySize = "company_size";
		public const string   BN_CompanySize = "vw_crm_courier" +"."+ "company_size";
		/// <summary>
		/// company_corporate(企业法人)
		/// </summary
		public const string      CompanyCorporate = "company_corporate";
		public const string   BN_CompanyCorporate = "vw_crm_courier" +"."+ "company_corporate";
		/// <summary>
		/// cust_account(账号资料)
		/// </summary
		public const string      CustAccount = "cust_account";
		/// <summary>
		/// Two account sets share one shape: a base name followed by _name, _bank, _currency and
		/// _bank_address. In the second set the digit goes before the suffix, so
		/// BN_CustAccount2Name is "vw_crm_courier.cust_account2_name".
		/// </summary>
		public const string   BN_CustAccount = "vw_crm_courier" +"."+ "cust_account";
		/// <summary>
		/// 开户名称
		/// </summary
		public const string      CustAccountName = "cust_account_name";
		public const string   BN_CustAccountName = "vw_crm_courier" +"."+ "cust_account_name";
		/// <summary>
		/// cust_account_bank(开户银行)
		/// </summary
		public const string      CustAccountBank = "cust_account_bank";
		public const string   BN_CustAccountBank = "vw_crm_courier" +"."+ "cust_account_bank";
		/// <summary>
		/// cust_account_currency(开户账户币种)
		/// </summary
		public const string      CustAccountCurrency = "cust_account_currency";
		public const string   BN_CustAccountCurrency = "vw_crm_courier" +"."+ "cust_account_currency";
		/// <summary>
		/// cust_account_bank_address(开户行地址)
		/// </summary
		public const string      CustAccountBankAddress = "cust_account_bank_address";
		public const string   BN_CustAccountBankAddress = "vw_crm_courier" +"."+ "cust_account_bank_address";
		/// <summary>
		/// cust_account2(账号资料)
		/// </summary
		public const string      CustAccount2 = "cust_account2";
		/// <summary>
		/// The second account set starts here at column index 32 and runs to
		/// cust_account2_bank_address at 36, right after the first set at 27 to 31.
		/// </summary>
		public const string   BN_CustAccount2 = "vw_crm_courier" +"."+ "cust_account2";
		/// <summary>
		/// 开户名称
		/// </summary
		public const string      CustAccount2Name = "cust_account2_name";
		public const string   BN_CustAccount2Name = "vw_crm_courier" +"."+ "cust_account2_name";
		/// <summary>
		/// cust_account2_bank(开户银行)
		/// </summary
		public const string      CustAccount2Bank = "cust_account2_bank";
		public const string   BN_CustAccount2Bank = "vw_crm_courier" +"."+ "cust_account2_bank";
		/// <summary>
		/// cust_account2_currency(开户账户币种)
		/// </summary
		public const string      CustAccount2Currency = "cust_account2_currency";
		public const string   BN_CustAccount2Currency = "vw_crm_courier" +"."+ "cust_account2_currency";
		/// <summary>
		/// cust_account2_bank_address(开户银行地址)
		/// </summary
		public const string      CustAccount2BankAddress = "cust_account2_bank_address";
		public const string   BN_CustAccount2BankAddress = "vw_crm_courier" +"."+ "cust_account2_bank_address";
		/// <summary>
		/// registered_financing(注册资金)
		/// </summary
		public const string      RegisteredFinancing = "registered_financing";
		public const string   BN_RegisteredFinancing = "vw_crm_courier" +"."+ "registered_financing";
		/// <summary>
		/// deleted(已删除)
		/// </summary
		public const string      Deleted = "deleted";
		/// <summary>
		/// deleted is a String column in CDsVwCrmCourier, not Boolean, so any marker stored in it
		/// is matched as text.
		/// </summary>
		public const string   BN_Deleted = "vw_crm_courier" +"."+ "deleted";
		/// <summary>
		/// deleted_reason(删除原因)
		/// </summary
		public const string      DeletedReason = "deleted_reason";
		public const string   BN_DeletedReason = "vw_crm_courier" +"."+ "deleted_reason";
		/// <summary>
		/// is_black(是否黑名单客户)
		/// </summary
		public const string      IsBlack = "is_black";
		public const string   BN_IsBlack = "vw_crm_courier" +"."+ "is_black";
		/// <summary>
		/// to_black_reason(转为黑名单的原因)
		/// </summary
		public const string      ToBlackReason = "to_black_reason";
		public const string   BN_ToBlackReason = "vw_crm_courier" +"."+ "to_black_reason";
		/// <summary>
		/// merged(合并标记)
		/// </summary
		public const string      Merged = "merged";
		/// <summary>
		/// merged, merge_tag_cust_id and merge_tag_cust_name are adjacent at indexes 42 to 44. All
		/// three are String columns in the standard table.
		/// </summary>
		public const string   BN_Merged = "vw_crm_courier" +"."+ "merged";
		/// <summary>
		/// merge_tag_cust_id(合并到的客户ID)
		/// </summary
		public const string      MergeTagCustId = "merge_tag_cust_id";
		public const string   BN_MergeTagCustId = "vw_crm_courier" +"."+ "merge_tag_cust_id";
		/// <summary>
		/// merge_tag_cust_name(合并到的客户名称)
		/// </summary
		public const string      MergeTagCustName = "merge_tag_cust_name";
		public const string   BN_MergeTagCustName = "vw_crm_courier" +"."+ "merge_tag_cust_name";
		/// <summary>
		/// remark(备注)
		/// </summary
		public const string      Remark = "remark";
		public const string   BN_Remark = "vw_crm_courier" +"."+ "remark";
		/// <summary>
		/// input_user_id(录入人ID)
		/// </summary
		public const string      InputUserId = "input_user_id";
		/// <summary>
		/// The input_ group has four String names (user id and code, office id and code) followed
		/// by input_date.
		/// </summary>
		public const string   BN_InputUserId = "vw_crm_courier" +"."+ "input_user_id";
		/// <summary>
		/// input_user_code(录入人代码)
		/// </summary
		public const string      InputUserCode = "input_user_code";
		public const string   BN_InputUserCode = "vw_crm_courier" +"."+ "input_user_code";
		/// <summary>
		/// input_office_id(录入人所在部门ID)
		/// </summary
		public const string      InputOfficeId = "input_office_id";
		public const string   BN_InputOfficeId = "vw_crm_courier" +"."+ "input_office_id";
		/// <summary>
		/// input_office_code(录入人所在部门代码)
		/// </summary
		public const string      InputOfficeCode = "input_office_code";
		public const string   BN_InputOfficeCode = "vw_crm_courier" +"."+ "input_office_code";
		/// <summary>
		/// input_date(录入日期)
		/// </summary
		public const string      InputDate = "input_date";
		/// <summary>
		/// BN_InputDate is "vw_crm_courier.input_date". Its column is one of only three typed
		/// DateTime in CDsVwCrmCourier, so values stored under it must convert to DateTime.
		/// </summary>
		public const string   BN_InputDate = "vw_crm_courier" +"."+ "input_date";
		/// <summary>
		/// cust_property(客户属性)
		/// </summary
		public const string      CustProperty = "cust_property";
		public const string   BN_CustProperty = "vw_crm_courier" +"."+ "cust_property";
		/// <summary>
		/// cust_trades(客户行业)
		/// </summary
		public const string      CustTrades = "cust_trades";
		public const string   BN_CustTrades = "vw_crm_courier" +"."+ "cust_trades";
		/// <summary>
		/// courier_id(货运ID)
		/// </summary
		public const string      CourierId = "courier_id";
		/// <summary>
		/// courier_id, courier_name and courier_account are separate columns from cust_id. Only
		/// cust_id is the primary key of the standard table, so courier_id may repeat across rows
		/// there.
		/// </summary>
		public const string   BN_CourierId = "vw_crm_courier" +"."+ "courier_id";
		/// <summary>
		/// courier_name(代理名称)
		/// </summary
		public const string      CourierName = "courier_name";
		public const string   BN_CourierName = "vw_crm_courier" +"."+ "courier_name";
		/// <summary>
		/// courier_account(代理账号)
		/// </summary
		public const string      CourierAccount = "courier_account";
		public const string   BN_CourierAccount = "vw_crm_courier" +"."+ "courier_account";
		/// <summary>
		/// cooperator_apply_user_id(合作伙伴申请人ID)
		/// </summary
		public const string      CooperatorApplyUserId = "cooperator_apply_user_id";
		/// <summary>
		/// The cooperator_apply_ group mirrors the input_ group: user id and code, office id and
		/// code, then a date.
		/// </summary>
		public const string   BN_CooperatorApplyUserId = "vw_crm_courier" +"."+ "cooperator_apply_user_id";
		/// <summary>
		/// cooperator_apply_user_code(合作伙伴申请人代码)
		/// </summary
		public const string      CooperatorApplyUserCode = "cooperator_apply_user_code";
		public const string   BN_CooperatorApplyUserCode = "vw_crm_courier" +"."+ "cooperator_apply_user_code";
		/// <summary>
		/// cooperator_apply_office_id(合作伙伴申请人所在部门ID)
		/// </summary
		public const string      CooperatorApplyOfficeId = "cooperator_apply_office_id";
		public const string   BN_CooperatorApplyOfficeId = "vw_crm_courier" +"."+ "cooperator_apply_office_id";
		/// <summary>
		/// cooperator_apply_office_code(合作伙伴申请人所在部门代码)
		/// </summary
		public const string      CooperatorApplyOfficeCode = "cooperator_apply_office_code";
		public const string   BN_CooperatorApplyOfficeCode = "vw_crm_courier" +"."+ "cooperator_apply_office_code";
		/// <summary>
		/// cooperator_apply_date(合作伙伴申请日期)
		/// </summary
		public const string      CooperatorApplyDate = "cooperator_apply_date";
		/// <summary>
		/// cooperator_apply_date is typed DateTime in CDsVwCrmCourier; the other four
		/// cooperator_apply_ names are String.
		/// </summary>
		public const string   BN_CooperatorApplyDate = "vw_crm_courier" +"."+ "cooperator_apply_date";
		/// <summary>
		/// cooperator_approve_user_id(合作伙伴审批人ID)
		/// </summary
		public const string      CooperatorApproveUserId = "cooperator_approve_user_id";
		/// <summary>
		/// The cooperator_approve_ group has the same five-name shape as cooperator_apply_. Its
		/// last member, cooperator_approve_date, is the third DateTime column.
		/// </summary>
		public const string   BN_CooperatorApproveUserId = "vw_crm_courier" +"."+ "cooperator_approve_user_id";
		/// <summary>
		/// cooperator_approve_user_code(合作伙伴审批人代码)
		/// </summary
		public const string      CooperatorApproveUserCode = "cooperator_approve_user_code";
		public const string   BN_CooperatorApproveUserCode = "vw_crm_courier" +"."+ "cooperator_approve_user_code";
		/// <summary>
		/// cooperator_approve_office_id(合作伙伴审批人所在部门ID)
		/// </summary
		public const string      CooperatorApproveOfficeId = "cooperator_approve_office_id";
		public const string   BN_CooperatorApproveOfficeId = "vw_crm_courier" +"."+ "cooperator_approve_office_id";
		/// <summary>
		/// cooperator_approve_office_code(合作伙伴审批人所在部门代码)
		/// </summary
		public const string      CooperatorApproveOfficeCode = "cooperator_approve_office_code";
		public const string   BN_CooperatorApproveOfficeCode = "vw_crm_courier" +"."+ "cooperator_approve_office_code";
		/// <summary>
		/// cooperator_approve_date(合作伙伴审批日期)
		/// </summary
		public const string      CooperatorApproveDate = "cooperator_approve_date";
		public const string   BN_CooperatorApproveDate = "vw_crm_courier" +"."+ "cooperator_approve_date";
		/// <summary>
		/// is_cust(是否客户,1是/0否)
		/// </summary
		public const string      IsCust = "is_cust";
		/// <summary>
		/// The is_ flag columns are String in CDsVwCrmCourier. A flag set from the integer 1 is
		/// stored and compared as "1", and the text "true" is not the same value.
		/// </summary>
		public const string   BN_IsCust = "vw_crm_courier" +"."+ "is_cust";
		/// <summary>
		/// is_supplier(是否供应商,1是/0否)
		/// </summary
		public const string      IsSupplier = "is_supplier";
		public const string   BN_IsSupplier = "vw_crm_courier" +"."+ "is_supplier";
		/// <summary>
		/// is_courier(是否货运，1是/0否)
		/// </summary
		public const string      IsCourier = "is_courier";
		public const string   BN_IsCourier = "vw_crm_courier" +"."+ "is_courier";
		/// <summary>
		/// is_forwarder(是否货代，1是/0否)
		/// </summary
		public const string      IsForwarder = "is_forwarder";
		public const string   BN_IsForwarder = "vw_crm_courier" +"."+ "is_forwarder";
		/// <summary>
		/// is_custom_broker(是否报关行,1是/0否)
		/// </summary
		public const string      IsCustomBroker = "is_custom_broker";
		public const string   BN_IsCustomBroker = "vw_crm_courier" +"."+ "is_custom_broker";
		/// <summary>
		/// is_foreign_trader(是否国外贸易商，1是/0否)
		/// </summary
		public const string      IsForeignTrader = "is_foreign_trader";
		public const string   BN_IsForeignTrader = "vw_crm_courier" +"."+ "is_foreign_trader";
		/// <summary>
		/// supplier_group(供应商分组)
		/// </summary
		public const string      SupplierGroup = "supplier_group";
		public const string   BN_SupplierGroup = "vw_crm_courier" +"."+ "supplier_group";
		/// <summary>
		/// supplier_grade(供应商等级)
		/// </summary
		public const string      SupplierGrade = "supplier_grade";
		public const string   BN_SupplierGrade = "vw_crm_courier" +"."+ "supplier_grade";
		/// <summary>
		/// company_type(公司类型,1小型贸易商2贸易型中小企业3工厂型中小企业4国有大中型企业)
		/// </summary
		public const string      CompanyType = "company_type";
		/// <summary>
		/// company_type is a String column in the standard table, so its numeric codes are stored
		/// as text such as "3".
		/// </summary>
		public const string   BN_CompanyType = "vw_crm_courier" +"."+ "company_type";
		/// <summary>
		/// authentication_system(认证体系)
		/// </summary
		public const string      AuthenticationSystem = "authentication_system";
		public const string   BN_AuthenticationSystem = "vw_crm_courier" +"."+ "authentication_system";
		/// <summary>
		/// tax_registration(税务登记号)
		/// </summary
		public const string      TaxRegistration = "tax_registration";
		public const string   BN_TaxRegistration = "vw_crm_courier" +"."+ "tax_registration";
		/// <summary>
		/// is_other_cust(是否收汇客户,1是/0否)
		/// </summary
		public const string      IsOtherCust = "is_other_cust";
		/// <summary>
		/// is_other_cust is the seventh is_ flag and sits apart from the other six, at index 77,
		/// after tax_registration.
		/// </summary>
		public const string   BN_IsOtherCust = "vw_crm_courier" +"."+ "is_other_cust";
		/// <summary>
		/// supply_product(供应产品)
		/// </summary
		public const string      SupplyProduct = "supply_product";
		/// <summary>
		/// supply_product is the last of the 79 pairs and the last column of the standard table, at
		/// index 78. A name added below would need a matching column in CDsVwCrmCourier to keep the
		/// two lists aligned.
		/// </summary>
		public const string   BN_SupplyProduct = "vw_crm_courier" +"."+ "supply_product";


	}
}
