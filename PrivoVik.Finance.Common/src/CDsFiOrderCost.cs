using System;
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.Finance.Common
{
	/// <summary>
	///came: fi_order_cost
	///Ãèشυ̨ȼµϸڣ
	/// </summary>
	public class CDsFiOrderCost:
		CDataSetBase
	{
		/// <summary>
		/// Shared by all instances and built once on first use; because the same DataTable object
		/// is returned every time, callers should Clone it before adding rows or changing columns.
		/// </summary>
		private static DataTable m_StandardTable;
		/// <summary>
		/// Builds the empty fi_order_cost layout: one typed column per constant in
		/// CFiOrderCostTags, with cost_id as the primary key.
		/// </summary>
		protected override DataTable GetStandardTable()
		{
			// The DataTable name must equal CFiOrderCostTags.DefaultTableName so code that looks
			// tables up by name finds it.
			DataTable dt=new DataTable("fi_order_cost");
			// BeginInit and EndInit bracket the column and key setup so the table is only finished
			// once the whole layout is in place.
			dt.BeginInit();
			DataColumn dc;
			//came: cost_id
			//ؽ¿Ƶϸߣǰͺ̨ԱɣǰΨһδֵ̨ΨһֵǰʱԶɡ
			//ctype: C
			//len: 50    dec:
			//()
			dc = new DataColumn("cost_id", typeof(String));
			dt.Columns.Add(dc);
			//came: cost_no
			//ؽ¿Ƶϸʱڣǰͺ̨ԱɡCHKSUM(YYJS080301)
			//ctype: C
			//len: 20    dec:
			//(YYJS080301)
			dc = new DataColumn("cost_no", typeof(String));
			dt.Columns.Add(dc);
			//came: cust_id
			//ٿͻڣǰͺ̨ԱɡCHKSUM(ɹְڱı)
			//ctype: C
			//len: 10    dec:
			//(ɹְڱı)
			dc = new DataColumn("cust_id", typeof(String));
			dt.Columns.Add(dc);
			//came: cust_name
			//ٿʱڣǰͺ̨ԱɡCHKSUM(DCʱ)
			//ctype: C
			//len: 254    dec:
			//(DCʱ)
			dc = new DataColumn("cust_name", typeof(String));
			dt.Columns.Add(dc);
			//came: cust_addr
			//ͻڣǰͺ̨ԱɡCHKSUM(ͻ)
			//ctype: C
			//len: 254    dec:
			//(ͻ)
			dc = new DataColumn("cust_addr", typeof(String));
			dt.Columns.Add(dc);
			//came: sale_order_no
			//۶ͬŽڣCHKSUM(SO080401001,PO...)
			//ctype: C
			//len: 25    dec:
			//(SO080401001,PO...)
			dc = new DataColumn("sale_order_no", typeof(String));
			dt.Columns.Add(dc);
			//came: pay_bank
			//տڶڣ
			//ctype: C
			//len: 254    dec:
			//()
			dc = new DataColumn("pay_bank", typeof(String));
			dt.Columns.Add(dc);
			//came: payterm
			//ֽڣ
			//ctype: C
			//len: 254    dec:
			//()
			dc = new DataColumn("payterm", typeof(String));
			dt.Columns.Add(dc);
			//came: date
			//ؽ¿ڣ
			//ctype: D
			//len: 8    dec:
			//()
			dc = new DataColumn("date", typeof(DateTime));
			// D columns map to DateTime; an unset date is DBNull, not DateTime.MinValue.
			dt.Columns.Add(dc);
			//came: loaddate
			//ڣ
			//ctype: D
			//len: 8    dec:
			//()
			dc = new DataColumn("loaddate", typeof(DateTime));
			dt.Columns.Add(dc);
			//came: op_user_id
			//ؾڣǰͺ̨ԱɡCHKSUM()
			//ctype: C
			//len: 15    dec:
			//()
			dc = new DataColumn("op_user_id", typeof(String));
			dt.Columns.Add(dc);
			//came: op_user_name
			//ؾʱڣǰͺ̨ԱɡCHKSUM(ΪλϿʱ)
			//ctype: C
			//len: 254    dec:
			//(ΪλϿʱ)
			dc = new DataColumn("op_user_name", typeof(String));
			dt.Columns.Add(dc);
			//came: op_office_id
			//ؾλڣǰͺ̨ԱɡCHKSUM(ںţڦȯٱ047)
			//ctype: C
			//len: 25    dec:
			//(ںţڦȯٱ047)
			dc = new DataColumn("op_office_id", typeof(String));
			dt.Columns.Add(dc);
			//came: op_office_name
			//ؾλʱڣǰͺ̨ԱɡCHKSUM(ΪλϿʱ)
			//ctype: C
			//len: 254    dec:
			//(ΪλϿʱ)
			dc = new DataColumn("op_office_name", typeof(String));
			dt.Columns.Add(dc);
			//came: currency
			//ؽڣ
			//ctype: C
			//len: 15    dec:
			//()
			dc = new DataColumn("currency", typeof(String));
			dt.Columns.Add(dc);
			//came: amount
			//ؽ¿ڣ
			//ctype: N
			//len: 18    dec:
			//()
			dc = new DataColumn("amount", typeof(decimal));
			// N columns map to decimal so money keeps exact decimal digits instead of binary float
			// rounding.
			dt.Columns.Add(dc);
			//came: chgrate
			//ڣ
			//ctype: N
			//len: 18    dec:
			//()
			dc = new DataColumn("chgrate", typeof(decimal));
			dt.Columns.Add(dc);
			//came: local_currency
			//λڣ
			//ctype: C
			//len: 15    dec:
			//()
			dc = new DataColumn("local_currency", typeof(String));
			dt.Columns.Add(dc);
			//came: local_amount
			//λ½ڣǰͺ̨ԱɡCHKSUM(=ؽ¿*ؽ)
			//ctype: N
			//len: 18    dec:
			//(=ؽ¿*ؽ)
			dc = new DataColumn("local_amount", typeof(decimal));
			dt.Columns.Add(dc);
			//came: create_user_id
			//Աڣǰͺ̨ԱɡCHKSUM()
			//ctype: C
			//len: 15    dec:
			//()
			dc = new DataColumn("create_user_id", typeof(String));
			dt.Columns.Add(dc);
			//came: create_user_name
			//Աʱڣǰͺ̨ԱɡCHKSUM(ΪλϿʱ)
			//ctype: C
			//len: 254    dec:
			//(ΪλϿʱ)
			dc = new DataColumn("create_user_name", typeof(String));
			dt.Columns.Add(dc);
			//came: create_date
			//Ƶڣǰͺ̨ԱɡCHKSUM()
			//ctype: D
			//len: 8    dec:
			//()
			dc = new DataColumn("create_date", typeof(DateTime));
			dt.Columns.Add(dc);
			//came: create_office_id
			//ƵλڣĬϵǰŲŵţCHKSUM()
			//ctype: C
			//len: 25    dec:
			//()
			dc = new DataColumn("create_office_id", typeof(String));
			dt.Columns.Add(dc);
			//came: create_office_name
			//ƵλĬϵǰŲŵ㣩ʱڣǰͺ̨ԱɡCHKSUM()
			//ctype: C
			//len: 254    dec:
			//()
			dc = new DataColumn("create_office_name", typeof(String));
			dt.Columns.Add(dc);
			//came: remark
			//עڣ
			//ctype: C
			//len: 254    dec:
			//()
			dc = new DataColumn("remark", typeof(String));
			dt.Columns.Add(dc);
			//came: check_user_id
			//ԱڣУԱͷؾԱͬһˣCHKSUM()
			//ctype: C
			//len: 15    dec:
			//()
			dc = new DataColumn("check_user_id", typeof(String));
			dt.Columns.Add(dc);
			//came: check_user_name
			//ԱУԱͷؾԱͬһˣʱڣǰͺ̨ԱɡCHKSUM()
			//ctype: C
			//len: 254    dec:
			//()
			dc = new DataColumn("check_user_name", typeof(String));
			dt.Columns.Add(dc);
			//came: check_date
			//УԱ˺ڣǰͺ̨ԱɡCHKSUM()
			//ctype: D
			//len: 8    dec:
			//()
			dc = new DataColumn("check_date", typeof(DateTime));
			dt.Columns.Add(dc);
			//came: pre_receive_date
			//ȡϣÿ紦Ϊǰڣ
			//ctype: D
			//len: 8    dec:
			//()
			dc = new DataColumn("pre_receive_date", typeof(DateTime));
			dt.Columns.Add(dc);
			//came: pre_receive_amount
			//ȡϽڣ
			//ctype: N
			//len: 18    dec:
			//()
			dc = new DataColumn("pre_receive_amount", typeof(decimal));
			dt.Columns.Add(dc);
			//came: deadline_date
			//ֹڣ
			//ctype: D
			//len: 8    dec:
			//()
			dc = new DataColumn("deadline_date", typeof(DateTime));
			dt.Columns.Add(dc);
			//came: ship_header_id
			//öϵгڣ
			//ctype: C
			//len: 254    dec:
			//()
			dc = new DataColumn("ship_header_id", typeof(String));
			dt.Columns.Add(dc);
			//came: ship_header_no
			//öϵгڣ
			//ctype: C
			//len: 254    dec:
			//()
			dc = new DataColumn("ship_header_no", typeof(String));
			dt.Columns.Add(dc);
			//came: receive_date
			//ʵ²գ
			//ctype: D
			//len: 8    dec:
			//()
			dc = new DataColumn("receive_date", typeof(DateTime));
			dt.Columns.Add(dc);
			//came: receive_amount
			//ʵղڣ
			//ctype: N
			//len: 18    dec:
			//()
			dc = new DataColumn("receive_amount", typeof(decimal));
			dt.Columns.Add(dc);
			//came: receive_currency
			//ʵղڣ
			//ctype: C
			//len: 15    dec:
			//()
			dc = new DataColumn("receive_currency", typeof(String));
			dt.Columns.Add(dc);
			//came: so_id
			//۶ͬ챣ڣ
			//ctype: C
			//len: 15    dec:
			//()
			dc = new DataColumn("so_id", typeof(String));
			dt.Columns.Add(dc);
			//came: pre_receive_all_amount
			//ȡϵܽڣ
			//ctype: N
			//len: 18    dec:
			//()
			dc = new DataColumn("pre_receive_all_amount", typeof(decimal));
			dt.Columns.Add(dc);
			//came: pre_receive_currency
			//Ԥղڣ
			//ctype: C
			//len: 15    dec:
			//()
			dc = new DataColumn("pre_receive_currency", typeof(String));
			dt.Columns.Add(dc);
			//came: pre_receive_all_amount_currency
			//Ԥռܽڣ
			//ctype: C
			//len: 15    dec:
			//()
			dc = new DataColumn("pre_receive_all_amount_currency", typeof(String));
			dt.Columns.Add(dc);
			//came: un_receive_amount
			//ûյڣǰͺ̨ԱɡCHKSUM()
			//ctype: N
			//len: 18    dec:
			//()
			dc = new DataColumn("un_receive_amount", typeof(decimal));
			dt.Columns.Add(dc);
			//came: invoice_no
			//Ʊ룬ڣ
			//ctype: C
			//len: 25    dec:
			//()
			dc = new DataColumn("invoice_no", typeof(String));
			dt.Columns.Add(dc);
			//came: cost_finish_flag
			//գڣá֡
			//ctype: C
			//len: 1    dec:
			//(ա,֡)
			dc = new DataColumn("cost_finish_flag", typeof(String));
			// Length 1 is a database limit only; the DataColumn sets no MaxLength, so longer text
			// passes here and fails on save.
			dt.Columns.Add(dc);
			//came: receive_type
			//ʽڣ
			//ctype: C
			//len: 30    dec:
			//(ʾڻ)
			dc = new DataColumn("receive_type", typeof(String));
			dt.Columns.Add(dc);
			//came: bill_no
			//Żڣ
			//ctype: C
			//len: 25    dec:
			//(BASꡢ...)
			dc = new DataColumn("bill_no", typeof(String));
			dt.Columns.Add(dc);
			//came: allocation_no
			//Ż
			//ctype: C
			//len: 50    dec:
			//()
			dc = new DataColumn("allocation_no", typeof(String));
			dt.Columns.Add(dc);
			// The key is set after every column is added, since it refers to cost_id by name; an
			// empty or repeated cost_id is refused when a row is added.
			dt.PrimaryKey = new DataColumn[]{dt.Columns["cost_id"]};
			// EndInit closes the BeginInit above; the table is not complete until this runs.
			dt.EndInit();
			return dt;
		}
		/// <summary>
		/// Lazy and not locked: two threads on first access can each build a table, and the last
		/// one stored is kept.
		/// </summary>
		public static DataTable StandardTable
		{
			get
			{
				if (m_StandardTable==null)
				{
					// A fresh instance is made only to reach the protected builder.
					m_StandardTable = new CDsFiOrderCost().GetStandardTable();
				}
				return m_StandardTable;
			}
		}
	}
}
