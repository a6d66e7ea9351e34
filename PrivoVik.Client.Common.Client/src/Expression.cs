/*
 * Extends the expression parser so that an identifier of the form prefix.column takes its value
 * and result type from the matching column of the row held in DataRow.
 */
using System;
using System.Data;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using DevExpress.Data;

namespace PrivoVik.Client.Common.Client
{
    public class Expression : Zaldevan.Common.CLib.ExpressionParser
    {

        /// <summary>
        /// Row that identifiers are read from; while it is null, every identifier resolves to a
        /// default ParseResult.
        /// </summary>
        protected DataRow dataRow;
        /// <summary>
        /// 数据集
        /// </summary>
        public DataRow DataRow
        {
            get { return dataRow; }
            set { dataRow = value; }
        }

        /// <summary>
        /// Only Normal identifiers that split on '.' into exactly two parts are resolved, and the
        /// second part must equal a column name exactly, whatever the prefix. "t.amount" on a
        /// Decimal column holding 12.5 yields Float 12.5, while "amount" or "a.b.amount" stays
        /// unresolved.
        /// </summary>
        protected override Zaldevan.Common.CLib.ParseResult OnParseIdentifier(Zaldevan.Common.CLib.Identifier identifier)
        {

            Zaldevan.Common.CLib.ParseResult result = new Zaldevan.Common.CLib.ParseResult();
            if (dataRow != null)
            {
                foreach (DataColumn dc in dataRow.Table.Columns)
                {
                    if (identifier.Type == Zaldevan.Common.CLib.IdentifierType.Normal)
                    {
                        string[] texts = identifier.Name.Split('.');
                        if (texts.Length == 2 && texts[1] == dc.ColumnName)
                        {
                            switch (dc.DataType.Name.ToUpper()) 
                            { 
                                case "STRING":
                                    result.DataType = Zaldevan.Common.CLib.ResultDataType.String;
                                    result.Value = Convert.ToString(dataRow[dc.ColumnName]);
                                    break;
                                case "DECIMAL":
                                case "FLOAT":
                                case "SINGLE":
                                case "DOUBLE":
                                    result.DataType = Zaldevan.Common.CLib.ResultDataType.Float;
                                    result.Value = Convert.ToDouble(dataRow[dc.ColumnName].ToString());
                                    break;
                                case "INT":
                                case "INT32":
                                case "INT64":
                                    result.DataType = Zaldevan.Common.CLib.ResultDataType.Int;
                                    result.Value = Convert.ToInt64(dataRow[dc.ColumnName]);
                                    break;
                                case "BOOL":
                                case "BOOLEAN":
                                    result.DataType = Zaldevan.Common.CLib.ResultDataType.Bool;
                                    result.Value = (bool)dataRow[dc.ColumnName];
                                    break;
                            }
                        }
                    }
                }
            }
            return result;
        }
    }
}
