/*
 * Parses a cell formula into its cell references and rebuilds it for the place where data rows are
 * written. Setting FormulaText normalises the text and decodes each reference or range inside the
 * parentheses into a FormulaInfo, using the cell's AbsoluteRow and AbsoluteColumn, so those should
 * be set first. GetFormula then asks each FormulaInfo for its relocated text and joins the results
 * back into the function call.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace PrivoVik.Excel
{
    public class FormulaCell : TextCell
    {
        private List<FormulaInfo> RCList { get; set; }
        private string mFormulaText;
        public Boolean IsDownGrown { get; set; }

        public string FormulaText
        {
            get { return mFormulaText; }
            set
            {
                DecodeCellText(value);
            }
        }

        public FormulaCell()
        {
            RCList = new List<FormulaInfo>();
        }

        private void DecodeCellText(string text)
        {
            mFormulaText = TransText(text);
            // Takes the argument list: for =SUM(A1:A3,B2) substr becomes A1:A3,B2, which the
            // pattern splits into A1:A3 and B2.
            String substr = mFormulaText.Substring(mFormulaText.IndexOf('(') + 1);
            substr = substr.Substring(0, substr.Length - 1);
            Regex reFormula = new Regex(@"(([A-Z]|[0-9]))+((:([A-Z]|[0-9])*))*", RegexOptions.IgnoreCase);
            if (!reFormula.IsMatch(text)) return;
            MatchCollection mcFormula = reFormula.Matches(substr);
            foreach (Match m in mcFormula)
            {
                FormulaInfo f = new FormulaInfo();
                f.DecodeText(m.Value, AbsoluteRow, AbsoluteColumn);
                if (f.StartRow > 0) IsDownGrown = true;
                RCList.Add(f);
            }
        }

        private string TransText(string oriText)
        {
            // Dollar signs are dropped, and a formula without a parenthesis is wrapped in SUM
            // after its first character, so =A1:A3 becomes =SUM(A1:A3).
            oriText = oriText.Replace("$", "");
            if (oriText.IndexOf("(") == -1)
            {
                oriText = oriText.Insert(1, "SUM(") + ")";
            }
            return oriText;
        }

        /// <summary>
        /// 获取定位后的函数文本
        /// </summary>
        /// <param name="positionRow">写行数据的行数</param>
        /// <param name="positionColumn">写行数据的起始列数</param>
        /// <param name="rowCount">写行数据的数据行数</param>
        /// <returns></returns>
        public string GetFormula(Int32 positionRow, Int32 positionColumn, Int32 rowCount)
        {
            string subFormula = string.Empty;
            foreach (FormulaInfo f in RCList)
            {
                subFormula += f.GetFormulaText(positionRow, positionColumn, rowCount, IsDownGrown) + ",";
            }
            // Drops the trailing comma; with no references the string is empty and is left
            // as it is.
            if (subFormula.Length > 0) subFormula = subFormula.Substring(0, subFormula.Length - 1);
            // Keeps the function prefix up to and including the first parenthesis, for example
            // =SUM(.
            string formulaStr = FormulaText.Substring(0, FormulaText.IndexOf('(') + 1);
            return formulaStr + subFormula + ")";
        }
    }
}
