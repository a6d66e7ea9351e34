using System;

namespace Zaldevan.Common.CLib
{
    /// <summary>
    /// 表示变量类型的值。
    /// </summary>
    public enum ResultDataType
    {
        /// <summary>
        /// 变量不存在。
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// 变量是整数。
        /// </summary>
        Integer = 1,

        /// <summary>
        /// 变量是浮点数。
        /// </summary>
        Float = 2,

        /// <summary>
        /// 变量是字符串。
        /// </summary>
        String = 3,

        /// <summary>
        /// 变量是布尔值。
        /// </summary>
        Boolean = 4,

        /// <summary>
        /// 没有值，与 Unknown 相同。
        /// </summary>
        None = Unknown,

        /// <summary>
        /// 整数，与 Integer 相同。
        /// </summary>
        Int = Integer,

        /// <summary>
        /// 布尔值，与 Boolean 相同。
        /// </summary>
        Bool = Boolean
    }
}
