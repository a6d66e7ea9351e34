/*
 * Pairs a value with the data type that describes it. ParseIdentifierEventArgs hands one out
 * alongside an Identifier, and any caller can set both properties. A new instance reports Unknown,
 * which equals None, with a null value.
 */
namespace Zaldevan.Common.CLib
{
    /// <summary>
    /// 表示标识符的解析结果。
    /// </summary>
    public class ParseResult
    {
        private ResultDataType dataType;
        /// <summary>
        /// Typed as object so it can hold any of the kinds that DataType names.
        /// </summary>
        private object value;

        /// <summary>
        /// 初始化一个 <see cref="ParseResult"/> 类型的新实例。
        /// </summary>
        public ParseResult()
        {
            this.dataType = ResultDataType.Unknown;
            this.value = null;
        }

        /// <summary>
        /// 获取或设置标识符的数值类型。
        /// </summary>
        public ResultDataType DataType
        {
            get { return this.dataType; }
            set { this.dataType = value; }
        }

        /// <summary>
        /// 获取或设置标识符的数值。
        /// </summary>
        public object Value
        {
            get { return this.value; }
            set { this.value = value; }
        }
    }
}
