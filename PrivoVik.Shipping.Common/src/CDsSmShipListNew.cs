/*
 * Defines the sm_ship_list_new table. CSmShipListNewTags names its columns as constants, and
 * CDsSmShipListNew builds a matching empty DataTable keyed on ship_box_id and cached behind the
 * static StandardTable property. The string columns are the two ids, box_no, Container_no,
 * Container_type and packing_type; every other column is decimal.
 */
using System;
using System.Data;

namespace PrivoVik.Shipping.Common
{
	#region TAG Class
	/// <summary>
	/// Bare names address a column within this table, and BN_ names prefix it with
	/// "sm_ship_list_new.". Several names contain upper-case letters (Container_type, Container_no,
	/// Length_total, Sum_Volume) and must be used exactly as spelled here to match the table.
	/// </summary>
	public class CSmShipListNewTags
    {
        /** 默认表名 */
        public const string DefaultTableName = "sm_ship_list_new";
        /** ship_box_id字段名 */
        public const string ShipBoxId = "ship_box_id";
        public const string BN_ShipBoxId = "sm_ship_list_new.ship_box_id";
        /** ship_header_id字段名 */
        public const string ShipHeaderId = "ship_header_id";
        public const string BN_ShipHeaderId = "sm_ship_list_new.ship_header_id";
        /** box_no字段名 */
        public const string BoxNo = "box_no";
        public const string BN_BoxNo = "sm_ship_list_new.box_no";
        /** high字段名 */
        public const string High = "high";
        public const string BN_High = "sm_ship_list_new.high";
        /** length字段名 */
        public const string Length = "length";
        public const string BN_Length = "sm_ship_list_new.length";
        /** width字段名 */
        public const string Width = "width";
        public const string BN_Width = "sm_ship_list_new.width";
        /** area字段名 */
        public const string Area = "area";
        public const string BN_Area = "sm_ship_list_new.area";
        /** volume字段名 */
        public const string Volume = "volume";
        public const string BN_Volume = "sm_ship_list_new.volume";
        /** weight字段名 */
        public const string Weight = "weight";
        public const string BN_Weight = "sm_ship_list_new.weight";
        /** quantity字段名 */
        public const string Quantity = "quantity";
        public const string BN_Quantity = "sm_ship_list_new.quantity";
        /** Container_type字段名 */
        public const string ContainerType = "Container_type";
        /// <summary>
        /// ContainerType is listed before ContainerNo here, but GetStandardTable adds Container_no
        /// first. Code reading columns by position must therefore follow the table, where
        /// Container_no is column 10 and Container_type is column 11.
        /// </summary>
        public const string BN_ContainerType = "sm_ship_list_new.Container_type";
        /** Container_no字段名 */
        public const string ContainerNo = "Container_no";
        public const string BN_ContainerNo = "sm_ship_list_new.Container_no";
        /** Length_total字段名 */
        public const string LengthTotal = "Length_total";
        public const string BN_LengthTotal = "sm_ship_list_new.Length_total";
        /** Sum_Volume字段名 */
        public const string SumVolume = "Sum_Volume";
        public const string BN_SumVolume = "sm_ship_list_new.Sum_Volume";
        /** cai字段名 */
        public const string Cai = "cai";
        public const string BN_Cai = "sm_ship_list_new.cai";
        /** net_weight字段名 */
        public const string NetWeight = "net_weight";
        public const string BN_NetWeight = "sm_ship_list_new.net_weight";
        /** gross_weight字段名 */
        public const string GrossWeight = "gross_weight";
        public const string BN_GrossWeight = "sm_ship_list_new.gross_weight";
        /** packages字段名 */
        public const string Packages = "packages";
        public const string BN_Packages = "sm_ship_list_new.packages";
        /** packing_type字段名 */
        public const string PackingType = "packing_type";
        public const string BN_PackingType = "sm_ship_list_new.packing_type";
    }
    #endregion


    #region 海运出口装箱单详细
    public class CDsSmShipListNew : PrivoVik.Common.CDataSetBase 
    {
        /// <summary>
        /// Schema cache for this class alone; it stays null until StandardTable is first read and
        /// is filled by that read.
        /// </summary>
        static DataTable m_StandardTable = null;
 
        /// <summary>
        /// Each call returns a fresh, empty table, and the order of the Add calls sets the column
        /// ordinals.
        /// </summary>
        protected override DataTable GetStandardTable()
        {
            
            DataTable table = new DataTable("sm_ship_list_new");
            table.BeginInit();
            DataColumn column;
            column = new DataColumn("ship_box_id", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("ship_header_id", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("box_no", typeof(System.String));
            table.Columns.Add(column);

            // high, length and width are decimal, so measurements may be fractional. area and
            // volume are stored as given, since nothing here computes them from the dimensions.
            column = new DataColumn("high", typeof(System.Decimal));
            table.Columns.Add(column);

            column = new DataColumn("length", typeof(System.Decimal));
            table.Columns.Add(column);

            column = new DataColumn("width", typeof(System.Decimal));
            table.Columns.Add(column);

            column = new DataColumn("area", typeof(System.Decimal));
            table.Columns.Add(column);

            column = new DataColumn("volume", typeof(System.Decimal));
            table.Columns.Add(column);

            column = new DataColumn("weight", typeof(System.Decimal));
            table.Columns.Add(column);

            column = new DataColumn("quantity", typeof(System.Decimal));
            table.Columns.Add(column);
            column = new DataColumn("Container_no", typeof(System.String));
            table.Columns.Add(column);
            column = new DataColumn("Container_type", typeof(System.String));
            table.Columns.Add(column);
            // Length_total and Sum_Volume are ordinary stored columns, not DataColumn expressions,
            // so they hold whatever the caller writes and are never recomputed from the per-box
            // values.
            column = new DataColumn("Length_total", typeof(System.Decimal));
            table.Columns.Add(column);
            column = new DataColumn("Sum_Volume", typeof(System.Decimal));
            table.Columns.Add(column);
            column = new DataColumn("cai", typeof(System.Decimal));
            table.Columns.Add(column);
            column = new DataColumn("net_weight", typeof(System.Decimal));
            table.Columns.Add(column);
            column = new DataColumn("gross_weight", typeof(System.Decimal));
            table.Columns.Add(column);
            column = new DataColumn("packages", typeof(System.Decimal));
            table.Columns.Add(column);
            column = new DataColumn("packing_type", typeof(System.String));
            table.Columns.Add(column);

            // ship_box_id becomes the primary key, unique and non-null, so two rows with the same
            // box id cannot both be added. ship_header_id has no constraint, so many rows may
            // share one value.
            table.PrimaryKey = new DataColumn[] { table.Columns["ship_box_id"] };
            table.EndInit();
            return table;
        }
        
        /** 构造函数 */
        public CDsSmShipListNew()
        {
        }

        /// <summary>
        /// Builds the table once and then returns the same instance, so changes one caller makes to
        /// it are visible to all; use Clone to get a separate empty copy.
        /// </summary>
        public static DataTable StandardTable
        {
            get
            {
                if (m_StandardTable==null)
                {
                    m_StandardTable = (new CDsSmShipListNew()).GetStandardTable();
                }
                return m_StandardTable;
            }
        }

      
    }
    #endregion
}
