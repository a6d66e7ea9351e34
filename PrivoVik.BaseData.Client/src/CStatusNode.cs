/*
 * Tree-view node carrying a flag and a DataRow that callers set directly.
 */
using PrivoVik.BaseData.Common;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Controls;

namespace PrivoVik.BaseData.Client
{
    internal class CStatusNode : TreeNode
    {
        public bool IsType;
        /// <summary>
        /// Stays null until assigned.
        /// </summary>
        public DataRow drwType;
    }
}
