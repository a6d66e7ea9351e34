/*
 * Defines the sm_ship_terms_new table. CSmShipTermsNewTags lists its column names, both bare and
 * prefixed with the table name. CDsSmShipTermsNew builds an empty DataTable in which every column,
 * the two ids included, is a string, with ship_terms_id as the primary key. The static
 * StandardTable property builds that table on first read and returns the cached instance
 * afterwards.
 */
using System;
using System.Data;

namespace PrivoVik.Shipping.Common
{
    #region TAG Class
    /// <summary>
    /// The bare constants match the names given in GetStandardTable; the BN_ forms add the
    /// "sm_ship_terms_new." prefix for places where the table must be named along with the column.
    /// </summary>
    public class CSmShipTermsNewTags
    {
        /** 默认表名 */
        public const string DefaultTableName = "sm_ship_terms_new";
        /** ship_terms_id字段名 */
        public const string ShipTermsId = "ship_terms_id";
        public const string BN_ShipTermsId = "sm_ship_terms_new.ship_terms_id";
        /** ship_header_id字段名 */
        public const string ShipHeaderId = "ship_header_id";
        public const string BN_ShipHeaderId = "sm_ship_terms_new.ship_header_id";
        /** invoice_consignor字段名 */
        public const string InvoiceConsignor = "invoice_consignor";
        public const string BN_InvoiceConsignor = "sm_ship_terms_new.invoice_consignor";
        /** invoice_consignee字段名 */
        public const string InvoiceConsignee = "invoice_consignee";
        public const string BN_InvoiceConsignee = "sm_ship_terms_new.invoice_consignee";
        /** packing_list_note字段名 */
        public const string PackingListNote = "packing_list_note";
        public const string BN_PackingListNote = "sm_ship_terms_new.packing_list_note";
        /** invoice_remark字段名 */
        public const string InvoiceRemark = "invoice_remark";
        public const string BN_InvoiceRemark = "sm_ship_terms_new.invoice_remark";
        /** lading_consignor字段名 */
        public const string LadingConsignor = "lading_consignor";
        public const string BN_LadingConsignor = "sm_ship_terms_new.lading_consignor";
        /** lading_consignee字段名 */
        public const string LadingConsignee = "lading_consignee";
        public const string BN_LadingConsignee = "sm_ship_terms_new.lading_consignee";
        /** lading_inform字段名 */
        public const string LadingInform = "lading_inform";
        public const string BN_LadingInform = "sm_ship_terms_new.lading_inform";
        /** producing_area_card_remark字段名 */
        public const string ProducingAreaCardRemark = "producing_area_card_remark";
        public const string BN_ProducingAreaCardRemark = "sm_ship_terms_new.producing_area_card_remark";
        /** shipping_note字段名 */
        public const string ShippingNote = "shipping_note";
        public const string BN_ShippingNote = "sm_ship_terms_new.shipping_note";
        /** producing_area_card_consignor字段名 */
        public const string ProducingAreaCardConsignor = "producing_area_card_consignor";
        public const string BN_ProducingAreaCardConsignor = "sm_ship_terms_new.producing_area_card_consignor";

        /** custom_list_contents_one字段名 */
        public const string CustomListContentsOne = "custom_list_contents_one";
        public const string BN_CustomListContentsOne = "sm_ship_terms_new.custom_list_contents_one";
        /** custom_list_contents_two字段名 */
        public const string CustomListContentsTwo = "custom_list_contents_two";
        public const string BN_CustomListContentsTwo = "sm_ship_terms_new.custom_list_contents_two";
        /** biil_remark字段名 */
        public const string BiilRemark = "biil_remark";
        /// <summary>
        /// biil_remark is the real column name, spelled the same in the constant and in the table,
        /// and must be used as written.
        /// </summary>
        public const string BN_BiilRemark = "sm_ship_terms_new.biil_remark";
    }
    #endregion


    #region 海运出口条件
    /// <summary>
    /// Overrides GetStandardTable to describe sm_ship_terms_new and exposes the result through
    /// StandardTable.
    /// </summary>
    public class CDsSmShipTermsNew : PrivoVik.Common.CDataSetBase 
    {
        /// <summary>
        /// Cache used only by this class; it stays null until StandardTable is first read.
        /// </summary>
        static DataTable m_StandardTable = null;
 
        /// <summary>
        /// Returns a new, empty table each time. Because all columns are strings, any numeric or
        /// date content in them is kept as text and is not checked by the table.
        /// </summary>
        protected override DataTable GetStandardTable()
        {
            
            DataTable table = new DataTable("sm_ship_terms_new");
            table.BeginInit();
            DataColumn column;
            column = new DataColumn("ship_terms_id", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("ship_header_id", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("invoice_consignor", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("invoice_consignee", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("packing_list_note", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("invoice_remark", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("lading_consignor", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("lading_consignee", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("lading_inform", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("producing_area_card_remark", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("shipping_note", typeof(System.String));
            table.Columns.Add(column);            

            column = new DataColumn("producing_area_card_consignor", typeof(System.String));
            table.Columns.Add(column);

            // custom_list_contents_one and custom_list_contents_two are two independent string
            // columns; the table sets no rule relating their values.
            column = new DataColumn("custom_list_contents_one", typeof(System.String));
            table.Columns.Add(column);
            column = new DataColumn("custom_list_contents_two", typeof(System.String));
            table.Columns.Add(column);
            column = new DataColumn("biil_remark", typeof(System.String));
            table.Columns.Add(column);
            // ship_terms_id is the primary key, unique and non-null, so adding a second row with
            // an existing id fails with a ConstraintException. ship_header_id has no constraint.
            table.PrimaryKey = new DataColumn []{table.Columns["ship_terms_id"]};        
            table.EndInit();
            
            return table;
        }
        
        /** 构造函数 */
        public CDsSmShipTermsNew()
        {
        }

        /// <summary>
        /// Works like the other data set classes here: the first read builds the table, later reads
        /// return that same object, and changes one caller makes to it are seen by all.
        /// </summary>
        public static DataTable StandardTable
        {
            get
            {
                if (m_StandardTable==null)
                {
                    m_StandardTable = (new CDsSmShipTermsNew()).GetStandardTable();
                }
                return m_StandardTable;
            }
        }
    }
    #endregion
}
