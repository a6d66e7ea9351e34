/*
 * Describes the columns and key of the fi_export_rebate table as a DataTable schema and hands out
 * one shared copy of it. GetStandardTable builds a new table each time it runs. The static
 * StandardTable property runs it only on first access, then keeps the result in m_StandardTable
 * for every later caller. The table name and column names are the same strings as the constants in
 * CFiExportRebateTags, so a renamed column must be changed in both places.
 */
using System;
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.Finance.Common
{
    public class CDsFiExportRebate:CDataSetBase
    {
        /// <summary>
        /// Holds the schema built by the first read of StandardTable; it stays null until then and
        /// is shared by every instance of this class.
        /// </summary>
        static private DataTable m_StandardTable = null;
        protected override DataTable GetStandardTable ()
        {
            DataTable dt=new DataTable("fi_export_rebate");
            dt.BeginInit();
            #region 列映射
            DataColumn dc ;
            // Columns are added in this order, which fixes each column's index for positional
            // access such as ItemArray; inserting a column in the middle shifts every later index.
            dc=new DataColumn("export_rebate_id",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("export_rebate_no",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("rebate_date",typeof(System.DateTime));
            dt.Columns.Add(dc);
            dc=new DataColumn("rebate_amount",typeof(System.Decimal));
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
            dc=new DataColumn("checker_date",typeof(System.DateTime));
            dt.Columns.Add(dc);
            dc=new DataColumn("is_drawback",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("ship_invoice_no",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("remark",typeof(System.String));
            dt.Columns.Add(dc);
            #endregion
            // Making export_rebate_id the key also makes that column unique and non-nullable, so
            // adding a row with a missing or repeated id throws.
            dt.PrimaryKey=new DataColumn []{dt.Columns["export_rebate_id"]};

            dt.EndInit();
            return dt;
        }
        static public DataTable StandardTable
        {
            get
            {
                if (m_StandardTable==null)
                {
                    // A throwaway instance is needed because GetStandardTable is an instance
                    // method. Every caller then gets this same DataTable object, so columns or
                    // rows added through it are seen by all later callers.
                    m_StandardTable=new CDsFiExportRebate().GetStandardTable();
                }
                return m_StandardTable;
            }
        }
    } 
}
