namespace Zaldevan.Common.CLib
{
    public partial class ExpressionParser
    {
        /// <summary>
        /// 计算表达式的值；标识符的值由 ParseIdentifier 事件（或重写的 OnParseIdentifier）提供。
        /// A blank formula, a bad one, or one whose value cannot be worked out (an identifier left
        /// unresolved, a division by zero, operands of the wrong type) gives DataType None with a
        /// null Value.
        /// </summary>
        public ParseResult Parse(string expression)
        {
            if (expression == null || expression.Trim().Length == 0)
            {
                return new ParseResult();
            }
            try
            {
                return Parser.Run(expression, true);
            }
            catch (NativeException)
            {
                return new ParseResult();
            }
        }

        /// <summary>
        /// 检查表达式的语法，不解析标识符。A syntax error (a blank formula too) throws
        /// SyntaxException with its error code and line; operators applied to literals of the wrong
        /// types throw NativeException.
        /// </summary>
        public void Verify(string expression)
        {
            Parser.Run(expression, false);
        }

        private CParser Parser
        {
            get
            {
                if (this.m_pUnmanagedParser == null)
                {
                    this.m_pUnmanagedParser = new CParser(this);
                }
                return this.m_pUnmanagedParser;
            }
        }
    }
}
