/*
 * Turns one cell reference from a formula into offsets relative to a given position, and rebuilds
 * the reference text for another position. DecodeText must run first: it stores the text,
 * classifies it as a whole-row range, a whole-column range, a cell range or a single cell, and
 * subtracts the given position from its bounds. GetFormulaText adds a new position back to those
 * offsets, so the reference keeps the same distance from its formula cell.
 */
using System;
using GemBox.Spreadsheet;

namespace PrivoVik.Excel
{
    public class FormulaInfo:CCellRange
    {
        /// <summary>
        /// Each DecodeText branch sets at most one of RowOnly, ColumnOnly and CellOnly; none set
        /// means a cell range such as A1:B3.
        /// </summary>
        public bool RowOnly
        {
            get; set;
        }
        public bool ColumnOnly
        {
            get; set;
        }
        public bool CellOnly
        {
            get; set;
        }
        public string RCText
        {
            get; set;
        }
        /// <summary>
        /// Set for a bare number or for a colon-free text without digits; GetFormulaText then
        /// returns the text unchanged.
        /// </summary>
        private bool keepText;
        public void DecodeText(string text, int positionRow, int positionCol)
        {
            RCText = text;
            string[] split = new string[2];
            int row;
            int col;
            // A reference that starts with a digit is a whole-row range such as "3:5"; without a
            // colon it is a plain number (a ROUND precision), kept as written.
            if (char.IsDigit(text, 0))
            {
                keepText = text.IndexOf(':') == -1;
                if (keepText)
                    return;
                split = text.Split(':');
                this.StartRow = ExcelRowCollection.RowNameToIndex(split[0]) - positionRow;
                this.EndRow = ExcelRowCollection.RowNameToIndex(split[1]) - positionRow;
                RowOnly = true;
            }
            else if(text.IndexOfAny(@"0123456789".ToCharArray()) == -1)
            {
                keepText = text.IndexOf(':') == -1;
                if (keepText)
                    return;
                split = text.Split(':');
                this.StartColumn = ExcelColumnCollection.ColumnNameToIndex(split[0]) - positionCol;
                this.EndColumn = ExcelColumnCollection.ColumnNameToIndex(split[1]) - positionCol;
                ColumnOnly = true;
            }
            else if (text.IndexOf(':') != -1)
            {
                split = text.Split(':');
                CellRange.PositionToRowColumn(split[0], out row,out col);
                this.StartRow = row - positionRow;
                this.StartColumn = col - positionCol;
                CellRange.PositionToRowColumn(split[1], out row, out col);
                this.EndRow = row - positionRow;
                this.EndColumn = col - positionCol;
            }
            else
            {
                // A single cell keeps equal start and end offsets.
                CellRange.PositionToRowColumn(text, out row, out col);
                this.StartRow = row - positionRow;
                this.EndRow = row - positionRow;
                this.StartColumn = col - positionCol;
                this.EndColumn = col - positionCol;
                CellOnly = true;
            }
        }
        public string GetFormulaText(int positionRow, int positionCol, int rowCount, bool isdown)
        {
            string result = string.Empty;
            if (keepText)
                return RCText;
            if (RowOnly)
            {
                int newStartRow = positionRow + this.StartRow;
                int newEndRow = positionRow + this.EndRow;
                result = ExcelRowCollection.RowIndexToName(newStartRow) + ":" + ExcelRowCollection.RowIndexToName(newEndRow);
            }
            else if (ColumnOnly)
            {
                int newStartCol = positionCol + this.StartColumn;
                int newEndCol = positionCol + this.EndColumn;
                result = ExcelColumnCollection.ColumnIndexToName(newStartCol) + ":" + ExcelColumnCollection.ColumnIndexToName(newEndCol);
            }
            else if (CellOnly)
            {
                // A single cell with rowCount 0 comes back as written; otherwise it grows into a
                // range over rowCount extra rows, downward when isdown is true and upward
                // otherwise.
                if (rowCount == 0)
                    return RCText;
                int newStartRow;
                int newStartCol;
                int newEndRow;
                int newEndCol;
                if (isdown)
                {
                    // E.g. a cell decoded at its own position has offsets 0, 0; with positionRow 5
                    // and rowCount 3 it covers rows 5 to 8 downward, or rows 2 to 5 upward.
                    newStartRow = this.StartRow + positionRow;
                    newStartCol = this.StartColumn + positionCol;
                    newEndRow = positionRow + this.EndRow + rowCount;
                    newEndCol = positionCol + this.EndColumn;
                }
                else
                {
                    newStartRow = this.StartRow + positionRow - rowCount;
                    newStartCol = this.StartColumn + positionCol;
                    newEndRow = positionRow + this.EndRow;
                    newEndCol = positionCol + this.EndColumn;
                }
                result = CellRange.RowColumnToPosition(newStartRow, newStartCol) + ":" + CellRange.RowColumnToPosition(newEndRow, newEndCol);
            }
            else
            {
                // A cell range is moved as a whole, its size unchanged.
                int newStartRow = positionRow + this.StartRow;
                int newStartCol = positionCol + this.StartColumn;
                int newEndRow = positionRow + this.EndRow;
                int newEndCol = positionCol + this.EndColumn;
                result = CellRange.RowColumnToPosition(newStartRow, newStartCol) + ":" + CellRange.RowColumnToPosition(newEndRow, newEndCol);
            }
            return result;
        }
    }
}
