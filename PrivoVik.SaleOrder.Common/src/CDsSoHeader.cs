/*
 * Builds the empty in-memory layout of the so_header table, keyed on so_id, as part of the partial
 * class CDsSoHeader. GetStandardTable, an override from CDataSetBase, adds each column by literal
 * name and type in a fixed order and then sets the primary key. The static StandardTable property
 * creates that layout on first read and returns the cached table to every later caller. Many
 * column groups repeat one shape: a string flag followed by the user, office and date columns that
 * go with it, often ending in a free-text content column.
 */
using System;
using System.Data;

using PrivoVik.Common;

namespace PrivoVik.SaleOrder.Common
{
	public partial class CDsSoHeader : CDataSetBase
	{
        /// <summary>
        /// Static cache behind StandardTable. It stays null until the property is first read and
        /// then holds one table shared by all callers.
        /// </summary>
        private static DataTable m_StandardTable = null;
        /// <summary>
        /// Returns a new table on every call; only StandardTable shares a single instance. Columns
        /// are added in the order written, which fixes their ordinals, so inserting a column in the
        /// middle shifts the index of every later column for any code that reads by position.
        /// </summary>
        protected override DataTable GetStandardTable()
        {
            DataTable dt = new DataTable("so_header");
            dt.BeginInit();
            DataColumn Dc;
            // so_id is made the key at the end. so_no is a separate string column that has no
            // uniqueness rule here.
            Dc = new DataColumn("so_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("so_no", typeof(string));
            dt.Columns.Add(Dc);
            // DateTime columns allow DBNull by default, so an unset date reads back as
            // DBNull.Value rather than a default DateTime, and readers must check for it before
            // casting.
            Dc = new DataColumn("sign_date", typeof(DateTime));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("traffic_type", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("shipment_deadline", typeof(DateTime));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("pol_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("pol_name", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("pod_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("pod_name", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("currency", typeof(string));
            dt.Columns.Add(Dc);
            // rate_to_usd and rate_to_rmb are decimal, as are amount, amount_usd and amount_rmb
            // below. No expression or constraint links them, so the table never recomputes one
            // from another.
            Dc = new DataColumn("rate_to_usd", typeof(decimal));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("rate_to_rmb", typeof(decimal));
            dt.Columns.Add(Dc);
            // Terms come in pairs: a value column and a _say column, both strings, with nothing in
            // the schema tying their contents together.
            Dc = new DataColumn("price_term", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("price_term_say", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("pay_term", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("pay_term_say", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("trade_type", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("amount", typeof(decimal));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("amount_usd", typeof(decimal));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("amount_rmb", typeof(decimal));
            dt.Columns.Add(Dc);
            // The letter_of_credit columns mix types: bank, number and currency are strings, date
            // and deadline are DateTime, and amount is decimal.
            Dc = new DataColumn("letter_of_credit_bank", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("pay_bank", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("letter_of_credit_no", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("letter_of_credit_date", typeof(DateTime));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("letter_of_credit_amount", typeof(decimal));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("letter_of_credit_deadline", typeof(DateTime));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("letter_of_credit_currency", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("order_term", typeof(string));
            dt.Columns.Add(Dc);
            // Customer details are stored on the header as plain string columns beside cust_id, so
            // each row carries its own copy of the name, contact and address values.
            Dc = new DataColumn("cust_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("cust_name", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("cust_linkman_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("cust_linkman_name", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("cust_tel", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("cust_payment_type", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("cust_fax", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("cust_email", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("cust_zip", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("cust_address", typeof(string));
            dt.Columns.Add(Dc);
            // The signer group has the same shape as the customer group, with signer_id beside
            // name, contact and address strings.
            Dc = new DataColumn("signer_company_name", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("signer_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("signer_name", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("signer_tel", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("signer_fax", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("signer_zip", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("signer_email", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("signer_address", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("insure_say", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("packing_say", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("remark", typeof(string));
            dt.Columns.Add(Dc);
            // confirmed is a string, not a bool, so its values are compared as text. Its date,
            // user id and code, and office id and code columns follow it.
            Dc = new DataColumn("confirmed", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("confirmed_date", typeof(DateTime));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("confirmed_user_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("confirmed_user_code", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("confirmed_office_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("confirmed_office_code", typeof(string));
            dt.Columns.Add(Dc);
            // The input_ columns, and the modify_ columns further down, are plain values that the
            // table never fills in itself, so whatever saves a row must set them.
            Dc = new DataColumn("input_date", typeof(DateTime));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("input_user_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("input_user_code", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("input_office_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("input_office_code", typeof(string));
            dt.Columns.Add(Dc);
            // qt_id and qt_no are strings; no relation to another table is declared here.
            Dc = new DataColumn("qt_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("qt_no", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("signer_office_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("signer_office_code", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("packing", typeof(string));
            dt.Columns.Add(Dc);
            // over_lack_packing_percent, like allow_more_less below, is decimal, and the schema
            // puts no range on it.
            Dc = new DataColumn("over_lack_packing_percent", typeof(decimal));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("marks", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("side_marks", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("ship_deadline_say", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("modify_user_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("modify_user_code", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("modify_date", typeof(DateTime));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("allow_more_less", typeof(decimal));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("container_info", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("attention_info", typeof(string));
            dt.Columns.Add(Dc);
            // From apply_confirm onward, each step uses the sequence flag, user id, user code,
            // office id, office code, date and content. purchaser_confirm, purchaser_mgr_confirm,
            // vice_manager_confirm and manager_confirm repeat it under their own prefixes, so a
            // new step of this shape takes all seven columns.
            Dc = new DataColumn("apply_confirm", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("apply_confirm_user_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("apply_confirm_user_code", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("apply_confirm_office_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("apply_confirm_office_code", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("apply_confirm_date", typeof(DateTime));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("apply_confirm_content", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("purchaser_confirm", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("purchaser_confirm_user_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("purchaser_confirm_user_code", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("purchaser_confirm_office_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("purchaser_confirm_office_code", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("purchaser_confirm_date", typeof(DateTime));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("purchaser_confirm_content", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("purchaser_mgr_confirm", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("purchaser_mgr_confirm_user_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("purchaser_mgr_confirm_user_code", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("purchaser_mgr_confirm_office_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("purchaser_mgr_confirm_office_code", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("purchaser_mgr_confirm_date", typeof(DateTime));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("purchaser_mgr_confirm_content", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("vice_manager_confirm", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("vice_manager_confirm_user_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("vice_manager_confirm_user_code", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("vice_manager_confirm_office_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("vice_manager_confirm_office_code", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("vice_manager_confirm_date", typeof(DateTime));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("vice_manager_confirm_content", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("manager_confirm", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("manager_confirm_user_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("manager_confirm_user_code", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("manager_confirm_office_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("manager_confirm_office_code", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("manager_confirm_date", typeof(DateTime));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("manager_confirm_content", typeof(string));
            dt.Columns.Add(Dc);
            // sent_to_cust and the cust_ groups below use op_ in their names where the earlier
            // groups use user_. sent_to_cust and cust_confirm have no content column, unlike
            // cust_issue and deal_cust_issue.
            Dc = new DataColumn("sent_to_cust", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("sent_to_cust_op_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("sent_to_cust_op_code", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("sent_to_cust_op_office_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("sent_to_cust_op_office_code", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("sent_to_cust_date", typeof(DateTime));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("cust_confirm", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("cust_confirm_op_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("cust_confirm_op_code", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("cust_confirm_op_office_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("cust_confirm_op_office_code", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("cust_confirm_date", typeof(DateTime));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("cust_issue", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("cust_issue_op_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("cust_issue_op_code", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("cust_issue_op_office_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("cust_issue_op_office_code", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("cust_issue_date", typeof(DateTime));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("cust_issue_content", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("deal_cust_issue", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("deal_cust_issue_op_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("deal_cust_issue_op_code", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("deal_cust_issue_op_office_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("deal_cust_issue_op_office_code", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("deal_cust_issue_date", typeof(DateTime));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("deal_cust_issue_content", typeof(string));
            dt.Columns.Add(Dc);
            // is_project is another string flag, compared as text like the others.
            Dc = new DataColumn("is_project", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("purchaser_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("purchaser_code", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("purchaser_office_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("purchaser_office_code", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("product_says", typeof(string));
            dt.Columns.Add(Dc);
            // total_area and total_weight are decimal, while produce_days and can_send_days are
            // int; all of them allow DBNull.
            Dc = new DataColumn("total_area", typeof(decimal));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("total_weight", typeof(decimal));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("produce_days", typeof(int));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("can_send_days", typeof(int));
            dt.Columns.Add(Dc);
            // can_purchase repeats the shape of flag, user, office, date and content.
            Dc = new DataColumn("can_purchase", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("can_purchase_user_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("can_purchase_user_code", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("can_purchase_office_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("can_purchase_office_code", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("can_purchase_date", typeof(DateTime));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("can_purchase_content", typeof(string));
            dt.Columns.Add(Dc);
            // ocean_freight has its own currency column, separate from the header currency column
            // above.
            Dc = new DataColumn("ocean_freight", typeof(decimal));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("ocean_freight_currency", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("freight_forward_info", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("special_requair", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("need_document_and_description", typeof(string));
            dt.Columns.Add(Dc);
            // pre_pay_amount and remain_amount are independent decimal columns; no expression
            // keeps remain_amount in step with amount.
            Dc = new DataColumn("pre_pay_amount", typeof(decimal));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("remain_amount", typeof(decimal));
            dt.Columns.Add(Dc);
            // order_is_confirmed has user, office and date columns but no content column, while
            // is_check below has all of them.
            Dc = new DataColumn("order_is_confirmed", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("order_is_confirmed_user_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("order_is_confirmed_user_code", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("order_is_confirmed_office_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("order_is_confirmed_office_code", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("order_is_confirmed_date", typeof(DateTime));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("is_check", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("is_check_user_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("is_check_user_code", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("is_check_office_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("is_check_office_code", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("is_check_date", typeof(DateTime));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("is_check_content", typeof(string));
            dt.Columns.Add(Dc);
            // special_purchaser_id and special_purchaser_code are separate from the purchaser_
            // columns above, and nothing in the schema relates the two pairs.
            Dc = new DataColumn("special_purchaser_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("special_purchaser_code", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("port_of_entry", typeof(string));
            dt.Columns.Add(Dc);
            // voyage_time is DateTime while voyage_week is a string, so the two are not checked
            // against each other.
            Dc = new DataColumn("boat_name", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("voyage_time", typeof(DateTime));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("voyage_week", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("Country", typeof(string));
            dt.Columns.Add(Dc);
            // The lock group holds a flag, a user id and code and a date, with no office columns.
            Dc = new DataColumn("lock", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("lock_user_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("lock_user_code", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("lock_date", typeof(DateTime));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("def_clause", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("quality_requirements", typeof(string));
            dt.Columns.Add(Dc);
            // The schema enforces no list of allowed values for so_status, so it accepts any text.
            Dc = new DataColumn("so_status", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("checker_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("user_for", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("user_for_id", typeof(string));
            dt.Columns.Add(Dc);
            // rebate, rebate_amount and the precollecte_ and precollected_ rate and amount pairs
            // are all decimal. The precollecte_ and precollected_ pairs are four separate columns
            // whose names differ by one letter, so each must be addressed by its exact name.
            Dc = new DataColumn("rebate", typeof(decimal));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("rebate_amount", typeof(decimal));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("precollecte_rate", typeof(decimal));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("precollecte_amount", typeof(decimal));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("precollected_rate", typeof(decimal));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("precollected_amount", typeof(decimal));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("cust_so_no", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("cust_grade", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("big_cust", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("rake_off_amount", typeof(decimal));
            dt.Columns.Add(Dc);
            // can_banches_say and can_branchs are likewise separate columns and must be referred
            // to exactly as spelled here.
            Dc = new DataColumn("can_banches_say", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("can_branchs", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("can_trans_shipment", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("can_trans_shipment_say", typeof(string));
            dt.Columns.Add(Dc);
            // The string columns from sku_model to document_type keep the default MaxLength of -1,
            // so no length limit applies in this schema.
            Dc = new DataColumn("sku_model", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("shipment_deadline_say", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("shipping_case", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("not_shipping_case", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("total_blgs", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("designated_reviewers_id", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("assessment_reminded", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("document_type", typeof(string));
            dt.Columns.Add(Dc);
            // sea_freight and fumigate_freight are decimal amounts held apart from ocean_freight
            // above.
            Dc = new DataColumn("sea_freight", typeof(decimal));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("fumigate_freight", typeof(decimal));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("original_area", typeof(string));
            dt.Columns.Add(Dc);
            // ship_amount, receive_amount and unrec_amount sit side by side with no expression
            // linking them, so the table does not keep unrec_amount equal to any difference of the
            // other two.
            Dc = new DataColumn("ship_amount", typeof(decimal));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("receive_amount", typeof(decimal));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("unrec_amount", typeof(decimal));
            dt.Columns.Add(Dc);
            // receive_finish_flag is a string flag, and force_finish_note is free text stored next
            // to it.
            Dc = new DataColumn("receive_finish_flag", typeof(string));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("force_finish_note", typeof(string));
            dt.Columns.Add(Dc);
            // relative_cost through so_profit_rmb are decimal values kept exactly as stored; none
            // is derived here.
            Dc = new DataColumn("relative_cost", typeof(decimal));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("receive_amount_rmb", typeof(decimal));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("drawback_amount", typeof(decimal));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("po_payed_amount_rmb", typeof(decimal));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("so_profit_rmb", typeof(decimal));
            dt.Columns.Add(Dc);
            // so_ship_date and so_receive_date are added last and so take the highest ordinals.
            Dc = new DataColumn("so_ship_date", typeof(DateTime));
            dt.Columns.Add(Dc);
            Dc = new DataColumn("so_receive_date", typeof(DateTime));
            dt.Columns.Add(Dc);
            // so_id becomes the single-column primary key, which makes it non-nullable and unique.
            // Adding a second row with the same so_id raises a ConstraintException, and Rows.Find
            // looks rows up by so_id.
            DataTable table = dt;
            DataColumn[] columns = new DataColumn[1];
            columns[0] = dt.Columns["so_id"];
            table.PrimaryKey = columns;
            // EndInit closes the BeginInit block opened at the start, after the key is in place.
            dt.EndInit();
            return dt;
        }

        /// <summary>
        /// Builds the layout through a temporary CDsSoHeader on the first read and returns the
        /// cached table afterwards. Because callers share that object, any column or row added to
        /// it is seen by every later reader.
        /// </summary>
        public static DataTable StandardTable
        {
            get
            {
                if (m_StandardTable == null)
                {
                    m_StandardTable = new CDsSoHeader().GetStandardTable();
                }
                return m_StandardTable;
            }
        }
	}
}
