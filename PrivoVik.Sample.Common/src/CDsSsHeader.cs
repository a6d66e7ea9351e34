/*
 * Builds the schema of the ss_header table and caches it in a static field, so every read of
 * StandardTable after the first reuses one DataTable. GetStandardTable overrides a base-class hook
 * and adds typed columns for courier, customer, sender, confirmation, office, money, quoter, lock
 * and extension fields, then keys the table on ss_id. The column names here must match the
 * constants in CSsHeaderTags, which callers use to read and write these columns.
 */
using System;
using PrivoVik.Common;
using System.Data;

namespace PrivoVik.Sample.Common
{
	public class CDsSsHeader : CDataSetBase
	{
		/// <summary>
		/// Stays null until StandardTable is first read, then holds the built schema, shared by
		/// every caller.
		/// </summary>
		private static DataTable m_StandardTable;

		/// <summary>
		/// Builds a new DataTable on each call, unlike StandardTable, which calls it once and keeps
		/// the result; the table holds columns and a key but no rows.
		/// </summary>
		protected override DataTable GetStandardTable()
		{
			DataTable dt = new DataTable("ss_header");
			// BeginInit, from the ISupportInitialize interface that DataTable implements, puts the
			// table in initialization mode until the EndInit call before the return.
			dt.BeginInit();
			// One variable is reused for every column; each new column is added to the table
			// before the variable is reassigned, so none is lost.
			DataColumn dc;

			dc = new DataColumn("ss_id", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("confirmed", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("ss_no", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("send_area", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("courier_no", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("courier_id", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("courier_name", typeof(string));
			dt.Columns.Add(dc);
			// Date columns are typed DateTime; a new row leaves them as DBNull.Value until set, so
			// readers must check for DBNull before casting.
			dc = new DataColumn("send_date", typeof(System.DateTime));
			dt.Columns.Add(dc);
			dc = new DataColumn("send_type", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("pay_type", typeof(string));
			dt.Columns.Add(dc);
			// Money columns use decimal, which keeps exact decimal digits; send_freight, amount
			// and guaranteed_amount are each followed by a string column naming their currency.
			dc = new DataColumn("send_freight", typeof(decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn("send_freight_currency", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("destination_country", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("destination_city_id", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("destination_city_name", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("cust_id", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("cust_name", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("cust_linkman_id", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("cust_linkman_name", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("cust_address", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("cust_zip", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("cust_tel", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("cust_fax", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("cust_email", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("sender_company_name", typeof(string));
			dt.Columns.Add(dc);

			dc = new DataColumn("sender_id", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("sender_code", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("sender_address", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("sender_zip", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("sender_tel", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("sender_fax", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("sender_email", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("feedback_info", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("deal_info", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("input_user_id", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("input_user_code", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("input_date", typeof(System.DateTime));
			dt.Columns.Add(dc);
			dc = new DataColumn("remark", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("confirmed_date", typeof(DateTime));
			dt.Columns.Add(dc);
			dc = new DataColumn("confirmed_user_id", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("confirmed_user_code", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("input_office_id", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("input_office_code", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("confirmed_office_id", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("confirmed_office_code", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("sender_office_id", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("sender_office_code", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("amount", typeof(decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn("currency", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("guaranteed_amount", typeof(decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn("guaranteed_amount_currency", typeof(string));
			dt.Columns.Add(dc);
			// The two rate columns are decimals with no currency column of their own.
			dc = new DataColumn("rate_to_usd", typeof(decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn("rate_to_rmb", typeof(decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn("modify_user_id", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("modify_user_code", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("modify_date", typeof(DateTime));
			dt.Columns.Add(dc);

			// These ss_-prefixed columns are read through CSsHeaderTags constants named without
			// the prefix, such as Factory, Tel and Address.
			dc = new DataColumn("ss_factory", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("ss_fax", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("ss_tel", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("ss_zip", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("ss_linkman", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("ss_linkmanphone", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("ss_linkmantel", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("ss_address", typeof(string));
			dt.Columns.Add(dc);


			dc = new DataColumn("quoter_id", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("quoter_name", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("quoter_office_id", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("quoter_office_code", typeof(string));
			dt.Columns.Add(dc);

			// lock is typed string, not bool; the user, office and time of the lock are kept in
			// the columns after it.
			dc = new DataColumn("lock", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("lock_user_id", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("lock_user_code", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("lock_user_office_id", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("lock_user_office_code", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("lock_date", typeof(System.DateTime));
			dt.Columns.Add(dc);


			dc = new DataColumn("so_no", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("sign_date", typeof(DateTime));
			dt.Columns.Add(dc);

			dc = new DataColumn("delivery_place", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("delivery_date", typeof(DateTime));
			dt.Columns.Add(dc);


			// Setting PrimaryKey makes ss_id unique and non-nullable, so adding a row with a
			// duplicate or null ss_id throws, and rows can be found by key with Rows.Find.
			dt.PrimaryKey = new DataColumn[] { dt.Columns["ss_id"] };




			dt.EndInit();

			return dt;
		}
		/// <summary>
		/// Builds the schema on first read through a throwaway instance, because GetStandardTable
		/// is an instance override. The same DataTable object is returned on every later read, so
		/// rows or columns added to it are seen by every later caller.
		/// </summary>
		public static DataTable StandardTable
		{
			get
			{
				if (m_StandardTable == null)
				{
					m_StandardTable = new CDsSsHeader().GetStandardTable();
				}
				return m_StandardTable;
			}
		}
	}
}
