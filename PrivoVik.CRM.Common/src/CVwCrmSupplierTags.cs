/*
 * Gathers, as string constants, the view name and the name of every column of the vw_crm_supplier
 * view. Each column has two forms: a bare name, which CDsVwCrmSupplier uses to name its DataTable
 * columns, and a BN_ form that prefixes the view name and a dot. The trailing comment on each line
 * gives the column's data type, and it matches the type CDsVwCrmSupplier assigns: DateTime for
 * five columns, string for all others. Because these are const fields, C# copies their values into
 * every assembly that uses them, so changing a value requires recompiling those assemblies.
 */
using System;

namespace PrivoVik.CRM.Common 
{
	///<summary>
	/// CVwCrmSupplierTags 的摘要说明。
	///</summary>
	public class CVwCrmSupplierTags
	{
		// Defines the Tags used for the Request->Respone in ActionTable
		// Table's Name
		public const string DefaultTableName = "vw_crm_supplier";

		/// <summary>
		/// Each BN_ constant is written out as a full literal, not built from DefaultTableName. For
		/// example, BN_CustId is "vw_crm_supplier.cust_id". Renaming the view therefore means
		/// editing every BN_ line as well as DefaultTableName. cust_id is the column
		/// CDsVwCrmSupplier makes the primary key.
		/// </summary>
		public const string CustId = "cust_id"; // String
		public const string BN_CustId = "vw_crm_supplier.cust_id"; // String

		public const string CustType = "cust_type"; // String
		public const string BN_CustType = "vw_crm_supplier.cust_type"; // String

		public const string CustName = "cust_name"; // String
		public const string BN_CustName = "vw_crm_supplier.cust_name"; // String

		public const string CustNameEn = "cust_name_en"; // String
		public const string BN_CustNameEn = "vw_crm_supplier.cust_name_en"; // String

		public const string CustAlias = "cust_alias"; // String
		public const string BN_CustAlias = "vw_crm_supplier.cust_alias"; // String

		public const string Country = "country"; // String
		public const string BN_Country = "vw_crm_supplier.country"; // String

		public const string CustGroup = "cust_group"; // String
		public const string BN_CustGroup = "vw_crm_supplier.cust_group"; // String

		public const string CustAddress = "cust_address"; // String
		public const string BN_CustAddress = "vw_crm_supplier.cust_address"; // String

		public const string CustAddressEn = "cust_address_en"; // String
		public const string BN_CustAddressEn = "vw_crm_supplier.cust_address_en"; // String

		public const string CustZip = "cust_zip"; // String
		public const string BN_CustZip = "vw_crm_supplier.cust_zip"; // String

		public const string Tel = "tel"; // String
		public const string BN_Tel = "vw_crm_supplier.tel"; // String

		public const string Fax = "fax"; // String
		public const string BN_Fax = "vw_crm_supplier.fax"; // String

		/// <summary>
		/// Most user- and office-related columns come in id/code pairs, such as relate_user_id and
		/// relate_user_code. Both names must stay in step with the columns added in
		/// CDsVwCrmSupplier, which looks each one up by these exact strings.
		/// </summary>
		public const string RelateUserId = "relate_user_id"; // String
		public const string BN_RelateUserId = "vw_crm_supplier.relate_user_id"; // String

		public const string RelateUserCode = "relate_user_code"; // String
		public const string BN_RelateUserCode = "vw_crm_supplier.relate_user_code"; // String

		public const string BuildRelateUserId = "build_relate_user_id"; // String
		public const string BN_BuildRelateUserId = "vw_crm_supplier.build_relate_user_id"; // String

		public const string BuildRelateUserCode = "build_relate_user_code"; // String
		public const string BN_BuildRelateUserCode = "vw_crm_supplier.build_relate_user_code"; // String

		public const string BuildRelateUserTel = "build_relate_user_tel"; // String
		public const string BN_BuildRelateUserTel = "vw_crm_supplier.build_relate_user_tel"; // String

		public const string RelateOfficeId = "relate_office_id"; // String
		public const string BN_RelateOfficeId = "vw_crm_supplier.relate_office_id"; // String

		public const string RelateOfficeCode = "relate_office_code"; // String
		public const string BN_RelateOfficeCode = "vw_crm_supplier.relate_office_code"; // String

		public const string WebSite = "web_site"; // String
		public const string BN_WebSite = "vw_crm_supplier.web_site"; // String

