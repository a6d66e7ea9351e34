/*
 * Defines the column names and the in-memory table layout for the company view.
 * CVwCrmCorporationTags holds each column name twice, once bare and once table-qualified.
 * CDsVwCrmCorporation.GetStandardTable turns the bare names into typed DataColumn objects in a
 * fixed order, with cust_id as the primary key. The static StandardTable property builds that
 * table on first use through a throwaway instance, then hands the same table to every later
 * caller. Adding a column takes three edits that must agree: the two constants, and one Add call
 * placed at the position the column should hold.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.CRM.Common {
    /// <summary>
    /// Column-name constants for the vw_crm_corporation table. Each plain constant is the bare
    /// column name used to build and index the DataTable, and each BN_ constant is the same name
    /// prefixed with the table name and a dot, for places that need a table-qualified column
    /// reference. A bare name and its BN_ twin must change together, or lookups by one form will
    /// miss columns built with the other.
    /// </summary>
    public class CVwCrmCorporationTags {
        /// <summary>
        /// Used as the DataTable name in GetStandardTable and as the prefix of every BN_ constant.
        /// Renaming it means changing all the BN_ strings to match, since they hold the prefix as
        /// literal text.
        /// </summary>
        public const string DefaultTableName = "vw_crm_corporation";
        /// <summary>
        /// Key column: GetStandardTable makes it the sole primary key, so two rows with the same
        /// value cannot coexist in one table.
        /// </summary>
        public const string CustId = "cust_id";
        /// <summary>
        /// Each BN_ value is DefaultTableName, a dot and the bare name, written out as one literal.
        /// For CustId that is vw_crm_corporation plus a dot plus cust_id, giving
        /// vw_crm_corporation.cust_id. GetStandardTable uses only the bare names, so no BN_ form
        /// ever becomes a DataColumn name. Indexing the built table's Columns with a BN_ value
        /// returns null rather than a column.
        /// </summary>
        public const string BN_CustId = "vw_crm_corporation.cust_id";
        /// <summary>
        /// cust_type is a String column, like every column here except the five date columns. It
        /// has no length limit, default value or null restriction, so a new row holds DBNull here
        /// until something is assigned.
        /// </summary>
        public const string CustType = "cust_type";
        public const string BN_CustType = "vw_crm_corporation.cust_type";
        public const string CustName = "cust_name";
        public const string BN_CustName = "vw_crm_corporation.cust_name";
        /// <summary>
        /// The English name and the English address are separate columns from their local
        /// counterparts, and the table has no rule linking them. Either one may be set, changed or
        /// left as DBNull without the other.
        /// </summary>
        public const string CustNameEn = "cust_name_en";
        public const string BN_CustNameEn = "vw_crm_corporation.cust_name_en";
        public const string CustAlias = "cust_alias";
        public const string BN_CustAlias = "vw_crm_corporation.cust_alias";
        public const string Country = "country";
        public const string BN_Country = "vw_crm_corporation.country";
        public const string CustGroup = "cust_group";
        public const string BN_CustGroup = "vw_crm_corporation.cust_group";
        public const string CustAddress = "cust_address";
        public const string BN_CustAddress = "vw_crm_corporation.cust_address";
        public const string CustAddressEn = "cust_address_en";
        public const string BN_CustAddressEn = "vw_crm_corporation.cust_address_en";
        /// <summary>
        /// Zip, tel and fax are text columns, so leading zeros and symbols such as + or - are kept
        /// exactly as entered. Two numbers that differ only in formatting therefore compare as
        /// different values.
        /// </summary>
        public const string CustZip = "cust_zip";
        public const string BN_CustZip = "vw_crm_corporation.cust_zip";
        public const string Tel = "tel";
        public const string BN_Tel = "vw_crm_corporation.tel";
        public const string Fax = "fax";
        public const string BN_Fax = "vw_crm_corporation.fax";
        /// <summary>
        /// The id and code pairs for users and offices are independent String columns: relate,
        /// build relate, input, cooperator apply, cooperator approve and modify. Nothing in the
        /// table ties a code to its id, so updating one leaves the other unchanged.
        /// </summary>
        public const string RelateUserId = "relate_user_id";
        public const string BN_RelateUserId = "vw_crm_corporation.relate_user_id";
        public const string RelateUserCode = "relate_user_code";
        public const string BN_RelateUserCode = "vw_crm_corporation.relate_user_code";
        public const string BuildRelateUserId = "build_relate_user_id";
        public const string BN_BuildRelateUserId = "vw_crm_corporation.build_relate_user_id";
        public const string BuildRelateUserCode = "build_relate_user_code";
        public const string BN_BuildRelateUserCode = "vw_crm_corporation.build_relate_user_code";
        public const string BuildRelateUserTel = "build_relate_user_tel";
        public const string BN_BuildRelateUserTel = "vw_crm_corporation.build_relate_user_tel";
        public const string RelateOfficeId = "relate_office_id";
        public const string BN_RelateOfficeId = "vw_crm_corporation.relate_office_id";
        public const string RelateOfficeCode = "relate_office_code";
        public const string BN_RelateOfficeCode = "vw_crm_corporation.relate_office_code";
        public const string WebSite = "web_site";
        public const string BN_WebSite = "vw_crm_corporation.web_site";
        public const string CustGrade = "cust_grade";
        public const string BN_CustGrade = "vw_crm_corporation.cust_grade";
        public const string CustSource = "cust_source";
        public const string BN_CustSource = "vw_crm_corporation.cust_source";
        public const string AttentionProduct = "attention_product";
        public const string BN_AttentionProduct = "vw_crm_corporation.attention_product";
        /// <summary>
        /// The chief linkman columns sit apart from the LinkmanName, Email and Mobile columns
        /// declared near the end. No relation or rule in this table connects the two sets, so they
        /// can hold different people.
        /// </summary>
        public const string ChiefLinkmanId = "chief_linkman_id";
        public const string BN_ChiefLinkmanId = "vw_crm_corporation.chief_linkman_id";
        public const string ChiefLinkmanName = "chief_linkman_name";
        public const string BN_ChiefLinkmanName = "vw_crm_corporation.chief_linkman_name";
        public const string ChiefLinkmanEmail = "chief_linkman_email";
        public const string BN_ChiefLinkmanEmail = "vw_crm_corporation.chief_linkman_email";
        /// <summary>
        /// Credit and TradeAmountYear are String columns, so sorting a DataView on them compares
        /// text. For example, 100 sorts before 9 because the first characters, 1 and 9, are
        /// compared first. Any numeric work needs the values parsed.
        /// </summary>
        public const string Credit = "credit";
        public const string BN_Credit = "vw_crm_corporation.credit";
        public const string TradeAmountYear = "trade_amount_year";
        public const string BN_TradeAmountYear = "vw_crm_corporation.trade_amount_year";
        public const string CompanySize = "company_size";
        public const string BN_CompanySize = "vw_crm_corporation.company_size";
        public const string CompanyCorporate = "company_corporate";
        public const string BN_CompanyCorporate = "vw_crm_corporation.company_corporate";
        public const string CustAccount = "cust_account";
        public const string BN_CustAccount = "vw_crm_corporation.cust_account";
        public const string CustAccountName = "cust_account_name";
        public const string BN_CustAccountName = "vw_crm_corporation.cust_account_name";
        public const string CustAccountBank = "cust_account_bank";
        public const string BN_CustAccountBank = "vw_crm_corporation.cust_account_bank";
        public const string CustAccountCurrency = "cust_account_currency";
        public const string BN_CustAccountCurrency = "vw_crm_corporation.cust_account_currency";
        public const string CustAccountBankAddress = "cust_account_bank_address";
        public const string BN_CustAccountBankAddress = "vw_crm_corporation.cust_account_bank_address";
        /// <summary>
        /// The second account block repeats the five account columns with a 2 after account. Names
        /// such as cust_account_bank and cust_account2_bank differ only by that digit. A slip in
        /// that digit still names a real column, so it reads or writes the other block without any
        /// error.
        /// </summary>
        public const string CustAccount2 = "cust_account2";
        public const string BN_CustAccount2 = "vw_crm_corporation.cust_account2";
        public const string CustAccount2Name = "cust_account2_name";
        public const string BN_CustAccount2Name = "vw_crm_corporation.cust_account2_name";
        public const string CustAccount2Bank = "cust_account2_bank";
        public const string BN_CustAccount2Bank = "vw_crm_corporation.cust_account2_bank";
        public const string CustAccount2Currency = "cust_account2_currency";
        public const string BN_CustAccount2Currency = "vw_crm_corporation.cust_account2_currency";
        public const string CustAccount2BankAddress = "cust_account2_bank_address";
        public const string BN_CustAccount2BankAddress = "vw_crm_corporation.cust_account2_bank_address";
        public const string RegisteredFinancing = "registered_financing";
        public const string BN_RegisteredFinancing = "vw_crm_corporation.registered_financing";
        /// <summary>
        /// Held as a string column rather than a boolean, like the other flag columns below, so
        /// callers compare it against text values.
        /// </summary>
        public const string Deleted = "deleted";
        public const string BN_Deleted = "vw_crm_corporation.deleted";
        public const string DeletedReason = "deleted_reason";
        public const string BN_DeletedReason = "vw_crm_corporation.deleted_reason";
        public const string IsBlack = "is_black";
        public const string BN_IsBlack = "vw_crm_corporation.is_black";
        /// <summary>
        /// IsBlack and ToBlackReason, like Deleted and DeletedReason, are separate columns. The
        /// table sets no rule that a reason is present when its flag is set, or cleared when the
        /// flag is cleared.
        /// </summary>
        public const string ToBlackReason = "to_black_reason";
        public const string BN_ToBlackReason = "vw_crm_corporation.to_black_reason";
        public const string Merged = "merged";
        public const string BN_Merged = "vw_crm_corporation.merged";
        /// <summary>
        /// Holds another company's cust_id as plain text. No DataRelation or foreign key is
        /// declared, so the value may name an id that is not in the table, or the row's own id.
        /// </summary>
        public const string MergeTagCustId = "merge_tag_cust_id";
        public const string BN_MergeTagCustId = "vw_crm_corporation.merge_tag_cust_id";
        public const string MergeTagCustName = "merge_tag_cust_name";
        public const string BN_MergeTagCustName = "vw_crm_corporation.merge_tag_cust_name";
        public const string Remark = "remark";
        public const string BN_Remark = "vw_crm_corporation.remark";
        public const string InputUserId = "input_user_id";
        public const string BN_InputUserId = "vw_crm_corporation.input_user_id";
        public const string InputUserCode = "input_user_code";
        public const string BN_InputUserCode = "vw_crm_corporation.input_user_code";
        public const string InputOfficeId = "input_office_id";
        public const string BN_InputOfficeId = "vw_crm_corporation.input_office_id";
        public const string InputOfficeCode = "input_office_code";
        public const string BN_InputOfficeCode = "vw_crm_corporation.input_office_code";
        /// <summary>
        /// Although this constant is a string like the rest, the column it names is built as
        /// DateTime. Values read back through this name are DateTime or DBNull, not text.
        /// </summary>
        public const string InputDate = "input_date";
        public const string BN_InputDate = "vw_crm_corporation.input_date";
        public const string CustProperty = "cust_property";
        public const string BN_CustProperty = "vw_crm_corporation.cust_property";
        public const string CustTrades = "cust_trades";
        public const string BN_CustTrades = "vw_crm_corporation.cust_trades";
        /// <summary>
        /// The courier id, name and account columns sit apart from the IsCourier flag further down.
        /// The table does not require them to be empty when that flag is not set.
        /// </summary>
        public const string CourierId = "courier_id";
        public const string BN_CourierId = "vw_crm_corporation.courier_id";
        public const string CourierName = "courier_name";
        public const string BN_CourierName = "vw_crm_corporation.courier_name";
        public const string CourierAccount = "courier_account";
        public const string BN_CourierAccount = "vw_crm_corporation.courier_account";
        /// <summary>
        /// The cooperator apply group and the approve group each carry a user id, a user code, an
        /// office id, an office code and a date. GetStandardTable adds them in this same order,
        /// with apply before approve.
        /// </summary>
        public const string CooperatorApplyUserId = "cooperator_apply_user_id";
        public const string BN_CooperatorApplyUserId = "vw_crm_corporation.cooperator_apply_user_id";
        public const string CooperatorApplyUserCode = "cooperator_apply_user_code";
        public const string BN_CooperatorApplyUserCode = "vw_crm_corporation.cooperator_apply_user_code";
        public const string CooperatorApplyOfficeId = "cooperator_apply_office_id";
        public const string BN_CooperatorApplyOfficeId = "vw_crm_corporation.cooperator_apply_office_id";
        public const string CooperatorApplyOfficeCode = "cooperator_apply_office_code";
        public const string BN_CooperatorApplyOfficeCode = "vw_crm_corporation.cooperator_apply_office_code";
        public const string CooperatorApplyDate = "cooperator_apply_date";
        public const string BN_CooperatorApplyDate = "vw_crm_corporation.cooperator_apply_date";
        public const string CooperatorApproveUserId = "cooperator_approve_user_id";
        public const string BN_CooperatorApproveUserId = "vw_crm_corporation.cooperator_approve_user_id";
        public const string CooperatorApproveUserCode = "cooperator_approve_user_code";
        public const string BN_CooperatorApproveUserCode = "vw_crm_corporation.cooperator_approve_user_code";
        public const string CooperatorApproveOfficeId = "cooperator_approve_office_id";
        public const string BN_CooperatorApproveOfficeId = "vw_crm_corporation.cooperator_approve_office_id";
        public const string CooperatorApproveOfficeCode = "cooperator_approve_office_code";
        public const string BN_CooperatorApproveOfficeCode = "vw_crm_corporation.cooperator_approve_office_code";
        public const string CooperatorApproveDate = "cooperator_approve_date";
        public const string BN_CooperatorApproveDate = "vw_crm_corporation.cooperator_approve_date";
        /// <summary>
        /// This flag and the five after it mark which roles a company holds. Each is a separate
        /// string column, so one row can hold several roles at once.
        /// </summary>
        public const string IsCust = "is_cust";
        public const string BN_IsCust = "vw_crm_corporation.is_cust";
        public const string IsSupplier = "is_supplier";
        public const string BN_IsSupplier = "vw_crm_corporation.is_supplier";
        public const string IsCourier = "is_courier";
        public const string BN_IsCourier = "vw_crm_corporation.is_courier";
        public const string IsForwarder = "is_forwarder";
        public const string BN_IsForwarder = "vw_crm_corporation.is_forwarder";
        public const string IsCustomBroker = "is_custom_broker";
        public const string BN_IsCustomBroker = "vw_crm_corporation.is_custom_broker";
        public const string IsForeignTrader = "is_foreign_trader";
        public const string BN_IsForeignTrader = "vw_crm_corporation.is_foreign_trader";
        /// <summary>
        /// These are separate from CustGroup and CustGrade. A row that is both customer and
        /// supplier can therefore carry a different group and grade for each role.
        /// </summary>
        public const string SupplierGroup = "supplier_group";
        public const string BN_SupplierGroup = "vw_crm_corporation.supplier_group";
        public const string SupplierGrade = "supplier_grade";
        public const string BN_SupplierGrade = "vw_crm_corporation.supplier_grade";
        public const string CompanyType = "company_type";
        public const string BN_CompanyType = "vw_crm_corporation.company_type";
        public const string AuthenticationSystem = "authentication_system";
        public const string BN_AuthenticationSystem = "vw_crm_corporation.authentication_system";
        public const string TaxRegistration = "tax_registration";
        public const string BN_TaxRegistration = "vw_crm_corporation.tax_registration";
        public const string IsOtherCust = "is_other_cust";
        public const string BN_IsOtherCust = "vw_crm_corporation.is_other_cust";
        public const string SupplyProduct = "supply_product";
        public const string BN_SupplyProduct = "vw_crm_corporation.supply_product";
        public const string ModifyUserId = "modify_user_id";
        public const string BN_ModifyUserId = "vw_crm_corporation.modify_user_id";
        public const string ModifyUserCode = "modify_user_code";
        public const string BN_ModifyUserCode = "vw_crm_corporation.modify_user_code";
        public const string ModifyDate = "modify_date";
        public const string BN_ModifyDate = "vw_crm_corporation.modify_date";
        /// <summary>
        /// IsForceCust is a String column while ForceCustTime is DateTime, so the flag and its time
        /// are typed differently. Clearing one does not clear the other.
        /// </summary>
        public const string IsForceCust = "is_force_cust";
        public const string BN_IsForceCust = "vw_crm_corporation.is_force_cust";
        public const string ForceCustTime = "force_cust_time";
        public const string BN_ForceCustTime = "vw_crm_corporation.force_cust_time";
        public const string ProductType = "product_type";
        public const string BN_ProductType = "vw_crm_corporation.product_type";
        public const string CzType = "cz_type";
        public const string BN_CzType = "vw_crm_corporation.cz_type";
        public const string LinkmanName = "linkman_name";
        public const string BN_LinkmanName = "vw_crm_corporation.linkman_name";
        public const string Email = "email";
        public const string BN_Email = "vw_crm_corporation.email";
        public const string Mobile = "mobile";
        public const string BN_Mobile = "vw_crm_corporation.mobile";
        /// <summary>
        /// Declared before UserFor here, but GetStandardTable adds UserFor first. Code that reads
        /// columns by position sees them in the table's order, not this order.
        /// </summary>
        public const string UserForId = "user_for_id";
        public const string BN_UserForId = "vw_crm_corporation.user_for_id";
        public const string UserFor = "user_for";
        public const string BN_UserFor = "vw_crm_corporation.user_for";
    }
    /// <summary>
    /// Typed dataset for the combined company view. It supplies the column layout through
    /// GetStandardTable and caches one shared template copy in StandardTable.
    /// </summary>
    public class CDsVwCrmCorporation : CDataSetBase {
        /// <summary>
        /// Builds a new empty table whose column order follows the Add calls below. Only the audit
        /// and approval date columns are DateTime; every other column, including the credit, amount
        /// and flag columns, is String. Rows filled from a source with other types are converted to
        /// these column types or rejected by DataTable.
        /// </summary>
        protected override DataTable GetStandardTable() {
            // The table is named from DefaultTableName. If it is added to a DataSet, table names
            // must be unique there, so a second table built by this method cannot join the same
            // DataSet under the same name.
            DataTable t = new DataTable(CVwCrmCorporationTags.DefaultTableName);
            // BeginInit and EndInit bracket the column and key setup, so the table is only
            // finished once EndInit runs after the primary key is set.
            t.BeginInit();
            // One variable is reused for every column. Each Columns.Add appends at the next
            // ordinal, so cust_id is ordinal 0, cust_type is 1, and so on down the calls.
            DataColumn dc;
            // cust_id is a String and also the key set below. While CaseSensitive is false, which
            // is its default for a table not in a DataSet, AB01 and ab01 count as the same key.
            // Adding the second of those two rows raises a constraint error.
            dc = new DataColumn(CVwCrmCorporationTags.CustId, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CustType, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CustName, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CustNameEn, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CustAlias, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.Country, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CustGroup, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CustAddress, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CustAddressEn, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CustZip, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.Tel, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.Fax, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.RelateUserId, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.RelateUserCode, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.BuildRelateUserId, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.BuildRelateUserCode, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.BuildRelateUserTel, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.RelateOfficeId, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.RelateOfficeCode, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.WebSite, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CustGrade, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CustSource, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.AttentionProduct, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.ChiefLinkmanId, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.ChiefLinkmanName, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.ChiefLinkmanEmail, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.Credit, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.TradeAmountYear, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CompanySize, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CompanyCorporate, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CustAccount, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CustAccountName, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CustAccountBank, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CustAccountCurrency, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CustAccountBankAddress, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CustAccount2, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CustAccount2Name, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CustAccount2Bank, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CustAccount2Currency, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CustAccount2BankAddress, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.RegisteredFinancing, typeof (String));
            t.Columns.Add(dc);
            // Flag columns get no DefaultValue, so a newly added row holds DBNull in them until
            // they are set. Casting that value straight to string throws InvalidCastException.
            dc = new DataColumn(CVwCrmCorporationTags.Deleted, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.DeletedReason, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.IsBlack, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.ToBlackReason, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.Merged, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.MergeTagCustId, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.MergeTagCustName, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.Remark, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.InputUserId, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.InputUserCode, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.InputOfficeId, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.InputOfficeCode, typeof (String));
            t.Columns.Add(dc);
            // This is the first DateTime column. The others are CooperatorApplyDate,
            // CooperatorApproveDate, ModifyDate and ForceCustTime. A value that cannot be
            // converted to DateTime is rejected when it is assigned.
            dc = new DataColumn(CVwCrmCorporationTags.InputDate, typeof (DateTime));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CustProperty, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CustTrades, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CourierId, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CourierName, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CourierAccount, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CooperatorApplyUserId, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CooperatorApplyUserCode, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CooperatorApplyOfficeId, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CooperatorApplyOfficeCode, typeof (String));
            t.Columns.Add(dc);
            // This apply date is DateTime even though the user and office columns around it are
            // String. Casting it straight to DateTime throws when no date was set and the cell
            // holds DBNull.
            dc = new DataColumn(CVwCrmCorporationTags.CooperatorApplyDate, typeof (DateTime));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CooperatorApproveUserId, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CooperatorApproveUserCode, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CooperatorApproveOfficeId, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CooperatorApproveOfficeCode, typeof (String));
            t.Columns.Add(dc);
            // The approve date and the apply date are independent columns. The table does not
            // require the approve date to follow the apply date, or to be empty while the apply
            // date is.
            dc = new DataColumn(CVwCrmCorporationTags.CooperatorApproveDate, typeof (DateTime));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.IsCust, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.IsSupplier, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.IsCourier, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.IsForwarder, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.IsCustomBroker, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.IsForeignTrader, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.SupplierGroup, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.SupplierGrade, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CompanyType, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.AuthenticationSystem, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.TaxRegistration, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.IsOtherCust, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.SupplyProduct, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.ModifyUserId, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.ModifyUserCode, typeof (String));
            t.Columns.Add(dc);
            // ModifyDate is DateTime while ModifyUserId and ModifyUserCode are text. An empty
            // string assigned here cannot be converted to a date and is rejected, so a missing
            // date has to be stored as DBNull.
            dc = new DataColumn(CVwCrmCorporationTags.ModifyDate, typeof (DateTime));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.IsForceCust, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.ForceCustTime, typeof (DateTime));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.ProductType, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.CzType, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.LinkmanName, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.Email, typeof (String));
            t.Columns.Add(dc);
            dc = new DataColumn(CVwCrmCorporationTags.Mobile, typeof (String));
            t.Columns.Add(dc);
            // Added before UserForId, so UserFor is second to last and UserForId is last in
            // positional order.
            dc = new DataColumn(CVwCrmCorporationTags.UserFor, typeof (String));
            t.Columns.Add(dc);
            // Added last, user_for_id has the highest ordinal. Any column appended later goes
            // after it unless it is moved with SetOrdinal.
            dc = new DataColumn(CVwCrmCorporationTags.UserForId, typeof (String));
            t.Columns.Add(dc);


            // The primary key is set after all columns are added because it references the cust_id
            // column by name. With cust_id as the key, the column rejects nulls, and adding a
            // duplicate cust_id raises a constraint error.
            t.PrimaryKey = new DataColumn[] {t.Columns[CVwCrmCorporationTags.CustId]};
            // The table is returned only after EndInit, so callers never receive it while it is
            // still in initialization.
            t.EndInit();
            // Each call builds a new table with no rows, unrelated to any earlier call. Only
            // StandardTable keeps a built table around.
            return t;
        }

        /// <summary>
        /// Lazily filled, process-wide cache. It is shared by every caller of StandardTable.
        /// </summary>
        private static DataTable m_StandardTable;

        /// <summary>
        /// Builds the template table on first access and returns the same instance afterwards.
        /// Callers that add rows or columns to it change it for every later caller. Two threads
        /// reaching the null check at the same time can each build a table, and the last assignment
        /// wins.
        /// </summary>
        public static DataTable StandardTable {
            get {
                // The null check is the only guard. Nothing in this class resets m_StandardTable
                // once it is set, so changes made to the table by any caller last for the rest of
                // the process.
                if (m_StandardTable == null) {
                    // A new instance is needed because GetStandardTable is an instance method and
                    // this getter is static. The instance is used for this one call and then
                    // dropped.
                    CDsVwCrmCorporation dsCorporation = new CDsVwCrmCorporation();
                    m_StandardTable = dsCorporation.GetStandardTable();
                }
                // The returned table can belong to only one DataSet at a time, and adding it to a
                // second DataSet throws ArgumentException. Clone on the returned table gives a
                // separate table with the same columns and key and no rows.
                return m_StandardTable;
            }
        }
    }
}
