/*
 * Builds the empty schema of the fi_pay_purcharse table, 58 typed columns keyed on
 * pay_purcharse_id, and caches it. The static StandardTable property builds it on first access by
 * calling the protected GetStandardTable on a temporary instance, then returns the stored table.
 * Column names and the table name match the constants in CFiPayPurcharseTags. The detail schemas
 * built by CDsFiPayPuDetail and CDsFiPayPurcharseDetail also carry a pay_purcharse_id column.
 * Neither of those schemas keys on it, so one row here can match many rows there.
 */
using System;
using System.Data; 
using PrivoVik.Common; 

namespace PrivoVik.Finance.Common 
{
	/// <summary>
	///名	称: CDsFiPayPurcharse<br>
	///描	述: 付款“单头”DataSet结构<br>
	/// </summary>
	[Serializable]  
	public class CDsFiPayPurcharse:CDataSetBase
	{
		/// <summary>
		/// Set once by the StandardTable getter and then shared by every caller in the process.
		/// </summary>
		private static System.Data.DataTable m_StandardTable=null;
		/// <summary>
		///增加得标准表的构架
		/// </summary>
		protected override System.Data.DataTable GetStandardTable()
		{
			System.Data.DataTable dTable;
			dTable=new System.Data.DataTable("fi_pay_purcharse");
			// The primary key set near the end is applied only when EndInit runs. So EndInit must
			// stay after that assignment, and the method returns only once setup is complete.
			dTable.BeginInit();
			System.Data.DataColumn dc;

			// Each column gets its ordinal in the order it is added, so moving an Add call changes
			// index-based access but not lookup by name.
			dc=new System.Data.DataColumn("pay_purcharse_id",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("pay_purcharse_no",typeof(System.String));
			dTable.Columns.Add(dc);
			// invoice_date and the other date columns are typed DateTime, so a value stored in
			// them must be convertible to a date.
			dc=new System.Data.DataColumn("invoice_date",typeof(System.DateTime));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("pay_type",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("pay_state",typeof(System.String));
			dTable.Columns.Add(dc);
			// The amount and rate columns are typed Decimal. The schema itself does not tie
			// pay_amount, stand_pay_amount, ap_rate, rate_to_rmb and local_amount to each other;
			// nothing in GetStandardTable computes one from another.
			dc=new System.Data.DataColumn("pay_amount",typeof(System.Decimal));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("stand_pay_amount",typeof(System.Decimal));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("ap_rate",typeof(System.Decimal));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("supplier_id",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("supplier_name",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("linkman_id",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("linkman_name",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("tel",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("fax",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("email",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("zip",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("address",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("company_id",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("company_name",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("legal_rep_id",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("legal_rep_name",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("signer_id",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("signer_name",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("signer_office_id",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("signer_office_name",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("company_tel",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("company_fax",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("company_email",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("company_zip",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("company_address",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("input_user_id",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("input_user_name",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("input_date",typeof(System.DateTime));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("last_modifier_id",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("last_modifier_name",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("last_modify_date",typeof(System.DateTime));
			dTable.Columns.Add(dc);
			// confirmed is a String column, not a Boolean, and is_payfinish further down is the
			// same. Whatever flag values callers store in them are held and compared as text.
			dc=new System.Data.DataColumn("confirmed",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("confirmed_user_id",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("confirmed_user_name",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("confirmed_date",typeof(System.DateTime));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("pay_user_id",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("pay_office_id",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("pay_office_name",typeof(System.String));
			dTable.Columns.Add(dc);
			// pay_user_name is added after pay_office_id and pay_office_name, so its ordinal does
			// not follow the order of CFiPayPurcharseTags. Name-based access is unaffected.
			dc=new System.Data.DataColumn("pay_user_name",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("pay_date",typeof(System.DateTime));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("account",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("account_bank",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("tax_registration",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("opinion",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("remark",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("lock_user",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("lock_date",typeof(System.DateTime));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("pay_term",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("pay_sort",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("bill_currency",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("is_payfinish",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("rate_to_rmb",typeof(System.Decimal));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("local_amount",typeof(System.Decimal));
			dTable.Columns.Add(dc);
			// pay_purcharse_id becomes unique and non-null. Adding a second header row with an
			// existing id, or one with no id, throws.
			dTable.PrimaryKey=new DataColumn[]{dTable.Columns["pay_purcharse_id"]};
			dTable.EndInit();
			return dTable;
		}
		/// <summary>
		///描述了数据集的标准结构;标准结构包括
		///1) 各字段定义的信息.例如 字段名称,字段类型,是否允许为空即其它对应于DataColumn的属性
		///2) 集合以及设施类型(DataCollectionStyle)中包含的表的数量.
		///2) 对应于DataTable的属性和在表中的主键列的信息
		/// </summary>
		static public System.Data.DataTable StandardTable
		{
			get
			{
				if(m_StandardTable==null)
				{
					// An instance is needed only because GetStandardTable is protected and
					// non-static.
					CDsFiPayPurcharse tmpDs=new CDsFiPayPurcharse();
					m_StandardTable=tmpDs.GetStandardTable();
				}
				// Returns the cached reference itself, so callers that change the table change it
				// for all later callers.
				return m_StandardTable;				
			}
		}
		
	}
}