		public const string CustGrade = "cust_grade"; // String
		public const string BN_CustGrade = "vw_crm_supplier.cust_grade"; // String

		public const string CustSource = "cust_source"; // String
		public const string BN_CustSource = "vw_crm_supplier.cust_source"; // String

		public const string AttentionProduct = "attention_product"; // String
		public const string BN_AttentionProduct = "vw_crm_supplier.attention_product"; // String

		public const string ChiefLinkmanId = "chief_linkman_id"; // String
		public const string BN_ChiefLinkmanId = "vw_crm_supplier.chief_linkman_id"; // String

		public const string ChiefLinkmanName = "chief_linkman_name"; // String
		public const string BN_ChiefLinkmanName = "vw_crm_supplier.chief_linkman_name"; // String

		public const string ChiefLinkmanEmail = "chief_linkman_email"; // String
		public const string BN_ChiefLinkmanEmail = "vw_crm_supplier.chief_linkman_email"; // String

		/// <summary>
		/// The type comments on these lines say String. Credit and yearly trade amount are
		/// therefore held as text in the DataTable, and any numeric handling must convert them.
		/// </summary>
		public const string Credit = "credit"; // String
		public const string BN_Credit = "vw_crm_supplier.credit"; // String

		public const string TradeAmountYear = "trade_amount_year"; // String
		public const string BN_TradeAmountYear = "vw_crm_supplier.trade_amount_year"; // String

		public const string CompanySize = "company_size"; // String
		public const string BN_CompanySize = "vw_crm_supplier.company_size"; // String

		public const string CompanyCorporate = "company_corporate"; // String
		public const string BN_CompanyCorporate = "vw_crm_supplier.company_corporate"; // String

		/// <summary>
		/// The account constants follow one pattern for both accounts: the base name, then _name,
		/// _bank, _currency and _bank_address. The second set inserts "2" right after "account", as
		/// in cust_account2_bank, not at the end.
		/// </summary>
		public const string CustAccount = "cust_account"; // String
		public const string BN_CustAccount = "vw_crm_supplier.cust_account"; // String

		public const string CustAccountName = "cust_account_name"; // String
		public const string BN_CustAccountName = "vw_crm_supplier.cust_account_name"; // String

		public const string CustAccountBank = "cust_account_bank"; // String
		public const string BN_CustAccountBank = "vw_crm_supplier.cust_account_bank"; // String

		public const string CustAccountCurrency = "cust_account_currency"; // String
		public const string BN_CustAccountCurrency = "vw_crm_supplier.cust_account_currency"; // String

		public const string CustAccountBankAddress = "cust_account_bank_address"; // String
		public const string BN_CustAccountBankAddress = "vw_crm_supplier.cust_account_bank_address"; // String

		public const string CustAccount2 = "cust_account2"; // String
		public const string BN_CustAccount2 = "vw_crm_supplier.cust_account2"; // String

		public const string CustAccount2Name = "cust_account2_name"; // String
		public const string BN_CustAccount2Name = "vw_crm_supplier.cust_account2_name"; // String

		public const string CustAccount2Bank = "cust_account2_bank"; // String
		public const string BN_CustAccount2Bank = "vw_crm_supplier.cust_account2_bank"; // String

		public const string CustAccount2Currency = "cust_account2_currency"; // String
		public const string BN_CustAccount2Currency = "vw_crm_supplier.cust_account2_currency"; // String

		public const string CustAccount2BankAddress = "cust_account2_bank_address"; // String
		public const string BN_CustAccount2BankAddress = "vw_crm_supplier.cust_account2_bank_address"; // String

		public const string RegisteredFinancing = "registered_financing"; // String
		public const string BN_RegisteredFinancing = "vw_crm_supplier.registered_financing"; // String

		/// <summary>
		/// The deleted, is_black and merged columns each sit next to a reason or target column:
		/// deleted_reason, to_black_reason, and merge_tag_cust_id with merge_tag_cust_name. The
		/// type comments mark all of them as strings.
		/// </summary>
		public const string Deleted = "deleted"; // String
		public const string BN_Deleted = "vw_crm_supplier.deleted"; // String

		public const string DeletedReason = "deleted_reason"; // String
		public const string BN_DeletedReason = "vw_crm_supplier.deleted_reason"; // String

		public const string IsBlack = "is_black"; // String
		public const string BN_IsBlack = "vw_crm_supplier.is_black"; // String

