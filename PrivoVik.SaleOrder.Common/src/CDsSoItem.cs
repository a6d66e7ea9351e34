/*
 * Defines the so_item table: CSoItemTags holds its column names, both bare and table-qualified,
 * and CDsSoItem builds a DataTable with those columns and hands out one lazily built copy through
 * StandardTable. DefaultTableName feeds both the table's own name and every qualified name, so
 * changing it changes them together.
 */
using System.Data;

using PrivoVik.Common;

namespace PrivoVik.SaleOrder.Common
{
    public class CSoItemTags
	{
		public const string DefaultTableName = "so_item";

        #region Column-Names without table name
		public const string ItemId = "item_id";	
		public const string SoId = "so_id";
        public const string ItemEn = "item_en";
        public const string ItemCn = "item_cn";
        public const string ItemIdx = "item_idx";	
		#endregion

		#region Column-Names with table name
		/// <summary>
		/// These are compile-time constant concatenations, so BN_ItemId reads "so_item.item_id";
		/// they stay in step with the bare names only because both use the same constants.
		/// </summary>
		public const string BN_ItemId = DefaultTableName + "." + ItemId;
		public const string BN_SoId = DefaultTableName + "." + SoId;
        public const string BN_ItemEn = DefaultTableName + "." + ItemEn;
        public const string BN_ItemCn = DefaultTableName + "." + ItemCn;
        public const string BN_ItemIdx = DefaultTableName + "." + ItemIdx;
		#endregion
	}    
    
    public class CDsSoItem : CDataSetBase
	{
        #region Protected Functions
		/// <summary>
		/// Builds the bilingual item table, so_item.
		/// </summary>
		protected override DataTable GetStandardTable()
		{
            DataTable t_SoItem = new DataTable(CSoItemTags.DefaultTableName);

			t_SoItem.BeginInit();

			DataColumn t_Column = new DataColumn(CSoItemTags.ItemId,typeof(string));
			t_SoItem.Columns.Add(t_Column);
			t_Column = new DataColumn(CSoItemTags.SoId,typeof(string));
			t_SoItem.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoItemTags.ItemEn, typeof(string));
            t_SoItem.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoItemTags.ItemCn, typeof(string));
            t_SoItem.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoItemTags.ItemIdx, typeof(int));
            t_SoItem.Columns.Add(t_Column);

            // Making item_id the key makes it unique and non-null, so adding a row that repeats an
            // item_id, or has none, throws.
            t_SoItem.PrimaryKey = new DataColumn[] { t_SoItem.Columns[CSoItemTags.ItemId] };			

			t_SoItem.EndInit();

			return t_SoItem;
		}
        #endregion

		#region Public Properties
		public static DataTable StandardTable
		{
			get
			{
				if(m_StandardTable == null)
				{
					m_StandardTable = new CDsSoItem().GetStandardTable();
				}

				return m_StandardTable;
			}
		}
		#endregion

		#region Private Members
		private static DataTable m_StandardTable = null;		
		#endregion
	}
}
