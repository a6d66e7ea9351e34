/*
 * Defines the column layout of the vw_crm_forwarder view in two forms. CVwCrmForwarderTags holds
 * its column names as string constants, both bare and qualified with the view name.
 * CDsVwCrmForwarder builds an empty DataTable with the same columns, their types and a primary key
 * on cust_id. The StandardTable property builds that table once, on its first read, through
 * GetStandardTable and keeps it in a static field, so every later read returns the same instance.
 * GetStandardTable writes the column names as literals rather than using the constants, so the two
 * lists match only as long as both are edited together.
 */
namespace PrivoVik.CRM.Common
{
    using System;
    using System.Data;
    using PrivoVik.Common;
	
	/// <summary>
	///表名:vw_crm_forwarder
	///</summary>
	public class CVwCrmForwarderTags
	{
			#region Constant 客户阅览属性
			/// <summary>
			/// Same text as the name given to the DataTable in GetStandardTable, and the prefix
			/// that every BN_ constant below starts with, followed by a dot.
			/// </summary>
			public const string DefaultTableName = "vw_crm_forwarder";
			///<summary>
			///客户编号 (Primary Key)
			///</summary>
			public const string CustId = "cust_id";
			/// <summary>
			/// Each BN_ constant is DefaultTableName, a dot and the bare column name; for example
			/// "vw_crm_forwarder" plus "." plus "cust_id" gives "vw_crm_forwarder.cust_id".
			/// Renaming a column means changing both constants of its pair and the literal in
			/// GetStandardTable.
			/// </summary>
			public const string BN_CustId = "vw_crm_forwarder.cust_id";

			public const string CustType = "cust_type";
			public const string BN_CustType = "vw_crm_forwarder.cust_type";

			///<summary>
			///客户名
			///</summary>
			public const string CustName = "cust_name";
			public const string BN_CustName = "vw_crm_forwarder.cust_name";

			///<summary>
			///英文名称
			///</summary>
			public const string CustNameEn = "cust_name_en";
			public const string BN_CustNameEn = "vw_crm_forwarder.cust_name_en";

			///<summary>
			///别名
			///</summary>
			public const string CustAlias = "cust_alias";
			public const string BN_CustAlias = "vw_crm_forwarder.cust_alias";

			///<summary>
			///国家
			///</summary>
			public const string Country = "country";
			public const string BN_Country = "vw_crm_forwarder.country";

			///<summary>
			///客户组
			///</summary>
			public const string CustGroup = "cust_group";
			public const string BN_CustGroup = "vw_crm_forwarder.cust_group";

			///<summary>
			///地址
			///</summary>
			public const string CustAddress = "cust_address";
			public const string BN_CustAddress = "vw_crm_forwarder.cust_address";

			public const string CustAddressEn = "cust_address_en";
			public const string BN_CustAddressEn = "vw_crm_forwarder.cust_address_en";

			///<summary>
			///邮编
			///</summary>
			public const string CustZip = "cust_zip";
			public const string BN_CustZip = "vw_crm_forwarder.cust_zip";

			public const string Tel = "tel";
			public const string BN_Tel = "vw_crm_forwarder.tel";

			public const string Fax = "fax";
			public const string BN_Fax = "vw_crm_forwarder.fax";

			///<summary>
			///关联业务员
			///</summary>
			public const string RelateUserId = "relate_user_id";
			public const string BN_RelateUserId = "vw_crm_forwarder.relate_user_id";

			public const string RelateUserCode = "relate_user_code";
			public const string BN_RelateUserCode = "vw_crm_forwarder.relate_user_code";

			public const string RelateOfficeId = "relate_office_id";
			public const string BN_RelateOfficeId = "vw_crm_forwarder.relate_office_id";

			public const string RelateOfficeCode = "relate_office_code";
			public const string BN_RelateOfficeCode = "vw_crm_forwarder.relate_office_code";

			///<summary>
			///网址
			///</summary>
			public const string WebSite = "web_site";
			public const string BN_WebSite = "vw_crm_forwarder.web_site";

			///<summary>
			///客户级别
			///</summary>
			public const string CustGrade = "cust_grade";
			public const string BN_CustGrade = "vw_crm_forwarder.cust_grade";

			///<summary>
			///客户来源
			///</summary>
			public const string CustSource = "cust_source";
			public const string BN_CustSource = "vw_crm_forwarder.cust_source";

