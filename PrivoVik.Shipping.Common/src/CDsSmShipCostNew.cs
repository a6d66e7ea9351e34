/*
 * Builds the in-memory schema of the sm_ship_cost_new table as a DataTable and keeps one shared
 * copy of it. GetStandardTable adds the columns in a fixed order with their .NET types and sets
 * ship_cost_id as the key. The static StandardTable property calls it once, on first access, and
 * returns that same table after that. The column names match the bare constants in
 * CSmShipCostNewTags.
 */
#region using...
using System.Data;
using PrivoVik.Common;
#endregion
namespace PrivoVik.Shipping.Common
{
///<summary>
///fileName:CDsSmShipCostNew.cs
///functionName:发货成本预估新表
///createDate:2019-12-03 12:54:41
///Description:自动生成CS代码
///version:1.0
/// CDsSmShipCostNew data array
///</summary>
/// CDsSmShipCostNew data array
public class CDsSmShipCostNew:CDataSetBase
{
	protected override DataTable GetStandardTable()
	{
		DataTable TempTable=new DataTable("sm_ship_cost_new");
        TempTable.BeginInit();
        DataColumn TempColumn;
        TempColumn= new DataColumn("ship_cost_id",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("ship_header_id",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("currency",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("unit",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("quantity",typeof(decimal));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("price",typeof(decimal));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("amount",typeof(decimal));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("cost_name",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("remark",typeof(string));
        TempTable.Columns.Add(TempColumn);
         // With ship_cost_id as the primary key, that column becomes unique and not nullable.
         // Adding a second row with the same id, or a row with no id, throws, and Rows.Find can
         // look rows up by id.
         TempTable.PrimaryKey=new DataColumn[]{TempTable.Columns["ship_cost_id"]};
        TempTable.EndInit();
        return TempTable;
	}


    private static DataTable m_StandardTable;
    
	public static DataTable StandardTable
	{
		get
		{
			if(m_StandardTable==null)
			{
				// A new instance is made only to reach the protected GetStandardTable. Its table
				// is stored, so later calls skip this line.
				m_StandardTable=new CDsSmShipCostNew().GetStandardTable();               
			}
			return m_StandardTable;
		}
	}
   

}



}
