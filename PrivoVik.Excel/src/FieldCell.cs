/*
 * Turns template cell text that holds [~Table.Field~] or [~ONLY|Table.Field~] placeholders into
 * values. Setting TextValue stores the text and rebuilds the list of bound fields, with plain
 * placeholders first and ONLY placeholders after them. Both GetValue overloads then read that
 * list. A cell whose whole text is one placeholder yields the raw data value, so numbers and dates
 * keep their type; any other text yields a string with each placeholder replaced.
 */
using PrivoVik.Excel.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;

namespace PrivoVik.Excel
{
    public class FieldCell : TextCell
    {
        /// <summary>
        /// Null until TextValue is first set; each set replaces the list rather than adding to it.
        /// </summary>
        private List<BindingField> mFields;

        /// <summary>
        /// 仅一行数据显示
        /// </summary>
        public Boolean WriteOnceField;

        public override string TextValue
        {
            get
            {
                return base.TextValue;
            }
            set
            {
                base.TextValue = value;
                DecodeCellText(value);
            }
        }
        /// <summary>
        /// 字段(表)列表
        /// </summary>
        public List<BindingField> FieldCollection
        {
            get
            {
                return mFields;
            }
        }
        public FieldCell()
        {
        }
        private void DecodeCellText(string text)
        {
            mFields = new List<BindingField>();

            // A plain placeholder such as [~Order.Total~] is found here, and the inner pattern
            // takes Order.Total from it, which is split into Table Order and Field Total.
            Regex reFields = new Regex(@"\w*\[~\w*\.\w*~\]\w*", RegexOptions.IgnoreCase);

            Regex reTableField = new Regex(@"\w*\.\w*", RegexOptions.IgnoreCase);
            MatchCollection mc = reFields.Matches(text); //申明MatchCollection对象，用reFields.Matches去进行匹配，匹配的对象是string

            for (int i = 0; i < mc.Count; i++)
            {
                if (reTableField.IsMatch(mc[i].Value))
                {
                    string tableField = reTableField.Match(mc[i].Value).Value;
                    String[] tableAndField = tableField.Split('.');
                    mFields.Add(new BindingField() { Table = tableAndField[0], Field = tableAndField[1] });
                }
            }
            // The | after ONLY stops the first pattern before the dot, so ONLY placeholders are
            // collected only here and each placeholder enters the list once.
            Regex reFields1 = new Regex(@"\w*\[~ONLY\|\w*\.\w*~\]\w*", RegexOptions.IgnoreCase);
            MatchCollection mc1 = reFields1.Matches(text);
            for (int i = 0; i < mc1.Count; i++)
            {
                if (reTableField.IsMatch(mc1[i].Value))
                {
                    string onlyTableField = reTableField.Match(mc1[i].Value).Value;
                    String[] onlyTableAndField = onlyTableField.Split('.');
                    mFields.Add(new BindingField() { Table = onlyTableAndField[0], Field = onlyTableAndField[1] });
                }
            }
        }

        /// <summary>
        /// True when the text holds at least one placeholder of either form.
        /// </summary>
        public static Boolean IsBindingCell(string text)
        {
            Regex reFields = new Regex(@"\w*\[~\w*\.\w*~\]\w*", RegexOptions.IgnoreCase);
            Regex reF = new Regex(@"\w*\[~ONLY\|\w*\.\w*~\]\w*", RegexOptions.IgnoreCase);
            if (reFields.IsMatch(text) || reF.IsMatch(text))
                return true;
            return false;
        }

        /// <summary>
        /// 字符串中是否有[~ONLY|Table.Field~]
        /// </summary>
        /// <param name="text">字符串</param>
        /// <returns></returns>
        public static Boolean IsOnlyField(string text)
        {
            Regex reF = new Regex(@"\w*\[~ONLY\|\w*\.\w*~\]\w*", RegexOptions.IgnoreCase);
            return reF.IsMatch(text);
        }

        public object GetValue(PrivoVik.Excel.Data.DataSource source)
        {
            string rt = this.TextValue;
            // The raw-value path needs exactly one field and text that starts with [~ and ends
            // with ~]. [~Order.Total~] returns source[Order, Total] as it is, while Total:
            // [~Order.Total~] becomes a string, with a null value written as empty text.
            if (mFields.Count > 1 || rt.IndexOf("[~") != 0 || rt.IndexOf("~]") != rt.Length - 2)
            {
                foreach (BindingField b in mFields)
                {
                    string value = string.Empty;
                    object obj = source[b.Table, b.Field];
                    if (obj != null)
                        value = obj.ToString();
                    // Replace swaps every occurrence, so a placeholder that is repeated in the
                    // text is filled each time.
                    rt = rt.Replace("[~ONLY|" + b.Table + "." + b.Field + "~]", value)
                           .Replace("[~" + b.Table + "." + b.Field + "~]", value);
                }
                return rt;
            }
            else
                return source[mFields[0].Table, mFields[0].Field];
        }
        /// <summary>
        /// 取值
        /// </summary>
        /// <param name="data">被取值的源</param>
        internal object GetValue(DataRow data)
        {
            string rt = this.TextValue;
            if (mFields.Count > 1 ||
                rt.IndexOf("[~") != 0 ||
                rt.IndexOf("~]") != rt.Length - 2)
            {
                foreach (BindingField b in mFields)
                {
                    string value = string.Empty;
                    object obj;
                    // Only the field name is looked up in the row and the table part is ignored. A
                    // column that the row's table lacks gives an empty string here, or null in the
                    // raw-value branch.
                    if (data.Table.Columns.Contains(b.Field))
                        obj = data[b.Field];
                    else
                        obj = null;
                    if (obj != null)
                        value = obj.ToString();
                    // Both the ONLY form and the plain form of the placeholder are replaced.
                    if (rt.Contains("ONLY"))
                        rt = rt.Replace("[~ONLY|" + b.Table + "." + b.Field + "~]", value)
                               .Replace("[~" + b.Table + "." + b.Field + "~]", value);
                    else
                        rt = rt.Replace("[~" + b.Table + "." + b.Field + "~]", value);
                }
                return rt;
            }
            else
                if (data.Table.Columns.Contains(mFields[0].Field))
                    return data[mFields[0].Field];
                else
                    return null;
        }
    }
}