			///<summary>
			///客户关注产品
			///</summary>
			public const string AttentionProduct = "attention_product";
			public const string BN_AttentionProduct = "vw_crm_forwarder.attention_product";

			///<summary>
			///主要联系人
			///</summary>
			public const string ChiefLinkmanId = "chief_linkman_id";
			public const string BN_ChiefLinkmanId = "vw_crm_forwarder.chief_linkman_id";

			public const string ChiefLinkmanName = "chief_linkman_name";
			public const string BN_ChiefLinkmanName = "vw_crm_forwarder.chief_linkman_name";

			///<summary>
			///主联系人email
			///</summary>
			public const string ChiefLinkmanEmail = "chief_linkman_email";
			public const string BN_ChiefLinkmanEmail = "vw_crm_forwarder.chief_linkman_email";

			/// <summary>
			/// Held as text, because GetStandardTable types credit and trade_amount_year as String
			/// columns. In a DataTable sort or comparison, "100" therefore orders before "20".
			/// </summary>
			public const string Credit = "credit";
			public const string BN_Credit = "vw_crm_forwarder.credit";

			public const string TradeAmountYear = "trade_amount_year";
			public const string BN_TradeAmountYear = "vw_crm_forwarder.trade_amount_year";

			///<summary>
			///公司规模
			///</summary>
			public const string CompanySize = "company_size";
			public const string BN_CompanySize = "vw_crm_forwarder.company_size";

			///<summary>
			///公司法人
			///</summary>
			public const string CompanyCorporate = "company_corporate";
			public const string BN_CompanyCorporate = "vw_crm_forwarder.company_corporate";

			///<summary>
			///户头
			///</summary>
			public const string CustAccount = "cust_account";
			public const string BN_CustAccount = "vw_crm_forwarder.cust_account";

			///<summary>
			///户名
			///</summary>
			public const string CustAccountName = "cust_account_name";
			public const string BN_CustAccountName = "vw_crm_forwarder.cust_account_name";

			///<summary>
			///开户行
			///</summary>
			public const string CustAccountBank = "cust_account_bank";
			public const string BN_CustAccountBank = "vw_crm_forwarder.cust_account_bank";

			///<summary>
			///币种
			///</summary>
			public const string CustAccountCurrency = "cust_account_currency";
			public const string BN_CustAccountCurrency = "vw_crm_forwarder.cust_account_currency";

			///<summary>
			///开户地址
			///</summary>
			public const string CustAccountBankAddress = "cust_account_bank_address";
			public const string BN_CustAccountBankAddress = "vw_crm_forwarder.cust_account_bank_address";

			///<summary>
			///户头2
			///</summary>
			public const string CustAccount2 = "cust_account2";
			/// <summary>
			/// With CustAccount2 above it, this opens the second set of account columns. They are
			/// named like the first set with a 2 after cust_account, so cust_account2_bank sits
			/// beside cust_account_bank. The table built for vw_crm_other also carries a third such
			/// set, which this view's table does not have.
			/// </summary>
			public const string BN_CustAccount2 = "vw_crm_forwarder.cust_account2";

			///<summary>
			///户名
			///</summary>
			public const string CustAccount2Name = "cust_account2_name";
			public const string BN_CustAccount2Name = "vw_crm_forwarder.cust_account2_name";

			///<summary>
			///开户行
			///</summary>
			public const string CustAccount2Bank = "cust_account2_bank";
			public const string BN_CustAccount2Bank = "vw_crm_forwarder.cust_account2_bank";

			///<summary>
			///币种
			///</summary>
			public const string CustAccount2Currency = "cust_account2_currency";
			public const string BN_CustAccount2Currency = "vw_crm_forwarder.cust_account2_currency";

			///<summary>
			///开户地址
			///</summary>
			public const string CustAccount2BankAddress = "cust_account2_bank_address";
			public const string BN_CustAccount2BankAddress = "vw_crm_forwarder.cust_account2_bank_address";

			///<summary>
			///已办理授信
			///</summary>
			public const string RegisteredFinancing = "registered_financing";
			public const string BN_RegisteredFinancing = "vw_crm_forwarder.registered_financing";

			/// <summary>
			/// Deleted is stored in a String column, not a Boolean one, in the table
			/// GetStandardTable builds. The same column type is used for is_black, merged and the
			/// columns named is_... further down.
			/// </summary>
			public const string Deleted = "deleted";
			public const string BN_Deleted = "vw_crm_forwarder.deleted";

