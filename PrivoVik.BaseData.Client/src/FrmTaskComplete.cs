/*
 * Loads one task by id through a server-side task operator, lets the user enter its actual
 * completion date and result, and on OK validates the date and saves the task with status "2".
 * CompleteTask must run first: it fills the cached dataset that IsEmpty, drwTask and the OK
 * handler all read, then shows the form modally and returns its result.
 */
using System;
using System.Data;
using System.Windows.Forms;

using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.BaseData.Common;
using PrivoVik.Permission.Common;

namespace PrivoVik.BaseData.Client
{
    public partial class FrmTaskComplete : frmFilterBase
    {
        private CDsBsTask m_dsTask;

        /// <summary>
        /// Created on first use and reused; CompleteTask clears it before each load.
        /// </summary>
        private CDsBsTask dsTask
        {
            get
            {
                if (null == m_dsTask)
                {
                    m_dsTask = new CDsBsTask();
                }
                return m_dsTask;
            }
        }
        private bool IsEmpty
        {
            get
            {
                return dsTask.InnerTable.Rows.Count < 1;
            }
        }

        /// <summary>
        /// The first row of the loaded task table, or null when nothing is loaded.
        /// </summary>
        public DataRow drwTask
        {
            get
            {
                if (IsEmpty)
                {
                    return null;
                }
                else
                {
                    return dsTask.InnerTable.Rows[0];
                }
            }
        }


        private IBizTaskOperator m_bizTaskOperator;
        private IBizTaskOperator bizTaskOperator
        {
            get
            {
                if (null == m_bizTaskOperator)
                {
                    // Built by type name through CApp on first use, then kept for later loads and
                    // saves.
                    m_bizTaskOperator = (IBizTaskOperator)CApp.CreateObject("PrivoVik.BaseData.Server.CBizTaskOperator");
                }
                return m_bizTaskOperator;
            }
        }

        public FrmTaskComplete()
        {
            InitializeComponent();

            Init();
        }
        private void Init()
        {

            InitEvent();
        }
        private void InitEvent()
        {
            btnOk.Click += new EventHandler(btnOk_Click);
        }

        public DialogResult CompleteTask(string taskId)
        {
            dsTask.Clear();

            DataSet dsTemp = bizTaskOperator.GetTaskById(taskId);

            // Loading needs at least one row in the table named "bs_task"; otherwise a message is
            // shown and the dialog still opens.
            if (dsTemp != null && dsTemp.Tables.Count > 0 && dsTemp.Tables["bs_task"].Rows.Count > 0)
            {
                dsTask.Merge(dsTemp);
                dteActualComplete.EditValue = drwTask["actual_complete_date"];
                txtDealResult.Text = drwTask["deal_result"].ToString();
            }
            else
            {
                CMsgUtil.ShowMessage(BaseData.Client.Properties.Resources.Unableloaddata.ToString() + "!");
                DialogResult = DialogResult.Cancel;
            }
            return ShowDialog();
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            // With no task loaded, OK does nothing and the dialog stays open.
            if (IsEmpty)
            {
                return;
            }
            if (dteActualComplete.Value == null)
            {
                CMsgUtil.ShowMessage(BaseData.Client.Properties.Resources.timeempty.ToString() + "!");
                return;
            }
            // The completion date may equal the actual start date but not precede it, so a start
            // on the 5th rejects a completion on the 4th.
            if (Convert.ToDateTime(dteActualComplete.Value) < Convert.ToDateTime(drwTask["actual_start_date"]))
            {
                CMsgUtil.ShowMessage(BaseData.Client.Properties.Resources.earlieractualstartingtime.ToString() + "!");
                return;
            }
            drwTask["task_status"] = "2";
            drwTask["actual_complete_date"] = dteActualComplete.Value;
            drwTask["deal_result"] = txtDealResult.Text;
            // Commits the edits to the row before the dataset is sent.
            drwTask.EndEdit();

            // The id pairs with EndException on success or ShowError on failure, where
            // DialogResult is left unchanged so the dialog stays open.
            int exceptionId = CExceptionUtil.BeginException();
            try
            {
                bizTaskOperator.SaveTask(this.dsTask);
                CExceptionUtil.EndException(exceptionId);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                CExceptionUtil.ShowError(exceptionId, ex);
            }
        }
    }
}
