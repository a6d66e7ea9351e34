using System;

namespace PrivoVik.Client.Common.Client
{
    /// <summary>
    /// The drag-image calls of the attachment folder tree. The native image-list drag functions
    /// are not available here, so the drag runs without a drag image: BeginDrag reports success
    /// (the drag itself is done by DoDragDrop), the others have nothing to draw.
    /// </summary>
    public static class DragHelper
    {
        public static bool ImageList_BeginDrag(IntPtr himlTrack, int iTrack, int dxHotspot, int dyHotspot)
        {
            return true;
        }

        public static void ImageList_EndDrag()
        {
        }

        public static bool ImageList_DragEnter(IntPtr hwndLock, int x, int y)
        {
            return true;
        }

        public static bool ImageList_DragMove(int x, int y)
        {
            return true;
        }

        public static bool ImageList_DragLeave(IntPtr hwndLock)
        {
            return true;
        }

        public static bool ImageList_DragShowNolock(bool fShow)
        {
            return true;
        }
    }
}
