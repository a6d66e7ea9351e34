/*
 * Filters sales by signer, office, customer, material and signing date, asks a server-side report
 * object for a customer and material sales summary, and shows it in a grid whose footer sums the
 * USD and RMB amounts. The constructor builds the designer controls, then Init seeds a 30-day date
 * range and wires the three buttons. Search builds a parameter string from the current filter
 * values, fetches a DataSet and binds its first table. Export writes the grid to an .xls file, and
 * reset clears the filters.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PrivoVik.SaleOrder.Client
{
    public partial class ctlCustomerSku : UserControl
    {
        public ctlCustomerSku()
        {
            InitializeComponent();
            Init();
        }

        #region 属性

        /// <summary>
        /// Built afresh on each read. A lookup with a null or empty key adds no filter, and
        /// multi-select keys joined by ";" are passed with "," instead, so "A;B" becomes "A,B".
        /// </summary>
        private string ParamString
        {
            get
            {
                PrivoVik.Client.Common.Client.CParamString objParam = new PrivoVik.Client.Common.Client.CParamString();
                if (lueSigner.KeyValue != null && lueSigner.KeyValue != "")
                {
                    objParam.CreateSingleValueFilter("signer", lueSigner.KeyValue.Replace(";", ","));
                }
                if (lueOffice.KeyValue != null && lueOffice.KeyValue != "")
                {
                    objParam.CreateSingleValueFilter("signerOffice", lueOffice.KeyValue.Replace(";", ","));
                }
                if (lueCust.KeyValue != null && lueCust.KeyValue != "")
                {
                    objParam.CreateSingleValueFilter("cust", lueCust.KeyValue.Replace(";", ","));
                }
                // The material filter uses the editor's typed text rather than a key, and is
                // skipped when the edit value is null or the text is empty.
                if (lueSku.EditValue != null && lueSku.Text != "")
                {
                    objParam.CreateSingleValueFilter("materials", lueSku.Text.Replace(";", ","));
                }
                // A null check box value is sent as "F", matching its unchecked value, so a
                // grouping flag is always included.
                if (chkGroupByMaterial.EditValue == null)
                {
                    objParam.CreateSingleValueFilter("groupbymaterial", "F");
                }
                else
                {
                    objParam.CreateSingleValueFilter("groupbymaterial", chkGroupByMaterial.EditValue);
                }



                // Both dates are added unconditionally, including when they are null after a
                // reset.
                objParam.CreateSingleValueFilter("sign_date_from", dteSignFrom.Value);
                objParam.CreateSingleValueFilter("sign_date_to", dteSignTo.Value);

                return objParam.ParamString;
            }
        }
        #endregion

        #region 字段
        private PrivoVik.SaleOrder.Common.IBizSaleOrderReport m_bizReportSaleOrder;



        /// <summary>
        /// Created through CApp.CreateObject on first use, then cached in m_bizReportSaleOrder for
        /// later searches.
        /// </summary>
        private PrivoVik.SaleOrder.Common.IBizSaleOrderReport bizReportSaleOrder
        {
            get
            {
                if (m_bizReportSaleOrder == null)
                {
                    m_bizReportSaleOrder = (PrivoVik.SaleOrder.Common.IBizSaleOrderReport)PrivoVik.Common.CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSaleOrderReport");
                }
                return m_bizReportSaleOrder;
            }
        }

        private System.Windows.Forms.SaveFileDialog m_dlgSave;
        /// <summary>
        /// Created on first export with an Excel filter, and the same dialog instance is reused for
        /// every later export.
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

        #endregion

        /// <summary>
        /// The default range runs from 30 days ago to today, set as short date strings. The click
        /// handlers are attached here rather than in the designer.
        /// </summary>
        private void Init()
        {
            dteSignFrom.EditValue = DateTime.Today.AddDays(-30).ToShortDateString();
            dteSignTo.EditValue = DateTime.Today.ToShortDateString();

            this.btnSearch.Click += new EventHandler(btnSearch_Click);
            this.btnExport.Click += new EventHandler(btnExport_Click);
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {

            DataSet ds = bizReportSaleOrder.SearchCustomProductReport(ParamString);

            //分组统计与按客户统计导出格式不一致
            if (chkGroupByMaterial.EditValue == "T")
            {
                // When grouping by material, the customer column is hidden and also removed from
                // the customization form. Otherwise it is restored as the first column.
                this.colCustomer.Visible = false;
                this.colCustomer.OptionsColumn.ShowInCustomizationForm = false;
            }
            else
            {
                this.colCustomer.Visible = true;
                this.colCustomer.OptionsColumn.ShowInCustomizationForm = true;
                this.colCustomer.VisibleIndex = 0;
            }


            // A null DataSet, or one with no tables, clears the grid instead of leaving the
            // previous rows.
            if (ds != null && ds.Tables.Count > 0)
            {
                grdList.DataSource = ds.Tables[0];
            }
            else
            {
                grdList.DataSource = null;
            }


        }

        void btnExport_Click(object sender, EventArgs e)
        {
            if (dlgSave.ShowDialog() == DialogResult.OK)
            {
                // Exports what the grid currently shows, so the column set follows the grouping
                // choice of the last search.
                this.grdList.ExportToExcelOld(dlgSave.FileName);
            }

        }

        private void btnReset_Click(object sender, System.EventArgs e)
        {
            // Clears only the filter editors, and the grid keeps its last results. The dates
            // become empty rather than returning to the 30-day default.
            this.lueSigner.KeyValue = null;
            this.lueOffice.KeyValue = null;
            this.lueCust.KeyValue = null;
            this.lueSku.Text = "";
            this.dteSignFrom.Value = null;
            this.dteSignTo.Value = null;
            this.chkGroupByMaterial.CheckState = CheckState.Unchecked;
        }

    }
}
