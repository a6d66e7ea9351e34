/*
 * Sets out the fi_freight_invoice_detail schema: one row per fee line, with supplier, amounts paid
 * and still due, and currency and conversion columns. Each row links back to a fi_freight_invoice
 * row through freight_invoice_id. GetStandardTable makes a new table per call, while StandardTable
 * makes it only on first read and keeps it in a static field for later reads.
 */
using System;
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.Finance.Common
{
    public class CDsFiFreightInvoiceDetail:CDataSetBase
    {
        static private DataTable m_StandardTable = null;
        protected override DataTable GetStandardTable ()
        {
            DataTable dt=new DataTable("fi_freight_invoice_detail");
            dt.BeginInit();
            #region 列映射
            DataColumn dc ;
            dc=new DataColumn("freight_invoice_detail_id",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("pay_freight_id",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("freight_invoice_id",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("freight_invoice_no",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("invoice_no",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("so_no",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("signer_id",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("signer_name",typeof(System.String));
            dt.Columns.Add(dc);
            // The column is spelled supplier_Id with a capital I, matching
            // CFiFreightInvoiceDetailTags.SupplierId. DataTable column lookup ignores case when no
            // other column differs only by case, so supplier_id also finds it.
            dc=new DataColumn("supplier_Id",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("supplier_name",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("remarks",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("freight_type",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("freight_name",typeof(System.String));
            dt.Columns.Add(dc);
            // The amount columns are plain Decimal columns, not Expression columns, so no amount
            // is derived from the others here; each value is whatever the code filling the row
            // stores.
            dc=new DataColumn("amount",typeof(System.Decimal));
            dt.Columns.Add(dc);
            dc=new DataColumn("payed_amount",typeof(System.Decimal));
            dt.Columns.Add(dc);
            dc=new DataColumn("unpay_amount",typeof(System.Decimal));
            dt.Columns.Add(dc);
            dc=new DataColumn("paying_amount",typeof(System.Decimal));
            dt.Columns.Add(dc);
            dc=new DataColumn("remain_amount",typeof(System.Decimal));
            dt.Columns.Add(dc);
            dc=new DataColumn("playment_type",typeof(System.String));
            dt.Columns.Add(dc);
            dc=new DataColumn("currency",typeof(System.String));
            dt.Columns.Add(dc);
            // Rates are Decimal like the amounts. A row whose rate or amount was never set holds
            // DBNull, which a direct cast to decimal rejects.
            dc=new DataColumn("cash_roe",typeof(System.Decimal));
            dt.Columns.Add(dc);
            dc=new DataColumn("cash_amount",typeof(System.Decimal));
            dt.Columns.Add(dc);
            dc=new DataColumn("cash_roe_rmb",typeof(System.Decimal));
            dt.Columns.Add(dc);
            dc=new DataColumn("cash_amount_rmb",typeof(System.Decimal));
            dt.Columns.Add(dc);
            #endregion
            // Only freight_invoice_detail_id is the key, so freight_invoice_id may repeat across
            // rows and several detail lines can share one invoice.
            dt.PrimaryKey=new DataColumn []{dt.Columns["freight_invoice_detail_id"]};

            dt.EndInit();
            return dt;
        }
        static public DataTable StandardTable
        {
            get
            {
                if (m_StandardTable==null)
                {
                    m_StandardTable=new CDsFiFreightInvoiceDetail().GetStandardTable();
                }
                return m_StandardTable;
            }
        }
    } 
}
