/*
 * Marks a template cell as a cross cell and pulls its table name from the cell text: setting
 * TextValue stores the text, then scans it for name=value pairs and keeps the value of any pair
 * named table.
 */
using System;
using System.Text.RegularExpressions;

namespace PrivoVik.Excel
{
    public class CrossCell : TextCell
    {
        public String Table { get; set; }
        public override string TextValue
        {
            get
            {
                return base.TextValue;
            }
            set
            {
                base.TextValue = value;
                DecodeText(value);
            }
        }
        public void DecodeText(string text)
        {
            Regex reFields = new Regex(@"\w*=\w*");
            foreach (Match m in reFields.Matches(text))
            {
                string str = m.Value;
                String[] pair = str.Split('=');
                // Name matching ignores case, so TABLE=Orders also sets Table to Orders; with
                // several table pairs the last one wins.
                if (pair[0].Equals("table", StringComparison.OrdinalIgnoreCase))
                    Table = pair[1];
            }
        }

        public static Boolean IsCrossCell(string text)
        {
            Regex r = new Regex(@"\[~cross\(.*\)\~]", RegexOptions.IgnoreCase);
            return r.IsMatch(text);
        }
    }
}
