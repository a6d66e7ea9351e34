/*
 * Defines the sm_ship_doc_new table. CSmShipDocNewTags holds its column names in bare and
 * table-qualified form, and CDsSmShipDocNew builds an empty DataTable with those columns, keyed on
 * ship_doc_id and cached by the static StandardTable property. The table holds pol and pod ids and
 * names, a currency with two decimal rates, an amount, price and pay terms each with a _say
 * companion, dates, marks, volume and weights with unit columns, origin, commodity code, and a
 * document number and date.
 */
using System;
using System.Data;

namespace PrivoVik.Shipping.Common
{
	#region TAG Class
	/// <summary>
	/// Every BN_ constant is the bare name prefixed with "sm_ship_doc_new.", for use where a column
	/// must be named together with its table, such as when ship_header_id or pod_id also comes from
	/// another table.
	/// </summary>
	public class CSmShipDocNewTags
    {
        /** 默认表名 */
        public const string DefaultTableName = "sm_ship_doc_new";
        /** ship_doc_id字段名 */
        public const string ShipDocId = "ship_doc_id";
        public const string BN_ShipDocId = "sm_ship_doc_new.ship_doc_id";
        /** ship_header_id字段名 */
        public const string ShipHeaderId = "ship_header_id";
        public const string BN_ShipHeaderId = "sm_ship_doc_new.ship_header_id";
        /** traffic_type字段名 */
        public const string TrafficType = "traffic_type";
        public const string BN_TrafficType = "sm_ship_doc_new.traffic_type";
        /** pol_id字段名 */
        public const string PolId = "pol_id";
        public const string BN_PolId = "sm_ship_doc_new.pol_id";
        /** pol_name字段名 */
        public const string PolName = "pol_name";
        public const string BN_PolName = "sm_ship_doc_new.pol_name";
        /** pod_id字段名 */
        public const string PodId = "pod_id";
        public const string BN_PodId = "sm_ship_doc_new.pod_id";
        /** pod_name字段名 */
        public const string PodName = "pod_name";
        public const string BN_PodName = "sm_ship_doc_new.pod_name";
        /** currency字段名 */
        public const string Currency = "currency";
        public const string BN_Currency = "sm_ship_doc_new.currency";
        /** rate_to_usd字段名 */
        public const string RateToUsd = "rate_to_usd";
        /// <summary>
        /// rate_to_usd and rate_to_rmb are decimal columns beside the currency string. Nothing in
        /// this code relates them to amount, so any conversion is left to the code that fills or
        /// reads the rows.
        /// </summary>
        public const string BN_RateToUsd = "sm_ship_doc_new.rate_to_usd";
        /** rate_to_rmb字段名 */
        public const string RateToRmb = "rate_to_rmb";
        public const string BN_RateToRmb = "sm_ship_doc_new.rate_to_rmb";
        /** amount字段名 */
        public const string Amount = "amount";
        public const string BN_Amount = "sm_ship_doc_new.amount";
        /** price_term字段名 */
        public const string PriceTerm = "price_term";
        /// <summary>
        /// price_term and pay_term each have a separate _say column. These are independent string
        /// columns, and this code keeps no link between a term and its _say value.
        /// </summary>
        public const string BN_PriceTerm = "sm_ship_doc_new.price_term";
        /** price_term_say字段名 */
        public const string PriceTermSay = "price_term_say";
        public const string BN_PriceTermSay = "sm_ship_doc_new.price_term_say";
        /** pay_term_say字段名 */
        public const string PayTermSay = "pay_term_say";
        public const string BN_PayTermSay = "sm_ship_doc_new.pay_term_say";
        /** pay_term字段名 */
        public const string PayTerm = "pay_term";
        public const string BN_PayTerm = "sm_ship_doc_new.pay_term";
        /** ship_date字段名 */
        public const string ShipDate = "ship_date";
        public const string BN_ShipDate = "sm_ship_doc_new.ship_date";
        /** arrive_date字段名 */
        public const string ArriveDate = "arrive_date";
        public const string BN_ArriveDate = "sm_ship_doc_new.arrive_date";
        /** marks字段名 */
        public const string Marks = "marks";
        public const string BN_Marks = "sm_ship_doc_new.marks";
        /** volumn字段名 */
        public const string Volumn = "volumn";
        /// <summary>
        /// volumn is the real column name, spelled the same in the constant and in the table, and
        /// must be used as written.
        /// </summary>
        public const string BN_Volumn = "sm_ship_doc_new.volumn";
        /** volumn_uom字段名 */
        public const string VolumnUom = "volumn_uom";
        public const string BN_VolumnUom = "sm_ship_doc_new.volumn_uom";
        /** gross_weight字段名 */
        public const string GrossWeight = "gross_weight";
        /// <summary>
        /// gross_weight and weight are separate decimal columns, with a single weight_uom string
        /// column beside them; volumn has its own volumn_uom.
        /// </summary>
        public const string BN_GrossWeight = "sm_ship_doc_new.gross_weight";
        /** weight字段名 */
        public const string Weight = "weight";
        public const string BN_Weight = "sm_ship_doc_new.weight";
        /** weight_uom字段名 */
        public const string WeightUom = "weight_uom";
        public const string BN_WeightUom = "sm_ship_doc_new.weight_uom";
        /** origin字段名 */
        public const string Origin = "origin";
        public const string BN_Origin = "sm_ship_doc_new.origin";
        /** commodity_code字段名 */
        public const string CommodityCode = "commodity_code";
        public const string BN_CommodityCode = "sm_ship_doc_new.commodity_code";
        /** remark字段名 */
        public const string Remark = "remark";
        public const string BN_Remark = "sm_ship_doc_new.remark";
        /** doc_no字段名 */
        public const string DocNo = "doc_no";
        public const string BN_DocNo = "sm_ship_doc_new.doc_no";
        /** doc_date字段名 */
        public const string DocDate = "doc_date";
        public const string BN_DocDate = "sm_ship_doc_new.doc_date";
    }
    #endregion

