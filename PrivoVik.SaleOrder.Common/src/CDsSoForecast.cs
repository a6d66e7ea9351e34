/*
 * Defines the column names of the so_forecast table and builds an empty DataTable with that
 * layout, keyed on forecast_id. CSoForecastTags holds each bare column name, plus a BN_ form that
 * puts the table name and a dot in front of it. CDsSoForecast overrides GetStandardTable from
 * CDataSetBase to create the table. The static StandardTable property builds it on first read and
 * then returns the cached object.
 */
using System.Data;
using PrivoVik.Common;


namespace PrivoVik.SaleOrder.Common
{
    /// <summary>
    /// 表说明：报价单SKU预计毛利表，保存报价列表中的预计毛利数据。
    /// </summary>
    public class CSoForecastTags
    {
        public const string DefaultTableName = "so_forecast";
        public const string SoId = "so_id";
        /// <summary>
        /// Each BN_ constant is the table name, a dot and the column name, so BN_Cost is
        /// "so_forecast.cost"; BN_QtId is built from SoId and so holds "so_forecast.so_id".
        /// </summary>
        public const string BN_QtId = DefaultTableName + "." + SoId;
        public const string ForecastId = "forecast_id";
        public const string BN_ForecastId = DefaultTableName + "." + ForecastId;
        public const string Cost = "cost";
        public const string BN_Cost = DefaultTableName + "." + Cost;
        public const string Workcharge = "WorkCharge";
        public const string BN_Workcharge = DefaultTableName + "." + Workcharge;
        public const string Oceanshipping = "OceanShipping";
        public const string BN_Oceanshipping = DefaultTableName + "." + Oceanshipping;
        public const string Charge = "charge";
        public const string BN_Charge = DefaultTableName + "." + Charge;
        public const string ProfitRate = "profit_rate";
        public const string BN_ProfitRate = DefaultTableName + "." + ProfitRate;
        public const string Mark = "mark";
        public const string BN_Mark = DefaultTableName + "." + Mark;
        public const string SkuIndex = "sku_index";
        public const string BN_SkuIndex = DefaultTableName + "." + SkuIndex;
        public const string Amount = "amount";
        public const string BN_Amount = DefaultTableName + "." + Amount;
        public const string Profit = "profit";
        public const string BN_Profit = DefaultTableName + "." + Profit;
        public const string SoSkuId = "so_sku_id";
        public const string BN_QtSkuId = DefaultTableName + "." + SoSkuId;

        //参考利润
        public const string BenchMarkProfit = "Benchmark_Profit";
        public const string BN_BenchMarkProfit = DefaultTableName + "." + BenchMarkProfit;

        //人民币汇率
        public const string RmbRate = "Rmb_rate";
        public const string BN_RmbRate = DefaultTableName + "." + RmbRate;
    }

        public class CDsSoForecast : CDataSetBase
        {
            /// <summary>
            /// Cache behind StandardTable. Because it is static, one table object is shared by
            /// every caller in the process, and it stays null until the property is first read.
            /// </summary>
            private static DataTable m_StandardTable = null;
            /// <summary>
            /// Creates a new table on every call; only StandardTable caches the result. Most column
            /// names here are literals, so they must stay equal to the CSoForecastTags values for
            /// lookups through those constants to find the columns.
            /// </summary>
            protected override DataTable GetStandardTable()
            {
                DataTable dt = new DataTable(CSoForecastTags.DefaultTableName);
                dt.BeginInit();
                DataColumn Dc;
                //报价单标识
                Dc = new DataColumn("so_id", typeof(string));
                dt.Columns.Add(Dc);
                //系统标识
                Dc = new DataColumn("forecast_id", typeof(string));
                dt.Columns.Add(Dc);
                //成本价
                Dc = new DataColumn("cost", typeof(decimal));
                dt.Columns.Add(Dc);
                //杂费
                Dc = new DataColumn("WorkCharge", typeof(decimal));
                dt.Columns.Add(Dc);
                //海运费
                Dc = new DataColumn("OceanShipping", typeof(decimal));
                dt.Columns.Add(Dc);
                //售价
                Dc = new DataColumn("charge", typeof(decimal));
                dt.Columns.Add(Dc);
                //毛利率
                Dc = new DataColumn("profit_rate", typeof(decimal));
                dt.Columns.Add(Dc);
                //唛头
                Dc = new DataColumn("mark", typeof(string));
                dt.Columns.Add(Dc);
                //报价单中的顺序号
                Dc = new DataColumn("sku_index", typeof(int));
                dt.Columns.Add(Dc);
                //数量
                Dc = new DataColumn("amount", typeof(decimal));
                dt.Columns.Add(Dc);
                //毛利
                Dc = new DataColumn("profit", typeof(decimal));
                dt.Columns.Add(Dc);
                //订单Sku标识
                Dc = new DataColumn(CSoForecastTags.SoSkuId, typeof(string));
                dt.Columns.Add(Dc);
                //参考利润
                Dc = new DataColumn("Benchmark_Profit", typeof(decimal));
                dt.Columns.Add(Dc);

                //人民币汇率
                Dc = new DataColumn(CSoForecastTags.RmbRate, typeof(decimal));
                dt.Columns.Add(Dc);

                // forecast_id becomes the single-column primary key, so each row needs a distinct,
                // non-null forecast_id. Adding a duplicate raises a ConstraintException, and
                // Rows.Find looks rows up by that value. If the literal "forecast_id" above were
                // renamed, this lookup through the CSoForecastTags constant would find no column.
                DataTable table = dt;
                DataColumn[] columns = new DataColumn[1];
                columns[0] = dt.Columns[CSoForecastTags.ForecastId];
                table.PrimaryKey = columns;
                dt.EndInit();
                return dt;
            }

            /// <summary>
            /// Builds the table through a temporary CDsSoForecast on the first read and returns the
            /// cached object afterwards. Because callers share that object, a column or row added
            /// to it is seen by every later reader.
            /// </summary>
            public static DataTable StandardTable
            {
                get
                {
                    if (m_StandardTable == null)
                    {
                        m_StandardTable = new CDsSoForecast().GetStandardTable();
                    }
                    return m_StandardTable;
                }
            }
        }

}