			///<summary>
			///理由
			///</summary>
			public const string DeletedReason = "deleted_reason";
			public const string BN_DeletedReason = "vw_crm_forwarder.deleted_reason";

			public const string IsBlack = "is_black";
			public const string BN_IsBlack = "vw_crm_forwarder.is_black";

			public const string ToBlackReason = "to_black_reason";
			public const string BN_ToBlackReason = "vw_crm_forwarder.to_black_reason";

			///<summary>
			///合并状态
			///</summary>
			public const string Merged = "merged";
			public const string BN_Merged = "vw_crm_forwarder.merged";

			///<summary>
			///指向合并到的对象
			///</summary>
			public const string MergeTagCustId = "merge_tag_cust_id";
			public const string BN_MergeTagCustId = "vw_crm_forwarder.merge_tag_cust_id";

			public const string MergeTagCustName = "merge_tag_cust_name";
			public const string BN_MergeTagCustName = "vw_crm_forwarder.merge_tag_cust_name";

			public const string Remark = "remark";
			public const string BN_Remark = "vw_crm_forwarder.remark";

			///<summary>
			///录入人
			///</summary>
			public const string InputUserId = "input_user_id";
			/// <summary>
			/// Input user and input office, like the relate group above, each come as a separate id
			/// column and code column. GetStandardTable adds them as adjacent String columns in
			/// this same order.
			/// </summary>
			public const string BN_InputUserId = "vw_crm_forwarder.input_user_id";

			public const string InputUserCode = "input_user_code";
			public const string BN_InputUserCode = "vw_crm_forwarder.input_user_code";

			///<summary>
			///录入区
			///</summary>
			public const string InputOfficeId = "input_office_id";
			public const string BN_InputOfficeId = "vw_crm_forwarder.input_office_id";

			public const string InputOfficeCode = "input_office_code";
			public const string BN_InputOfficeCode = "vw_crm_forwarder.input_office_code";

			/// <summary>
			/// One of the four DateTime columns in GetStandardTable, together with
			/// cooperator_apply_date, cooperator_approve_date and modify_date. Every other column
			/// in the built table is String.
			/// </summary>
			public const string InputDate = "input_date";
			public const string BN_InputDate = "vw_crm_forwarder.input_date";

			///<summary>
			///客户性质
			///</summary>
			public const string CustProperty = "cust_property";
			public const string BN_CustProperty = "vw_crm_forwarder.cust_property";

			///<summary>
			///客户行业
			///</summary>
			public const string CustTrades = "cust_trades";
			public const string BN_CustTrades = "vw_crm_forwarder.cust_trades";

			///<summary>
			///承运人编号
			///</summary>
			public const string CourierId = "courier_id";
			public const string BN_CourierId = "vw_crm_forwarder.courier_id";

			///<summary>
			///承运人名称
			///</summary>
			public const string CourierName = "courier_name";
			public const string BN_CourierName = "vw_crm_forwarder.courier_name";

			///<summary>
			///承运人账号
			///</summary>
			public const string CourierAccount = "courier_account";
			public const string BN_CourierAccount = "vw_crm_forwarder.courier_account";

			///<summary>
			///合作商申请人
			///</summary>
			public const string CooperatorApplyUserId = "cooperator_apply_user_id";
			/// <summary>
			/// The apply group and the approve group each hold a user id, user code, office id,
			/// office code and date column, in that order, which is the order GetStandardTable adds
			/// them in.
			/// </summary>
			public const string BN_CooperatorApplyUserId = "vw_crm_forwarder.cooperator_apply_user_id";

			public const string CooperatorApplyUserCode = "cooperator_apply_user_code";
			public const string BN_CooperatorApplyUserCode = "vw_crm_forwarder.cooperator_apply_user_code";

			public const string CooperatorApplyOfficeId = "cooperator_apply_office_id";
			public const string BN_CooperatorApplyOfficeId = "vw_crm_forwarder.cooperator_apply_office_id";

			public const string CooperatorApplyOfficeCode = "cooperator_apply_office_code";
			public const string BN_CooperatorApplyOfficeCode = "vw_crm_forwarder.cooperator_apply_office_code";

