using System;
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.Finance.Common
{
	/// <summary>
	///came: fi_recemoney
	///Ãèشʶա
	/// </summary>
	public class CDsFiRecemoney:
		CDataSetBase
	{
		/// <summary>
		/// Built once and shared by every caller; clone before adding rows.
		/// </summary>
		private static DataTable m_StandardTable;
		/// <summary>
		/// Builds the fi_recemoney layout: amounts, currency and rate, the IN or OUT flag, lock and
		/// completion flags, and check audit columns, keyed on rece_id.
		/// </summary>
		protected override DataTable GetStandardTable()
		{
			DataTable dt=new DataTable("fi_recemoney");
			dt.BeginInit();
			DataColumn dc;
			//came: rece_id
			//ʶδʶṹ׼ơΨһ֧עơ֧SYSTEMEEVA
			//ctype: C
			//len: 50    dec:
			//()
			dc = new DataColumn("rece_id", typeof(String));
			dt.Columns.Add(dc);
			//came: slip_id
			//ˮţκεƱӭ֧ܡڣ
			//ctype: C
			//len: 25    dec:
			//()
			dc = new DataColumn("slip_id", typeof(String));
			dt.Columns.Add(dc);
			//came: cust_id
			//ٿͻڣ
			//ctype: C
			//len: 10    dec:
			//()
			dc = new DataColumn("cust_id", typeof(String));
			dt.Columns.Add(dc);
			//came: cust_name
			//ٿʱڣ
			//ctype: C
			//len: 254    dec:
			//()
			dc = new DataColumn("cust_name", typeof(String));
			dt.Columns.Add(dc);
			//came: gross_amount
			//ܽڣ
			//ctype: N
			//len: 18    dec:
			//()
			dc = new DataColumn("gross_amount", typeof(decimal));
			dt.Columns.Add(dc);
			//came: net_amount
			//ܽڣ
			//ctype: N
			//len: 18    dec:
			//()
			dc = new DataColumn("net_amount", typeof(decimal));
			dt.Columns.Add(dc);
			//came: rece_amount
			//սڣ
			//ctype: N
			//len: 18    dec:
			//()
			dc = new DataColumn("rece_amount", typeof(decimal));
			dt.Columns.Add(dc);
			//came: currency
			//ڣ
			//ctype: C
			//len: 15    dec:
			//()
			dc = new DataColumn("currency", typeof(String));
			dt.Columns.Add(dc);
			//came: chgrate
			//ڣ
			//ctype: N
			//len: 18    dec:
			//()
			dc = new DataColumn("chgrate", typeof(decimal));
			dt.Columns.Add(dc);
			//came: date
			//յڣʵʵڣ
			//ctype: D
			//len: 8    dec:
			//()
			dc = new DataColumn("date", typeof(DateTime));
			dt.Columns.Add(dc);
			//came: op_office_id
			//ʶλڣںţڦȯٱ047
			//ctype: C
			//len: 25    dec:
			//(ںţڦȯٱ047)
			dc = new DataColumn("op_office_id", typeof(String));
			dt.Columns.Add(dc);
			//came: op_office_name
			//ʶλʱڣΪλϿʱ
			//ctype: C
			//len: 254    dec:
			//(ΪλϿʱ)
			dc = new DataColumn("op_office_name", typeof(String));
			dt.Columns.Add(dc);
			//came: op_user_id
			//ʶڣ
			//ctype: C
			//len: 15    dec:
			//()
			dc = new DataColumn("op_user_id", typeof(String));
			dt.Columns.Add(dc);
			//came: op_user_name
			//ʶʱڣΪλϿʱ
			//ctype: C
			//len: 254    dec:
			//(ΪλϿʱ)
			dc = new DataColumn("op_user_name", typeof(String));
			dt.Columns.Add(dc);
			//came: payterm
			//ڣԶࡢӭࡢԶתˡ֧׼ø
			//ctype: C
			//len: 254    dec:
			//()
			dc = new DataColumn("payterm", typeof(String));
			dt.Columns.Add(dc);
			//came: remark
			//ڣע
			//ctype: C
			//len: 254    dec:
			//()
			dc = new DataColumn("remark", typeof(String));
			dt.Columns.Add(dc);
			//came: order_id_list
			//ی۶ṹ׼ڵֶݣҪǿգע߼жϡ
			//ctype: C
			//len: 100    dec:
			//()
			dc = new DataColumn("order_id_list", typeof(String));
			dt.Columns.Add(dc);
			//came: inout_type
			//IN,ոOUT,
			//ctype: C
			//len: 3    dec:
			//(IN,ոOUT,)
			dc = new DataColumn("inout_type", typeof(String));
			dt.Columns.Add(dc);
			//came: is_lock
			//L
			//ctype: C
			//len: 1    dec:
			//(L)
			dc = new DataColumn("is_lock", typeof(String));
			dt.Columns.Add(dc);
			//came: local_currency
			//λڣ
			//ctype: C
			//len: 15    dec:
			//()
			dc = new DataColumn("local_currency", typeof(String));
			dt.Columns.Add(dc);
			//came: local_amount
			//λ½ڣ
			//ctype: N
			//len: 18    dec:
			//()
			dc = new DataColumn("local_amount", typeof(decimal));
			dt.Columns.Add(dc);
			//came: bank_amount
			//н½ڣշڣɻҷУУ
			//ctype: N
			//len: 18    dec:
			//()
			dc = new DataColumn("bank_amount", typeof(decimal));
			dt.Columns.Add(dc);
			//came: is_complete
			//Y,ȫգW,δժգN,գնres_ok (Y/W/N)
			//ctype: C
			//len: 1    dec:
			//(Y,ȫգW,δժգN,գնres_ok (Y/W/N))
			dc = new DataColumn("is_complete", typeof(String));
			dt.Columns.Add(dc);
			//came: item_count
			//ڣ
			//ctype: I
			//len: 4    dec:
			//()
			dc = new DataColumn("item_count", typeof(int));
			dt.Columns.Add(dc);
			//came: check_user_id
			//ԱԱղˣcash_cost().user_idCHKSUM
			//ctype: C
			//len: 15    dec:
			//()
			dc = new DataColumn("check_user_id", typeof(String));
			dt.Columns.Add(dc);
			//came: check_user_name
			//Ա˵ʱڣԱղˣʱcash_cost().user_name/ʱCHKSUM
			//ctype: C
			//len: 254    dec:
			//()
			dc = new DataColumn("check_user_name", typeof(String));
			dt.Columns.Add(dc);
			//came: check_date
			//Ա˺ڣڣCHKSUM
			//ctype: D
			//len: 8    dec:
			//()
			dc = new DataColumn("check_date", typeof(DateTime));
			dt.Columns.Add(dc);
			// Single column key on rece_id; a repeated value is refused when a row is added.
			dt.PrimaryKey = new DataColumn[]{dt.Columns["rece_id"]};
			dt.EndInit();
			return dt;
		}
		/// <summary>
		/// Lazy and not locked, like the other cached layouts.
		/// </summary>
		public static DataTable StandardTable
		{
			get
			{
				if (m_StandardTable==null)
				{
					m_StandardTable = new CDsFiRecemoney().GetStandardTable();
				}
				return m_StandardTable;
			}
		}
	}
}
