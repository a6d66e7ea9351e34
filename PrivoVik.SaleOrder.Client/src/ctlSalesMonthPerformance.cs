/*
 * A user control that queries monthly sales performance per salesperson and shows it in a grid.
 * Search builds a filter string from the signer, office and sign-date editors, passes it to a
 * report object created on first use, and binds the first returned table to the grid. Export
 * writes the grid to an .xls file chosen in a save dialog, and reset clears the filter editors.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.SaleOrder.Common;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;

namespace PrivoVik.SaleOrder.Client
{
    public partial class ctlSalesMonthPerformance : UserControl
    {
        public ctlSalesMonthPerformance()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it attaches handlers to the buttons created
            // there.
            Init();
        }

        IBizSaleOrderReport m_bizReportSaleOrder;
        SaveFileDialog m_dlgSave;

        #region Private Properties

        private string ParamString
        {
            get
            {
                CParamString ret = new CParamString();
                // An empty or null selection adds no filter; semicolons between multi-selected
                // keys become commas.
                if (lueSigner.KeyValue != null && lueSigner.KeyValue != "")
                {
                    ret.CreateSingleValueFilter("signer", lueSigner.KeyValue.Replace(";", ","));
                }
                if (lueOffice.KeyValue != null && lueOffice.KeyValue != "")
                {
                    ret.CreateSingleValueFilter("signerOffice", lueOffice.KeyValue.Replace(";", ","));
                }
                // Both date filters are added even when the editors are cleared.
                ret.CreateSingleValueFilter("sign_date_from", dteSignFrom.Value);
                ret.CreateSingleValueFilter("sign_date_to", dteSignTo.Value);
                return ret.ParamString;
            }
        }

        private IBizSaleOrderReport bizReportSaleOrder
        {
            get
            {
                // Created once and reused for later searches.
                if (m_bizReportSaleOrder == null)
                {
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
                    // The dialog is kept, so a later export reopens with the previous settings.
                    m_dlgSave.Filter = "Excel文件|*.xls";
                }
                return m_dlgSave;
            }
        }

        #endregion

        #region Private Methods

        private void Init()
        {
            btnSearch.Click += new EventHandler(btnSearch_Click);
            btnExport.Click += new EventHandler(btnExport_Click);
            btnReset.Click += new EventHandler(btnReset_Click);
        }

        #endregion

        void btnSearch_Click(object sender, EventArgs e)
        {
            DataSet vDataSet = bizReportSaleOrder.SearchSalesMonthPerformance(ParamString);
            // A null result, or one with no tables, clears the grid so rows from an earlier search
            // are not left showing.
            if (vDataSet != null && vDataSet.Tables.Count > 0)
            {
                grdList.DataSource = vDataSet.Tables[0];
            }
            else
            {
                grdList.DataSource = null;
            }
        }

        void btnExport_Click(object sender, EventArgs e)
        {
            // Nothing is written if the dialog is cancelled.
            if (dlgSave.ShowDialog() == DialogResult.OK)
            {
                grdList.ExportToExcelOld(dlgSave.FileName);
            }
        }

        /// <summary>
        /// Only the filters are cleared; the grid keeps its rows until the next search.
        /// </summary>
        void btnReset_Click(object sender, EventArgs e)
        {
            //重置
            lueSigner.KeyValue = null;
            lueOffice.KeyValue = null;
            dteSignFrom.Value = null;
            dteSignTo.Value = null;
        }
    }
}
