/*
 * Handles a template cell that marks where a picture goes, written as [~IMG|Table.Field~].
 * IsPictureCell recognises the marker. DecodeCellText stores the table and field named in it. The
 * GetValue methods then read that value, so DecodeCellText must succeed before either GetValue is
 * called.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Data;
using PrivoVik.Excel.Data;

namespace PrivoVik.Excel
{
    public class PictureCell
    {
        private BindingField mField = null;
        public int AbsoluteColumn { get; set; }
        public int AbsoluteRow { get; set; }

        public int RelativeColumn { get; set; }
        public int RelativeRow { get; set; }

        public OffSet LastCellOffSet { get; set; }
        public void DecodeCellText(string text)
        {
            // Takes the first match, for example "Goods.Photo" from "[~IMG|Goods.Photo~]", which
            // gives table Goods and field Photo. If nothing matches, the stored field is left
            // unchanged.
            Regex RegHeader = new Regex(@"\w*\.\w*", RegexOptions.IgnoreCase);
            if (!RegHeader.IsMatch(text)) return;
            string fName = RegHeader.Match(text).Value;
            string[] Hi = fName.Split('.');
            mField = new BindingField() { Table = Hi[0], Field = Hi[1] };
        }

        /// <summary>
        /// 判断单元格文字是否图片位置标记
        /// </summary>
        /// <param name="text">判断文字</param>
        /// <returns>是否图片位置标记</returns>
        public static bool IsPictureCell(string text)
        {
            Regex RegHeader = new Regex(@"\w*\[~IMG\|\w*\.\w*~\]\w*", RegexOptions.IgnoreCase);
            return RegHeader.IsMatch(text);
        }


        public object GetValue(DataSource source)
        {
            return source[mField.Table, mField.Field];

        }

        public object GetValue(DataRow row)
        {
            // Only the field name is used here, and the stored table name is ignored. A missing
            // column yields null.
            if (row.Table.Columns.Contains(mField.Field))
                return row[mField.Field];
            return null;
        }





    }
}
