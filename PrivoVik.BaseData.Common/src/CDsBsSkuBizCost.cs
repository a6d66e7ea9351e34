/*
 * Column-name constants and a DataTable schema for cost rows. CBsSkuBizCostTags names the 18
 * columns, bare and prefixed with "bs_sku_biz_cost.", and CDsBsSkuBizCost builds a table of them
 * keyed on sku_cost_id. StandardTable builds the schema on first read, stores it in a static field
 * and returns that same instance to every later caller. quantity, price and amount are Decimal,
 * and every other column is String.
 */
using System;
using System.Data;
using PrivoVik.Common;


namespace PrivoVik.BaseData.Common
{
    /// <summary>
    /// 标签类，适用于表结构BsSkuBizCost
    /// </summary>
    public class CBsSkuBizCostTags
    {
        /// <summary>
        /// Must equal the name passed to the DataTable in GetStandardTable, since the two literals
        /// are independent.
        /// </summary>
        public const string DefaultTableName = "bs_sku_biz_cost";
        /// <summary>
        /// SKU成本标识[String]
        /// </summary>
        public const string SkuCostId = "sku_cost_id";
        public const string BN_SkuCostId = "bs_sku_biz_cost.sku_cost_id";
        /// <summary>
        /// SKU业务标识[String]
        /// </summary>
        public const string BizSkuId = "biz_sku_id";
        public const string BN_BizSkuId = "bs_sku_biz_cost.biz_sku_id";
        /// <summary>
        /// 业务标识[String]
        /// </summary>
        public const string BizId = "biz_id";
        public const string BN_BizId = "bs_sku_biz_cost.biz_id";
        /// <summary>
        /// 业务项目标识[String]
        /// </summary>
        public const string BizProjectId = "biz_project_id";
        public const string BN_BizProjectId = "bs_sku_biz_cost.biz_project_id";
        /// <summary>
        /// 业务类型[String]
        /// </summary>
        public const string BizType = "biz_type";
        public const string BN_BizType = "bs_sku_biz_cost.biz_type";
        /// <summary>
        /// 费用序列[String]
        /// </summary>
        public const string CostIndex = "cost_index";
        public const string BN_CostIndex = "bs_sku_biz_cost.cost_index";
        /// <summary>
        /// 费用类型[String]
        /// </summary>
        public const string CostType = "cost_type";
        public const string BN_CostType = "bs_sku_biz_cost.cost_type";
        /// <summary>
        /// 费用编号[String]
        /// </summary>
        public const string CostCode = "cost_code";
        public const string BN_CostCode = "bs_sku_biz_cost.cost_code";
        /// <summary>
        /// 费用名称[String]
        /// </summary>
        public const string CostNameCn = "cost_name_cn";
        public const string BN_CostNameCn = "bs_sku_biz_cost.cost_name_cn";
        /// <summary>
        /// 费用英文名称[String]
        /// </summary>
        public const string CostNameEn = "cost_name_en";
        public const string BN_CostNameEn = "bs_sku_biz_cost.cost_name_en";
        /// <summary>
        /// 费用描述[String]
        /// </summary>
        public const string CostDescriptionCn = "cost_description_cn";
        public const string BN_CostDescriptionCn = "bs_sku_biz_cost.cost_description_cn";
        /// <summary>
        /// 费用描述英文[String]
        /// </summary>
        public const string CostDescriptionEn = "cost_description_en";
        public const string BN_CostDescriptionEn = "bs_sku_biz_cost.cost_description_en";
        /// <summary>
        /// 数量来源[String]
        /// </summary>
        public const string QuantitySource = "quantity_source";
        public const string BN_QuantitySource = "bs_sku_biz_cost.quantity_source";
        /// <summary>
        /// 计算单位[String]
        /// </summary>
        public const string CostUnit = "cost_unit";
        public const string BN_CostUnit = "bs_sku_biz_cost.cost_unit";
        /// <summary>
        /// 计价数量[Decimal]
        /// </summary>
        public const string Quantity = "quantity";
        public const string BN_Quantity = "bs_sku_biz_cost.quantity";
        /// <summary>
        /// 单价[Decimal]
        /// </summary>
        public const string Price = "price";
        public const string BN_Price = "bs_sku_biz_cost.price";
        /// <summary>
        /// 金额[Decimal]
        /// </summary>
        public const string Amount = "amount";
        public const string BN_Amount = "bs_sku_biz_cost.amount";
        /// <summary>
        /// 备注[String]
        /// </summary>
        public const string Remark = "remark";
        public const string BN_Remark = "bs_sku_biz_cost.remark";
    }


    /// <summary>
    /// BsSkuBizCost数据集类,用于承载BsSkuBizCost表的数据
    /// </summary>
    public class CDsBsSkuBizCost : CDataSetBase
    {
        private static DataTable m_StandardTable;

        /// <summary>
        /// 表结构
        /// </summary>
        /// <returns></returns>
        protected override DataTable GetStandardTable()
        {
            // Column names below are repeated as literals rather than taken from
            // CBsSkuBizCostTags, so a rename must be made in both places.
            DataTable tb = new DataTable("bs_sku_biz_cost");
            // BeginInit defers the primary-key assignment until EndInit.
            tb.BeginInit();
            DataColumn cl;
            cl = new DataColumn("sku_cost_id", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("biz_sku_id", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("biz_id", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("biz_type", typeof(String));
            tb.Columns.Add(cl);
            // cost_index is a String column, so sorting by it compares text. "10" sorts before "2"
            // unless the values are zero-padded.
            cl = new DataColumn("cost_index", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("cost_type", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("cost_code", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("cost_name_cn", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("cost_name_en", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("cost_description_cn", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("cost_description_en", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("quantity_source", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("cost_unit", typeof(String));
            tb.Columns.Add(cl);
            // quantity, price and amount are Decimal columns with no Expression set, so amount is
            // a stored value and is not computed from the other two. For example, quantity 3 and
            // price 2.50 leave amount null until code writes 7.50 into it.
            cl = new DataColumn("quantity", typeof(Decimal));
            tb.Columns.Add(cl);
            cl = new DataColumn("price", typeof(Decimal));
            tb.Columns.Add(cl);
            cl = new DataColumn("amount", typeof(Decimal));
            tb.Columns.Add(cl);
            cl = new DataColumn("remark", typeof(String));
            tb.Columns.Add(cl);
            // biz_project_id is added last, giving it ordinal 17 even though the tags class lists
            // it fourth. Code that reads columns by index must use this order.
            cl = new DataColumn("biz_project_id", typeof(String));
            tb.Columns.Add(cl);

            // sku_cost_id becomes unique and non-null: a row with a missing or duplicate id is
            // rejected, and Rows.Find locates rows by this value.
            tb.PrimaryKey = new DataColumn[] { tb.Columns["sku_cost_id"] };
            tb.EndInit();
            return tb;
        }

        /// <summary>
        /// 表结构
        /// </summary>
        static public DataTable StandardTable
        {
            get
            {
                // Only the first read builds the table, and later reads return the same instance.
                // Rows or columns one caller adds are seen by all others.
                if (m_StandardTable == null)
                {
                    // A temporary instance is created only because GetStandardTable is an instance
                    // method.
                    m_StandardTable = new CDsBsSkuBizCost().GetStandardTable();
                }
                return m_StandardTable;
            }
        }
    }
}
