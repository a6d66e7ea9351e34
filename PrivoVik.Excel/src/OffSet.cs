/*
 * Carries a row and column shift applied to template cell positions, plus an optional list of page
 * break rows that stays null until set.
 */
using System.Collections.Generic;

namespace PrivoVik.Excel
{
    public class OffSet
    {
        /// <summary>
        /// 行偏移量，行需要随着填充和复制而改变
        /// </summary>
        public int Row { get; set; }
        /// <summary>
        /// 列偏移量，可以不用改变
        /// </summary>
        public int Column { get; set; }

        public static OffSet Empty
        {
            get
            {
                // A new zero instance on each call, so a caller may change it freely.
                OffSet temp = new OffSet();
                temp.Row = 0;
                temp.Column = 0;
                return temp;
            }
        }

        /// <summary>
        /// 用于记录报表的分页位置
        /// </summary>
        public List<int> PageBreakRows { get; set; }
    }
}
