using System;
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.Finance.Common
{
	/// <summary>
	///came: bs_costname
	///ÃèشػڣΪרҵڣ
	/// </summary>
	public class CDsBsCostname:
		CDataSetBase
	{
		/// <summary>
		/// Built on first access and shared afterwards; clone before changing it.
		/// </summary>
		private static DataTable m_StandardTable;
		/// <summary>
		/// Builds the empty bs_costname layout with costname_id as the primary key.
		/// </summary>
		protected override DataTable GetStandardTable()
		{
			DataTable dt=new DataTable("bs_costname");
			dt.BeginInit();
			DataColumn dc;
			//came: costname_id
			//ڣǰͺ̨Աɡαʶṹ׼抳ơ֧شעơ֧SYSTEMEEVAվɹϢ
			//ctype: C
			//len: 50    dec:
			//()
			dc = new DataColumn("costname_id", typeof(String));
			dt.Columns.Add(dc);
			//came: costname_cd
			//Ʊڣṹɹ˱ͺʱԶмŲ̨
			//ctype: C
			//len: 25    dec:
			//()
			dc = new DataColumn("costname_cd", typeof(String));
			dt.Columns.Add(dc);
			//came: costname
			//ڣ
			//ctype: C
			//len: 254    dec:
			//()
			dc = new DataColumn("costname", typeof(String));
			dt.Columns.Add(dc);
			//came: costname_en
			//ؽ¿ڣ
			//ctype: C
			//len: 254    dec:
			//()
			dc = new DataColumn("costname_en", typeof(String));
			dt.Columns.Add(dc);
			//came: costclass
			//ؽ¿ڣ
			//ctype: C
			//len: 1    dec:
			//()
			dc = new DataColumn("costclass", typeof(String));
			dt.Columns.Add(dc);
			//came: taboo
			//ı־
			//ctype: C
			//len: 1    dec:
			//()
			dc = new DataColumn("taboo", typeof(String));
			dt.Columns.Add(dc);
			//came: price
			//ctype: N
			//len: 18    dec:
			//()
			dc = new DataColumn("price", typeof(decimal));
			// price is decimal; unit and currency below describe it.
			dt.Columns.Add(dc);
			//came: unit
			//ؽ¿ڣ
			//ctype: C
			//len: 15    dec:
			//()
			dc = new DataColumn("unit", typeof(String));
			dt.Columns.Add(dc);
			//came: currency
			//ؽڣ
			//ctype: C
			//len: 15    dec:
			//()
			dc = new DataColumn("currency", typeof(String));
			dt.Columns.Add(dc);
			//came: inout
			//շѡFeeExpenseŷѣCostиۿۺϷ֣INTegrated fee=ŷ+ۿۺϷѣ
			//ctype: C
			//len: 1    dec:
			//(//շѡ)
			dc = new DataColumn("inout", typeof(String));
			dt.Columns.Add(dc);
			// The key is set only after costname_id has been added to Columns.
			dt.PrimaryKey = new DataColumn[]{dt.Columns["costname_id"]};
			dt.EndInit();
			return dt;
		}
		/// <summary>
		/// Not locked; concurrent first calls may each build a table, and the last one stored wins.
		/// </summary>
		public static DataTable StandardTable
		{
			get
			{
				if (m_StandardTable==null)
				{
					m_StandardTable = new CDsBsCostname().GetStandardTable();
				}
				return m_StandardTable;
			}
		}
	}
}
