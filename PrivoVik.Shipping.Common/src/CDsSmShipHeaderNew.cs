/*
 * Builds the in-memory schema for a ship header record: one DataTable named sm_ship_header_new
 * with 192 columns typed as string, DateTime or decimal, keyed on ship_header_id. GetStandardTable
 * makes a fresh, empty table each time it runs. The static StandardTable property calls it once
 * through a throwaway instance and then hands the same cached table to every later caller. No rows
 * are loaded here; the table fixes only column names, types, order and the key.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace	PrivoVik.Shipping.Common
{

	/// <summary>
	/// Supplies the ship header schema by overriding GetStandardTable from CDataSetBase; beyond
	/// that override, the class adds only the static cache and the property that fills it.
	/// </summary>
	public class	CDsSmShipHeaderNew : CDataSetBase
	{
		/// <summary>
		/// Creates a new, empty table on every call, so a caller that invokes it directly owns its
		/// own instance; only StandardTable caches a result. Column positions follow the order of
		/// adding, counting from zero: ship_header_id is 0, ship_date is 2 and is_project, added
		/// last, is 191. Code that reads rows by ordinal depends on this order, so a column
		/// inserted anywhere but the end shifts every later position by one.
		/// </summary>
		protected	override DataTable GetStandardTable()
		{
			DataTable	dtb = new DataTable("sm_ship_header_new");
			// BeginInit puts the table in initialization mode while columns and key are set up;
			// the matching EndInit before the return takes it out again, so the caller never
			// receives a table still marked as initializing.
			dtb.BeginInit();
			// One variable is reused for every column, and each new DataColumn is added straight
			// after it is created, so reassigning the variable never loses a column. Adding a
			// second column under a name already present would throw DuplicateNameException at
			// Columns.Add.
			DataColumn	dcl;
			// No column here is given a DefaultValue, so in a new row every field starts as DBNull
			// until it is set.
			dcl = new	DataColumn("ship_header_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("ship_header_no", typeof(string));
			dtb.Columns.Add(dcl);
			// Date columns hold System.DateTime; a row with no date stores DBNull rather than a
			// placeholder date, so readers must check for DBNull before casting the value.
			dcl = new	DataColumn("ship_date", typeof(System.DateTime));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("ship_operator_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("ship_operator_name", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("invoice_no", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("so_no", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("ship_state", typeof(string));
			dtb.Columns.Add(dcl);
			// The cust_ columns, and the signer_ columns after them, are plain strings, ids,
			// phone, fax and zip values included, so the table applies no numeric or format check
			// to them. Nothing here ties an id column to its matching name column either; they can
			// drift apart if only one is updated.
			dcl = new	DataColumn("cust_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("cust_name", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("cust_tel", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("cust_fax", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("cust_email", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("cust_zip", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("cust_address", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("signer_company_name", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("signer_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("signer_name", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("signer_tel", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("signer_fax", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("signer_zip", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("signer_email", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("signer_address", typeof(string));
			dtb.Columns.Add(dcl);
			// Audit, input, lock and last-modifier details are each stored as a date column plus
			// user or office id and code or name strings. The table treats these as independent
			// columns and does not require them to be filled together.
			dcl = new	DataColumn("audit_state", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("audit_date", typeof(System.DateTime));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("audit_user_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("audit_user_code", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("audit_office_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("audit_office_code", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("input_date", typeof(System.DateTime));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("input_user_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("input_user_code", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("input_office_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("input_office_code", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("pod_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("pod_name", typeof(string));
			dtb.Columns.Add(dcl);
			// Money columns use decimal, which keeps exact base-ten values; a value stored in one
			// of them must convert to decimal, or setting it on the row throws. The currency for
			// ship_amount sits separately in ship_currency as a string.
			dcl = new	DataColumn("ship_amount", typeof(decimal));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("ship_currency", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("signer_office_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("signer_office_name", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("lock_date", typeof(System.DateTime));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("lock_user_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("lock_user_name", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("lock_state", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("last_modifier_date", typeof(System.DateTime));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("last_modifier_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("last_modifier_name", typeof(string));
			dtb.Columns.Add(dcl);
			// invoice_amount pairs with invoice_currency in the same way, while cash_amount has no
			// currency column of its own in this table.
			dcl = new	DataColumn("invoice_amount", typeof(decimal));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("invoice_currency", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("cash_amount", typeof(decimal));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("consignee_name", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("consignee_addr", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("consignee_tel", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("notice_addr", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("notice_name", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("notice_tel", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("vess_name", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("voyage_no", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("chief_products", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("can_trans_shipment_say", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("can_banches_say", typeof(string));
			dtb.Columns.Add(dcl);
			// The appoint_forwarder and operate_forwarder groups share one seven-column shape: id,
			// name, linkman id, linkman, tel, fax and addr. Changing the shape of one group leaves
			// the other untouched unless both are edited.
			dcl = new	DataColumn("appoint_forwarder_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("appoint_forwarder_name", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("appoint_forwarder_linkman_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("appoint_forwarder_linkman", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("appoint_forwarder_tel", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("appoint_forwarder_fax", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("appoint_forwarder_addr", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("operate_forwarder_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("operate_forwarder_name", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("operate_forwarder_linkman_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("operate_forwarder_linkman", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("operate_forwarder_tel", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("operate_forwarder_fax", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("operate_forwarder_addr", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("haul_date", typeof(System.DateTime));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("haul_addr", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("haul_linkman", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("haul_tel", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("haul_remark", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("shipment_advice_remark", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("handling_info", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("bill_date", typeof(System.DateTime));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("freight_pay_type", typeof(string));
			dtb.Columns.Add(dcl);
			// The costs added from here on are all decimal columns, so each one accepts only
			// values convertible to decimal, or DBNull when no cost is set.
			dcl = new	DataColumn("operating_costs", typeof(decimal));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("border_quarantine_costs", typeof(decimal));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("thc_costs", typeof(decimal));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("seal_costs", typeof(decimal));
			dtb.Columns.Add(dcl);
			// voyage is a decimal column and is separate from the string voyage_no added earlier,
			// so only numeric values can be stored in it.
			dcl = new	DataColumn("voyage", typeof(decimal));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("document_costs", typeof(decimal));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("Booking_costs", typeof(decimal));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("haul_costs", typeof(decimal));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("arrange_shipment_date", typeof(System.DateTime));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("factory_installed", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("consignee_linkman", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("consignee_fax", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("notice_linkman", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("notice_fax", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("arrival_date", typeof(System.DateTime));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("estimate_costin_date", typeof(System.DateTime));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("stuffing_date", typeof(System.DateTime));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("chest_package_costs", typeof(decimal));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("demurrage_costs", typeof(decimal));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("pay_costs", typeof(decimal));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("marks", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("doc_amount", typeof(decimal));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("allocation_no", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("allocation_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("back_amount", typeof(decimal));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("pack_amount", typeof(decimal));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("electricity_amount", typeof(decimal));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("und_amount", typeof(decimal));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("site_amount", typeof(decimal));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("inspection_amount", typeof(decimal));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("spray_amount", typeof(decimal));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("disinfection_amount", typeof(decimal));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("handover_amount", typeof(decimal));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("overweight_amount", typeof(decimal));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("sku_model", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("actual_delivery_date", typeof(System.DateTime));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("shippmentcode", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("credit_number", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("contract_number", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("buyer_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("buyer_name", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("buyer_office_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("buyer_office_name", typeof(string));
			dtb.Columns.Add(dcl);
			// Column names are stored exactly as written, mixed case included, so Inspector_id
			// keeps its capital letter. Any code that matches these names with a case-sensitive
			// comparison must use this spelling.
			dcl = new	DataColumn("Inspector_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("Inspector_name", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("Inspector_office_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("Inspector_office_name", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("documenter_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("documenter_name", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("documenter_office_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("documenter_office_name", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("Torsten_order", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("entrust_date", typeof(System.DateTime));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("effective_date", typeof(System.DateTime));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("Trailer_company", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("Trailer_remark", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("haul_fax", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("Estimated_arrival_date", typeof(System.DateTime));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("Transport_routes", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("Shipment_date", typeof(System.DateTime));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("Booking_explain", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("Mailing_time", typeof(System.DateTime));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("stacking", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("Customs_broker", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("stacking_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("Customs_broker_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("cost_amout", typeof(decimal));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("doc_state", typeof(string));
			dtb.Columns.Add(dcl);
			// From here, each step from load confirmation through settlement adds a date, user id
			// and user code triple. Confirm_load_audit_ is its own triple, not the confirm_load_
			// columns under a different case, so the two must be set separately.
			dcl = new	DataColumn("confirm_load_date", typeof(System.DateTime));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("confirm_load_user_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("confirm_load_user_code", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("Confirm_load_audit_date", typeof(System.DateTime));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("Confirm_load_audit_user_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("Confirm_load_audit_user_code", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("Shipment_tracking_date", typeof(System.DateTime));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("Shipment_tracking_user_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("Shipment_tracking_user_code", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("confirm_customs_date", typeof(System.DateTime));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("confirm_customs_user_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("confirm_customs_user_code", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("confirming_documents_date", typeof(System.DateTime));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("confirming_documents_user_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("confirming_documents_user_code", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("confirm_insured_date", typeof(System.DateTime));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("confirm_insured_user_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("confirm_insured_user_code", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("arrival_tracking_date", typeof(System.DateTime));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("arrival_tracking_user_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("arrival_tracking_user_code", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("confirm_settlement_date", typeof(System.DateTime));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("confirm_settlement_user_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("confirm_settlement_user_code", typeof(string));
			dtb.Columns.Add(dcl);
			// The appoint_fumigation and appoint_courier groups repeat the same seven-column shape
			// as the forwarder groups, each with its own id, name, linkman id, linkman, tel, fax
			// and addr.
			dcl = new	DataColumn("appoint_fumigation_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("appoint_fumigation_name", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("appoint_fumigation_linkman_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("appoint_fumigation_linkman", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("appoint_fumigation_tel", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("appoint_fumigation_fax", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("appoint_fumigation_addr", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("appoint_courier_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("appoint_courier_name", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("appoint_courier_linkman_id", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("appoint_courier_linkman", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("appoint_courier_tel", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("appoint_courier_fax", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("appoint_courier_addr", typeof(string));
			dtb.Columns.Add(dcl);
			// document_type and is_project are string columns, so flag-like values are kept as
			// text rather than as bool, and the table does not check them against any fixed set of
			// values.
			dcl = new	DataColumn("document_type", typeof(string));
			dtb.Columns.Add(dcl);
			dcl = new	DataColumn("is_project", typeof(string));
			dtb.Columns.Add(dcl);
			// Setting the primary key makes ship_header_id unique and non-null: adding a row whose
			// id is DBNull or repeats an existing id throws, and Rows.Find can then locate a row
			// by its id. The name given to Columns here must match a column added above, or
			// setting the key fails.
			dtb.PrimaryKey = new DataColumn[]{dtb.Columns["ship_header_id"]};
			dtb.EndInit();
			// The caller receives the finished table with all columns and the key in place but no
			// rows.
			return dtb;
		}

		/// <summary>
		/// Holds the single table handed out by StandardTable; it stays null until the first read
		/// of that property and is never reset after that.
		/// </summary>
		private	static DataTable	m_StandardTable = null;

		/// <summary>
		/// Builds the schema lazily on first access and returns the same DataTable object from then
		/// on, so rows or columns one caller adds show up for every other caller. A caller that
		/// needs its own instance can take DataTable.Clone for the schema alone, or Copy for schema
		/// and rows.
		/// </summary>
		public	static	DataTable	StandardTable
		{
			get
			{
				if (m_StandardTable == null)
				{
					// GetStandardTable is a protected instance method, so a new CDsSmShipHeaderNew
					// is created only to call it; the instance is not kept, only the table it
					// returns.
					m_StandardTable = new CDsSmShipHeaderNew().GetStandardTable();
				}

				// Every read after the first skips construction and returns the cached reference.
				return (m_StandardTable);
			}
		}
	}
}
