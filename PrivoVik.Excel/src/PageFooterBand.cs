/*
 * Represents the page footer band of a template, configured from a cell that holds a
 * [~footer(...)~] marker.
 */
using System;
using GemBox.Spreadsheet;
using System.Text.RegularExpressions;

namespace PrivoVik.Excel
{
    public class PageFooterBand : TemplateCellRange
    {
        public Boolean PageBreakWithFooter { get; set; }
        /// <summary>
        /// Exposes the base worksheet through a getter only.
        /// </summary>
        public override ExcelWorksheet WorkSheet
        {
            get
            {
                return base.WorkSheet;
            }
        }
        internal PageFooterBand(ExcelWorksheet sheet)
            : base(sheet)
        {
            PageBreakWithFooter = false;
        }
        public override void GetFromCellText(string text)
        {
            if (!IsFooterInfo(text)) return;
            base.GetFromCellText(text);
           // Only the exact value 1 turns PageBreakWithFooter on; any other value sets it to
           // false, and a missing key leaves the false set in the constructor.
           if (RangeInfo.ContainsKey("pagebreakwithfooter"))
            {
                PageBreakWithFooter = RangeInfo["pagebreakwithfooter"] == "1";
            }

        }
        public static Boolean IsFooterInfo(string text)
        {
            Regex r = new Regex(@"\[~footer\(.*\)\~]", RegexOptions.IgnoreCase);
            return r.IsMatch(text);
        }
    }
}
