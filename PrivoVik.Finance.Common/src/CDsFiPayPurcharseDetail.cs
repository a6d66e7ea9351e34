/*
 * Builds the empty schema of the fi_pay_purcharse_detail table and caches it. GetStandardTable
 * adds 31 typed columns and keys them on pay_purcharse_detail_id. The static StandardTable
 * property creates that table once through a temporary instance and returns the stored object from
 * then on. The names follow CFiPayPurcharseDetailTags, including "remarks", which differs from the
 * "remark" column used by the other two schemas. pay_purcharse_id is an ordinary column here, so
 * many detail rows can point at one header row.
 */
using System;
using System.Data; 
using PrivoVik.Common; 

namespace PrivoVik.Finance.Common 
{
	/// <summary>
	///名	称: CDsFiPayPurcharseDetail<br>
	///描	述: 付款“单身”DataSet结构<br>
	/// </summary>
	[Serializable]  
	public class CDsFiPayPurcharseDetail:CDataSetBase
	{
		/// <summary>
		/// Holds the table built on the first StandardTable read and is shared by all later reads.
		/// </summary>
		private static System.Data.DataTable m_StandardTable=null;
		/// <summary>
		///增加得标准表的构架
		/// </summary>
		protected override System.Data.DataTable GetStandardTable()
		{
			System.Data.DataTable dTable;
			dTable=new System.Data.DataTable("fi_pay_purcharse_detail");
			// The key assigned before EndInit takes effect when EndInit runs.
			dTable.BeginInit();
			System.Data.DataColumn dc;

			dc=new System.Data.DataColumn("pay_purcharse_detail_id",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("pay_purcharse_id",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("pay_purcharse_no",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("pay_purcharse_detail_no",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("po_invoice_no",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("invoice_no",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("supplier_id",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("supplier_name",typeof(System.String));
			dTable.Columns.Add(dc);
			// amount, payed_amount, unpay_amount, paying_amount and remain_amount are plain
			// Decimal columns. The schema adds no expression or constraint linking them, so any
			// balance between them must be set by callers.
			dc=new System.Data.DataColumn("amount",typeof(System.Decimal));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("payed_amount",typeof(System.Decimal));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("unpay_amount",typeof(System.Decimal));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("paying_amount",typeof(System.Decimal));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("remain_amount",typeof(System.Decimal));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("remarks",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("po_no",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("cash_roe",typeof(System.Decimal));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("cash_amount",typeof(System.Decimal));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("currency",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("cash_roe_rmb",typeof(System.Decimal));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("cash_amount_rmb",typeof(System.Decimal));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("po_id",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("apply_pay_id",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("apply_pay_no",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("po_amount",typeof(System.Decimal));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("po_payed_amount",typeof(System.Decimal));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("po_unpay_amount",typeof(System.Decimal));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("verify_amount",typeof(System.Decimal));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("approve_topay_amount",typeof(System.Decimal));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("approve_payed_amount",typeof(System.Decimal));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("approve_unpay_amount",typeof(System.Decimal));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("pay_type",typeof(System.String));
			dTable.Columns.Add(dc);
			// Keying on the detail id rather than pay_purcharse_id lets several rows carry the
			// same header id. Two rows with the same pay_purcharse_detail_id, or a row without
			// one, are rejected when added.
			dTable.PrimaryKey=new DataColumn[]{dTable.Columns["pay_purcharse_detail_id"]};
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
					CDsFiPayPurcharseDetail tmpDs=new CDsFiPayPurcharseDetail();
					// A temporary object is created only to reach the protected instance method
					// GetStandardTable.
					m_StandardTable=tmpDs.GetStandardTable();
				}
				// The same table object goes to every caller, so a change made through one
				// reference shows up for all.
				return m_StandardTable;				
			}
		}
		
	}
}
