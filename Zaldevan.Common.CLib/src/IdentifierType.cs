namespace Zaldevan.Common.CLib
{
    /// <summary>
    /// 表示变量类型的值。
    /// </summary>
    public enum IdentifierType
    {
        /// <summary>
        /// 未知变量。
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// 用户变量。
        /// </summary>
        User = 1,

        /// <summary>
        /// 变量。
        /// </summary>
        Variable = 2,

        /// <summary>
        /// 函数。
        /// </summary>
        Function = 3,

        /// <summary>
        /// 普通变量（[表.列]），与 Variable 相同。
        /// </summary>
        Normal = Variable
    }
}
