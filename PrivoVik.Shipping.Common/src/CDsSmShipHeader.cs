/*
 * Builds the in-memory schema for ship header records as one DataTable named sm_ship_header, with
 * its column names written as string literals rather than taken from a tags class. The static
 * StandardTable property creates an instance and calls the overridden GetStandardTable on first
 * read, caches the result and returns that one object on every later read. GetStandardTable adds
 * 136 columns, typed string, decimal or DateTime, inside a BeginInit/EndInit pair and makes
 * ship_header_id the primary key. The order of the Add calls sets each column's ordinal.
 */
using System;
using System.Data;

using PrivoVik.Common;

namespace PrivoVik.Shipping.Common
{
    public partial class CDsSmShipHeader : CDataSetBase
    {
        /// <summary>
        /// Cache for the header table; null until StandardTable is first read, then kept for the
        /// life of the process.
        /// </summary>
        private static DataTable m_StandardTable;

        /// <summary>
        /// Every caller after the first gets the same DataTable object, so changes one caller makes
        /// to its schema or rows reach every other caller.
        /// </summary>
        public static DataTable StandardTable
        {
            get
            {
                // Only the first read builds the table; later reads return the cached one
                // unchanged.
                if (m_StandardTable == null)
                {
                    // The builder is an instance method, so a temporary instance exists only to
                    // call it.
                    CDsSmShipHeader ds = new CDsSmShipHeader();
                    m_StandardTable = ds.GetStandardTable();
                }
                return m_StandardTable;
            }
        }