    #region 海运出口单证信息
    /// <summary>
    /// Overrides GetStandardTable to describe sm_ship_doc_new; StandardTable exposes the result.
    /// </summary>
    public class CDsSmShipDocNew : PrivoVik.Common.CDataSetBase 
    {
        /// <summary>
        /// Per-class cache, null until StandardTable is first read and then kept for all later
        /// reads.
        /// </summary>
        static DataTable m_StandardTable = null;
 
        /// <summary>
        /// Returns a new, empty table on each call; BeginInit and EndInit bracket the column and
        /// key setup so it completes as one initialization.
        /// </summary>
        protected override DataTable GetStandardTable()
        {
            
            DataTable table = new DataTable("sm_ship_doc_new");
            table.BeginInit();
            DataColumn column;
            column = new DataColumn("ship_doc_id", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("ship_header_id", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("traffic_type", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("pol_id", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("pol_name", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("pod_id", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("pod_name", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("currency", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("rate_to_usd", typeof(System.Decimal));
            table.Columns.Add(column);

            column = new DataColumn("rate_to_rmb", typeof(System.Decimal));
            table.Columns.Add(column);

            column = new DataColumn("amount", typeof(System.Decimal));
            table.Columns.Add(column);

            column = new DataColumn("price_term", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("price_term_say", typeof(System.String));
            table.Columns.Add(column);

            // pay_term_say is added before pay_term, the reverse of the price_term and
            // price_term_say order above, so pay_term_say is column 13 and pay_term is column 14.
            column = new DataColumn("pay_term_say", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("pay_term", typeof(System.String));
            table.Columns.Add(column);

            // ship_date, arrive_date and doc_date are DateTime columns; values assigned to them
            // are converted to DateTime or rejected with an exception.
            column = new DataColumn("ship_date", typeof(System.DateTime));
            table.Columns.Add(column);

            column = new DataColumn("arrive_date", typeof(System.DateTime));
            table.Columns.Add(column);

            column = new DataColumn("marks", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("volumn", typeof(System.Decimal));
            table.Columns.Add(column);

            column = new DataColumn("volumn_uom", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("gross_weight", typeof(System.Decimal));
            table.Columns.Add(column);

            column = new DataColumn("weight", typeof(System.Decimal));
            table.Columns.Add(column);

            column = new DataColumn("weight_uom", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("origin", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("commodity_code", typeof(System.String));
            table.Columns.Add(column);
            column = new DataColumn("remark", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("doc_no", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("doc_date", typeof(System.DateTime));
            table.Columns.Add(column);
            
            // ship_doc_id is the primary key, so it is unique and may not be null. Several rows
            // with the same ship_header_id are allowed.
            table.PrimaryKey = new DataColumn []{table.Columns["ship_doc_id"]};        
            table.EndInit();
            return table;
        }
        
        /** 构造函数 */
        public CDsSmShipDocNew()
        {
        }

        /// <summary>
        /// Builds the schema once and returns the same object on every read. Rows or columns a
        /// caller adds to it change it for all other callers, so a separate table should come from
        /// Clone.
        /// </summary>
        public static DataTable StandardTable
        {
            get
            {
                if (m_StandardTable==null)
                {
                    m_StandardTable = (new CDsSmShipDocNew()).GetStandardTable();
                }
                return m_StandardTable;
            }
        }
    }
    #endregion
}
