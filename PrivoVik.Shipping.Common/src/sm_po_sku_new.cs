/*
 * Describes the columns of the sm_po_sku_new table in two matching ways: CSmPoSkuNewTags holds
 * each column name as a string constant, and CDsSmPoSkuNew builds an empty, typed DataTable with
 * those same 26 columns and a one-column primary key. Code that reads or fills rows can index them
 * by the Tags constants, because every bare constant equals a column name added in
 * GetStandardTable. The table is built on the first read of the static StandardTable property, and
 * that one instance is then handed to every caller.
 */
namespace PrivoVik.Shipping.Common {
	using System.Data;
	using PrivoVik.Common;
	
	/// <summary>
	/// Each column comes as a pair: the bare name, used to index the DataTable and its rows, and a
	/// BN_ name of the form table.column, such as "sm_po_sku_new.price" for Price. The table built
	/// below names its columns by the bare name only, so a BN_ name finds no column there.
	/// </summary>
	public class CSmPoSkuNewTags {
		// 数据表名
		public const string DefaultTableName = "sm_po_sku_new";

		// 数据表字段
		public const string SmPoSkuId = "sm_po_sku_id";
		public const string BN_SmPoSkuId = "sm_po_sku_new.sm_po_sku_id";
		public const string SkuIndex = "sku_index";
		public const string BN_SkuIndex = "sm_po_sku_new.sku_index";
		public const string SkuId = "sku_id";
		public const string BN_SkuId = "sm_po_sku_new.sku_id";
		public const string SkuNameCn = "sku_name_cn";
		public const string BN_SkuNameCn = "sm_po_sku_new.sku_name_cn";
		public const string ShipHeaderId = "ship_header_id";
		public const string BN_ShipHeaderId = "sm_po_sku_new.ship_header_id";
		public const string ShipHeaderNo = "ship_header_no";
		public const string BN_ShipHeaderNo = "sm_po_sku_new.ship_header_no";
		public const string PoNo = "po_no";
		public const string BN_PoNo = "sm_po_sku_new.po_no";
		public const string SupplierId = "supplier_id";
		public const string BN_SupplierId = "sm_po_sku_new.supplier_id";
		public const string SupplierName = "supplier_name";
		public const string BN_SupplierName = "sm_po_sku_new.supplier_name";
		public const string Materials = "materials";
		public const string BN_Materials = "sm_po_sku_new.materials";
		public const string Quantity = "quantity";
		public const string BN_Quantity = "sm_po_sku_new.quantity";
		public const string QuantityUom = "quantity_uom";
		public const string BN_QuantityUom = "sm_po_sku_new.quantity_uom";
		public const string LinkmanId = "linkman_id";
		public const string BN_LinkmanId = "sm_po_sku_new.linkman_id";
		public const string LinkmanName = "linkman_name";
		public const string BN_LinkmanName = "sm_po_sku_new.linkman_name";
		public const string Price = "price";
		public const string BN_Price = "sm_po_sku_new.price";
		public const string Amount = "amount";
		public const string BN_Amount = "sm_po_sku_new.amount";
		public const string OneQuantity = "one_quantity";
		public const string BN_OneQuantity = "sm_po_sku_new.one_quantity";
		public const string OnePrice = "one_price";
		public const string BN_OnePrice = "sm_po_sku_new.one_price";
		public const string NumberArk = "number_ark";
		public const string BN_NumberArk = "sm_po_sku_new.number_ark";
		public const string NumberArkPrice = "number_ark_price";
		public const string BN_NumberArkPrice = "sm_po_sku_new.number_ark_price";
		/// <summary>
		/// The capital S is part of the stored name and matches the column added as
		/// "Suffocating_amount"; Allowance_amount keeps the same casing.
		/// </summary>
		public const string SuffocatingAmount = "Suffocating_amount";
		public const string BN_SuffocatingAmount = "sm_po_sku_new.Suffocating_amount";
		public const string TransAmount = "trans_amount";
		public const string BN_TransAmount = "sm_po_sku_new.trans_amount";
		public const string AllowanceAmount = "Allowance_amount";
		public const string BN_AllowanceAmount = "sm_po_sku_new.Allowance_amount";
		public const string OtherAmount = "other_amount";
		public const string BN_OtherAmount = "sm_po_sku_new.other_amount";
		public const string SubjoinAmount = "subjoin_amount";
		public const string BN_SubjoinAmount = "sm_po_sku_new.subjoin_amount";
		/// <summary>
		/// Remark is listed last here, but the table adds remark before subjoin_amount, so ordinals
		/// follow the Add order below, not this list.
		/// </summary>
		public const string Remark = "remark";
		public const string BN_Remark = "sm_po_sku_new.remark";
	}
	