        /// <summary>
        /// Returns a fresh table on each call with the full header schema; unlike StandardTable,
        /// callers of this method each get their own object.
        /// </summary>
        protected override DataTable GetStandardTable()
        {
            // The table name is a literal here, matching the text the detail tags class uses as
            // its table name prefix for the detail table only.
            DataTable table = new DataTable("sm_ship_header");

            // BeginInit and the EndInit after the key assignment bracket the whole schema build
            // and must stay paired.
            table.BeginInit();
            DataColumn col = null;

            // Key column; its literal must match the name used in the PrimaryKey lookup at the
            // end, or that lookup finds no column.
            col = new DataColumn("ship_header_id", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("ship_header_no", typeof(System.String));
            table.Columns.Add(col);
            // Date columns are typed DateTime, so string values set on them are converted by
            // ADO.NET when a row is assigned, and values that cannot convert throw.
            col = new DataColumn("ship_date", typeof(System.DateTime));
            table.Columns.Add(col);
            col = new DataColumn("ship_operator_id", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("ship_operator_name", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("invoice_no", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("so_no", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("ship_state", typeof(System.String));
            table.Columns.Add(col);
            // Customer fields are copied into the header as separate id, name and contact columns
            // rather than looked up through a relation.
            col = new DataColumn("cust_id", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("cust_name", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("cust_tel", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("cust_fax", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("cust_email", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("cust_zip", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("cust_address", typeof(System.String));
            table.Columns.Add(col);
            // The signer group repeats the customer pattern of id, name and contact columns.
            col = new DataColumn("signer_company_name", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("signer_id", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("signer_name", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("signer_tel", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("signer_fax", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("signer_zip", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("signer_email", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("signer_address", typeof(System.String));
            table.Columns.Add(col);
            // Audit and input groups each keep a date plus user and office ids and codes, all as
            // separate columns.
            col = new DataColumn("audit_state", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("audit_date", typeof(System.DateTime));
            table.Columns.Add(col);
            col = new DataColumn("audit_user_id", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("audit_user_code", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("audit_office_id", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("audit_office_code", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("input_date", typeof(System.DateTime));
            table.Columns.Add(col);
            col = new DataColumn("input_user_id", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("input_user_code", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("input_office_id", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("input_office_code", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("pod_id", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("pod_name", typeof(System.String));
            table.Columns.Add(col);
            // ship_amount is paired with a ship_currency string; amounts carry no currency
            // themselves.
            col = new DataColumn("ship_amount", typeof(System.Decimal));
            table.Columns.Add(col);
            col = new DataColumn("ship_currency", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("signer_office_id", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("signer_office_name", typeof(System.String));
            table.Columns.Add(col);
            // lock_state, lock_date and the lock user columns are plain values; nothing in this
            // table enforces locking.
            col = new DataColumn("lock_date", typeof(System.DateTime));
            table.Columns.Add(col);
            col = new DataColumn("lock_user_id", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("lock_user_name", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("lock_state", typeof(System.String));
            table.Columns.Add(col);
            // last_modifier columns are filled only by whatever code writes rows; no default or
            // expression sets them here.
            col = new DataColumn("last_modifier_date", typeof(System.DateTime));
            table.Columns.Add(col);
            col = new DataColumn("last_modifier_id", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("last_modifier_name", typeof(System.String));
            table.Columns.Add(col);
            // Several names, including ship_date, bill_date, marks, ship_amount, ship_currency,
            // invoice_amount and invoice_currency, also exist in the detail table, so a name alone
            // does not say which table it belongs to.
            col = new DataColumn("invoice_amount", typeof(System.Decimal));
            table.Columns.Add(col);
            col = new DataColumn("invoice_currency", typeof(System.String));
            table.Columns.Add(col);
            // cash_amount has no currency column of its own.
            col = new DataColumn("cash_amount", typeof(System.Decimal));
            table.Columns.Add(col);
            col = new DataColumn("consignee_name", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("consignee_addr", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("consignee_tel", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("notice_addr", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("notice_name", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("notice_tel", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("vess_name", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("voyage_no", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("chief_products", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("can_trans_shipment_say", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("can_banches_say", typeof(System.String));
            table.Columns.Add(col);
            // Appointed and operating forwarder groups share the same suffixes, id, name,
            // linkman_id, linkman, tel, fax and addr, so code building names from a prefix can
            // cover both.
            col = new DataColumn("appoint_forwarder_id", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("appoint_forwarder_name", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("appoint_forwarder_linkman_id", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("appoint_forwarder_linkman", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("appoint_forwarder_tel", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("appoint_forwarder_fax", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("appoint_forwarder_addr", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("operate_forwarder_id", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("operate_forwarder_name", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("operate_forwarder_linkman_id", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("operate_forwarder_linkman", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("operate_forwarder_tel", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("operate_forwarder_fax", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("operate_forwarder_addr", typeof(System.String));
            table.Columns.Add(col);
            // haul_date is DateTime while the other haul columns are strings.
            col = new DataColumn("haul_date", typeof(System.DateTime));
            table.Columns.Add(col);
            col = new DataColumn("haul_addr", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("haul_linkman", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("haul_tel", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("haul_remark", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("shipment_advice_remark", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("handling_info", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("bill_date", typeof(System.DateTime));
            table.Columns.Add(col);
            col = new DataColumn("freight_pay_type", typeof(System.String));
            table.Columns.Add(col);
            // Cost columns are all decimal and independent; no column here holds their sum.
            col = new DataColumn("operating_costs", typeof(System.Decimal));
            table.Columns.Add(col);
            col = new DataColumn("border_quarantine_costs", typeof(System.Decimal));
            table.Columns.Add(col);
            col = new DataColumn("thc_costs", typeof(System.Decimal));
            table.Columns.Add(col);
            col = new DataColumn("seal_costs", typeof(System.Decimal));
            table.Columns.Add(col);
            // voyage is a decimal column, distinct from the voyage_no string column; both exist.
            col = new DataColumn("voyage", typeof(System.Decimal));
            table.Columns.Add(col);
            col = new DataColumn("document_costs", typeof(System.Decimal));
            table.Columns.Add(col);
            // Booking_costs is the only name with a capital; DataTable column lookups by name
            // ignore case when no other column differs only in case, so "booking_costs" also finds
            // it.
            col = new DataColumn("Booking_costs", typeof(System.Decimal));
            table.Columns.Add(col);
            col = new DataColumn("haul_costs", typeof(System.Decimal));
            table.Columns.Add(col);
            col = new DataColumn("arrange_shipment_date", typeof(System.DateTime));
            table.Columns.Add(col);
            col = new DataColumn("factory_installed", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("consignee_linkman", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("consignee_fax", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("notice_linkman", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("notice_fax", typeof(System.String));
            table.Columns.Add(col);
            // These DateTime columns have no default value, so new rows leave them DBNull until
            // set.
            col = new DataColumn("arrival_date", typeof(System.DateTime));
            table.Columns.Add(col);
            col = new DataColumn("estimate_costin_date", typeof(System.DateTime));
            table.Columns.Add(col);
            col = new DataColumn("stuffing_date", typeof(System.DateTime));
            table.Columns.Add(col);
            col = new DataColumn("chest_package_costs", typeof(System.Decimal));
            table.Columns.Add(col);
            col = new DataColumn("demurrage_costs", typeof(System.Decimal));
            table.Columns.Add(col);
            col = new DataColumn("pay_costs", typeof(System.Decimal));
            table.Columns.Add(col);
            // marks is a single string column here, while the detail table also has side_marks.
            col = new DataColumn("marks", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("doc_amount", typeof(System.Decimal));
            table.Columns.Add(col);
            // allocation_no and allocation_id are both strings; nothing here links them to another
            // table.
            col = new DataColumn("allocation_no", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("allocation_id", typeof(System.String));
            table.Columns.Add(col);
            // The amount columns from back_amount to overweight_amount are decimal with no
            // currency column beside them.
            col = new DataColumn("back_amount", typeof(System.Decimal));
            table.Columns.Add(col);
            col = new DataColumn("pack_amount", typeof(System.Decimal));
            table.Columns.Add(col);
            col = new DataColumn("electricity_amount", typeof(System.Decimal));
            table.Columns.Add(col);
            col = new DataColumn("und_amount", typeof(System.Decimal));
            table.Columns.Add(col);
            col = new DataColumn("site_amount", typeof(System.Decimal));
            table.Columns.Add(col);
            col = new DataColumn("inspection_amount", typeof(System.Decimal));
            table.Columns.Add(col);
            col = new DataColumn("spray_amount", typeof(System.Decimal));
            table.Columns.Add(col);
            col = new DataColumn("disinfection_amount", typeof(System.Decimal));
            table.Columns.Add(col);
            col = new DataColumn("handover_amount", typeof(System.Decimal));
            table.Columns.Add(col);
            col = new DataColumn("overweight_amount", typeof(System.Decimal));
            table.Columns.Add(col);
            // sku_model and shippmentcode are plain strings; names are used exactly as written,
            // including their spelling.
            col = new DataColumn("sku_model", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("actual_delivery_date", typeof(System.DateTime));
            table.Columns.Add(col);
            col = new DataColumn("shippmentcode", typeof(System.String));
            table.Columns.Add(col);
            // The fumigation and courier groups follow the same seven-suffix pattern as the
            // forwarder groups.
            col = new DataColumn("appoint_fumigation_id", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("appoint_fumigation_name", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("appoint_fumigation_linkman_id", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("appoint_fumigation_linkman", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("appoint_fumigation_tel", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("appoint_fumigation_fax", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("appoint_fumigation_addr", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("appoint_courier_id", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("appoint_courier_name", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("appoint_courier_linkman_id", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("appoint_courier_linkman", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("appoint_courier_tel", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("appoint_courier_fax", typeof(System.String));
            table.Columns.Add(col);
            col = new DataColumn("appoint_courier_addr", typeof(System.String));
            table.Columns.Add(col);
            // document_type is the last column added and so has the highest ordinal; code that
            // reads by index depends on this position.
            col = new DataColumn("document_type", typeof(System.String));
            table.Columns.Add(col);

            // Making ship_header_id the key also makes it unique and non-null, so a duplicate or
            // missing id throws on add, and Rows.Find can locate headers by it.
            table.PrimaryKey = new DataColumn[] { table.Columns["ship_header_id"] };
            // EndInit closes the initialization begun before the first column and must follow the
            // key assignment.
            table.EndInit();

            // The returned table has no rows; callers fill or merge data into it.
            return table;
        }

    }
}
