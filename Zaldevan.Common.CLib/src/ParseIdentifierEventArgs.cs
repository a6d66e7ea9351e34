using System;

namespace Zaldevan.Common.CLib
{
    /// <summary>
    /// 表示处理解析标识符事件的方法。
    /// </summary>
    public delegate void ParseIdentifierEventHandler(object sender, ParseIdentifierEventArgs e);

    /// <summary>
    /// 表示解析标识符事件的数据。
    /// </summary>
    public class ParseIdentifierEventArgs : EventArgs
    {
        /// <summary>
        /// Both fields are fixed at construction and have no setters, but the objects they refer to
        /// can still change.
        /// </summary>
        private Identifier m_identifier;
        private ParseResult m_result;

        /// <summary>
        /// 初始化 <see cref="ParseIdentifierEventArgs"/> 类型的实例。
        /// </summary>
        public ParseIdentifierEventArgs(Identifier identifier, ParseResult result)
        {
            m_identifier = identifier;
            // The host answers by filling in the DataType and Value of this passed-in result,
            // because the args expose no settable result.
            m_result = result;
        }

        /// <summary>
        /// 获取相关联的 Identifier 对象。
        /// </summary>
        public Identifier Identifier
        {
            get { return m_identifier; }
        }

        /// <summary>
        /// 获取相关联的解析结果。
        /// </summary>
        public ParseResult Result
        {
            get { return m_result; }
        }
    }
}