		public const string ToBlackReason = "to_black_reason"; // String
		public const string BN_ToBlackReason = "vw_crm_supplier.to_black_reason"; // String

		public const string Merged = "merged"; // String
		public const string BN_Merged = "vw_crm_supplier.merged"; // String

		public const string MergeTagCustId = "merge_tag_cust_id"; // String
		public const string BN_MergeTagCustId = "vw_crm_supplier.merge_tag_cust_id"; // String

		public const string MergeTagCustName = "merge_tag_cust_name"; // String
		public const string BN_MergeTagCustName = "vw_crm_supplier.merge_tag_cust_name"; // String

		public const string Remark = "remark"; // String
		public const string BN_Remark = "vw_crm_supplier.remark"; // String

		public const string InputUserId = "input_user_id"; // String
		public const string BN_InputUserId = "vw_crm_supplier.input_user_id"; // String

		public const string InputUserCode = "input_user_code"; // String
		public const string BN_InputUserCode = "vw_crm_supplier.input_user_code"; // String

		public const string InputOfficeId = "input_office_id"; // String
		public const string BN_InputOfficeId = "vw_crm_supplier.input_office_id"; // String

		public const string InputOfficeCode = "input_office_code"; // String
		public const string BN_InputOfficeCode = "vw_crm_supplier.input_office_code"; // String

		/// <summary>
		/// input_date is marked DateTime here and is created as a DateTime column in
		/// CDsVwCrmSupplier. The other four DateTime columns are cooperator_apply_date,
		/// cooperator_approve_date, modify_date and force_cust_time.
		/// </summary>
		public const string InputDate = "input_date"; // DateTime
		public const string BN_InputDate = "vw_crm_supplier.input_date"; // DateTime

		public const string CustProperty = "cust_property"; // String
		public const string BN_CustProperty = "vw_crm_supplier.cust_property"; // String

		public const string CustTrades = "cust_trades"; // String
		public const string BN_CustTrades = "vw_crm_supplier.cust_trades"; // String

		public const string CourierId = "courier_id"; // String
		public const string BN_CourierId = "vw_crm_supplier.courier_id"; // String

		public const string CourierName = "courier_name"; // String
		public const string BN_CourierName = "vw_crm_supplier.courier_name"; // String

		public const string CourierAccount = "courier_account"; // String
		public const string BN_CourierAccount = "vw_crm_supplier.courier_account"; // String

		/// <summary>
		/// The cooperator columns split into an apply group and an approve group. Each group has
		/// user id, user code, office id, office code and a DateTime date, in the same order.
		/// </summary>
		public const string CooperatorApplyUserId = "cooperator_apply_user_id"; // String
		public const string BN_CooperatorApplyUserId = "vw_crm_supplier.cooperator_apply_user_id"; // String

		public const string CooperatorApplyUserCode = "cooperator_apply_user_code"; // String
		public const string BN_CooperatorApplyUserCode = "vw_crm_supplier.cooperator_apply_user_code"; // String

		public const string CooperatorApplyOfficeId = "cooperator_apply_office_id"; // String
		public const string BN_CooperatorApplyOfficeId = "vw_crm_supplier.cooperator_apply_office_id"; // String

		public const string CooperatorApplyOfficeCode = "cooperator_apply_office_code"; // String
		public const string BN_CooperatorApplyOfficeCode = "vw_crm_supplier.cooperator_apply_office_code"; // String

		public const string CooperatorApplyDate = "cooperator_apply_date"; // DateTime
		public const string BN_CooperatorApplyDate = "vw_crm_supplier.cooperator_apply_date"; // DateTime

		public const string CooperatorApproveUserId = "cooperator_approve_user_id"; // String
		public const string BN_CooperatorApproveUserId = "vw_crm_supplier.cooperator_approve_user_id"; // String

		public const string CooperatorApproveUserCode = "cooperator_approve_user_code"; // String
		public const string BN_CooperatorApproveUserCode = "vw_crm_supplier.cooperator_approve_user_code"; // String

		public const string CooperatorApproveOfficeId = "cooperator_approve_office_id"; // String
		public const string BN_CooperatorApproveOfficeId = "vw_crm_supplier.cooperator_approve_office_id"; // String

		public const string CooperatorApproveOfficeCode = "cooperator_approve_office_code"; // String
		public const string BN_CooperatorApproveOfficeCode = "vw_crm_supplier.cooperator_approve_office_code"; // String

