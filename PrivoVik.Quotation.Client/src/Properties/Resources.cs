using System.Drawing;

namespace PrivoVik.Quotation.Client.Properties
{
    /// <summary>
    /// Resources of the part, written for this project (no .resx in the first commit): the toolbar
    /// images the designers name, as blank 16x16 placeholders drawn in code.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap Delete { get { return Blank(); } }
        internal static Bitmap 保存 { get { return Blank(); } }
        internal static Bitmap 全不选 { get { return Blank(); } }
        internal static Bitmap 全选 { get { return Blank(); } }
        internal static Bitmap 关闭 { get { return Blank(); } }
        internal static Bitmap 删除 { get { return Blank(); } }
        internal static Bitmap 刷新 { get { return Blank(); } }
        internal static Bitmap 取消 { get { return Blank(); } }
        internal static Bitmap 复制 { get { return Blank(); } }
        internal static Bitmap 审核 { get { return Blank(); } }
        internal static Bitmap 撤消审核 { get { return Blank(); } }
        internal static Bitmap 新增 { get { return Blank(); } }
        internal static Bitmap 查找 { get { return Blank(); } }
        internal static Bitmap 查找1 { get { return Blank(); } }
        internal static Bitmap 编辑 { get { return Blank(); } }
        internal static Bitmap 跳转至 { get { return Blank(); } }

        private static Bitmap Blank()
        {
            Bitmap bitmap = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(bitmap))
                g.Clear(Color.Transparent);
            return bitmap;
        }
    }
}
