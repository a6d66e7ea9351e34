/*
 * Builds the empty DataTable layout for the vw_crm_other view and caches it. The StandardTable
 * property creates the table through GetStandardTable on its first read, stores it in a static
 * field, and returns that same instance afterwards. The columns follow those of the
 * vw_crm_forwarder table in CDsVwCrmForwarder, with a third account group after the second and
 * four more String columns at the end. cust_id again serves as the primary key. Column names here
 * are written as literals.
 */
namespace PrivoVik.CRM.Common
{
    using System;
    using System.Data;
    using PrivoVik.Common;
	
	/// <summary>
	///Table Name: vw_crm_other
	///</summary>
    public class CDsVwCrmOther : CDataSetBase
    {
        /// <summary>
        /// Every read after the first returns the same table object, so changes a caller makes to
        /// it are visible to all later readers.
        /// </summary>
        public static DataTable StandardTable
        {
            get
            {
                // A null field means the table has not been built yet; after the first read the
                // stored table is returned directly.
                if (m_StandardTable == null)
				{
                    // A temporary instance is needed because GetStandardTable is a protected
                    // instance override that the static getter cannot call without one.
                    m_StandardTable = new CDsVwCrmOther().GetStandardTable();
				}
				return m_StandardTable;
            }
        }
		/// <summary>
		/// Separate from the field of the same name in CDsVwCrmForwarder, since static fields
		/// belong to their declaring class.
		/// </summary>
		private static DataTable m_StandardTable;
		/// <summary>
		/// Each call builds a new empty table; only the one made through StandardTable is kept.
		/// </summary>
		protected override DataTable GetStandardTable()
		{
			DataTable myTable;
			myTable = new DataTable("vw_crm_other");
			myTable.BeginInit();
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
			// A third account group, cust_account3 through cust_account3_bank_address, follows the
			// second one and sits before registered_financing. Every later column therefore has an
			// index five higher than in the vw_crm_forwarder table: registered_financing is index
			// 42 here against 37 there.
			myTable.Columns.Add(new DataColumn("cust_account3", typeof(String)));
			myTable.Columns.Add(new DataColumn("cust_account3_name", typeof(String)));
			myTable.Columns.Add(new DataColumn("cust_account3_bank", typeof(String)));
			myTable.Columns.Add(new DataColumn("cust_account3_currency", typeof(String)));
			myTable.Columns.Add(new DataColumn("cust_account3_bank_address", typeof(String)));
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
			// input_date, cooperator_apply_date, cooperator_approve_date and modify_date are the
			// only DateTime columns; every other column in this table is String.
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
			myTable.Columns.Add(new DataColumn("modify_date", typeof(DateTime)));
			// Four String columns exist only in this table and are added after modify_date, so
			// they take the last indexes, 87 to 90.
			myTable.Columns.Add(new DataColumn("linkman_name", typeof(String)));
			myTable.Columns.Add(new DataColumn("email", typeof(String)));
			myTable.Columns.Add(new DataColumn("service_provider_type", typeof(String)));
			myTable.Columns.Add(new DataColumn("service_provider_type_id", typeof(String)));
			// Making cust_id the key means that adding a row with a duplicate or missing cust_id
			// throws, and Rows.Find looks rows up by it.
			myTable.PrimaryKey = new DataColumn[] {myTable.Columns["cust_id"]};
			myTable.EndInit();
			// The table is returned fully initialized and with no rows.
			return myTable;
		}
    }

}
