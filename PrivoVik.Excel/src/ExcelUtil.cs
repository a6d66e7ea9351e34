/*
 * Helpers for filling report templates: a set of lower-case key names, a parser that turns
 * comma-separated "key=value" text into a dictionary, a case-insensitive parse into GroupType, and
 * MergeExcel, which joins two cells, or the merged ranges they sit in, into one merged range when
 * they touch. MergeExcel reads each cell's MergedRange, unmerges any range that takes part, and
 * then merges the bounding rectangle of both. Report.DecodeTemplates calls it with each cell and
 * the cell above it, so a column of equal values grows one merged range downward a row at a time.
 * Cells that do not touch, or ranges whose sizes do not line up, are not merged.
 */
using System;
using System.Collections.Generic;
using GemBox.Spreadsheet;

namespace PrivoVik.Excel
{
    /// <summary>
    /// Holds only constants and static members and keeps no state between calls.
    /// </summary>
    public sealed class ExcelUtil
    {
        public const string StartColumn = "startcolumn";
        public const string StartRow = "startrow";
        public const string EndColumn = "endcolumn";
        public const string EndRow = "endrow";
        public const string PageBreakRow = "pagebreakrow";
        public const string PageBreakWithHeader = "pagebreakwithheader";
        public const string Table = "table";
        public const string PageBreakWithFooter = "pagebreakwithfooter";
        public const string PerPageRowCount = "perpagerowcount";
        public const string RowRange = "row";
        public const string ColumnRange = "column";
        public const string GrowType = "growtype";
        public const string MergeField = "mergefield";

        /// <summary>
        /// Turns "a=1,b=2" into a dictionary. Items that do not split into exactly two parts are
        /// skipped, and a repeated key throws.
        /// </summary>
        public static Dictionary<string, string> TransRangeArgs(string args)
        {
            Dictionary<string, string> temp = new Dictionary<string, string>();
            // A null args throws here. An empty string yields one empty item, so the result is an
            // empty dictionary.
            string[] str = args.Split(',');
            foreach (string s in str)
            {
                // An item with no '=' or with more than one, such as "a=1=2", does not split into
                // two parts and is dropped. An empty item from a trailing comma is dropped the
                // same way.
                string[] temp1 = s.Split('=');
                if (temp1.Length == 2)
                {
                    // Keys and values are stored as they are, without trimming, so "a=1, b=2"
                    // stores the key " b" with its leading space.
                    temp.Add(temp1[0], temp1[1]);
                }
            }
            return temp;
        }

        /// <summary>
        /// 将字符转换成增长模式
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public static GroupType StringToGroupType(string p)
        {
            // Matching of the name ignores case. An unknown name throws an ArgumentException.
            return (GroupType)Enum.Parse(typeof(GroupType), p, true);
        }

