/*
 * Represents the page header band of a template, configured from a cell that holds a
 * [~header(...)~] marker, including a page break row and a PageBreakWithHeader flag.
 */
using System;
using System.Text.RegularExpressions;
using GemBox.Spreadsheet;

namespace PrivoVik.Excel
{
    public class PageHeaderBand : TemplateCellRange
    {
        public int PageBreakRow { get; set; }
        public Boolean PageBreakWithHeader { get; set; }
        public override ExcelWorksheet WorkSheet
        {
            get
            {
                return base.WorkSheet;
            }
        }
        internal PageHeaderBand(ExcelWorksheet sheet)
            : base(sheet)
        {
            PageBreakWithHeader = false;
        }

        public override void GetFromCellText(string text)
        {
            if (!IsHeaderInfo(text)) return;
            base.GetFromCellText(text);
            if (RangeInfo.ContainsKey("pagebreakrow"))
            {
                // int.Parse throws FormatException for a non-numeric pagebreakrow; without the
                // key, PageBreakRow keeps its previous value, which is 0 by default.
                PageBreakRow = int.Parse(RangeInfo["pagebreakrow"]);
            }
            if (RangeInfo.ContainsKey("pagebreakwithheader"))
            {
                // Only 1 means true; any other value sets the flag to false.
                PageBreakWithHeader = RangeInfo["pagebreakwithheader"] == "1";
            }

        }

        public static Boolean IsHeaderInfo(string text)
        {
            Regex r = new Regex(@"\[~header\(.*\)\~]", RegexOptions.IgnoreCase);
            return r.IsMatch(text);
        }
    }
}
