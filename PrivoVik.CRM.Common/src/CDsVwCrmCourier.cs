/*
 * Builds the empty layout of the vw_crm_courier view as an ADO.NET DataTable and keeps one shared
 * copy of it in a static field. GetStandardTable adds 79 columns, all String except three DateTime
 * date columns, and makes cust_id the primary key. The StandardTable property calls it once, on
 * its first read, through a new CDsVwCrmCourier instance, and returns that same cached table on
 * every later read. The column names and their order match the constants in CVwCrmCourierTags.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.CRM.Common
{
	/// <summary>
	/// Summary description for DsVwCrmCourier.
	/// </summary>
	public class CDsVwCrmCourier:CDataSetBase
	{
		/// <summary>
		/// 返回标准的空表
		/// </summary>
		protected override DataTable GetStandardTable()
		{
			#region vw_crm_courier

			// The two literals are joined at compile time into "vw_crm_courier", the same text as
			// CVwCrmCourierTags.DefaultTableName and the prefix of every BN_ constant there. Each
			// call to this method builds a new table; only StandardTable keeps one.
			DataTable dtTemp = new DataTable("vw_" + "crm_courier");
			// BeginInit pairs with EndInit below. All column and key setup sits between the two
			// calls, and the table is returned only after EndInit has run.
			dtTemp.BeginInit();
			#region DataColumn

			// Columns go in a fixed order, so reading by ordinal depends on it: cust_id is index
			// 0, cust_type is 1, and so on up to supply_product at 78. Only input_date,
			// cooperator_apply_date and cooperator_approve_date are typed DateTime.
			DataColumn dcTemp = new DataColumn("cust_id",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("cust_type",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("cust_name",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("cust_name_en",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("cust_alias",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("country",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("cust_group",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("cust_address",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("cust_address_en",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("cust_zip",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("tel",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("fax",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("relate_user_id",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("relate_user_code",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("relate_office_id",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("relate_office_code",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("web_site",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("cust_grade",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("cust_source",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("attention_product",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("chief_linkman_id",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("chief_linkman_name",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("chief_linkman_email",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			// credit, trade_amount_year and registered_financing are String columns like the rest,
			// so the DataTable sorts and compares them as text. For example, "100" sorts before
			// "20" because '1' comes before '2'.
			dcTemp = new DataColumn("credit",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("trade_amount_year",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("company_size",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("company_corporate",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("cust_account",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("cust_account_name",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("cust_account_bank",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("cust_account_currency",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("cust_account_bank_address",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("cust_account2",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("cust_account2_name",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("cust_account2_bank",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("cust_account2_currency",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("cust_account2_bank_address",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("registered_financing",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("deleted",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("deleted_reason",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("is_black",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("to_black_reason",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("merged",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("merge_tag_cust_id",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("merge_tag_cust_name",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("remark",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("input_user_id",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("input_user_code",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("input_office_id",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("input_office_code",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			// input_date is the first DateTime column. Setting it to a value that does not convert
			// to DateTime makes the DataTable throw when the value is assigned.
			dcTemp = new DataColumn("input_date",typeof(DateTime));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("cust_property",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("cust_trades",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("courier_id",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("courier_name",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("courier_account",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("cooperator_apply_user_id",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("cooperator_apply_user_code",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("cooperator_apply_office_id",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("cooperator_apply_office_code",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("cooperator_apply_date",typeof(DateTime));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("cooperator_approve_user_id",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("cooperator_approve_user_code",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("cooperator_approve_office_id",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("cooperator_approve_office_code",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("cooperator_approve_date",typeof(DateTime));
			dtTemp.Columns.Add(dcTemp);
			// The six is_ flags from here through is_foreign_trader, and is_other_cust further
			// down, are String columns. A flag set from the number 1 is stored as the text "1".
			dcTemp = new DataColumn("is_cust",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("is_supplier",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("is_courier",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("is_forwarder",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("is_custom_broker",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("is_foreign_trader",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("supplier_group",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("supplier_grade",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("company_type",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("authentication_system",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("tax_registration",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("is_other_cust",typeof(String));
			dtTemp.Columns.Add(dcTemp);
			dcTemp = new DataColumn("supply_product",typeof(String));
			dtTemp.Columns.Add(dcTemp);
        	#endregion

			// Setting cust_id as the primary key also makes that column unique and non-null.
			// Adding a row with a repeated cust_id throws ConstraintException, and a null cust_id
			// throws NoNullAllowedException. Rows.Find can then look a row up by cust_id alone.
			dtTemp.PrimaryKey = new DataColumn[]{dtTemp.Columns["cust_id"]};
			dtTemp.EndInit();

			// Each call returns a fresh table that nothing else refers to, unless the call came
			// through StandardTable.
			return dtTemp;
			#endregion
		}

		/// <summary>
		/// 获取标准表的实例
		/// </summary>
		public static DataTable StandardTable
		{
			// The first read builds the table, and every later read returns the same object. Rows
			// or columns that one caller adds to it are therefore seen by every later caller.
			get
			{
				// GetStandardTable is protected, so the getter reaches it by creating a
				// CDsVwCrmCourier just for this call; that instance is not kept.
				if (m_StandardTable == null)
					m_StandardTable = new CDsVwCrmCourier().GetStandardTable();
				return m_StandardTable;
			}
		}
		/// <summary>
		/// The field starts null and is shared by every caller of StandardTable. It is filled on
		/// first use, and this class never resets it.
		/// </summary>
		private static DataTable m_StandardTable;
	}
}