			public const string CooperatorApplyDate = "cooperator_apply_date";
			public const string BN_CooperatorApplyDate = "vw_crm_forwarder.cooperator_apply_date";

			///<summary>
			///合作商审核人
			///</summary>
			public const string CooperatorApproveUserId = "cooperator_approve_user_id";
			public const string BN_CooperatorApproveUserId = "vw_crm_forwarder.cooperator_approve_user_id";

			public const string CooperatorApproveUserCode = "cooperator_approve_user_code";
			public const string BN_CooperatorApproveUserCode = "vw_crm_forwarder.cooperator_approve_user_code";

			public const string CooperatorApproveOfficeId = "cooperator_approve_office_id";
			public const string BN_CooperatorApproveOfficeId = "vw_crm_forwarder.cooperator_approve_office_id";

			public const string CooperatorApproveOfficeCode = "cooperator_approve_office_code";
			public const string BN_CooperatorApproveOfficeCode = "vw_crm_forwarder.cooperator_approve_office_code";

			public const string CooperatorApproveDate = "cooperator_approve_date";
			public const string BN_CooperatorApproveDate = "vw_crm_forwarder.cooperator_approve_date";

			/// <summary>
			/// IsCust through IsForeignTrader each name one String column in the built table.
			/// Nothing in this file limits what text those columns may hold.
			/// </summary>
			public const string IsCust = "is_cust";
			public const string BN_IsCust = "vw_crm_forwarder.is_cust";

			public const string IsSupplier = "is_supplier";
			public const string BN_IsSupplier = "vw_crm_forwarder.is_supplier";

			public const string IsCourier = "is_courier";
			public const string BN_IsCourier = "vw_crm_forwarder.is_courier";

			public const string IsForwarder = "is_forwarder";
			public const string BN_IsForwarder = "vw_crm_forwarder.is_forwarder";

			public const string IsCustomBroker = "is_custom_broker";
			public const string BN_IsCustomBroker = "vw_crm_forwarder.is_custom_broker";

			public const string IsForeignTrader = "is_foreign_trader";
			public const string BN_IsForeignTrader = "vw_crm_forwarder.is_foreign_trader";

			public const string SupplierGroup = "supplier_group";
			public const string BN_SupplierGroup = "vw_crm_forwarder.supplier_group";

			public const string SupplierGrade = "supplier_grade";
			public const string BN_SupplierGrade = "vw_crm_forwarder.supplier_grade";

			public const string CompanyType = "company_type";
			public const string BN_CompanyType = "vw_crm_forwarder.company_type";

			public const string AuthenticationSystem = "authentication_system";
			public const string BN_AuthenticationSystem = "vw_crm_forwarder.authentication_system";

			public const string TaxRegistration = "tax_registration";
			public const string BN_TaxRegistration = "vw_crm_forwarder.tax_registration";

			public const string IsOtherCust = "is_other_cust";
			public const string BN_IsOtherCust = "vw_crm_forwarder.is_other_cust";

			public const string SupplyProduct = "supply_product";
			public const string BN_SupplyProduct = "vw_crm_forwarder.supply_product";

			///<summary>
			///修改人
			///</summary>
			public const string ModifyUserId = "modify_user_id";
			public const string BN_ModifyUserId = "vw_crm_forwarder.modify_user_id";

			public const string ModifyUserCode = "modify_user_code";
			public const string BN_ModifyUserCode = "vw_crm_forwarder.modify_user_code";

			public const string ModifyDate = "modify_date";
			public const string BN_ModifyDate = "vw_crm_forwarder.modify_date";

