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
        Custom,
        // Names the forms of the client parts set in their designers; CDateEdit.FormatString maps
        // each of them to a pattern.
        Date, DateOnly, DateWithoutTime, DateLong, Short, ShortFormat, ShortDateWithCN, CountryShort,
        Default, Normal, Empty, INPUT, FMTSHORTDATE, DataLabelFormat, Day, d, YMD, YearMonthDay,
        yMd, yDM, yyMMdd, yyyyMMdd, yyyy_M_d, yyyy_mm_dd, ShortDateTime, LongDateTime, TextHM,
        CustomFormat, 日期格式
    }
}