        /// <summary>
        /// 合并excel表格
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="cell1Row"></param>
        /// <param name="cell1Column"></param>
        /// <param name="cell2Row"></param>
        /// <param name="cell2Column"></param>
        public static void MergeExcel(ExcelWorksheet sheet, int cell1Row, int cell1Column,
            int cell2Row, int cell2Column)
        {
            // MergedRange is non-null only for a cell inside a merged range. The branches below
            // are chosen by which of the two cells has one.
            ExcelCell cell1 = sheet.Cells[cell1Row, cell1Column];
            ExcelCell cell2 = sheet.Cells[cell2Row, cell2Column];
            // When both cells are in ranges, the ranges join side by side if they share a first
            // row and a height. They join one above the other if they share a first column and a
            // width.
            if (cell1.MergedRange != null  && cell2.MergedRange != null)
            {
                // These bounds feed the adjacency tests. For ranges at columns 2–3 and 4–5 on the
                // same first row, Max(2,4) − Min(3,5) = 1, so they touch and become one range over
                // columns 2–5. A gap or an overlap gives another difference, and nothing is
                // merged.
                int firstrow = cell1.MergedRange.FirstRowIndex;
                int firstcol = cell1.MergedRange.FirstColumnIndex;
                int lastrow = cell1.MergedRange.LastRowIndex;
                int lastClumn = cell1.MergedRange.LastColumnIndex;
                int firstrow1 = cell2.MergedRange.FirstRowIndex;
                int firstcol1 = cell2.MergedRange.FirstColumnIndex;
                int lastrow1 = cell2.MergedRange.LastRowIndex;
                int lastClumn1 = cell2.MergedRange.LastColumnIndex;

                //范围密接，合并它们
                if (firstrow == firstrow1 && Math.Max(firstcol, firstcol1) - Math.Min(lastClumn, lastClumn1) == 1
                    && cell1.MergedRange.Height == cell2.MergedRange.Height)
                {
                    //合并的是它们之间的所有格子
                    sheet.Cells.GetSubrangeAbsolute(firstrow, firstcol, lastrow, lastClumn).Merged = false;
                    //格子合并前就需要判断是否是属于范围同一高度的，这样就不用再进行校验
                    sheet.Cells.GetSubrangeAbsolute(firstrow1, firstcol1, lastrow1, lastClumn1).Merged = false;
                    //合并位置所有的格子变为1
                    sheet.Cells.GetSubrangeAbsolute(Math.Min(firstrow, firstrow1)
                        , Math.Min(firstcol, firstcol1), Math.Max(lastrow, lastrow1)
                        , Math.Max(lastClumn, lastClumn1)).Merged = true;
                }
                else if (firstcol == firstcol1 && Math.Max(firstrow, firstrow1) - Math.Min(lastrow, lastrow1) == 1
                    && cell1.MergedRange.Width == cell2.MergedRange.Width)
                {
                    //合并的是它们之间的所有格子
                    sheet.Cells.GetSubrangeAbsolute(firstrow, firstcol, lastrow, lastClumn).Merged = false;
                    //格子合并前就需要判断是否是属于范围同一高度的，这样就不用再进行校验
                    sheet.Cells.GetSubrangeAbsolute(firstrow1, firstcol1, lastrow1, lastClumn1).Merged = false;
                    //合并位置所有的格子变为1
                    sheet.Cells.GetSubrangeAbsolute(Math.Min(firstrow, firstrow1)
                        , Math.Min(firstcol, firstcol1), Math.Max(lastrow, lastrow1)
                        , Math.Max(lastClumn, lastClumn1)).Merged = true;
                }
            }
            else if(cell1.MergedRange != null)
            {
                // Only cell1 is in a range, so cell2 is a single cell. It can join only a range
                // one row tall (same row, next column) or one column wide (same column, next row).
                int firstrow = cell1.MergedRange.FirstRowIndex;
                int firstcol = cell1.MergedRange.FirstColumnIndex;
                int lastrow = cell1.MergedRange.LastRowIndex;
                int lastClumn = cell1.MergedRange.LastColumnIndex;

                //范围密接，合并它们
                if (firstrow == cell2Row && Math.Max(firstcol, cell2Column) - Math.Min(lastClumn, cell2Column) == 1
                    && cell1.MergedRange.Height == 1)
                {
                    //合并的是它们之间的所有格子
                    sheet.Cells.GetSubrangeAbsolute(firstrow, firstcol, lastrow, lastClumn).Merged = false;
                    // With a height of one, Max(firstrow, cell2Row) is firstrow, so the new range
                    // stays on that row and spans from the lower column to the higher one.
                    sheet.Cells.GetSubrangeAbsolute(Math.Min(firstrow, cell2Row)
                        , Math.Min(firstcol, cell2Column), Math.Max(firstrow, cell2Row)
                        , Math.Max(lastClumn, cell2Column)).Merged = true;
                }
                else if (firstcol == cell2Column && Math.Max(firstrow, cell2Row) - Math.Min(lastrow, cell2Row) == 1
                    && cell1.MergedRange.Width == 1)
                {
                    //合并的是它们之间的所有格子
                    sheet.Cells.GetSubrangeAbsolute(firstrow, firstcol, lastrow, lastClumn).Merged = false;
                    // For a range over rows 3 to 4 in column 0 and cell2 at row 5, Max(3,5) −
                    // Min(4,5) = 1, so rows 3 to 5 become one range.
                    sheet.Cells.GetSubrangeAbsolute(Math.Min(firstrow, cell2Row)
                        , Math.Min(firstcol, cell2Column), Math.Max(lastrow, cell2Row)
                        , Math.Max(lastClumn, cell2Column)).Merged = true;
                }
            }
            else if (cell2.MergedRange != null)
            {
                // This mirrors the previous branch with the roles swapped. Report.DecodeTemplates
                // reaches it after its first merge in a column, because it passes the upper cell,
                // which is already merged, as cell2.
                int firstrow1 = cell2.MergedRange.FirstRowIndex;
                int firstcol1 = cell2.MergedRange.FirstColumnIndex;
                int lastrow1 = cell2.MergedRange.LastRowIndex;
                int lastClumn1 = cell2.MergedRange.LastColumnIndex;
                //范围密接，合并它们
                if (firstrow1 == cell1Row && Math.Max(firstcol1, cell1Column) - Math.Min(lastClumn1, cell1Column) == 1
                    && cell2.MergedRange.Height == 1)
                {
                    //合并的是它们之间的所有格子
                    sheet.Cells.GetSubrangeAbsolute(firstrow1, firstcol1, lastrow1, lastClumn1).Merged = false;
                    // A height of one keeps the new range on firstrow1.
                    sheet.Cells.GetSubrangeAbsolute(Math.Min(firstrow1, cell1Row)
                        , Math.Min(firstcol1, cell1Column), Math.Max(firstrow1, cell1Row)
                        , Math.Max(lastClumn1, cell1Column)).Merged = true;
                }
                else if (firstcol1 == cell1Column && Math.Max(firstrow1, cell1Row) - Math.Min(lastrow1, cell1Row) == 1
                    && cell2.MergedRange.Width == 1)
                {
                    //合并的是它们之间的所有格子
                    sheet.Cells.GetSubrangeAbsolute(firstrow1, firstcol1, lastrow1, lastClumn1).Merged = false;
                    // In DecodeTemplates, take rows 3 to 4 already merged in a column and row 5
                    // matching them. The cell2 range covers rows 3–4 and cell1Row is 5, so the
                    // range, unmerged just above, is merged again over rows 3–5.
                    sheet.Cells.GetSubrangeAbsolute(Math.Min(firstrow1, cell1Row)
                        , Math.Min(firstcol1, cell1Column), Math.Max(lastrow1, cell1Row)
                        , Math.Max(lastClumn1, cell1Column)).Merged = true;
                }
            }         
            else if(cell2Row == cell1Row && Math.Abs(cell1Column - cell2Column) == 1
                || cell1Column == cell2Column && Math.Abs(cell1Row - cell2Row) == 1)
            {
                //合并的是它们之间的所有格子
                sheet.Cells.GetSubrangeAbsolute(Math.Min(cell2Row, cell1Row)
                        , Math.Min(cell2Column, cell1Column), Math.Max(cell2Row, cell1Row)
                        , Math.Max(cell2Column, cell1Column)).Merged = true;
            }
            // Merged values are centred vertically even when no merge took place.
            cell1.Style.VerticalAlignment = VerticalAlignmentStyle.Center;
        }
    }
}