	/// <summary>
    /// The CDsSmPoSkuNew data that Exposing CDsSmPoSkuNew's standard table
    /// 公用库区的公用单一数据表
	/// </summary>
	public class CDsSmPoSkuNew : PrivoVik.Common.CDataSetBase 
	{
        /// <summary>
        /// 构造公用单一静态数据表
        /// </summary>
        protected override DataTable GetStandardTable() 
        {
            // The table name is a literal equal to CSmPoSkuNewTags.DefaultTableName; renaming one
            // without the other breaks that match.
            DataTable table = new DataTable("sm_po_sku_new");

            // Every column and the key are set between BeginInit and EndInit; a return or a throw
            // in between would skip EndInit.
            table.BeginInit();
            // One variable is reused for each column, because the table keeps each column once it
            // is added.
            DataColumn s;

            s = new DataColumn("sm_po_sku_id", typeof(string));
            table.Columns.Add(s);

            // sku_index is the only int column; the others are either string or decimal.
            s = new DataColumn("sku_index", typeof(int));
            table.Columns.Add(s);

            s = new DataColumn("sku_id", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("sku_name_cn", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("ship_header_id", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("ship_header_no", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("po_no", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("supplier_id", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("supplier_name", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("materials", typeof(string));
            table.Columns.Add(s);

            // Quantities and money use decimal, which keeps base-10 values exact: a price of 0.1
            // times a quantity of 3 stays 0.3, where double would give 0.30000000000000004.
            s = new DataColumn("quantity", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("quantity_uom", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("linkman_id", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("linkman_name", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("price", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("amount", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("one_quantity", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("one_price", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("number_ark", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("number_ark_price", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("Suffocating_amount", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("trans_amount", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("Allowance_amount", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("other_amount", typeof(decimal));
            table.Columns.Add(s);

            // remark is added before subjoin_amount, so remark has ordinal 24 and subjoin_amount
            // is the last column at ordinal 25.
            s = new DataColumn("remark", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("subjoin_amount", typeof(decimal));
            table.Columns.Add(s);

            // Making sm_po_sku_id the key makes it unique and non-null. Rows.Find can then look a
            // row up by its id, and adding a second row with the same id, or a row with no id,
            // throws.
            table.PrimaryKey = new DataColumn[] {table.Columns["sm_po_sku_id"]};

            table.EndInit();
            return table;
        }

		/// <summary>
		/// 公用单一数据表
		/// </summary>
		public static DataTable StandardTable 
        {
            get 
            {
                // The table is built on the first read only. No lock is taken, so two threads
                // reading it for the first time at once can each build a table, and the later
                // assignment is the one kept.
                if (m_StandardTable == null) 
                {
                    // GetStandardTable is a protected instance method, so the static getter
                    // creates an instance of this class to call it.
                    m_StandardTable = new CDsSmPoSkuNew().GetStandardTable();
                }
                // Every caller gets this same object, so rows or columns a caller adds to it are
                // seen by every later caller.
                return m_StandardTable;
            }
        }

        // 公用单一数据表的静态变量
        static DataTable m_StandardTable;
    }
}
