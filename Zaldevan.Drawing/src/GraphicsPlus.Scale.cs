namespace Zaldevan.Drawing
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;

    /// <summary>
    /// How a picture is resampled when it is scaled.
    /// </summary>
    public enum InterpolationMode
    {
        NearestNeighbour = 0,
        HighQualityBicubic = 1
    }

    public partial class GraphicsPlus
    {
        /// <summary>
        /// True where gdi32 exists; elsewhere the HDC-based ScaleImage draws through System.Drawing.
        /// </summary>
        private static readonly bool GdiAvailable = Environment.OSVersion.Platform == PlatformID.Win32NT;

        /// <summary>
        /// Returns a new bitmap of exactly width x height holding the whole picture stretched to it,
        /// resampled with <see cref="InterpolationMode"/>; null for no picture or a size below 1.
        /// </summary>
        public Bitmap ScaleImage(Bitmap bitmap, int width, int height)
        {
            if ((bitmap == null) || (width <= 0) || (height <= 0))
            {
                return null;
            }
            Bitmap result = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.InterpolationMode = this.interpolationMode == InterpolationMode.NearestNeighbour
                    ? System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor
                    : System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    // Tiled edges keep the border pixels from fading into the empty background.
                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    g.DrawImage(bitmap, new Rectangle(0, 0, width, height), 0, 0, bitmap.Width, bitmap.Height, GraphicsUnit.Pixel, edges);
                }
            }
            return result;
        }

        /// <summary>
        /// The System.Drawing form of the HDC-based ScaleImage: draws the scaled picture onto
        /// destination at x, y and returns it.
        /// </summary>
        private Bitmap ScaleOnto(Bitmap bitmap, Graphics destination, int x, int y, int width, int height)
        {
            Bitmap result = this.ScaleImage(bitmap, width, height);
            destination.DrawImageUnscaled(result, x, y);
            return result;
        }

        /// <summary>
        /// Stretches the source rectangle of hdcSrc to width x height, draws it on hdcDest at x, y and
        /// returns a new HBITMAP holding the stretched picture (Windows only; see GdiAvailable).
        /// </summary>
        private static unsafe void* ScaleBitmap(int hdcDest, int x, int y, uint width, uint height, void* hdcSrc, int xSrc, int ySrc, uint srcWidth, uint srcHeight, uint mode)
        {
            void* dest = (void*)hdcDest;
            void* result = CreateCompatibleBitmap(dest, (int)width, (int)height);
            void* memory = CreateCompatibleDC(hdcDest);
            void* old = SelectObject(memory, result);
            // COLORONCOLOR (3) drops pixels, HALFTONE (4) averages them.
            SetStretchBltMode(memory, mode == (uint)InterpolationMode.NearestNeighbour ? 3 : 4);
            StretchBlt(memory, 0, 0, (int)width, (int)height, hdcSrc, xSrc, ySrc, (int)srcWidth, (int)srcHeight, 0x00CC0020);
            BitBlt(dest, x, y, (int)width, (int)height, memory, 0, 0, 0x00CC0020);
            SelectObject(memory, old);
            DeleteDC(memory);
            return result;
        }

        [DllImport("gdi32.dll")]
        private static extern unsafe void* CreateCompatibleBitmap(void* hdc, int width, int height);

        [DllImport("gdi32.dll")]
        private static extern unsafe int SetStretchBltMode(void* hdc, int mode);

        [DllImport("gdi32.dll")]
        private static extern unsafe bool StretchBlt(void* hdcDest, int x, int y, int width, int height, void* hdcSrc, int xSrc, int ySrc, int srcWidth, int srcHeight, int rop);

        [DllImport("gdi32.dll")]
        private static extern unsafe bool BitBlt(void* hdcDest, int x, int y, int width, int height, void* hdcSrc, int xSrc, int ySrc, int rop);
    }
}
