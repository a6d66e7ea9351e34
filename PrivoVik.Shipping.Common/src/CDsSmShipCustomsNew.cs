/*
 * Builds the in-memory schema of the sm_ship_customs_new table as a DataTable and caches one copy
 * of it for this class. GetStandardTable adds each column with its .NET type in a fixed order,
 * makes ship_customs_id the primary key and returns the finished, empty table. The static
 * StandardTable property calls it on first access and hands back that same instance afterwards.
 * The column names match the bare constants in CSmShipCustomsNewTags.
 */
#region using...
using System;
using System.Data;
using PrivoVik.Common;
#endregion
namespace PrivoVik.Shipping.Common
{

///<summary>
///fileName:CDsSmShipCustomsNew.cs
///functionName:报关单新表
///createDate:2019-12-20 10:52:58
///Description:自动生成CS代码
///version:1.0
/// CDsSmShipCustomsNew data array
///</summary>
/// CDsSmShipCustomsNew data array
public class CDsSmShipCustomsNew:CDataSetBase
{
	/// <summary>
	/// Each call returns a new, empty table, unlike StandardTable, which keeps the first one it
	/// gets. Only columns and the key are defined here; no rows are added.
	/// </summary>
	protected override DataTable GetStandardTable()
	{
		// The table name is written out again here rather than taken from
		// CSmShipCustomsNewTags.DefaultTableName, so renaming the table means changing both
		// places.
		DataTable TempTable=new DataTable("sm_ship_customs_new");
        // BeginInit pairs with the EndInit below, and the column and key setup between them counts
        // as one initialization of the table.
        TempTable.BeginInit();
        DataColumn TempColumn;
        // ship_customs_id is added first and later becomes the key. The ship_header_id column that
        // follows is also present in the cost and load tables.
        TempColumn= new DataColumn("ship_customs_id",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("ship_header_id",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("invoice_no",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("customs_no",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("customs_ports_id",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("customs_ports_name",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("record_no",typeof(string));
        TempTable.Columns.Add(TempColumn);
        // Date columns are typed DateTime, so they hold DateTime values, or DBNull when a row
        // leaves them empty.
        TempColumn= new DataColumn("ship_date",typeof(DateTime));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("customs_date",typeof(DateTime));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("business_unit_name",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("traffic_type",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("transport_name",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("bill_no",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("cust_id",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("cust_name",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("trade_type",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("tax_type",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("pay_term",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("price_term_describle",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("license",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("country",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("pod_id",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("pod_name",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("origin",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("approval_number",typeof(string));
        TempTable.Columns.Add(TempColumn);
        // This column name keeps a capital T, and CSmShipCustomsNewTags.PriceTerm uses exactly the
        // same spelling.
        TempColumn= new DataColumn("price_Term",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("pay_term_describle",typeof(string));
        TempTable.Columns.Add(TempColumn);
        // Money and measure columns such as freight are typed decimal. The currency for freight,
        // premium and miscellaneous sits in a string column of its own next to each amount.
        TempColumn= new DataColumn("freight",typeof(decimal));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("freight_currency",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("premium_currency",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("premium",typeof(decimal));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("miscellaneous",typeof(decimal));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("miscellaneous_currency",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("contract_number",typeof(string));
        TempTable.Columns.Add(TempColumn);
        // number is decimal rather than an integer type, and total_pkgs further down is decimal as
        // well.
        TempColumn= new DataColumn("number",typeof(decimal));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("packing_kinds",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("net_weight",typeof(decimal));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("gross_weight",typeof(decimal));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("container_number",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("documents",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("marks",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("remark",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("recycling_documents",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("customs_return_date",typeof(DateTime));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("forwarder_return_date",typeof(DateTime));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("pol_id",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("pol_name",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("currency",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("chief_products",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("commodity_code",typeof(string));
        TempTable.Columns.Add(TempColumn);
        // amount is decimal here, as it is in sm_ship_cost_new. The two rate columns after it are
        // decimal too.
        TempColumn= new DataColumn("amount",typeof(decimal));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("rate_to_usd",typeof(decimal));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("rate_to_rmb",typeof(decimal));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("arrival_date",typeof(DateTime));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("presentation_date",typeof(DateTime));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("volume",typeof(decimal));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("weight_unit",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("total_pkgs",typeof(decimal));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("volume_uom",typeof(string));
        TempTable.Columns.Add(TempColumn);
         // Making ship_customs_id the primary key sets it unique and not nullable. A duplicate id,
         // or a row with no id, throws when the row is added, and Rows.Find can locate a row by
         // its id.
         TempTable.PrimaryKey=new DataColumn[]{TempTable.Columns["ship_customs_id"]};
        // EndInit closes the block opened by BeginInit, and the table is returned only after it.
        TempTable.EndInit();
        return TempTable;
	}


    /// <summary>
    /// This cache belongs to this class alone. CDsSmShipCostNew and CDsSmShipLoadNew each declare
    /// their own, so the three tables are cached separately.
    /// </summary>
    private static DataTable m_StandardTable;
    
	/// <summary>
	/// Every caller gets the same DataTable instance, so rows or columns one caller adds to it are
	/// seen by every later caller.
	/// </summary>
	public static DataTable StandardTable
	{
		get
		{
			// Only the first access finds null and builds the table. After that the stored table
			// is returned as it is.
			if(m_StandardTable==null)
			{
				// A new instance is created only to reach the protected GetStandardTable.
				m_StandardTable=new CDsSmShipCustomsNew().GetStandardTable();               
			}
			return m_StandardTable;
		}
	}
   

}



}
