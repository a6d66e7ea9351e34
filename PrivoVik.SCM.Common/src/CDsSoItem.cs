using System.Data;
using PrivoVik.Common;

namespace PrivoVik.SCM.Common
{
	/// <summary>
	/// Builds the in-memory so_item layout with item_id as primary key, so item_id must be unique
	/// and non-null per table.
	/// </summary>
	public class CDsSoItem : CDataSetBase
	{
		static private DataTable m_StandardTable = null;

		protected override DataTable GetStandardTable()
		{
			DataTable tbl = new DataTable(CSoItemTags.DefaultTableName);
            //Invoke the BeginInit method prior to initializing a DataTable.
			tbl.BeginInit();
			DataColumn Col;	
			Col = new DataColumn(CSoItemTags.ItemId, typeof(string));
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CSoItemTags.SoId, typeof(string));
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CSoItemTags.ItemEn, typeof(string));
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CSoItemTags.ItemCn, typeof(string));
			tbl.Columns.Add(Col);		
			
			// item_idx is an int column holding the item's position; values must be whole numbers.
			Col = new DataColumn(CSoItemTags.ItemIdx, typeof(int));
			tbl.Columns.Add(Col);		
			//Set the primary key column(s) for the DataTable.
			tbl.PrimaryKey = new DataColumn[] {
				tbl.Columns[CSoItemTags.ItemId]};
	 		
			//Call the EndInit method to signal the end of initialization of a DataTable.
            tbl.EndInit();
			return tbl;
		}


		/// <summary>
		/// Lazily built once, with no lock, and shared by all callers; every caller gets the same
		/// instance.
		/// </summary>
		static public DataTable StandardTable
		{
			get
			{
				if( m_StandardTable == null )
					m_StandardTable = new CDsSoItem().GetStandardTable();
				return m_StandardTable;
			}
		}
	}
}
