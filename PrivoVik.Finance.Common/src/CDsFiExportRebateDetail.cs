/*
 * Defines the schema of the fi_export_rebate_detail table, whose rows carry export_rebate_id, the
 * key column of fi_export_rebate. GetStandardTable builds a new table on each call. StandardTable
 * calls it once and caches the result in a static field, which later reads return unchanged.
 */
using System;
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.Finance.Common
{
    public class CDsFiExportRebateDetail:CDataSetBase
    {
        static private DataTable m_StandardTable = null;
        protected override DataTable GetStandardTable ()
        {
            DataTable dt=new DataTable("fi_export_rebate_detail");
            dt.BeginInit();
            #region 列映射
            DataColumn dc ;
            dc=new DataColumn("export_rebate_detail_id",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("po_invoice_id",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("po_invoice_no",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("invoice_no",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("invoice_company_id",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("invoice_company_name",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("amount",typeof(System.Decimal));
            dt.Columns.Add(dc);
            // tax is stored as a string while the amount columns beside it are Decimal, so
            // arithmetic on it needs a parse first.
            dc=new DataColumn("tax",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("tax_amount",typeof(System.Decimal));
            dt.Columns.Add(dc);
            dc=new DataColumn("no_tax_amount",typeof(System.Decimal));
            dt.Columns.Add(dc);
            dc=new DataColumn("apply_drawback_amount",typeof(System.Decimal));
            dt.Columns.Add(dc);
            dc=new DataColumn("drawback_amount",typeof(System.Decimal));
            dt.Columns.Add(dc);
            dc=new DataColumn("is_drawback",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("remarks",typeof(System.String));
            dt.Columns.Add(dc);
            // This method defines no relation or foreign-key constraint on export_rebate_id, so a
            // detail row is tied to its parent only by matching the id value.
            dc=new DataColumn("export_rebate_id",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("tax_value",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("po_id",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("po_no",typeof(System.String));
            dt.Columns.Add(dc);
            #endregion
            // Keyed on export_rebate_detail_id alone; a duplicate or null id in that column raises
            // an exception when the row is added.
            dt.PrimaryKey=new DataColumn []{dt.Columns["export_rebate_detail_id"]};

            dt.EndInit();
            return dt;
        }
        static public DataTable StandardTable
        {
            get
            {
                // The table is filled on the first read; every read after that takes this check
                // and returns the cached table.
                if (m_StandardTable==null)
                {
                    m_StandardTable=new CDsFiExportRebateDetail().GetStandardTable();
                }
                return m_StandardTable;
            }
        }
    } 
}
