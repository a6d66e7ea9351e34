/*
 * Builds the empty schema of the fi_pay_pu_detail table and keeps it for reuse. GetStandardTable
 * creates seventeen typed columns and keys the table on ap_id. The static StandardTable property
 * calls GetStandardTable once, through a temporary instance, and stores the result in
 * m_StandardTable. Column names match the constants in CFiPayPuDetailTags.
 */
using System;
using System.Data; 
using PrivoVik.Common; 

namespace PrivoVik.Finance.Common 
{
	/// <summary>
	///名	称: CDsFiPayPuDetail<br>
	///描	述: 付款“单身”DataSet结构<br>
	/// </summary>
	[Serializable]  
	public class CDsFiPayPuDetail:CDataSetBase
	{
		/// <summary>
		/// Stays null until StandardTable is first read. After that it holds the one table object
		/// that every later read returns.
		/// </summary>
		private static System.Data.DataTable m_StandardTable=null;
		/// <summary>
		///增加得标准表的构架
		/// </summary>
		protected override System.Data.DataTable GetStandardTable()
		{
			System.Data.DataTable dTable;
			dTable=new System.Data.DataTable("fi_pay_pu_detail");
			// Between BeginInit and EndInit the table delays part of its setup, including the
			// primary key assigned below, and applies it at EndInit.
			dTable.BeginInit();
			System.Data.DataColumn dc;

			dc=new System.Data.DataColumn("pay_purcharse_id",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("pay_purcharse_no",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("ap_id",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("ap_no",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("po_id",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("po_no",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("supplier_id",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("supplier_name",typeof(System.String));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("total_amount",typeof(System.Decimal));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("prepay_amount",typeof(System.Decimal));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("discount_amount",typeof(System.Decimal));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("payed_amount",typeof(System.Decimal));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("refund_amount",typeof(System.Decimal));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("unpay_amount",typeof(System.Decimal));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("amount",typeof(System.Decimal));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("Leave_amount",typeof(System.Decimal));
			dTable.Columns.Add(dc);
			dc=new System.Data.DataColumn("remark",typeof(System.String));
			dTable.Columns.Add(dc);
			// Making ap_id the key also makes it unique and non-null. Adding a second row with an
			// ap_id already present, or a row with no ap_id, throws. So one row here stands for
			// one ap_id, even when several rows share a pay_purcharse_id.
			dTable.PrimaryKey=new DataColumn[]{dTable.Columns["ap_id"]};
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
					CDsFiPayPuDetail tmpDs=new CDsFiPayPuDetail();
					// GetStandardTable is a protected instance method, so a throwaway object is
					// built just to call it.
					m_StandardTable=tmpDs.GetStandardTable();
				}
				// Callers get the same cached object, not a copy, so a column or row one caller
				// adds is visible to every later caller.
				return m_StandardTable;				
			}
		}
		
	}
}
