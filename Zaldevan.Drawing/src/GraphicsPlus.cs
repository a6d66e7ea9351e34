/*
 * Scales a bitmap into a rectangle on a destination Graphics and returns the result as a new
 * Bitmap, or null on any failure. When GdiAvailable is false the work goes to ScaleOnto. Otherwise
 * the bitmap becomes a GDI handle selected into a memory device context compatible with the
 * wrapped graphics, and both device contexts, the target and source rectangles and the current
 * interpolation mode go to ScaleBitmap. The wrapped graphics and the destination must be different
 * objects.
 */
namespace Zaldevan.Drawing
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;

    public partial class GraphicsPlus : IDisposable
    {
        private InterpolationMode interpolationMode;
        private Graphics graphics;

        public GraphicsPlus(System.Drawing.Graphics graphics)
        {
            this.graphics = graphics;
            // New instances use nearest-neighbour interpolation until the property is set.
            this.interpolationMode = InterpolationMode.NearestNeighbour;
        }

        [DllImport("gdi32.dll")]
        private static extern unsafe void* CreateCompatibleDC(int hdc);

        [DllImport("gdi32.dll")]
        private static extern unsafe void* SelectObject(void* hdc, void* hgdiobj);

        [DllImport("gdi32.dll")]
        private static extern unsafe bool DeleteDC(void* hdc);

        [DllImport("gdi32.dll")]
        private static extern unsafe bool DeleteObject(void* hgdiobj);

        private void DisposeManagedResources()
        {
        }

        public InterpolationMode InterpolationMode
        {
            get
            {
                return this.interpolationMode;
            }
            set
            {
                this.interpolationMode = value;
            }
        }

        public unsafe Bitmap ScaleImage(Bitmap bitmap, Graphics destination, int x, int y, int width, int height)
        {
            Bitmap scaled;
            // A null wrapped graphics, null destination, null bitmap or non-positive size all give
            // null, e.g. width 0 with height 50.
            if ((this.graphics == null) || (destination == null))
            {
                return null;
            }
            if ((bitmap == null) || ((width <= 0) || (height <= 0)))
            {
                return null;
            }
            // Both objects have GetHdc called on them below, so passing the wrapped graphics as
            // its own destination is refused.
            if (object.ReferenceEquals(this.graphics, destination))
            {
                return null;
            }
            if (!GdiAvailable)
            {
                return this.ScaleOnto(bitmap, destination, x, y, width, height);
            }
            void* hgdiobj = (void*)bitmap.GetHbitmap().ToInt32();
            IntPtr hdc = this.graphics.GetHdc();
            IntPtr destinationHdc = destination.GetHdc();
            void* memoryHdc = CreateCompatibleDC(hdc.ToInt32());
            // If selection fails, the four handles acquired above are all released before
            // returning null.
            if (SelectObject(memoryHdc, hgdiobj) == null)
            {
                this.graphics.ReleaseHdc(hdc);
                destination.ReleaseHdc(destinationHdc);
                DeleteDC(memoryHdc);
                DeleteObject(hgdiobj);
                return null;
            }
            // The source rectangle is always the whole bitmap from (0,0), so a 100x50 bitmap with
            // width 200 and height 100 is stretched twice as large.
            void* scaledHbitmap = ScaleBitmap(destinationHdc.ToInt32(), x, y, (uint)width, (uint)height, memoryHdc, 0, 0, (uint)bitmap.Width, (uint)bitmap.Height, (uint)this.interpolationMode);
            // These handles are released whether or not ScaleBitmap returned a handle.
            DeleteDC(memoryHdc);
            DeleteObject(hgdiobj);
            this.graphics.ReleaseHdc(hdc);
            destination.ReleaseHdc(destinationHdc);
            if (scaledHbitmap != null)
            {
                IntPtr handle = new IntPtr(scaledHbitmap);
                // FromHbitmap copies the pixels into a managed bitmap, so the GDI handle can be
                // deleted right after.
                scaled = (Bitmap)Image.FromHbitmap(handle);
                DeleteObject(scaledHbitmap);
            }
            else
            {
                scaled = null;
            }
            return scaled;
        }

        protected virtual void Dispose(bool disposing)
        {
            // Managed cleanup runs only when disposing is true, as it is when called from
            // Dispose().
            if (disposing)
            {
                this.DisposeManagedResources();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
