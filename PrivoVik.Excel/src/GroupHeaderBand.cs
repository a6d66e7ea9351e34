/*
 * Fills and copies a group header band. A cell with a [~groupheader(...)~] marker configures the
 * band, and its growtype setting becomes GroupType. FillRangeByRelative writes the band's texts
 * and field values for one data row and merges equal neighbouring cells. CopyRowTo and
 * CopyColumnTo make room for another copy of the band and clone its sizes, styles and cells into
 * that space.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using GemBox.Spreadsheet;

namespace PrivoVik.Excel
{
    public class GroupHeaderBand : TemplateCellRange
    {
        public GroupType GroupType { get; set; }
        public GroupHeaderBand(ExcelWorksheet worksheet)
            : base(worksheet)
        { 

        }

        public static Boolean IsGroupHeaderInfo(string text)
        {
            Regex r = new Regex(@"\[~groupheader\(.*\)\~]", RegexOptions.IgnoreCase);
            return r.IsMatch(text);
        }

        public override void GetFromCellText(string text)
        {
            if (!IsGroupHeaderInfo(text)) return;
            base.GetFromCellText(text);
            // GroupType is set only when the marker carries growtype; otherwise it keeps its
            // earlier value.
            if (RangeInfo.ContainsKey("growtype"))
            {
                this.GroupType = ExcelUtil.StringToGroupType(RangeInfo["growtype"]);
            }
        }

        internal override void AnalyseTemplate()
        {
            base.AnalyseTemplate();
        }

        public void FillRangeByRelative(DataRow data, int startRow, int startColumn)
        {
            foreach (TextCell t in TextCellCollection)
            {
                int row = t.RelativeRow + startRow;
                int column = t.RelativeColumn + startColumn;
                // Static texts go first, each placed at its band-relative position plus the origin
                // passed in.
                WorkSheet.Cells[row, column].Value = t.TextValue;
            }
            foreach (FieldCell f in FieldCellCollection)
            {
                int row = f.RelativeRow + startRow;
                int column = f.RelativeColumn + startColumn;
                // The DataRow overload of FieldCell.GetValue is used, so a cell that is a single
                // placeholder keeps its typed value and other cells get substituted text.
                object value = f.GetValue(data);
                WorkSheet.Cells[row, column].Value = value;
                // A value equal to the cell above is merged upward, and only when that fails is
                // the cell to the left compared. Empty or null values are never merged, so blank
                // cells stay separate.
                if (value != null && !String.IsNullOrEmpty(value.ToString()))
                {
                    if (row > 0 && WorkSheet.Cells[row, column].Value.Equals(WorkSheet.Cells[row - 1, column].Value))
                    {
                        ExcelUtil.MergeExcel(WorkSheet, row - 1, column, row, column);
                    }
                    else if (column > 0 && WorkSheet.Cells[row, column].Value.Equals(WorkSheet.Cells[row, column - 1].Value))
                    {
                        ExcelUtil.MergeExcel(WorkSheet, row, column - 1, row, column);
                    }
                }
            }
        }
        public void CopyRowTo(OffSet offset, int startRow)
        {
            // RowCount empty rows are inserted first; height and style are then copied row by row
            // from the band's rows shifted by offset.Row.
            WorkSheet.Rows[startRow].InsertEmpty(RowCount);
            for (int i = 0; i < RowCount; i++)
            {
                WorkSheet.Rows[i + startRow].Height = WorkSheet.Rows[StartRow + offset.Row + i].Height;
                WorkSheet.Rows[i + startRow].Style = WorkSheet.Rows[StartRow + offset.Row + i].Style;
            }
            CellRange subCr = WorkSheet.Cells.GetSubrangeAbsolute(StartRow + offset.Row, StartColumn + offset.Column, EndRow + offset.Row, EndColumn + offset.Column);
            // The target column is the source column, which already includes offset.Column.
            subCr.CopyTo(startRow, subCr.FirstColumnIndex);
        }
        /// <summary>
        /// Inserts ColumnCount columns for each of the count copies and copies the band side by side,
        /// each copy subCr.Width columns to the right; with count 3 and width 2 copies start at
        /// startColumn, +2, +4.
        /// </summary>
        public void CopyColumnTo(OffSet offset, int startColumn, int count)
        {
            WorkSheet.Columns[startColumn].InsertEmpty(ColumnCount * count);
            for (int i = 0; i < ColumnCount * count; i++)
            {
                WorkSheet.Columns[i + startColumn].Width = WorkSheet.Columns[StartColumn + offset.Column + i % ColumnCount].Width;
                WorkSheet.Columns[i + startColumn].Style = WorkSheet.Columns[StartColumn + offset.Column + i % ColumnCount].Style;
            }
            // The source range is taken after the columns are inserted, at the band's position
            // plus offset.
            CellRange subCr = WorkSheet.Cells.GetSubrangeAbsolute(StartRow + offset.Row, StartColumn + offset.Column, EndRow + offset.Row, EndColumn + offset.Column);
            for (int i = 0; i < count; i++)
            {
                subCr.CopyTo(subCr.FirstRowIndex, startColumn + i * subCr.Width);
            }
        }
    }
}
