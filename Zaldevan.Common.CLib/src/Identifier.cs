/*
 * Holds one identifier's name and kind. A new instance starts as Unknown with an empty name, and
 * only code inside this assembly can change either, because both setters are internal.
 */
using System;

namespace Zaldevan.Common.CLib
{
    /// <summary>
    /// 表示程序中使用到的标识符，包括变量或公式名。
    /// </summary>
    public class Identifier
    {
        private IdentifierType type;
        private string name;

        /// <summary>
        /// 初始化一个 Identifier 类型的新实例。
        /// </summary>
        public Identifier()
        {
            // Unknown is 0, so this matches the field's default value anyway.
            this.type = IdentifierType.Unknown;
            this.name = string.Empty;
        }

        /// <summary>
        /// 获取标识符的类型。
        /// </summary>
        public IdentifierType Type
        {
            get { return this.type; }
            internal set { this.type = value; }
        }

        /// <summary>
        /// 获取变量名称。
        /// </summary>
        public string Name
        {
            get { return this.name; }
            internal set { this.name = value; }
        }
    }
}
