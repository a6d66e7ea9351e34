/*
 * Holds a rectangular cell range as start and end column and row numbers, plus a list of TextCell
 * entries in MergeCells.
 */
using System.Collections.Generic;

namespace PrivoVik.Excel
{
    public class CCellRange
    {
        public int StartColumn
        {
            get;set;
        }
        public int StartRow
        {
            get;set;
        }
        public int EndColumn
        {
            get;set;
        }
        public int EndRow
        {
            get;set;
        }
        public List<TextCell> MergeCells
        {
            get;set;
        }
    }
}
