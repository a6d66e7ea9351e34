/*
 * Gathers the filter inputs into a parameter string, runs the named report on a service object
 * created on first use, and shows the first returned table in the grid. The grid's column footers
 * sum the two converted amount columns. Export writes the current grid to an Excel file the user
 * picks. Reset empties every filter input.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.SaleOrder.Common;

namespace PrivoVik.SaleOrder.Client
{
    public partial class ctlSaleOrderDetail : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Stays null until the bizReportSaleOrder property first creates it, then is reused for
        /// every search.
        /// </summary>
        private PrivoVik.SaleOrder.Common.IBizSaleOrderReport m_bizReportSaleOrder;
        private SaveFileDialog m_dlgSave;

        public ctlSaleOrderDetail()
        {
            InitializeComponent();

            // Must run after InitializeComponent, because it subscribes to buttons that are only
            // created there.
            Init();
        }

        /// <summary>
        /// Order number, the three sizes and both dates are always added, even when empty. The
        /// three lookups are added only when they have a key. Their ';' separators become ',', so a
        /// signer key of "a;b" is sent as "a,b".
        /// </summary>
        private string ParamString
        {
            get
            {
                PrivoVik.Client.Common.Client.CParamString param = new PrivoVik.Client.Common.Client.CParamString();
                param.CreateSingleValueFilter("sono", txtSoNo.Text);  //订单号
                if (lueSigner.KeyValue != null && lueSigner.KeyValue!= "")  //签约人
                {
                    param.CreateSingleValueFilter("signer", lueSigner.KeyValue.Replace(";", ","));  
                }
                if (lueOffice.KeyValue != null && lueOffice.KeyValue != "")  //签约办事处
                {
                    param.CreateSingleValueFilter("signerOffice", lueOffice.KeyValue.Replace(";", ","));
                }
                if (lueCust.KeyValue != null && lueCust.KeyValue!="" )//客户ID
                {
                    param.CreateSingleValueFilter("cust", lueCust.KeyValue.Replace(";",","));                 
                }

                param.CreateSingleValueFilter("length", txtLength.Text);  //长
                param.CreateSingleValueFilter("width", txtWidth.Text);   //宽
                param.CreateSingleValueFilter("height", txtHeight.Text);   //厚


                param.CreateSingleValueFilter("sign_date_from", dteSignFrom.Value);//签约日期
                param.CreateSingleValueFilter("sign_date_to", dteSignTo.Value); 

                return param.ParamString;
            }
        }

        /// <summary>
        /// Built once from a type name through CApp.CreateObject and cast to the report interface.
        /// </summary>
        private IBizSaleOrderReport bizReportSaleOrder
        {
            get
            {
                if (m_bizReportSaleOrder == null)
                {
                    m_bizReportSaleOrder = (PrivoVik.SaleOrder.Common.IBizSaleOrderReport)CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSaleOrderReport");
                }
                return m_bizReportSaleOrder;
            }
        }

        /// <summary>
        /// Created on first use and kept, so every export reuses the same dialog limited to .xls
        /// files.
        /// </summary>
        private SaveFileDialog dlgSave
        {
            get
            {
                if (m_dlgSave == null)
                {
                    m_dlgSave = new SaveFileDialog();
                    m_dlgSave.Filter = "Excel文件|*.xls";
                }
                return m_dlgSave;
            }
        }

        private void Init()
        {
            this.btnSearch.Click += new EventHandler(btnSearch_Click);
            this.btnExport.Click += new EventHandler(btnExport_Click);

            this.btnReset.Click += new EventHandler(btnReset_Click);
        }

        /// <summary>
        /// If the service returns null or no tables, the grid is unbound so no stale rows from an
        /// earlier search remain.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            DataSet ds = this.bizReportSaleOrder.SearchReport("SP_SO_REPORT_SALEORDER_DETAIL", ParamString.ToString());
            if (ds != null && ds.Tables.Count > 0)
            {
                this.grdList.DataSource = ds.Tables[0];
            }
            else
            {
                this.grdList.DataSource = null;
            }
        }

        /// <summary>
        /// Cancelling the dialog writes nothing.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (dlgSave.ShowDialog() == DialogResult.OK)
            {
                this.grdList.ExportToExcelOld(dlgSave.FileName);
            }
        }


        /// <summary>
        /// Only the inputs are cleared; the grid keeps its last results until the next search.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            this.lueSigner.KeyValue = null;
            this.lueOffice.KeyValue = null;
            this.dteSignFrom.Value = null;
            this.dteSignTo.Value = null;

            this.txtSoNo.Text = "";
            this.lueCust.KeyValue = null;
            this.txtLength.Text = "";
            this.txtWidth.Text = "";
            this.txtHeight.Text = "";
        }
     }
}
