// Written for this project (the first commit has no resources): the images the sale-order screens read from
// Properties.Resources, as blank 16x16 placeholders built in code.
using System.Drawing;

namespace PrivoVik.SaleOrder.Client.Properties
{
    /// <summary>
    /// Every property goes through Blank(), so the name a screen asks for never changes what it
    /// gets back.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Each call makes a new Bitmap. Two reads of the same property give two separate objects,
        /// and the caller holds the one it was given.
        /// </summary>
        private static Bitmap Blank()
        {
            // Nothing is drawn on it, so the image has the right size for a 16x16 toolbar or menu
            // slot but no picture.
            return new Bitmap(16, 16);
        }

        /// <summary>
        /// Properties are reached by name only. Adding a new key here with the same Blank() body
        /// keeps a screen that reads it compiling and running.
        /// </summary>
        internal static Bitmap Add { get { return Blank(); } }
        internal static Bitmap Delete { get { return Blank(); } }
        internal static Bitmap QuickSearch { get { return Blank(); } }
        internal static Bitmap Schedule { get { return Blank(); } }
        /// <summary>
        /// These keys stand as the screens name them; renaming one breaks every screen that reads
        /// it.
        /// </summary>
        internal static Bitmap 保存 { get { return Blank(); } }
        internal static Bitmap 全不选 { get { return Blank(); } }
        internal static Bitmap 全选 { get { return Blank(); } }
        internal static Bitmap 关闭3 { get { return Blank(); } }
        internal static Bitmap 删除 { get { return Blank(); } }
        internal static Bitmap 刷新 { get { return Blank(); } }
        internal static Bitmap 取消 { get { return Blank(); } }
        internal static Bitmap 复制 { get { return Blank(); } }
        internal static Bitmap 审核 { get { return Blank(); } }
        internal static Bitmap 打印 { get { return Blank(); } }
        internal static Bitmap 批量修改 { get { return Blank(); } }
        internal static Bitmap 撤消审核 { get { return Blank(); } }
        internal static Bitmap 收回 { get { return Blank(); } }
        internal static Bitmap 新增 { get { return Blank(); } }
        internal static Bitmap 查找 { get { return Blank(); } }
        internal static Bitmap 查找1 { get { return Blank(); } }
        internal static Bitmap 核销 { get { return Blank(); } }
        internal static Bitmap 编辑 { get { return Blank(); } }
        internal static Bitmap 跳转至 { get { return Blank(); } }
        internal static Bitmap 退税 { get { return Blank(); } }
        internal static Bitmap 退还 { get { return Blank(); } }
        internal static Bitmap 领用 { get { return Blank(); } }
    }
}
