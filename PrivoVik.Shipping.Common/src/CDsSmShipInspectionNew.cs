/*
 * Defines the column layout of the sm_ship_inspection_new table as a DataTable. GetStandardTable
 * builds it with ship_inspection_id as the primary key, and a static field caches one instance
 * that the StandardTable property fills on first read and returns to every caller. It follows the
 * same pattern as CDsSmShipCustomsSkuNew, and its column names match CSmShipInspectionNewTags.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using PrivoVik.Common;

namespace PrivoVik.Shipping.Common
{
	public class CDsSmShipInspectionNew : CDataSetBase
	{
		// 这是一个用以保存DataTable结构的静态变量。
		private static DataTable m_StandardTable = null; 

		/// <summary>
		/// 表格架构
		/// </summary>
		protected override DataTable GetStandardTable()
		{
			DataTable dt = new DataTable("sm_ship_inspection_new");
			dt.BeginInit();  
			DataColumn dc;
			dc = new DataColumn("ship_inspection_id",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("ship_header_id",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("inspection_no",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("declare_addr",typeof(string));
			dt.Columns.Add(dc);
			// declare_date, approval_date, issued_date and suffocating_date are the DateTime
			// columns, and any value stored in them must convert to DateTime.
			dc = new DataColumn("declare_date",typeof(System.DateTime));
			dt.Columns.Add(dc);
			dc = new DataColumn("commodity_tax_items",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("approval_addr",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("approval_date",typeof(System.DateTime));
			dt.Columns.Add(dc);
			dc = new DataColumn("processing_unit_name",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("processing_unit_tel",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("processing_description",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("producing_area_card_no",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("issued_addr",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("issued_date",typeof(System.DateTime));
			dt.Columns.Add(dc);
			dc = new DataColumn("forma_eight",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("forma_nine",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("suffocating_prove_say",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("suffocating_date",typeof(System.DateTime));
			dt.Columns.Add(dc);
			// usd_gross_amount is the single decimal column of this table.
			dc = new DataColumn("usd_gross_amount",typeof(decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn("transit_countries_id",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("transit_countries",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("consumer_country_id",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("consumer_country",typeof(string));
			dt.Columns.Add(dc);
			// The key makes ship_inspection_id unique and non-null. ship_header_id carries no
			// constraint, so several rows may share one header id.
			dt.PrimaryKey = new DataColumn[]{dt.Columns["ship_inspection_id"]};
			dt.EndInit();
			return dt;

		}

		/// <summary>
		/// 这是一个静态表格对象，用以根据数据库架构创建数据集。
		/// </summary>
		/// <returns>返回一个和数据库对应的DataTable数据集</returns>
		public static DataTable StandardTable
		{
			get
			{
				if(m_StandardTable == null)
				{
					// The object created here serves only to call the protected GetStandardTable.
					m_StandardTable = new CDsSmShipInspectionNew().GetStandardTable();
				}
				// This one cached table is shared by every caller, so a change made through any
				// reference is seen everywhere.
				return m_StandardTable;
			}
		}
	}
}
