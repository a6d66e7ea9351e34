/*
 * Turns the filter editors into one parameter string and runs a report search with it. The report
 * object is created on first use, and the first returned table is shown in the grid. Export writes
 * the grid to an .xls file the user picks in a save dialog. Reset empties every filter editor. The
 * constructor runs Init, which hooks up the three button handlers.
 */
using System;
using System.Windows.Forms;
using System.Data;

using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.SaleOrder.Common;
using PrivoVik.Shipping.Common;
using PrivoVik.Quotation.Common;
using PrivoVik.BaseData.Common;

namespace PrivoVik.SaleOrder.Client
{
    public partial class ctlDocumentSkuDetail : UserControl
    {
        /// <summary>
        /// Stays null until the bizReportSaleOrder property creates it, then that one instance is
        /// reused for every search.
        /// </summary>
        private IBizSaleOrderReport m_bizReportSaleOrder;
        /// <summary>
        /// Created by the dlgSave property on first export and reused for later exports.
        /// </summary>
        private SaveFileDialog m_dlgSave;

        public ctlDocumentSkuDetail()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it subscribes to buttons that
            // InitializeComponent creates; before that the button fields are null.
            Init();
        }

        /// <summary>
        /// Rebuilt from the current editor values on every read. Lookup filters are added only when
        /// a key is chosen, and the ';' between several selected keys becomes ','; for example
        /// "A;B" becomes "A,B". Order number, invoice number and the four dates are always added,
        /// even when empty or null.
        /// </summary>
        private string ParamString
        {
            get
            {
                PrivoVik.Client.Common.Client.CParamString param = new PrivoVik.Client.Common.Client.CParamString();

                if (lueSigner.KeyValue != null && lueSigner.KeyValue != "")
                {
                    param.CreateSingleValueFilter("signer", lueSigner.KeyValue.Replace(";", ","));
                }

                if (lueOffice.KeyValue != null && lueOffice.KeyValue != "")
                {
                    param.CreateSingleValueFilter("signerOffice", lueOffice.KeyValue.Replace(";", ","));
                }

                if (lueCust.KeyValue != null && lueCust.KeyValue != "")
                {
                    param.CreateSingleValueFilter("cust", lueCust.KeyValue.Replace(";", ","));
                }

                // The null check is on EditValue, but the filter value comes from the typed Text.
                if (lueSku.EditValue != null && lueSku.Text != "")
                {
                    param.CreateSingleValueFilter("materials", lueSku.Text.Replace(";", ","));
                }


                param.CreateSingleValueFilter("sono", txtSoNo.Text);
                param.CreateSingleValueFilter("invoiceno", txtInvoiceNo.Text);

                param.CreateSingleValueFilter("sign_date_from", dteSignFrom.Value);
                param.CreateSingleValueFilter("sign_date_to", dteSignTo.Value);

                param.CreateSingleValueFilter("shipment_date_from", dteShipmentDateFrom.Value);
                param.CreateSingleValueFilter("shipment_date_to", dteShipmentDateTo.Value);

                return param.ParamString;
            }
        }

        private IBizSaleOrderReport bizReportSaleOrder
        {
            get
            {
                if (m_bizReportSaleOrder == null)
                {
                    // Resolved by class name through CApp.CreateObject; the cast throws if the
                    // returned object does not implement the interface.
                    m_bizReportSaleOrder = (IBizSaleOrderReport)CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSaleOrderReport");
                }
                return m_bizReportSaleOrder;
            }
        }

        private SaveFileDialog dlgSave
        {
            get
            {
                if (m_dlgSave == null)
                {
                    m_dlgSave = new SaveFileDialog();
                    // Offers only .xls as the save type.
                    m_dlgSave.Filter = "Excel文件|*.xls";
                }
                return m_dlgSave;
            }
        }
        #region Private Method

        private void Init()
        {
            btnSearch.Click += new EventHandler(btnSearch_Click);
            btnExport.Click += new EventHandler(btnExport_Click);
            btnReset.Click += new EventHandler(btnReset_Click);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            DataSet result = bizReportSaleOrder.SearchReport("SP_SO_REPORT_DOC_DETAIL", ParamString);

            // A null result or one with no tables clears the grid rather than leaving the previous
            // rows showing.
            if (result != null && result.Tables.Count > 0)
            {
                grdList.DataSource = result.Tables[0];
            }
            else
            {
                grdList.DataSource = null;
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (dlgSave.ShowDialog() == DialogResult.OK)
            {
                // Runs only when the user confirms the dialog; cancelling writes nothing.
                grdList.ExportToExcelOld(dlgSave.FileName);
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clears only the filters; the grid keeps its rows until the next search.
            lueSigner.KeyValue = null;
            lueOffice.KeyValue = null;
            lueCust.KeyValue = null;
            lueSku.Text = "";

            dteSignFrom.Value = null;
            dteSignTo.Value = null;

            txtInvoiceNo.Text = "";
            txtSoNo.Text = "";

            dteShipmentDateFrom.Value = null;
            dteShipmentDateTo.Value = null;

        }

        #endregion
    }
}
