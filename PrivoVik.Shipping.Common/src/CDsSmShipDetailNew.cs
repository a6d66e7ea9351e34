/*
 * Builds and caches the in-memory schema for the sm_ship_detail_new table as an ADO.NET DataTable
 * with 84 typed columns: 56 string, 19 decimal and 9 DateTime. The primary key is ship_detail_id
 * alone. GetStandardTable assembles a fresh table each time it runs and takes every column name
 * from the constants in CSmShipDetailNewTags, so renaming a constant renames the column too. The
 * static StandardTable property runs that builder once, keeps the result in a static field and
 * hands the same instance to every later caller. No rows are added here; the table carries only
 * structure.
 */
using System;

using System.Data;
using PrivoVik.Common;


namespace PrivoVik.Shipping.Common
{
    #region CDsSmShipDetailNew
	
	/// <summary>
	/// Declares the overridden schema builder and a static cached copy of its result on top of
	/// CDataSetBase.
	/// </summary>
	public class CDsSmShipDetailNew:CDataSetBase
	{
		/// <summary>
		/// Returns a new, empty DataTable on every call and keeps no reference to it, so two calls
		/// give two independent tables with identical columns. Column ordinals follow the order of
		/// the Add calls below: ship_detail_id is ordinal 0, ship_header_id is 1, price_term is 2,
		/// and so on up to Customs_commodity at 83. Code that reads rows by index rather than by
		/// name depends on this sequence, and inserting a column in the middle shifts every later
		/// ordinal by one.
		/// </summary>
		protected override DataTable GetStandardTable()
		{
            DataTable	StandardTable;
	        DataColumn	StandardColumn;	
	        // The table is named with DefaultTableName, "sm_ship_detail_new". The same string is
	        // also written as the prefix inside every BN_ constant of the tags class, so changing
	        // one without the other leaves the qualified names carrying a different table name.
	        StandardTable = new DataTable(CSmShipDetailNewTags.DefaultTableName);
	        // BeginInit and EndInit bracket the whole construction, so the columns and primary key
	        // are set up as one initialization. The table is returned only after EndInit has
	        // completed.
	        StandardTable.BeginInit();
            // Each column is added with only a name and a CLR type, so AllowDBNull keeps its
            // default of true and unset fields read back as DBNull.Value. The key column set
            // further down is the exception.
            StandardColumn = new DataColumn(CSmShipDetailNewTags.ShipDetailId , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.ShipHeaderId , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.PriceTerm , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.PriceTermDescrible , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.PayTerm , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.PayTermDescrible , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            // A decimal amount column is followed by its own string currency column. The same
            // pairing repeats for the transport, insurance, other, ship and invoice amounts, so
            // each amount carries its own currency rather than sharing one.
            StandardColumn = new DataColumn(CSmShipDetailNewTags.Amount , typeof(decimal) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.Currency , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.AmountUsd , typeof(decimal) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.RateToUsd , typeof(decimal) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.AmountRmb , typeof(decimal) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.RateToRmb , typeof(decimal) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.TrasportAmount , typeof(decimal) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.TransportCurrency , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.InsuuranceAmount , typeof(decimal) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.InsuranceCurrency , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.BillNo , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.CarrierId , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.CarrierName , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.OtherAmount , typeof(decimal) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.OtherCurrency , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            // InvoiceDate is the first of the nine DateTime columns. The others are BillDate,
            // ShipDate, PolDeadline, SuffocatingDate and the four load audit and submit dates.
            StandardColumn = new DataColumn(CSmShipDetailNewTags.InvoiceDate , typeof(DateTime) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.TradeType , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.BillDate , typeof(DateTime) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.ShipDate , typeof(DateTime) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.PolDeadline , typeof(DateTime) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.PolDeadlneDescrible , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.TrafficType , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.PolId , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.PolName , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.TradeCountryId , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.TradeCountryName , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.ConsumeCountryId , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.ConsumeCountryName , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.Remark , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.CanBranchs , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.CanTransShipment , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.Marks , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.SideMarks , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.ContainrNo , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.Size , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.Weight , typeof(decimal) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.Materials , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.ShipAmount , typeof(decimal) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.ShipCurrency , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.SizeUom , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.WeightUom , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.InvoiceAmount , typeof(decimal) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.InvoiceCurrency , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.ContainerInfo , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.TotalPkgs , typeof(decimal) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.TotalBlgs , typeof(decimal) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.SuffocatingDate , typeof(DateTime) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.SuffocatingProveSay , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.SurrenderedSay , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.OriginalDocSay , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.GrossWeight , typeof(decimal) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.ContainerType , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.RakeOffAmount , typeof(decimal) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.RebateAmount , typeof(decimal) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.Rebate , typeof(decimal) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.DiscountExplain , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.CommissionRate , typeof(decimal) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.ShortLoadingRate , typeof(decimal) );
            StandardTable.Columns.Add(StandardColumn);		
            // TransshipmentPort is added before TransshipmentPortId, although the tags class
            // declares them the other way round. The table's column order is set here, not by
            // declaration order, and the same holds for the manager and audit-date columns that
            // follow.
            StandardColumn = new DataColumn(CSmShipDetailNewTags.TransshipmentPort , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.TransshipmentPortId , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.LaodInspectorRemark , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.LoadDepartRemark , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.LoadDgmRemark , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.LoadGmRemark , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.LoadInspectorId , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.LoadInspectorName , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.GeneralManagerId , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.GeneralManagerName , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.DepartManagerId , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.DepartManagerName , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.DeputyGeneralManagerId , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.DeputyGeneralManagerName , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.LoadDepartAuditDate , typeof(DateTime) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.LoadDgmAuditDate , typeof(DateTime) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.LoadGmAuditDate , typeof(DateTime) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.LoadInspectorSubmitDate , typeof(DateTime) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.LoadState , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            StandardColumn = new DataColumn(CSmShipDetailNewTags.CustomsCommodity , typeof(string) );
            StandardTable.Columns.Add(StandardColumn);		
            // Setting PrimaryKey to ship_detail_id makes ADO.NET mark that column Unique with
            // AllowDBNull false. Adding a second row whose ship_detail_id equals an existing one
            // raises ConstraintException, and a row without an id is rejected. Rows.Find takes a
            // single ship_detail_id value to locate a row.
            DataColumn[]	PrimaryKey = new DataColumn[1];
            PrimaryKey[0] = StandardTable.Columns[CSmShipDetailNewTags.ShipDetailId];
            StandardTable.PrimaryKey = PrimaryKey; ;
	        StandardTable.EndInit();
	        return StandardTable;
		}
		/// <summary>
		/// Holds the one shared table built on first access. It stays null until StandardTable is
		/// read and is not reset anywhere in this class.
		/// </summary>
		private static DataTable	m_StandardTable;
		public static	DataTable	StandardTable
		{
			get
			{
				// The null check makes construction lazy. The first read finds null and builds the
				// table; later reads go straight to the return.
				if(m_StandardTable ==  null)
				{
					// An instance is created only because GetStandardTable is an instance method.
					// Nothing keeps that instance once the table has been returned.
					m_StandardTable = new CDsSmShipDetailNew().GetStandardTable();
				}
				// Every caller receives the same DataTable object, so rows, columns or constraints
				// one caller adds to it are seen by all the others. Clone() on it gives an
				// independent empty table with the same columns and key.
				return m_StandardTable;
			}
		}
	}
	#endregion
}
