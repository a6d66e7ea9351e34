/*
 * Gives the fi_freight_invoice table its column layout: invoice number, date, amount and pay
 * state, supplier and contact details, company and signer details, entry, modification and check
 * audit fields, and supplier banking data. GetStandardTable assembles a new DataTable on each
 * call, keyed on freight_invoice_id. The static StandardTable property builds it the first time it
 * is read and afterwards returns that one stored object. Column names repeat the constants of
 * CFiFreightInvoiceTags, whose BN_ constants prefix them with the table name.
 */
using System;
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.Finance.Common
{
    public class CDsFiFreightInvoice:CDataSetBase
    {
        /// <summary>
        /// Cache for StandardTable; it is null until the first read fills it.
        /// </summary>
        static private DataTable m_StandardTable = null;
        protected override DataTable GetStandardTable ()
        {
            DataTable dt=new DataTable("fi_freight_invoice");
            // Paired with EndInit below; all columns and the primary key are added between the two
            // calls.
            dt.BeginInit();
            #region 列映射
            DataColumn dc ;
            dc=new DataColumn("freight_invoice_id",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("freight_invoice_no",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("invoice_date",typeof(System.DateTime));
            dt.Columns.Add(dc);
            // Money columns use Decimal, so values keep exact decimal digits; for example, 1234.56
            // stays 1234.56 instead of becoming a binary floating-point approximation.
            dc=new DataColumn("invoice_amount",typeof(System.Decimal));
            dt.Columns.Add(dc);
            // pay_state is a free string column. This schema sets no allowed values or default, so
            // a new row leaves it DBNull.
            dc=new DataColumn("pay_state",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("supplier_id",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("supplier_name",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("linkman_id",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("linkman_name",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("tel",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("fax",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("email",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("zip",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("address",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("company_id",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("company_name",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("legal_rep_id",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("legal_rep_name",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("signer_id",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("signer_name",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("signer_office_id",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("signer_office_name",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("company_tel",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("company_fax",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("company_email",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("company_zip",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("company_address",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("input_user_id",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("input_user_name",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("input_date",typeof(System.DateTime));
            dt.Columns.Add(dc);
            dc=new DataColumn("last_modifier_id",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("last_modifier_name",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("last_modify_date",typeof(System.DateTime));
            dt.Columns.Add(dc);
            dc=new DataColumn("check_state",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("checker_id",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("checker_name",typeof(System.String));
            dt.Columns.Add(dc);
            // The check date column here is check_date, while the export rebate table names its
            // counterpart checker_date; the constant CFiFreightInvoiceTags.CheckDate matches this
            // spelling.
            dc=new DataColumn("check_date",typeof(System.DateTime));
            dt.Columns.Add(dc);
            dc=new DataColumn("account",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("account_bank",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("tax_registration",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("invoice_currency",typeof(System.String));
            dt.Columns.Add(dc);
            #endregion
            // Setting the key marks freight_invoice_id unique and non-nullable, and lets Rows.Find
            // look rows up by that id.
            dt.PrimaryKey=new DataColumn []{dt.Columns["freight_invoice_id"]};

            dt.EndInit();
            return dt;
        }
        static public DataTable StandardTable
        {
            get
            {
                if (m_StandardTable==null)
                {
                    // Each first read creates a throwaway CDsFiFreightInvoice just to reach the
                    // instance method. The resulting table is then shared by every caller, so
                    // changes one caller makes to it show up for all others.
                    m_StandardTable=new CDsFiFreightInvoice().GetStandardTable();
                }
                return m_StandardTable;
            }
        }
    } 
}
