/*
 * Defines the schema of the bs_specmodel_detail table as name constants and a CDataSetBase
 * subclass that builds an empty thirteen-column DataTable keyed on item_id. The columns from
 * length through volume are decimal and the rest are strings. StandardTable builds the table once
 * on its first read and caches it in a static field, so every caller gets the same instance.
 */
using System;
using System.Data;
using PrivoVik.Common;


namespace PrivoVik.Quotation.Common
{
    /// <summary>
    /// Each bare constant matches a column that GetStandardTable adds, and the BN_ forms put
    /// "bs_specmodel_detail." in front of it. SizeUom is the only constant with no BN_ form.
    /// </summary>
    public class CBsSpecmodelDetailTags
    {
        public const string DefaultTableName = "bs_specmodel_detail";
        
        public const string ItemId = "item_id";
        public const string BN_ItemId = "bs_specmodel_detail.item_id";
        public const string SpecId = "spec_id";
        public const string BN_SpecId = "bs_specmodel_detail.spec_id";
        public const string Slab = "slab";
        public const string BN_Slab = "bs_specmodel_detail.slab";
        public const string Length = "length";
        public const string BN_Length = "bs_specmodel_detail.length";
        public const string Width = "width";
        public const string BN_Width = "bs_specmodel_detail.width";
        public const string Height = "height";
        public const string BN_Height = "bs_specmodel_detail.height";
        public const string Pcs = "pcs";
        public const string BN_Pcs = "bs_specmodel_detail.pcs";
        public const string LengthTotal = "length_total";
        public const string BN_LengthTotal = "bs_specmodel_detail.length_total";
        public const string Cai = "cai";
        public const string BN_Cai = "bs_specmodel_detail.cai";
        public const string Area = "area";
        public const string BN_Area = "bs_specmodel_detail.area";
        public const string Volume = "volume";
        public const string BN_Volume = "bs_specmodel_detail.volume";
        public const string Mark = "mark";
        public const string BN_Mark = "bs_specmodel_detail.mark";
        public const string SizeUom = "size_uom";
 
    }

	public class CDsBsSpecmodelDetail : CDataSetBase
	{

		/// <summary>
		/// This cache is separate from the one in CDsBsSpecmodel, because each class declares its
		/// own static field.
		/// </summary>
		private static DataTable m_StandardTable;
		protected override DataTable GetStandardTable()
		{
			DataTable table = new DataTable("bs_specmodel_detail");
			table.BeginInit();
 
			DataColumn column;
			column = new DataColumn("item_id",  System.Type.GetType("System.String")); table.Columns.Add(column);
			// spec_id has the same name as the bs_specmodel key, but nothing here defines a
			// relation or constraint between the two tables. Detail rows are therefore not checked
			// against spec model rows.
			column = new DataColumn("spec_id",  System.Type.GetType("System.String")); table.Columns.Add(column);
			column = new DataColumn("slab",  System.Type.GetType("System.String")); table.Columns.Add(column);
			column = new DataColumn("length",  System.Type.GetType("System.Decimal")); table.Columns.Add(column);
			column = new DataColumn("width",  System.Type.GetType("System.Decimal")); table.Columns.Add(column);
			column = new DataColumn("height",  System.Type.GetType("System.Decimal")); table.Columns.Add(column);
			column = new DataColumn("pcs",  System.Type.GetType("System.Decimal")); table.Columns.Add(column);
			column = new DataColumn("length_total",  System.Type.GetType("System.Decimal")); table.Columns.Add(column);
			column = new DataColumn("cai",  System.Type.GetType("System.Decimal")); table.Columns.Add(column);
			column = new DataColumn("area",  System.Type.GetType("System.Decimal")); table.Columns.Add(column);
			column = new DataColumn("volume",  System.Type.GetType("System.Decimal")); table.Columns.Add(column);
			column = new DataColumn("mark",  System.Type.GetType("System.String")); table.Columns.Add(column);
			column = new DataColumn("size_uom",  System.Type.GetType("System.String")); table.Columns.Add(column);
 
			// Only item_id is the key, so several detail rows may share one spec_id, while each
			// item_id must be unique and non-null.
			table.PrimaryKey = new DataColumn[] {table.Columns["item_id"]};

			table.EndInit();
			return table;
		}

		public static DataTable StandardTable
		{
			get
			{
				// The first read builds the table through a throwaway instance, and every later
				// read returns that cached object.
				if(m_StandardTable ==null)
				{
					CDsBsSpecmodelDetail ds = new CDsBsSpecmodelDetail();
					m_StandardTable = ds.GetStandardTable();
				}
				return m_StandardTable;
			}
		}
	}
}