			#endregion 
	}
    /// <summary>
    /// Derives from CDataSetBase and overrides its GetStandardTable. The static StandardTable gives
    /// callers the table layout without their having to create an instance.
    /// </summary>
    public class CDsVwCrmForwarder : CDataSetBase
    {
        /// <summary>
        /// Returns the shared table rather than a new one. Rows or columns a caller adds to it are
        /// therefore seen by every later reader of StandardTable.
        /// </summary>
        public static DataTable StandardTable
        {
            get
            {
                // A null field means no table has been built yet. Once the first read sets the
                // field, this branch is skipped and the stored table is returned.
                if (m_StandardTable == null)
				{
                    // GetStandardTable is a protected instance member, so the static getter
                    // creates a throwaway CDsVwCrmForwarder only to call it; that instance is not
                    // kept.
                    m_StandardTable = new CDsVwCrmForwarder().GetStandardTable();
				}
				return m_StandardTable;
            }
        }
		/// <summary>
		/// Static fields belong to their declaring class, so CDsVwCrmOther's field of the same name
		/// is separate and the two cached tables never replace each other.
		/// </summary>
		private static DataTable m_StandardTable;
		/// <summary>
		/// Builds a new, empty table on every call: the view's columns in a fixed order, their
		/// types, and cust_id as primary key. StandardTable calls it once and keeps the result.
		/// </summary>
		protected override DataTable GetStandardTable()
		{
			DataTable myTable;
			// The table name matches CVwCrmForwarderTags.DefaultTableName and the prefix of its
			// BN_ constants.
			myTable = new DataTable("vw_crm_forwarder");
			// BeginInit and EndInit bracket the column and key setup, so the table completes its
			// initialization at EndInit, after the key is in place.
			myTable.BeginInit();
			// The order of the Add calls sets each column's index, so code that reads columns by
			// position depends on it. cust_id comes first at index 0, registered_financing is at
			// index 37, and modify_date is last at index 81.
			myTable.Columns.Add(new DataColumn("cust_id", typeof(String)));
			myTable.Columns.Add(new DataColumn("cust_type", typeof(String)));
			myTable.Columns.Add(new DataColumn("cust_name", typeof(String)));
			myTable.Columns.Add(new DataColumn("cust_name_en", typeof(String)));
			myTable.Columns.Add(new DataColumn("cust_alias", typeof(String)));
			myTable.Columns.Add(new DataColumn("country", typeof(String)));
			myTable.Columns.Add(new DataColumn("cust_group", typeof(String)));
			myTable.Columns.Add(new DataColumn("cust_address", typeof(String)));
			myTable.Columns.Add(new DataColumn("cust_address_en", typeof(String)));
			myTable.Columns.Add(new DataColumn("cust_zip", typeof(String)));
			myTable.Columns.Add(new DataColumn("tel", typeof(String)));
			myTable.Columns.Add(new DataColumn("fax", typeof(String)));
			myTable.Columns.Add(new DataColumn("relate_user_id", typeof(String)));
			myTable.Columns.Add(new DataColumn("relate_user_code", typeof(String)));
			myTable.Columns.Add(new DataColumn("relate_office_id", typeof(String)));
			myTable.Columns.Add(new DataColumn("relate_office_code", typeof(String)));
			myTable.Columns.Add(new DataColumn("web_site", typeof(String)));
			myTable.Columns.Add(new DataColumn("cust_grade", typeof(String)));
			myTable.Columns.Add(new DataColumn("cust_source", typeof(String)));
			myTable.Columns.Add(new DataColumn("attention_product", typeof(String)));
			myTable.Columns.Add(new DataColumn("chief_linkman_id", typeof(String)));
			myTable.Columns.Add(new DataColumn("chief_linkman_name", typeof(String)));
			myTable.Columns.Add(new DataColumn("chief_linkman_email", typeof(String)));
			myTable.Columns.Add(new DataColumn("credit", typeof(String)));
			myTable.Columns.Add(new DataColumn("trade_amount_year", typeof(String)));
			myTable.Columns.Add(new DataColumn("company_size", typeof(String)));
			myTable.Columns.Add(new DataColumn("company_corporate", typeof(String)));
			myTable.Columns.Add(new DataColumn("cust_account", typeof(String)));
			myTable.Columns.Add(new DataColumn("cust_account_name", typeof(String)));
			myTable.Columns.Add(new DataColumn("cust_account_bank", typeof(String)));
			myTable.Columns.Add(new DataColumn("cust_account_currency", typeof(String)));
			myTable.Columns.Add(new DataColumn("cust_account_bank_address", typeof(String)));
			myTable.Columns.Add(new DataColumn("cust_account2", typeof(String)));
			myTable.Columns.Add(new DataColumn("cust_account2_name", typeof(String)));
			myTable.Columns.Add(new DataColumn("cust_account2_bank", typeof(String)));
			myTable.Columns.Add(new DataColumn("cust_account2_currency", typeof(String)));
			myTable.Columns.Add(new DataColumn("cust_account2_bank_address", typeof(String)));
			myTable.Columns.Add(new DataColumn("registered_financing", typeof(String)));
			myTable.Columns.Add(new DataColumn("deleted", typeof(String)));
			myTable.Columns.Add(new DataColumn("deleted_reason", typeof(String)));
			myTable.Columns.Add(new DataColumn("is_black", typeof(String)));
			myTable.Columns.Add(new DataColumn("to_black_reason", typeof(String)));
			myTable.Columns.Add(new DataColumn("merged", typeof(String)));
			myTable.Columns.Add(new DataColumn("merge_tag_cust_id", typeof(String)));
			myTable.Columns.Add(new DataColumn("merge_tag_cust_name", typeof(String)));
			myTable.Columns.Add(new DataColumn("remark", typeof(String)));
			myTable.Columns.Add(new DataColumn("input_user_id", typeof(String)));
			myTable.Columns.Add(new DataColumn("input_user_code", typeof(String)));
			myTable.Columns.Add(new DataColumn("input_office_id", typeof(String)));
			myTable.Columns.Add(new DataColumn("input_office_code", typeof(String)));
			// A DateTime column: values stored here must be DateTime or convertible to it, unlike
			// the String columns around it.
			myTable.Columns.Add(new DataColumn("input_date", typeof(DateTime)));
			myTable.Columns.Add(new DataColumn("cust_property", typeof(String)));
			myTable.Columns.Add(new DataColumn("cust_trades", typeof(String)));
			myTable.Columns.Add(new DataColumn("courier_id", typeof(String)));
			myTable.Columns.Add(new DataColumn("courier_name", typeof(String)));
			myTable.Columns.Add(new DataColumn("courier_account", typeof(String)));
			myTable.Columns.Add(new DataColumn("cooperator_apply_user_id", typeof(String)));
			myTable.Columns.Add(new DataColumn("cooperator_apply_user_code", typeof(String)));
			myTable.Columns.Add(new DataColumn("cooperator_apply_office_id", typeof(String)));
			myTable.Columns.Add(new DataColumn("cooperator_apply_office_code", typeof(String)));
			myTable.Columns.Add(new DataColumn("cooperator_apply_date", typeof(DateTime)));
			myTable.Columns.Add(new DataColumn("cooperator_approve_user_id", typeof(String)));
			myTable.Columns.Add(new DataColumn("cooperator_approve_user_code", typeof(String)));
			myTable.Columns.Add(new DataColumn("cooperator_approve_office_id", typeof(String)));
			myTable.Columns.Add(new DataColumn("cooperator_approve_office_code", typeof(String)));
			myTable.Columns.Add(new DataColumn("cooperator_approve_date", typeof(DateTime)));
			myTable.Columns.Add(new DataColumn("is_cust", typeof(String)));
			myTable.Columns.Add(new DataColumn("is_supplier", typeof(String)));
			myTable.Columns.Add(new DataColumn("is_courier", typeof(String)));
			myTable.Columns.Add(new DataColumn("is_forwarder", typeof(String)));
			myTable.Columns.Add(new DataColumn("is_custom_broker", typeof(String)));
			myTable.Columns.Add(new DataColumn("is_foreign_trader", typeof(String)));
			myTable.Columns.Add(new DataColumn("supplier_group", typeof(String)));
			myTable.Columns.Add(new DataColumn("supplier_grade", typeof(String)));
			myTable.Columns.Add(new DataColumn("company_type", typeof(String)));
			myTable.Columns.Add(new DataColumn("authentication_system", typeof(String)));
			myTable.Columns.Add(new DataColumn("tax_registration", typeof(String)));
			myTable.Columns.Add(new DataColumn("is_other_cust", typeof(String)));
			myTable.Columns.Add(new DataColumn("supply_product", typeof(String)));
			myTable.Columns.Add(new DataColumn("modify_user_id", typeof(String)));
			myTable.Columns.Add(new DataColumn("modify_user_code", typeof(String)));
			// This is the last column added. A new column placed after it takes index 82, and it
			// also needs its own pair of constants in CVwCrmForwarderTags.
			myTable.Columns.Add(new DataColumn("modify_date", typeof(DateTime)));
			// Setting the primary key makes cust_id unique and not nullable in this table. Adding
			// a second row with the same cust_id, or a row without one, throws. Rows.Find("C001")
			// looks up a row by this value.
			myTable.PrimaryKey = new DataColumn[] {myTable.Columns["cust_id"]};
			myTable.EndInit();
			// The table is returned fully initialized and with no rows.
			return myTable;
		}
    }

}
