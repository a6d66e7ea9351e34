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

        private void dt()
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
            Bitmap bitmap2;
            if ((this.graphics == null) || (destination == null))
            {
                return null;
            }
            // Invalid input yields null rather than an exception, and zero or negative sizes count
            // as invalid.
            if ((bitmap == null) || ((width <= 0) || (height <= 0)))
            {
                return null;
            }
            // The same Graphics cannot be used as both source and destination, because GetHdc is
            // called on each and GDI+ does not allow a second GetHdc before ReleaseHdc.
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
            IntPtr ptr2 = destination.GetHdc();
            void* ptr3 = CreateCompatibleDC(hdc.ToInt32());
            // If the bitmap cannot be selected into the memory DC, both HDCs are still released so
            // neither Graphics stays locked.
            if (SelectObject(ptr3, hgdiobj) == null)
            {
                this.graphics.ReleaseHdc(hdc);
                destination.ReleaseHdc(ptr2);
                DeleteDC(ptr3);
                DeleteObject(hgdiobj);
                return null;
            }
            // The whole source bitmap, from 0,0 to its width and height, is mapped onto the
            // destination rectangle.
            void* ptr4 = ScaleBitmap(ptr2.ToInt32(), x, y, (uint)width, (uint)height, ptr3, 0, 0, (uint)bitmap.Width, (uint)bitmap.Height, (uint)this.interpolationMode);
            DeleteDC(ptr3);
            DeleteObject(hgdiobj);
            this.graphics.ReleaseHdc(hdc);
            destination.ReleaseHdc(ptr2);
            if (ptr4 != null)
            {
                IntPtr zero = new IntPtr(ptr4);
                bitmap2 = (Bitmap)Image.FromHbitmap(zero);
                DeleteObject(ptr4);
            }
            else
            {
                bitmap2 = null;
            }
            return bitmap2;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.dt();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
