/*
 * Builds the in-memory schema of the sm_ship_load_new table as a DataTable and caches one copy for
 * this class. GetStandardTable adds the typed columns in order and makes ship_load_id the key, and
 * StandardTable calls it once and then keeps returning that same instance. The names match the
 * constants in CSmShipLoadNewTags.
 */
#region using...
using System;
using System.Data;
using PrivoVik.Common;
#endregion
namespace PrivoVik.Shipping.Common
{

///<summary>
///fileName:CDsSmShipLoadNew.cs
///functionName:海运单新表
///createDate:2019-12-20 10:53:09
///Description:自动生成CS代码
///version:1.0
/// CDsSmShipLoadNew data array
///</summary>
/// CDsSmShipLoadNew data array
public class CDsSmShipLoadNew:CDataSetBase
{
	protected override DataTable GetStandardTable()
	{
		DataTable TempTable=new DataTable("sm_ship_load_new");
        TempTable.BeginInit();
        DataColumn TempColumn;
        TempColumn= new DataColumn("ship_load_id",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("ship_header_id",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("shipping_company",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("start_port",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("end_port",typeof(string));
        TempTable.Columns.Add(TempColumn);
        // The three freight columns are typed string, unlike the decimal freight column in
        // sm_ship_customs_new. Arithmetic on them needs a parse first.
        TempColumn= new DataColumn("freight_20gp",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("freight_40gp",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("freight_20hq",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("skyway",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("price_ineffect_date",typeof(DateTime));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("remark",typeof(string));
        TempTable.Columns.Add(TempColumn);
        // voyage is typed decimal, so it holds numeric values only.
        TempColumn= new DataColumn("voyage",typeof(decimal));
        TempTable.Columns.Add(TempColumn);
        // These three names start with a capital letter, and the matching constants in
        // CSmShipLoadNewTags keep that spelling.
        TempColumn= new DataColumn("Direct_flights",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("To_divert",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("Forwarder_name",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("ship_date",typeof(DateTime));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("check_state",typeof(string));
        TempTable.Columns.Add(TempColumn);
        TempColumn= new DataColumn("arrival_date",typeof(DateTime));
        TempTable.Columns.Add(TempColumn);
         // The ship_load_id key is unique and not nullable, so a duplicate or missing id throws
         // when the row is added.
         TempTable.PrimaryKey=new DataColumn[]{TempTable.Columns["ship_load_id"]};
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
				m_StandardTable=new CDsSmShipLoadNew().GetStandardTable();               
			}
			return m_StandardTable;
		}
	}
   

}



}
