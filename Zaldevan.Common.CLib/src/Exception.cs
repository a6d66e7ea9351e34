using System;

namespace Zaldevan.Common.CLib
{
    /// <summary>
    /// 表示语法分析错误的级别。
    /// </summary>
    public enum SyntaxErrorType
    {
        /// <summary>
        /// 错误。
        /// </summary>
        Error = 3,

        /// <summary>
        /// 警告。
        /// </summary>
        Warnning = 2,

        /// <summary>
        /// 提示。
        /// </summary>
        Information = 1
    }

    /// <summary>
    /// 表示语法分析遇到错误时发生异常。
    /// </summary>
    public class SyntaxException : NativeException
    {
        /// <summary>
        /// Each constructor sets only some of these fields; the rest keep their defaults of zero
        /// and null.
        /// </summary>
        private int errorCode;
        private int lineNumber;
        /// <summary>
        /// Held as Enum rather than SyntaxErrorType, so callers must cast or check it before
        /// reading a level; it is null unless the four-argument constructor was used.
        /// </summary>
        private Enum errorType;

        /// <summary>
        /// 初始化一个 SyntaxException 类型的新实例。
        /// </summary>
        /// <param name="message">解释异常错误的消息。</param>
        /// <param name="errorCode">语法分析函数返回的错误码。</param>
        /// <param name="inner">内部异常。</param>
        public SyntaxException(string message, int errorCode, Exception inner)
            : base(message, inner)
        {
            // This overload keeps the inner exception but leaves the line number at zero and the
            // error level null.
            this.errorCode = errorCode;
        }

        /// <summary>
        /// 初始化一个 SyntaxException 类型的新实例。
        /// </summary>
        public SyntaxException(string message, int errorCode, Enum errorType, int lineNumber)
            : base(message)
        {
            this.errorCode = errorCode;
            this.errorType = errorType;
            // A line number of zero can come from a constructor that never sets it, so zero does
            // not prove that the error is on a real line.
            this.lineNumber = lineNumber;
        }

        /// <summary>
        /// 初始化一个 SyntaxException 类型的新实例。
        /// </summary>
        public SyntaxException()
            : base()
        {
            this.errorCode = 0;
        }

        /// <summary>
        /// 获取语法分析函数返回的错误码。
        /// </summary>
        public int ErrorCode
        {
            get { return this.errorCode; }
        }

        /// <summary>
        /// 获取发生异常的错误级别。
        /// </summary>
        public Enum ErrorType
        {
            get { return this.errorType; }
        }

        /// <summary>
        /// 获取发生错误的行号。
        /// </summary>
        public int LineNumber
        {
            get { return this.lineNumber; }
        }
    }
}
