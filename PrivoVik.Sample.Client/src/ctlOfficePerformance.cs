/*
 * Shows office, freight and sample-fee figures for sent samples. The filter box collects senders,
 * sender offices and a send date range. The search button turns these into a parameter string and
 * asks a report service for a DataSet, whose first table fills the grid. The grid footer sums
 * freight and fees. Export saves the grid to an .xls file chosen in a dialog, and reset clears the
 * four filters.
 */
using System;
using PrivoVik.Common;
using PrivoVik.BaseData.Common;
using PrivoVik.Client.Controls;
using PrivoVik.Client.Common.Client;
using System.Data;
using PrivoVik.Sample.Common;

namespace PrivoVik.Sample.Client
{
    public partial class ctlOfficePerformance : System.Windows.Forms.UserControl
    {
        #region Private Methods

        private string ParamString
        {
            get
            {
                // A new parameter object is built on every read, so each search reflects the
                // current filter values.
                CParamString objParam = new PrivoVik.Client.Common.Client.CParamString();
                // Sender and office filters are added only when a key is selected. Multi-select
                // keys are joined by semicolons and sent with commas instead, so "a;b" becomes
                // "a,b".
                if (lueSender.KeyValue != null && lueSender.KeyValue != "")
                {
                    objParam.CreateSingleValueFilter("sender", lueSender.KeyValue.Replace(";", ","));
                }

                if (lueOffice.KeyValue != null && lueOffice.KeyValue != "")
                {
                    objParam.CreateSingleValueFilter("senderOffice", lueOffice.KeyValue.Replace(";", ","));
                }

                // Both date filters are always added, even when a date is left empty.
                objParam.CreateSingleValueFilter("send_date_from", this.dteSendFrom.Value);
                objParam.CreateSingleValueFilter("send_date_to", this.dteSendTo.Value);

                return objParam.ParamString;
            }
        }

        #endregion

        #region Property

        /// <summary>
        /// 统计服务
        /// </summary>
        private PrivoVik.Sample.Common.IBizReportSample bizReportSample
        {
            get
            {
                 // The service object is created on first use and then reused for every later
                 // search.
                 if (m_bizReportSample == null)
                 {
                     m_bizReportSample = (IBizReportSample)CApp.CreateObject("PrivoVik.Sample.Server.CBizReportSample");
                 }
                return m_bizReportSample;
            }
        }

        private PrivoVik.Sample.Common.IBizReportSample m_bizReportSample;

        /// <summary>
        /// 保存文件类
        /// </summary>
        private System.Windows.Forms.SaveFileDialog dlgSave
        {
            get
            {
                if (m_dlgSave == null)
                {
                    m_dlgSave = new System.Windows.Forms.SaveFileDialog();
                    m_dlgSave.Filter = "Excel文件|*.xls";
                }
                return m_dlgSave;
            }
        }
        private System.Windows.Forms.SaveFileDialog m_dlgSave;
        #endregion

        #region Public Methods

        public ctlOfficePerformance()
        {
            InitializeComponent();
            // Handlers are attached after InitializeComponent, because the buttons only exist once
            // it has run.
            Init();
        }

        #endregion 

        #region Private Methods
        
        private void Init()
        {

            this.btnSearch.Click += new EventHandler(btnSearch_Click);
            this.btnExport.Click += new EventHandler(btnExport_Click);
            this.btnReset.Click += new EventHandler(btnReset_Click);
        }
        #endregion

        #region 事件

        private void btnSearch_Click(object sender, EventArgs e)
        {
            DataSet result = this.bizReportSample.SearchOfficePerformance(this.ParamString);
            // A null result or one with no tables clears the grid instead of leaving the previous
            // rows.
            if (result != null && result.Tables.Count > 0)
            {
                this.grdList.DataSource = result.Tables[0];
            }
            else
            {
                this.grdList.DataSource = null;
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (this.dlgSave.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.grdList.ExportToExcelOld(this.dlgSave.FileName);
            }
        }


        private void btnReset_Click(object sender, EventArgs e)
        {
            // Only the filters are cleared; the grid keeps its rows until the next search.
            this.lueSender.KeyValue = null;
            this.lueOffice.KeyValue = null;
            this.dteSendFrom.Value = null;
            this.dteSendTo.Value = null;
        }
        #endregion

    }

}
