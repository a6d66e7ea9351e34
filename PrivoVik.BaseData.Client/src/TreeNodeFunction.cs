using System.Windows.Forms;

namespace PrivoVik.BaseData.Client
{
    /// <summary>
    /// Tree node that carries a type code, normally one of Group, Office or Function, plus its
    /// parent's code.
    /// </summary>
    public class TreeNodeFunction : TreeNode
    {
        /// <summary>
        /// 组织类型
        /// </summary>
        public const string Group = "G";
        /// <summary>
        /// 中心类型
        /// </summary>
        public const string Office = "O";
        /// <summary>
        /// 权限模块类型
        /// </summary>
        public const string Function = "F";

        /// <summary>
        /// 节点类型（一般不做改变）
        /// </summary>
        public string NodeType;

        /// <summary>
        /// 父节点类型（一般不做改变）
        /// </summary>
        public string ParentNodeType;
    }
}
