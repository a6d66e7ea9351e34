/*
 * Fills and copies a group footer band of a worksheet template, which is recognised by a
 * [~groupfooter(...)~] marker. FillRangeByRelative writes the band's static texts and field cells
 * for one data row at a given origin, and values from htSumFieldInfo override matching field
 * cells. The copy methods insert rows or columns and clone the band's sizes, styles and cells into
 * them.
 */
using System;
using System.Collections;
using System.Data;
using System.Text.RegularExpressions;
using GemBox.Spreadsheet;

namespace PrivoVik.Excel
{
    public class GroupFooterBand : TemplateCellRange
    {
        public GroupFooterBand(ExcelWorksheet worksheet)
            : base(worksheet)
        { }

        public static Boolean IsGroupFooterInfo(string text)
        {
            Regex r = new Regex(@"\[~groupfooter\(.*\)\~]", RegexOptions.IgnoreCase);
            return r.IsMatch(text);
        }

        public override void GetFromCellText(string text)
        {
            // Text without the marker is ignored, so the band's settings stay unchanged.
            if (!IsGroupFooterInfo(text)) return;
            base.GetFromCellText(text);
        }

        internal override void AnalyseTemplate()
        {
            base.AnalyseTemplate();
        }

        public void FillRangeByRelative(DataRow data, int startRow, int startColumn, Hashtable htSumFieldInfo)
        {
            foreach (TextCell t in TextCellCollection)
            {
                // Positions are relative to the band: a cell at relative row 1 with startRow 20
                // lands on row 21.
                int row = t.RelativeRow + startRow;
                int column = t.RelativeColumn + startColumn;
                WorkSheet.Cells[row, column].Value = t.TextValue;
            }
            foreach (FieldCell f in FieldCellCollection)
            {
                int row = f.RelativeRow + startRow;
                int column = f.RelativeColumn + startColumn;
                object value = f.GetValue(data);
                WorkSheet.Cells[row, column].Value = value;
                if (htSumFieldInfo.Count > 0)
                {
                    // Any entry whose key appears in the field cell's text replaces the row value;
                    // if several keys match, the last one enumerated wins.
                    foreach (DictionaryEntry item in htSumFieldInfo)
                    {
                        if (f.TextValue.Contains(item.Key.ToString()))
                            WorkSheet.Cells[row, column].Value = htSumFieldInfo[item.Key];
                    }
                }
                // A non-empty value is merged with an equal cell above, or else with an equal cell
                // to the left, so repeated group values join into one cell.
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
            WorkSheet.Rows[startRow].InsertEmpty(RowCount);

            for (int i = 0; i < RowCount; i++)
            {
                // Source rows are read after the insert at startRow, so offset has to give the
                // band's position at that moment.
                WorkSheet.Rows[i + startRow].Height = WorkSheet.Rows[StartRow + offset.Row + i].Height;
                WorkSheet.Rows[i + startRow].Style = WorkSheet.Rows[StartRow + offset.Row + i].Style;
            }
            CellRange subCr = WorkSheet.Cells.GetSubrangeAbsolute(StartRow + offset.Row, StartColumn + offset.Column, EndRow + offset.Row, EndColumn + offset.Column);
            subCr.CopyTo(startRow, subCr.FirstColumnIndex);
        }
        public void CopyColumnTo(OffSet offset, int startColumn, int count)
        {
            WorkSheet.Columns[startColumn].InsertEmpty(ColumnCount * count);
            for (int i = 0; i < ColumnCount * count; i++)
            {
                // i % ColumnCount cycles through the band's columns: with ColumnCount 2 and count
                // 3, the six new columns take width and style from band columns 0,1,0,1,0,1.
                WorkSheet.Columns[i + startColumn].Width = WorkSheet.Columns[StartColumn + offset.Column + i % ColumnCount].Width;
                WorkSheet.Columns[i + startColumn].Style = WorkSheet.Columns[StartColumn + offset.Column + i % ColumnCount].Style;
            }
            CellRange subCr = WorkSheet.Cells.GetSubrangeAbsolute(StartRow + offset.Row, StartColumn + offset.Column, EndRow + offset.Row, EndColumn + offset.Column);
            for (int i = 0; i < count; i++)
            {
                subCr.CopyTo(subCr.FirstRowIndex, startColumn + i * subCr.Width);
            }
        }
    }
}
