/*
 * Builds the fixed column layout of the "sm_doc_header" DataTable, one row per document keyed by
 * doc_id, and caches it in a static field. GetStandardTable overrides a CDataSetBase member and
 * returns a new table on every call. The StandardTable property calls it once, on first access,
 * and then hands out that one cached table. Every column name here is a string literal, so
 * anything that reads these columns by name must spell them exactly as written here.
 */
using PrivoVik.Common;
using System;
using System.Data;

namespace PrivoVik.SaleOrder.Common
{
    /// <summary>
    /// Only the schema is defined here: the table is built with its columns and key but no rows.
    /// </summary>
    public class CDsSmDocHeader : CDataSetBase
    {
        /// <summary>
        /// Null until StandardTable is first read. It is static, so one cached table is shared by
        /// every CDsSmDocHeader instance.
        /// </summary>
        private static DataTable m_StandardTable = null;

        /// <summary>
        /// Builds and returns a new DataTable on each call, so tables from separate calls share no
        /// rows and no column objects. Only the StandardTable getter below stores the result.
        /// </summary>
        protected override System.Data.DataTable GetStandardTable()
        {
            // The table's TableName is "sm_doc_header". Code that looks the table up by name must
            // use this exact string.
            DataTable aTable = new DataTable("sm_doc_header");

            // Opens an initialization block that must be closed by the EndInit call before the
            // table is returned.
            aTable.BeginInit();
            DataColumn aColumn;
            // Key column of the table; see the PrimaryKey assignment at the end of this method.
            aColumn = new DataColumn("doc_id", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("doc_no", typeof(String));
            aTable.Columns.Add(aColumn);
 
            // Decimal-typed, so a value stored here must convert to Decimal; a non-numeric string
            // is rejected when it is assigned.
            aColumn = new DataColumn("amount", typeof(Decimal));
            aTable.Columns.Add(aColumn);
            
            aColumn = new DataColumn("doc_type", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("ship_header_no", typeof(String));
            aTable.Columns.Add(aColumn);


            aColumn = new DataColumn("ship_header_id", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("so_id", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("so_no", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("traffic_type", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("pol_id", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("pol_name", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("pod_id", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("pod_name", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("price_term", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("price_term_describle", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("pay_term", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("pay_term_describle", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("currency", typeof(String));
            aTable.Columns.Add(aColumn);

            // Both rates are Decimal columns. No link between them, amount and currency is
            // enforced here; they are plain columns.
            aColumn = new DataColumn("rate_to_usd", typeof(Decimal));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("rate_to_rmb", typeof(Decimal));
            aTable.Columns.Add(aColumn);
  
            aColumn = new DataColumn("cust_id", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("cust_name", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("cust_tel", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("cust_fax", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("cust_email", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("cust_zip", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("cust_address", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("signer_company_name", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("signer_id", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("signer_name", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("signer_tel", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("signer_fax", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("signer_zip", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("signer_email", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("signer_address", typeof(String));
            aTable.Columns.Add(aColumn);

            // Typed as String, not Boolean, so code that reads this flag compares text values.
            aColumn = new DataColumn("confirmed", typeof(String));
            aTable.Columns.Add(aColumn);

            // The DateTime columns, like all columns here, start with no default value, so a new
            // row holds DBNull in them until it is set.
            aColumn = new DataColumn("confirmed_date", typeof(DateTime));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("confirmed_user_id", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("confirmed_user_code", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("confirmed_office_id", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("confirmed_office_code", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("input_date", typeof(DateTime));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("input_user_id", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("input_user_code", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("input_office_id", typeof(String));
            aTable.Columns.Add(aColumn);


            aColumn = new DataColumn("input_office_code", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("last_modifier_id", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("last_modifier_code", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("last_modifier_date", typeof(DateTime));
            aTable.Columns.Add(aColumn);

            // Column order fixes ordinals: signer_office_id and signer_office_code come after
            // invoice_no, not beside the other signer_ columns, so index-based access must follow
            // this order.
            aColumn = new DataColumn("invoice_no", typeof(String));
            aTable.Columns.Add(aColumn);
 
            aColumn = new DataColumn("signer_office_id", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("signer_office_code", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("remark", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("gross_weight", typeof(Decimal));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("ship_date", typeof(DateTime));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("arrival_date", typeof(DateTime));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("marks", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("size", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("size_uom", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("weight", typeof(Decimal));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("weight_uom", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("origin", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("custom_no", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("doc_date", typeof(DateTime));
            aTable.Columns.Add(aColumn);

            // sku_model, amount, remark, gross_weight, weight, weight_uom and sm_amount are names
            // the sm_doc_sku table also uses. Code that merges or copies between the two tables
            // will meet these names in both.
            aColumn = new DataColumn("sku_model", typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("sm_amount", typeof(Decimal));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn("sm_currency", typeof(String));
            aTable.Columns.Add(aColumn);

            // Last column added; with doc_id at ordinal 0 and doc_no at 1, declare_rate has the
            // highest ordinal.
            aColumn = new DataColumn("declare_rate", typeof(Decimal));
            aTable.Columns.Add(aColumn);

            // Setting doc_id as the key makes it unique and non-null. Adding a row whose doc_id
            // repeats an existing one throws a ConstraintException, and a row with a null doc_id
            // is rejected.
            aTable.PrimaryKey = new DataColumn[1] { aTable.Columns["doc_id"] };
            // Closes the BeginInit block; the table is returned only after initialization ends.
            aTable.EndInit();
            return aTable;
        }

        /// <summary>
        /// Lazily built shared schema; callers receive the same DataTable reference each time, so
        /// rows or columns one caller adds to it are visible to every other caller.
        /// </summary>
        public static DataTable StandardTable
        {
            get
            {
                // The first read finds the field null and builds the table; later reads skip
                // straight to the return.
                if (m_StandardTable == null)
                {
                    // An instance is created only to reach the protected instance method
                    // GetStandardTable; the instance itself is not kept.
                    m_StandardTable = new CDsSmDocHeader().GetStandardTable();
                }
                return m_StandardTable;
            }
        }
    }
}
