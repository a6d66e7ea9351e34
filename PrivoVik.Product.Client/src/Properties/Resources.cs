using System.Drawing;

namespace PrivoVik.Product.Client.Properties
{
    /// <summary>
    /// Resources of the part, written for this project (no .resx in the first commit): the toolbar
    /// images the designers name, as blank 16x16 placeholders drawn in code.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap Next { get { return Blank(); } }
        internal static Bitmap Previous { get { return Blank(); } }
        internal static Bitmap 保存 { get { return Blank(); } }
        internal static Bitmap 全不选 { get { return Blank(); } }
        internal static Bitmap 全选 { get { return Blank(); } }
        internal static Bitmap 关闭3 { get { return Blank(); } }
        internal static Bitmap 删除 { get { return Blank(); } }
        internal static Bitmap 刷新 { get { return Blank(); } }
        internal static Bitmap 取消 { get { return Blank(); } }
        internal static Bitmap 复制 { get { return Blank(); } }
        internal static Bitmap 新增 { get { return Blank(); } }
        internal static Bitmap 显示正常数据 { get { return Blank(); } }
        internal static Bitmap 查找1 { get { return Blank(); } }
        internal static Bitmap 跳转至 { get { return Blank(); } }
        internal static Bitmap 隐藏 { get { return Blank(); } }

        private static Bitmap Blank()
        {
            Bitmap bitmap = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(bitmap))
                g.Clear(Color.Transparent);
            return bitmap;
        }
    }
}
