/*
 * Supplies the part's text and images as static properties. Each image property calls Blank, so
 * every read creates a new bitmap of a fixed size filled with one colour. The caller owns the
 * returned bitmap.
 */
using System.Drawing;

namespace PrivoVik.Client.Common.Client.Properties
{
    /// <summary>
    /// Resources of the part. The images are blank placeholders drawn in code (sizes of the
    /// places that show them); the texts are the ones the code names.
    /// </summary>
    internal static class Resources
    {
        internal static string StringConfirmExitProgram
        {
            get { return "确定要退出系统吗？"; }
        }

        internal static Bitmap zaldevan_logo
        {
            get { return Blank(546, 341, Color.White); }
        }

        internal static Bitmap Close1
        {
            get { return Blank(16, 16, Color.Transparent); }
        }

        internal static Bitmap min
        {
            get { return Blank(16, 16, Color.Transparent); }
        }

        internal static Bitmap max
        {
            get { return Blank(16, 16, Color.Transparent); }
        }

        internal static Bitmap AlarmPop_BG
        {
            get { return Blank(197, 112, Color.FromArgb(255, 251, 240)); }
        }

        internal static Bitmap 新增
        {
            get { return Blank(16, 16, Color.Transparent); }
        }

        internal static Bitmap 删除
        {
            get { return Blank(16, 16, Color.Transparent); }
        }

        internal static Bitmap 保存
        {
            get { return Blank(16, 16, Color.Transparent); }
        }

        internal static Bitmap 取消
        {
            get { return Blank(16, 16, Color.Transparent); }
        }

        /// <summary>
        /// The sizes passed in fix the image dimensions, for example 546 by 341 pixels for
        /// zaldevan_logo.
        /// </summary>
        private static Bitmap Blank(int width, int height, Color color)
        {
            // A Bitmap built from width and height alone is 32-bit ARGB, so a Color.Transparent
            // fill gives fully transparent pixels.
            Bitmap bitmap = new Bitmap(width, height);
            // Only the Graphics object is disposed after the fill; the bitmap is returned still
            // open.
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(color);
            }
            return bitmap;
        }
    }
}
