/*
 * Describes the rp_allocation_event table: a constants class naming its 41 columns, and a DataSet
 * class that turns those constants into an empty, typed DataTable keyed on allocation_id. Each
 * column is named twice, once bare and once qualified with the table. Many bare names, from
 * buy_date through producing_area, are the same strings used for so_write_off_no, while their
 * qualified forms differ only by table prefix. StandardTable builds the table once through a
 * temporary instance and returns that cached object from then on, whereas GetStandardTable itself
 * builds a new table each time it is called.
 */
using System;
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.SaleOrder.Common
{
	/// <summary>
	/// Holds only const members, so an instance made with the public constructor carries no state.
	/// Unlike CSoWriteOffNoTags, this class is not sealed.
	/// </summary>
	public class CRpAllocationEventTags
	{
		/// <summary>
		/// This is the same string that GetStandardTable passes as a literal when naming the
		/// DataTable, so changing one does not change the other.
		/// </summary>
		public const string DefaultTableName= "rp_allocation_event";
		public const string AllocationId = "allocation_id";
		/// <summary>
		/// Every BN_ constant here is rp_allocation_event, a dot and the bare name; for example,
		/// allocation_id becomes rp_allocation_event.allocation_id. As const values they are
		/// compiled into callers, so dependent assemblies need rebuilding after a change.
		/// </summary>
		public const string BN_AllocationId = "rp_allocation_event.allocation_id";
		public const string AllocationStatus = "allocation_status";
		public const string BN_AllocationStatus = "rp_allocation_event.allocation_status";
		/// <summary>
		/// allocation_no is an ordinary string column and only allocation_id is the primary key, so
		/// nothing in this table stops two rows from sharing an allocation_no.
		/// </summary>
		public const string AllocationNo = "allocation_no";
		public const string BN_AllocationNo = "rp_allocation_event.allocation_no";
		public const string BuyDate = "buy_date";
		public const string BN_BuyDate = "rp_allocation_event.buy_date";
		public const string BuyUserId = "buy_user_id";
		public const string BN_BuyUserId = "rp_allocation_event.buy_user_id";
		public const string BuyUserCode = "buy_user_code";
		public const string BN_BuyUserCode = "rp_allocation_event.buy_user_code";
		public const string UseDate = "use_date";
		public const string BN_UseDate = "rp_allocation_event.use_date";
		public const string UseUserId = "use_user_id";
		public const string BN_UseUserId = "rp_allocation_event.use_user_id";
		public const string UseUserCode = "use_user_code";
		public const string BN_UseUserCode = "rp_allocation_event.use_user_code";
		/// <summary>
		/// Spelled recieve_back_date, the same as the write-off table's column name.
		/// </summary>
		public const string RecieveBackDate = "recieve_back_date";
		public const string BN_RecieveBackDate = "rp_allocation_event.recieve_back_date";
		public const string WoDate = "wo_date";
		public const string BN_WoDate = "rp_allocation_event.wo_date";
		public const string WoUserId = "wo_user_id";
		public const string BN_WoUserId = "rp_allocation_event.wo_user_id";
		public const string WoUserCode = "wo_user_code";
		public const string BN_WoUserCode = "rp_allocation_event.wo_user_code";
		public const string DrawbackDate = "drawback_date";
		public const string BN_DrawbackDate = "rp_allocation_event.drawback_date";
		public const string DrawbackUserId = "drawback_user_id";
		public const string BN_DrawbackUserId = "rp_allocation_event.drawback_user_id";
		public const string DrawbackUserCode = "drawback_user_code";
		public const string BN_DrawbackUserCode = "rp_allocation_event.drawback_user_code";
		public const string SendbackDate = "sendback_date";
		public const string BN_SendbackDate = "rp_allocation_event.sendback_date";
		public const string SendbackUserId = "sendback_user_id";
		public const string BN_SendbackUserId = "rp_allocation_event.sendback_user_id";
		public const string SendbackUserCode = "sendback_user_code";
		public const string BN_SendbackUserCode = "rp_allocation_event.sendback_user_code";
		public const string UseReason = "use_reason";
		public const string BN_UseReason = "rp_allocation_event.use_reason";
		public const string InputDate = "input_date";
		public const string BN_InputDate = "rp_allocation_event.input_date";
		public const string InputUserId = "input_user_id";
		public const string BN_InputUserId = "rp_allocation_event.input_user_id";
		public const string InputUserCode = "input_user_code";
		public const string BN_InputUserCode = "rp_allocation_event.input_user_code";
		/// <summary>
		/// 放入so_no
		/// </summary>
		public const string SoNo = "so_no";
		public const string BN_SoNo = "rp_allocation_event.so_no";
		/// <summary>
		///放入custom_no的
		/// </summary>
		public const string CustomNo = "custom_no";
		public const string BN_CustomNo = "rp_allocation_event.custom_no";
		/// <summary>
		///放入custom_amount
		/// </summary>
		public const string CustomAmount = "custom_amount";
		public const string BN_CustomAmount = "rp_allocation_event.custom_amount";
		/// <summary>
		///放入custom_currency
		/// </summary>
		public const string CustomCurrency = "custom_currency";
		public const string BN_CustomCurrency = "rp_allocation_event.custom_currency";
		/// <summary>
		///放入pod_name
		/// </summary>
		public const string PodName = "pod_name";
		public const string BN_PodName = "rp_allocation_event.pod_name";
		/// <summary>
		///放入pod_id
		/// </summary>
		public const string PodId = "pod_id";
		public const string BN_PodId = "rp_allocation_event.pod_id";
		/// <summary>
		///放入bl_no
		/// </summary>
		public const string BlNo = "bl_no";
		public const string BN_BlNo = "rp_allocation_event.bl_no";
		/// <summary>
		///放入invoice_no
		/// </summary>
		public const string InvoiceNo = "invoice_no";
		public const string BN_InvoiceNo = "rp_allocation_event.invoice_no";
		/// <summary>
		/// 放入po_no
		/// </summary>
		public const string PoNo = "po_no";
		public const string BN_PoNo = "rp_allocation_event.po_no";
		/// <summary>
		/// 放入 invoice_amount
		/// </summary>
		public const string InvoiceAmount = "invoice_amount";
		public const string BN_InvoiceAmount = "rp_allocation_event.invoice_amount";
		/// <summary>
		/// 放入 producing_area
		/// </summary>
		public const string ProducingArea = "producing_area";
		public const string BN_ProducingArea = "rp_allocation_event.producing_area";
		/// <summary>
		/// These lower-case constant names differ from the column names they hold: portshipment
		/// maps to port_shipment and senddate maps to send_date. Search by the constant name when
		/// tracing where a column is used.
		/// </summary>
		public const string portshipment="port_shipment";
		public const string BN_portshipment="rp_allocation_event.port_shipment";
		public const string forwarder="forwarder";
		public const string BN_forwarder="rp_allocation_event.forwarder";
		public const string senddate="send_date";
		public const string BN_senddate="rp_allocation_event.send_date";
		public const string UseOfPort="use_of_port";
		public const string BN_UseOfPort="rp_allocation_event.use_of_port";
		/// <summary>
		/// customs_no is a separate column from custom_no, declared above. The two names differ by
		/// one letter, and both columns exist in the table.
		/// </summary>
		public const string CustomsNo="customs_no";
		public const string BN_CustomsNo="rp_allocation_event.customs_no";
		/// <summary>
		/// 放入ship_currency
		/// </summary>
		public const string ShipCurrency = "ship_currency";
		public const string BN_ShipCurrency = "rp_allocation_event.ship_currency";
		public const string ShipDate="ship_date";
		public const string BN_ShipDate="rp_allocation_event.ship_date";
		public CRpAllocationEventTags()
		{
		
		}
	}

	//数据集========================
	/// <summary>
	/// CDs for Table 'rp_allocation_event'
	/// </summary>
	public class CDsRpAllocationEvent:CDataSetBase
	{
		/// <summary>
		/// A static cache that stays null until StandardTable is first read; the single table it
		/// holds is shared by all callers in the process.
		/// </summary>
		private static DataTable m_StandardTable;

		static public DataTable StandardTable
		{
			get
			{
				if (m_StandardTable == null) 
				{
					// GetStandardTable is an instance method, so the table is built through a
					// throwaway instance. After this the same reference is returned, so schema or
					// row changes made by one caller are seen by every later caller.
					m_StandardTable = (new CDsRpAllocationEvent()).GetStandardTable();
				}
				return m_StandardTable;
			}
		}
		/// <summary>
		/// Returns a new table on every call, with 41 columns and allocation_id as the key; only
		/// StandardTable keeps the result.
		/// </summary>
		protected override System.Data.DataTable GetStandardTable()
		{
			DataTable mytable = new DataTable("rp_allocation_event");
			DataColumn mycol;
			// Pairs with EndInit at the end of the method, so all columns and the key are set
			// between the two calls.
			mytable.BeginInit();
           	
			#region Columns Definition
			
			// Create new DataColumn, set DataType, ColumnName and add to DataTable.   
			mycol = new DataColumn(CRpAllocationEventTags.AllocationId,typeof(string));
			// allocation_id is the key column. It is a string and is added first, so its ordinal
			// is 0.
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CRpAllocationEventTags.AllocationStatus,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CRpAllocationEventTags.AllocationNo,typeof(string));
			mytable.Columns.Add(mycol);
            
			// There are nine DateTime columns here: the seven dates shared with the write-off
			// table, plus send_date and ship_date. A value that cannot be converted to DateTime is
			// rejected when it is set on a row.
			mycol = new DataColumn(CRpAllocationEventTags.BuyDate,typeof(System.DateTime));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CRpAllocationEventTags.BuyUserId,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CRpAllocationEventTags.BuyUserCode,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CRpAllocationEventTags.UseDate,typeof(System.DateTime));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CRpAllocationEventTags.UseUserId,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CRpAllocationEventTags.UseUserCode,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CRpAllocationEventTags.RecieveBackDate,typeof(System.DateTime));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CRpAllocationEventTags.WoDate,typeof(System.DateTime));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CRpAllocationEventTags.WoUserId,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CRpAllocationEventTags.WoUserCode,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CRpAllocationEventTags.DrawbackDate,typeof(System.DateTime));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CRpAllocationEventTags.DrawbackUserId,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CRpAllocationEventTags.DrawbackUserCode,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CRpAllocationEventTags.SendbackDate,typeof(System.DateTime));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CRpAllocationEventTags.SendbackUserId,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CRpAllocationEventTags.SendbackUserCode,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CRpAllocationEventTags.UseReason,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CRpAllocationEventTags.InputDate,typeof(System.DateTime));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CRpAllocationEventTags.InputUserId,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CRpAllocationEventTags.InputUserCode,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CRpAllocationEventTags.SoNo,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CRpAllocationEventTags.CustomNo,typeof(string));
			mytable.Columns.Add(mycol);
            
			// custom_amount and invoice_amount are the only decimal columns. Every other column
			// that is not a date is a string, including pod_id and the user ids.
			mycol = new DataColumn(CRpAllocationEventTags.CustomAmount,typeof(decimal));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CRpAllocationEventTags.CustomCurrency,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CRpAllocationEventTags.PodName,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CRpAllocationEventTags.PodId,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CRpAllocationEventTags.BlNo,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CRpAllocationEventTags.InvoiceNo,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CRpAllocationEventTags.PoNo,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CRpAllocationEventTags.InvoiceAmount,typeof(decimal));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CRpAllocationEventTags.ProducingArea,typeof(string));
			mytable.Columns.Add(mycol);
            
			// Every column from here on is one the write-off table lacks. The other columns it
			// lacks are pod_id, invoice_no and the three allocation columns.
			mycol = new DataColumn(CRpAllocationEventTags.portshipment,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CRpAllocationEventTags.forwarder,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CRpAllocationEventTags.senddate,typeof(System.DateTime));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CRpAllocationEventTags.UseOfPort,typeof(string));
			mytable.Columns.Add(mycol);
            
			// ship_currency is added before customs_no, the reverse of their declaration order in
			// the tags class. Ordinals follow this list, so ship_currency is 38, customs_no is 39
			// and ship_date is 40.
			mycol = new DataColumn(CRpAllocationEventTags.ShipCurrency,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CRpAllocationEventTags.CustomsNo,typeof(string));
			mytable.Columns.Add(mycol);
            
			mycol = new DataColumn(CRpAllocationEventTags.ShipDate,typeof(System.DateTime));
			mytable.Columns.Add(mycol);
            
			#endregion
			
			#region Constraints Definition
			

			// Create Constraint and add to ConstraintCollection.
            mytable.PrimaryKey = new DataColumn[] { 
				mytable.Columns[CRpAllocationEventTags.AllocationId] };

			#endregion
            // The PrimaryKey assignment above makes allocation_id unique and non-null, so adding a
            // row whose allocation_id is missing or already present throws. EndInit closes the
            // initialization begun by BeginInit.
            mytable.EndInit();

			// The returned table carries the schema only; it holds no rows.
			return mytable;
		}
	}
}
