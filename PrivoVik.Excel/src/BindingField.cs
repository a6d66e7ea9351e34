namespace PrivoVik.Excel
{
    /// <summary>
    /// The kinds of grouping a report can use, from none up to the matrix and cross-tab layouts.
    /// </summary>
    public enum GroupType
    {
        /// <summary>
        /// 不分组
        /// </summary>
        Normal,
        /// <summary>
        /// 横向分组
        /// </summary>
        Horizontal,
        /// <summary>
        /// 纵向分组
        /// </summary>
        Vertical,
        /// <summary>
        /// 尺码箱唛
        /// </summary>
        ShippingMark,
        /// <summary>
        /// 吊牌标签
        /// </summary>
        Card,
        /// <summary>
        /// 矩阵分组
        /// </summary>
        Matrix,
        /// <summary>
        /// 交叉表
        /// </summary>
        Cross
    }
    /// <summary>
    /// The table name and field name taken from a "Table.Field" marker in the template.
    /// </summary>
    public class BindingField
    {
        public string Table { get; set; }
        public string Field { get; set; }

    }
}
