using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;


namespace PrivoVik.Client.Controls
{
    public enum EDateTimeFormat
    {
        LongDate,
        ShortDate,
        LongTime,
        ShortTime,
        FullDateTime,
        DateTime,
        /// <summary>
        /// Custom is the only value that does not name a preset format.
        /// </summary>
        Custom
    }
}
