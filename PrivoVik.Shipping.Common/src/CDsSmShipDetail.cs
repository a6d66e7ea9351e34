/*
 * Builds the in-memory schema for ship detail rows: one DataTable whose column names all come from
 * CSmShipDetailTags and whose types are string, decimal or DateTime. The static StandardTable
 * property builds the table on first read by creating an instance and calling the overridden
 * GetStandardTable, then hands out that cached table on every later read. GetStandardTable adds
 * the columns inside a BeginInit/EndInit pair and sets ship_detail_id as the primary key before
 * returning. Columns are added in the same order as the constants are declared in the tags class,
 * so column ordinals follow that order.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.Shipping.Common
{
    public class CDsSmShipDetail : CDataSetBase
    {
        /// <summary>
        /// Cache for the table built by StandardTable; it stays null until the first read of that
        /// property and is never reset afterwards.
        /// </summary>
        private static DataTable m_StandardTable;

        /// <summary>
        /// Returns the same DataTable object to every caller after the first, so rows or columns
        /// one caller adds to it are seen by all later callers.
        /// </summary>
        public static DataTable StandardTable
        {
            get
            {
                // Only the first read builds the table; later reads skip straight to the return.
                if (m_StandardTable == null)
                {
                    // GetStandardTable is an instance method, so a throwaway instance is created
                    // just to call it.
                    CDsSmShipDetail ds = new CDsSmShipDetail();
                    m_StandardTable = ds.GetStandardTable();
                }
                return m_StandardTable;
            }
        }

        /// <summary>
        /// Creates a new DataTable on each call, independent of the cached one, with every
        /// column-name constant of CSmShipDetailTags and ship_detail_id as the key.
        /// </summary>
        protected override DataTable GetStandardTable()
        {
            // The table is named with the tags class's DefaultTableName, the same prefix used in
            // its BN_ qualified names.
            DataTable table = new DataTable(CSmShipDetailTags.DefaultTableName);

            // BeginInit opens the ISupportInitialize pair that EndInit closes after the key is
            // set; both must stay paired.
            table.BeginInit();
            // One variable is reused for every column; each Add takes the current object before
            // the next assignment replaces it.
            DataColumn col = null;

            // Key column; it must exist before the PrimaryKey assignment at the end looks it up by
            // the same constant.
            col = new DataColumn(CSmShipDetailTags.ShipDetailId, typeof(System.String));
            table.Columns.Add(col);

            // Holds the same column name as the header table's key, but no DataRelation or
            // constraint between the two tables is created here.
            col = new DataColumn(CSmShipDetailTags.ShipHeaderId, typeof(System.String));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.PriceTerm, typeof(System.String));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.PriceTermDescrible, typeof(System.String));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.PayTerm, typeof(System.String));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.PayTermDescrible, typeof(System.String));
            table.Columns.Add(col);

            // Money columns use decimal, so amounts keep exact base-10 values; string columns
            // beside them hold the matching currency.
            col = new DataColumn(CSmShipDetailTags.Amount, typeof(System.Decimal));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.Currency, typeof(System.String));
            table.Columns.Add(col);

            // No column expression links the USD or RMB amounts to their rates; each value is
            // stored exactly as a caller sets it.
            col = new DataColumn(CSmShipDetailTags.AmountUsd, typeof(System.Decimal));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.RateToUsd, typeof(System.Decimal));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.AmountRmb, typeof(System.Decimal));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.RateToRmb, typeof(System.Decimal));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.TrasportAmount, typeof(System.Decimal));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.TransportCurrency, typeof(System.String));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.InsuuranceAmount, typeof(System.Decimal));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.InsuranceCurrency, typeof(System.String));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.BillNo, typeof(System.String));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.CarrierId, typeof(System.String));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.CarrierName, typeof(System.String));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.OtherAmount, typeof(System.Decimal));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.OtherCurrency, typeof(System.String));
            table.Columns.Add(col);

            // DateTime columns accept DBNull like the others, since none sets AllowDBNull to
            // false.
            col = new DataColumn(CSmShipDetailTags.InvoiceDate, typeof(System.DateTime));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.TradeType, typeof(System.String));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.BillDate, typeof(System.DateTime));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.ShipDate, typeof(System.DateTime));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.PolDeadline, typeof(System.DateTime));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.PolDeadlneDescrible, typeof(System.String));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.TrafficType, typeof(System.String));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.PolId, typeof(System.String));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.PolName, typeof(System.String));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.TradeCountryId, typeof(System.String));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.TradeCountryName, typeof(System.String));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.ConsumeCountryId, typeof(System.String));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.ConsumeCountryName, typeof(System.String));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.Remark, typeof(System.String));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.CanBranchs, typeof(System.String));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.CanTransShipment, typeof(System.String));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.Marks, typeof(System.String));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.SideMarks, typeof(System.String));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.ContainrNo, typeof(System.String));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.Size, typeof(System.String));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.Weight, typeof(System.Decimal));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.Materials, typeof(System.String));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.ShipAmount, typeof(System.Decimal));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.ShipCurrency, typeof(System.String));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.SizeUom, typeof(System.String));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.WeightUom, typeof(System.String));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.InvoiceAmount, typeof(System.Decimal));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.InvoiceCurrency, typeof(System.String));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.ContainerInfo, typeof(System.String));
            table.Columns.Add(col);

            // Package and bale totals are typed as string, so sorting or comparing on them is
            // textual: "10" sorts before "9".
            col = new DataColumn(CSmShipDetailTags.TotalPkgs, typeof(System.String));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.TotalBlgs, typeof(System.String));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.SuffocatingDate, typeof(System.DateTime));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.SuffocatingProveSay, typeof(System.String));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.SurrenderedSay, typeof(System.String));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.OriginalDocSay, typeof(System.String));
            table.Columns.Add(col);

            // GrossWeight is a separate decimal column from Weight; nothing here derives one from
            // the other.
            col = new DataColumn(CSmShipDetailTags.GrossWeight, typeof(System.Decimal));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.ContainerType, typeof(System.String));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.RakeOffAmount, typeof(System.Decimal));
            table.Columns.Add(col);

            col = new DataColumn(CSmShipDetailTags.RebateAmount, typeof(System.Decimal));
            table.Columns.Add(col);

            // Last column added, so its ordinal is the highest; code reading columns by index
            // depends on this order.
            col = new DataColumn(CSmShipDetailTags.Rebate, typeof(System.Decimal));
            table.Columns.Add(col);

            // Setting PrimaryKey makes ship_detail_id unique and non-null, so adding a row with a
            // duplicate or missing id throws, and Rows.Find can look rows up by it.
            table.PrimaryKey = new DataColumn[] { table.Columns[CSmShipDetailTags.ShipDetailId] };
            // Closes initialization after the key is in place, ending the pair opened by
            // BeginInit.
            table.EndInit();

            return table;
        }

    }
}
