using System;
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.Finance.Common
{
	/// <summary>
	///came: fi_chg_rate
	///Ãèشͱ
	/// </summary>
	public class CDsFiChgRate:
		CDataSetBase
	{
		/// <summary>
		/// Builds the fi_chg_rate layout: source and target currency, rate, effect time and input
		/// audit columns, keyed on chgrate_id.
		/// </summary>
		protected override DataTable GetStandardTable()
		{
			DataTable dt=new DataTable("fi_chg_rate");
			dt.BeginInit();
			DataColumn dc;
			//came: chgrate_id
			//ڣ
			//ctype: C
			//len: 30    dec:
			//()
			dc = new DataColumn("chgrate_id", typeof(String));
			dt.Columns.Add(dc);
			//came: curr_source
			//־ڣ
			//ctype: C
			//len: 15    dec:
			//()
			dc = new DataColumn("curr_source", typeof(String));
			dt.Columns.Add(dc);
			//came: curr_target
			//־ڣ
			//ctype: C
			//len: 15    dec:
			//()
			dc = new DataColumn("curr_target", typeof(String));
			dt.Columns.Add(dc);
			//came: rate
			//ڣ
			//ctype: N
			//len: 18    dec:
			//()
			dc = new DataColumn("rate", typeof(decimal));
			dt.Columns.Add(dc);
			//came: effect_time
			//Чڣ
			//ctype: D
			//len: 8    dec:
			//()
			dc = new DataColumn("effect_time", typeof(DateTime));
			dt.Columns.Add(dc);
			//came: input_user_id
			//˹ڣǰͺ̨Աɡcurr_source + curr_target + CHKSUM(۶)
			//ctype: C
			//len: 15    dec:
			//()
			dc = new DataColumn("input_user_id", typeof(String));
			dt.Columns.Add(dc);
			//came: input_user_name
			//˹ʱڣǰͺ̨ԱɡCHKSUM(ΪλϿʱ)
			//ctype: C
			//len: 50    dec:
			//(ΪλϿʱ)
			dc = new DataColumn("input_user_name", typeof(String));
			dt.Columns.Add(dc);
			//came: input_date
			//˹ڣǰͺ̨ԱɡCHKSUM()
			//ctype: D
			//len: 8    dec:
			//()
			dc = new DataColumn("input_date", typeof(DateTime));
			dt.Columns.Add(dc);
			// Single column key; a repeated chgrate_id is refused when a row is added.
			dt.PrimaryKey = new DataColumn[]{dt.Columns["chgrate_id"]};
			dt.EndInit();
			return dt;
		}
		/// <summary>
		/// Unlike the other dataset classes this keeps no static copy, so each get builds a new
		/// table and callers may change it freely.
		/// </summary>
		public static DataTable StandardTable
		{
			get
			{
				return new CDsFiChgRate().GetStandardTable();
			}
		}
	}
}