		public const string CooperatorApproveDate = "cooperator_approve_date"; // DateTime
		public const string BN_CooperatorApproveDate = "vw_crm_supplier.cooperator_approve_date"; // DateTime

		/// <summary>
		/// The is_* role columns, from is_cust to is_foreign_trader, and is_other_cust further
		/// down, are all strings. CDsVwCrmSupplier gives them no default value and no constraint.
		/// </summary>
		public const string IsCust = "is_cust"; // String
		public const string BN_IsCust = "vw_crm_supplier.is_cust"; // String

		public const string IsSupplier = "is_supplier"; // String
		public const string BN_IsSupplier = "vw_crm_supplier.is_supplier"; // String

		public const string IsCourier = "is_courier"; // String
		public const string BN_IsCourier = "vw_crm_supplier.is_courier"; // String

		public const string IsForwarder = "is_forwarder"; // String
		public const string BN_IsForwarder = "vw_crm_supplier.is_forwarder"; // String

		public const string IsCustomBroker = "is_custom_broker"; // String
		public const string BN_IsCustomBroker = "vw_crm_supplier.is_custom_broker"; // String

		public const string IsForeignTrader = "is_foreign_trader"; // String
		public const string BN_IsForeignTrader = "vw_crm_supplier.is_foreign_trader"; // String

		public const string SupplierGroup = "supplier_group"; // String
		public const string BN_SupplierGroup = "vw_crm_supplier.supplier_group"; // String

		public const string SupplierGrade = "supplier_grade"; // String
		public const string BN_SupplierGrade = "vw_crm_supplier.supplier_grade"; // String

		public const string CompanyType = "company_type"; // String
		public const string BN_CompanyType = "vw_crm_supplier.company_type"; // String

		public const string AuthenticationSystem = "authentication_system"; // String
		public const string BN_AuthenticationSystem = "vw_crm_supplier.authentication_system"; // String

		public const string TaxRegistration = "tax_registration"; // String
		public const string BN_TaxRegistration = "vw_crm_supplier.tax_registration"; // String

		public const string IsOtherCust = "is_other_cust"; // String
		public const string BN_IsOtherCust = "vw_crm_supplier.is_other_cust"; // String

		public const string SupplyProduct = "supply_product"; // String
		public const string BN_SupplyProduct = "vw_crm_supplier.supply_product"; // String

		public const string ModifyUserId = "modify_user_id"; // String
		public const string BN_ModifyUserId = "vw_crm_supplier.modify_user_id"; // String

		public const string ModifyUserCode = "modify_user_code"; // String
		public const string BN_ModifyUserCode = "vw_crm_supplier.modify_user_code"; // String

		public const string ModifyDate = "modify_date"; // DateTime
		public const string BN_ModifyDate = "vw_crm_supplier.modify_date"; // DateTime

		/// <summary>
		/// is_force_cust is a string, while its companion force_cust_time is one of the DateTime
		/// columns.
		/// </summary>
		public const string IsForceCust = "is_force_cust"; // String
		public const string BN_IsForceCust = "vw_crm_supplier.is_force_cust"; // String

		public const string ForceCustTime = "force_cust_time"; // DateTime
		public const string BN_ForceCustTime = "vw_crm_supplier.force_cust_time"; // DateTime

		public const string ProductType = "product_type"; // String
		public const string BN_ProductType = "vw_crm_supplier.product_type"; // String

		public const string CzType = "cz_type"; // String
		public const string BN_CzType = "vw_crm_supplier.cz_type"; // String

		public const string LinkmanName = "linkman_name"; // String
		public const string BN_LinkmanName = "vw_crm_supplier.linkman_name"; // String

		public const string Email = "email"; // String
		public const string BN_Email = "vw_crm_supplier.email"; // String

		public const string Mobile = "mobile"; // String
		public const string BN_Mobile = "vw_crm_supplier.mobile"; // String

		/// <summary>
		/// user_for_id is declared here before user_for, but CDsVwCrmSupplier adds user_for first.
		/// Column ordinals follow that class, not the order of these constants.
		/// </summary>
		public const string UserForId = "user_for_id"; // String
		public const string BN_UserForId = "vw_crm_supplier.user_for_id"; // String

		public const string UserFor = "user_for"; // String
		public const string BN_UserFor = "vw_crm_supplier.user_for"; // String

	}

}
