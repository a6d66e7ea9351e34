using System;
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.Finance.Common
{
	/// <summary>
	///came: so_lc_info
	///Ãèشѯۡƹ̨
	/// </summary>
	public class CDsSoLcInfo:
		CDataSetBase
	{
		/// <summary>
		/// Built once and shared; clone before use.
		/// </summary>
		private static DataTable m_StandardTable;
		/// <summary>
		/// Builds the empty so_lc_info layout keyed on lc_id.
		/// </summary>
		protected override DataTable GetStandardTable()
		{
			DataTable dt=new DataTable("so_lc_info");
			dt.BeginInit();
			DataColumn dc;
			//came: lc_id
			//ţǰͺ̨Աɡαʶṹ׼抳ơ֧شעơ֧SYSTEMEEVAվɹϢ
			//ctype: C
			//len: 50    dec:
			//()
			dc = new DataColumn("lc_id", typeof(String));
			dt.Columns.Add(dc);
			//came: lc_no
			//ţǰͺ̨Աɡ
			//ctype: C
			//len: 30    dec:
			//()
			dc = new DataColumn("lc_no", typeof(String));
			dt.Columns.Add(dc);
			//came: issue_date
			//ڻڣͼڣ
			//ctype: D
			//len: 8    dec:
			//()
			dc = new DataColumn("issue_date", typeof(DateTime));
			dt.Columns.Add(dc);
			//came: load_date
			//ڣ㷢ڣ
			//ctype: D
			//len: 8    dec:
			//()
			dc = new DataColumn("load_date", typeof(DateTime));
			dt.Columns.Add(dc);
			//came: cust_id
			//ٿͻڣǰͺ̨ԱɡCHKSUM()
			//ctype: C
			//len: 10    dec:
			//()
			dc = new DataColumn("cust_id", typeof(String));
			dt.Columns.Add(dc);
			//came: cust_name
			//ٿʱڣǰͺ̨ԱɡCHKSUM(DCʱ)
			//ctype: C
			//len: 254    dec:
			//()
			dc = new DataColumn("cust_name", typeof(String));
			dt.Columns.Add(dc);
			//came: valid_date
			//Ч
			//ctype: D
			//len: 8    dec:
			//()
			dc = new DataColumn("valid_date", typeof(DateTime));
			dt.Columns.Add(dc);
			//came: issuing_bank
			//ڣУ
			//ctype: C
			//len: 254    dec:
			//()
			dc = new DataColumn("issuing_bank", typeof(String));
			dt.Columns.Add(dc);
			//came: notifying_bank
			//ڣ֪ͨУ
			//ctype: C
			//len: 254    dec:
			//()
			dc = new DataColumn("notifying_bank", typeof(String));
			dt.Columns.Add(dc);
			//came: negotiating_bank
			//ڣг
			//ctype: C
			//len: 254    dec:
			//()
			dc = new DataColumn("negotiating_bank", typeof(String));
			dt.Columns.Add(dc);
			//came: is_partial_shipment
			//Ӳ־a allowedאؼۨnot alloweымٷ
			//ctype: C
			//len: 4    dec:
			//(:a allowedאؼۨnot alloweымٷ)
			dc = new DataColumn("is_partial_shipment", typeof(String));
			// Length 4 limits the stored allowed or not allowed code.
			dt.Columns.Add(dc);
			//came: is_transshipment
			//Ӳ־a allowedאؼۨnot alloweымٷ
			//ctype: C
			//len: 4    dec:
			//(:a allowedאؼۨnot alloweымٷ)
			dc = new DataColumn("is_transshipment", typeof(String));
			dt.Columns.Add(dc);
			//came: incoterm
			//ۼͣCostinsurance&freightCIF۳ʽɱ۳˷ѣFOBFREE ON BOARDFOB۳ʽۣⷽѣۣCFRCOST FREIGHTCFR۳ʽۣۣⷽ
			//ctype: C
			//len: 15    dec:
			//()
			dc = new DataColumn("incoterm", typeof(String));
			dt.Columns.Add(dc);
			//came: is_usance_lc
			//Ƿڣǰͺ̨Աɡ
			//ctype: C
			//len: 1    dec:
			//()
			dc = new DataColumn("is_usance_lc", typeof(String));
			dt.Columns.Add(dc);
			//came: lc_type
			//ͣrevocable۬revolving
			//ctype: C
			//len: 30    dec:
			//(û)
			dc = new DataColumn("lc_type", typeof(String));
			dt.Columns.Add(dc);
			//came: desc_good
			//ƷϢڡ
			//ctype: C
			//len: 254    dec:
			//()
			dc = new DataColumn("desc_good", typeof(String));
			dt.Columns.Add(dc);
			//came: amount
			//ؽ¿ڽڣ
			//ctype: N
			//len: 18    dec:
			//()
			dc = new DataColumn("amount", typeof(decimal));
			dt.Columns.Add(dc);
			//came: currency
			//ڣ
			//ctype: C
			//len: 15    dec:
			//()
			dc = new DataColumn("currency", typeof(String));
			dt.Columns.Add(dc);
			//came: ship_from
			//׳ڣ
			//ctype: C
			//len: 254    dec:
			//()
			dc = new DataColumn("ship_from", typeof(String));
			dt.Columns.Add(dc);
			//came: ship_to
			//ջڣ
			//ctype: C
			//len: 254    dec:
			//()
			dc = new DataColumn("ship_to", typeof(String));
			dt.Columns.Add(dc);
			//came: soft_cond
			//㸽ӳ㸽ӳIssuing Bankձרӡף
			//ctype: C
			//len: 254    dec:
			//()
			dc = new DataColumn("soft_cond", typeof(String));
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
			//()
			dc = new DataColumn("op_user_name", typeof(String));
			dt.Columns.Add(dc);
			//came: op_office_id
			//ؾλڣǰͺ̨ԱɡCHKSUM(ںţڦȯٱ047)
			//ctype: C
			//len: 25    dec:
			//()
			dc = new DataColumn("op_office_id", typeof(String));
			dt.Columns.Add(dc);
			//came: op_office_name
			//ؾλʱڣǰͺ̨ԱɡCHKSUM(ΪλϿʱ)
			//ctype: C
			//len: 254    dec:
			//()
			dc = new DataColumn("op_office_name", typeof(String));
			dt.Columns.Add(dc);
			//came: remark
			//ע
			//ctype: C
			//len: 254    dec:
			//()
			dc = new DataColumn("remark", typeof(String));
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
			//()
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
			//Ƶλڣǰͺ̨ԱɡCHKSUM()
			//ctype: C
			//len: 25    dec:
			//()
			dc = new DataColumn("create_office_id", typeof(String));
			dt.Columns.Add(dc);
			//came: create_office_name
			//Ƶλʱڣǰͺ̨ԱɡCHKSUM(ΪλϿʱ)
			//ctype: C
			//len: 254    dec:
			//()
			dc = new DataColumn("create_office_name", typeof(String));
			dt.Columns.Add(dc);
			//came: check_user_id
			//ԱУڣԱͷؾԱͬһˣǰͺ̨ԱɡCHKSUM()
			//ctype: C
			//len: 15    dec:
			//()
			dc = new DataColumn("check_user_id", typeof(String));
			dt.Columns.Add(dc);
			//came: check_name
			//ԱУʱڣԱͷؾԱͬһˣǰͺ̨ԱɡCHKSUM()
			//ctype: C
			//len: 50    dec:
			//()
			dc = new DataColumn("check_name", typeof(String));
			// check_name allows 50 characters here, while the other name columns allow 254.
			dt.Columns.Add(dc);
			//came: check_date
			//УڣԱ˺ڣǰͺ̨ԱɡCHKSUM()
			//ctype: D
			//len: 8    dec:
			//()
			dc = new DataColumn("check_date", typeof(DateTime));
			dt.Columns.Add(dc);
			//came: check_status
			//״̬ڣUU㣺δַCC㣺ȷ
			//ctype: C
			//len: 2    dec:
			//(UU㣺δַCC㣺ȷ)
			dc = new DataColumn("check_status", typeof(String));
			dt.Columns.Add(dc);
			//came: alter_user_id
			//ڣǰͺ̨ԱɡCHKSUM()
			//ctype: C
			//len: 15    dec:
			//()
			dc = new DataColumn("alter_user_id", typeof(String));
			dt.Columns.Add(dc);
			//came: alter_user_name
			//ʱڣǰͺ̨ԱɡCHKSUM(ΪλϿʱ)
			//ctype: C
			//len: 254    dec:
			//()
			dc = new DataColumn("alter_user_name", typeof(String));
			dt.Columns.Add(dc);
			//came: alter_date
			//ڣǰͺ̨ԱɡCHKSUM()
			//ctype: D
			//len: 8    dec:
			//()
			dc = new DataColumn("alter_date", typeof(DateTime));
			dt.Columns.Add(dc);
			// The key is set after all columns are added, since it looks lc_id up by name.
			dt.PrimaryKey = new DataColumn[]{dt.Columns["lc_id"]};
			dt.EndInit();
			return dt;
		}
		/// <summary>
		/// Not locked; concurrent first access may build twice.
		/// </summary>
		public static DataTable StandardTable
		{
			get
			{
				if (m_StandardTable==null)
				{
					m_StandardTable = new CDsSoLcInfo().GetStandardTable();
				}
				return m_StandardTable;
			}
		}
	}
}
