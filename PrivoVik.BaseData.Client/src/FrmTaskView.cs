/*
 * Shows one task read-only and offers actions on it. ViewTask loads the task by id from the
 * business object into a local dataset, whose first table row is bound to every editor, and then
 * opens the form modally. Each toolbar button runs one action. The action first checks the session
 * user against the row's creator, principal or actor ids and checks task_status. It then either
 * opens a child dialog (edit, start, complete) and copies back the row it returns, or writes the
 * change itself through SaveTask or DeleteTask. The dataset, the business object and the three
 * child dialogs are created on first use and kept for the form's life, and the dialogs are
 * disposed with it. DataHasChanged is reset on each ViewTask and set after each successful action,
 * so the caller can read it once ShowDialog returns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.BaseData.Common;
using PrivoVik.Common;

namespace PrivoVik.BaseData.Client
{
    public partial class FrmTaskView : frmPopEditBase
    {
        #region Public Fields (2) 

        /// <summary>
        /// 任务修改操作完成弹出原窗体，根据该标志刷新
        /// </summary>
        public bool DataHasChanged;

        #endregion Public Fields 

        #region Private Fields (5) 

        /// <summary>
        /// Holds the task row being viewed. It is created once by the dsTask getter and never
        /// replaced, because SetDataBind ties the editors to its table.
        /// </summary>
        private CDsBsTask m_dsTask = null;
        private IBizTaskOperator m_bizTaskOperator = null;
        /// <summary>
        /// The child dialogs are created on first use and reused on later clicks; Dispose releases
        /// them together with this form.
        /// </summary>
        private FrmTaskEdit m_frmTaskEdit = null;
        private FrmTaskStart m_frmTaskStart = null;
        private FrmTaskComplete m_frmTaskComplete = null; 
	  

        #endregion Private Fields 

        #region Properties (7) 

        /// <summary>
        /// 数据集
        /// </summary>
        private CDsBsTask dsTask
        {
            get
            {
                if (m_dsTask == null)
                {
                    m_dsTask = new CDsBsTask();
                }
                return m_dsTask;
            }
        }

        /// <summary>
        /// 是否DataSet无数据
        /// </summary>
        private bool IsEmpty
        {
            // Empty until ViewTask merges a row, and again after a failed load or a delete. Every
            // action returns early while it is empty, and drwTask and TaskId then return null.
            get { return dsTask.InnerTable.Rows.Count < 1; }
        }

        /// <summary>
        /// 任务
        /// </summary>
        public System.Data.DataRow drwTask
        {
            get
            {
                if (IsEmpty) return null;
                // Only the first row is treated as the task; any further rows in the table are
                // ignored by every action.
                return dsTask.InnerTable.Rows[0];
            }
        }

        /// <summary>
        /// 任务ID
        /// </summary>
        public string TaskId
        {
            get
            {
                if (IsEmpty) return null;
                return dsTask.InnerTable.Rows[0]["task_id"].ToString();
            }
        }

        /// <summary>
        /// 业务对象任务操作
        /// </summary>
        private IBizTaskOperator bizTaskOperator
        {
            get
            {
                if (m_bizTaskOperator == null)
                {
                    // Resolved by type name through CApp.CreateObject on first access and then
                    // cached. The cast throws InvalidCastException if the created object does not
                    // implement IBizTaskOperator.
                    m_bizTaskOperator = (IBizTaskOperator)CApp.CreateObject("PrivoVik.BaseData.Server.CBizTaskOperator");
                }
                return m_bizTaskOperator;
            }
        }

        /// <summary>
        /// 修改任务
        /// </summary>
        private FrmTaskEdit frmTaskEdit
        {
            get
            {
                if (m_frmTaskEdit == null)
                {
                    m_frmTaskEdit = new FrmTaskEdit();
                }
                return m_frmTaskEdit;
            }
        }

        /// <summary>
        /// 任务开始
        /// </summary>
        private FrmTaskStart frmTaskStart
        {
            get
            {
                if (m_frmTaskStart == null)
                {
                    m_frmTaskStart = new FrmTaskStart();
                }
                return m_frmTaskStart;
            }
        }

        /// <summary>
        /// 任务完成
        /// </summary>
        private FrmTaskComplete frmTaskComplete
        {
            get
            {
                if (m_frmTaskComplete == null)
                {
                    m_frmTaskComplete = new FrmTaskComplete();
                }
                return m_frmTaskComplete;
            }
        }
        #endregion Properties 
 
 

        #region Constructors (1) 

        /// <summary>
        /// 无参数构造函数
        /// </summary>
        public FrmTaskView()
        {
            InitializeComponent();
            // Init must follow InitializeComponent, because it hooks the buttons and binds the
            // editors, and those exist only after that call.
            Init();
        }

        #endregion Constructors 
 

        #region Methods (14) 

        // Private Methods (14) 

        #region 页面初始化
        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            InitEvent();
            SetDataBind();
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // Each button is wired once, in the constructor path; every handler only forwards to
            // its matching action method.
            btnModify.Click += new EventHandler(btnModify_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnStart.Click += new EventHandler(btnStart_Click);
            btnComplete.Click += new EventHandler(btnComplete_Click);
            btnCloseTask.Click += new EventHandler(btnCloseTask_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnClose.Click += new EventHandler(btnClose_Click);
        }

        /// <summary>
        /// 设置控件的数据绑定
        /// </summary>
        private void SetDataBind()
        {
            // Bindings are made once, against dsTask.InnerTable. Later loads must change that
            // table's rows (Clear, then Merge) rather than replace the dataset, or the editors
            // would keep showing the old table.
            txtTitle.DataBindings.Add("Text", dsTask.InnerTable, "task_title");
            // The user lookups bind both an id column (KeyValue) and a code column (TextValue);
            // grand and task_status bind only their key.
            luePrincipal.DataBindings.Add("KeyValue", dsTask.InnerTable, "principal_id");
            luePrincipal.DataBindings.Add("TextValue", dsTask.InnerTable, "principal_code");
            lueActor.DataBindings.Add("KeyValue", dsTask.InnerTable, "actor_id");
            lueActor.DataBindings.Add("TextValue", dsTask.InnerTable, "actor_code");     
            lueGrand.DataBindings.Add("KeyValue", dsTask.InnerTable, "grand");
            lueStatus.DataBindings.Add("KeyValue", dsTask.InnerTable, "task_status");
            dtePlanStart.DataBindings.Add("Value", dsTask.InnerTable, "plan_start_date");
            dtePlanComplete.DataBindings.Add("Value", dsTask.InnerTable, "plan_complete_date");
            txtContent.DataBindings.Add("Text", dsTask.InnerTable, "task_content");
            lueInputUser.DataBindings.Add("KeyValue", dsTask.InnerTable, "input_user_id");
            lueInputUser.DataBindings.Add("TextValue", dsTask.InnerTable, "input_user_code");
            dteInput.DataBindings.Add("Value", dsTask.InnerTable, "input_date");
            dteActualStart.DataBindings.Add("Value", dsTask.InnerTable, "actual_start_date");
            dteActualComplete.DataBindings.Add("Value", dsTask.InnerTable, "actual_complete_date");
            txtDealResult.DataBindings.Add("Text", dsTask.InnerTable, "deal_result");
        }
        #endregion

        /// <summary>
        /// 视图模式根据任务ID查看任务
        /// </summary>
        /// <param name="taskId"></param>
        public void ViewTask(string taskId)
        {
            // Reset before loading, so a value left from an earlier viewing cannot reach the
            // caller.
            DataHasChanged = false;

            // Cleared first, so a failed load leaves the form empty instead of still holding the
            // previous task.
            dsTask.Clear();
            DataSet ds = bizTaskOperator.GetTaskById(taskId);
            // A load succeeds only when the returned set has a bs_task table with at least one
            // row. Otherwise the user is told, DialogResult is set to Cancel, and the form is
            // never shown.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables["bs_task"].Rows.Count > 0)
            {
                dsTask.Merge(ds);
            }
            else
            {
                CMsgUtil.ShowMessage(Properties.Resources.Unableloaddata.ToString()+"!");
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            // Blocks until the form closes; by then DataHasChanged tells whether any action
            // succeeded.
            this.ShowDialog();
        }

        /// <summary>
        /// 修改任务
        /// </summary>
        private void ModifyTask()
        {
            if (IsEmpty) return;
            // Only the creator, or a user whose id occurs in actor_id, may edit. actor_id is
            // tested with Contains, so the id only has to appear somewhere in that string.
            if (drwTask["input_user_id"].ToString() != CApp.CurrentSession.UserId && !drwTask["actor_id"].ToString().Contains(CApp.CurrentSession.UserId))
            {
                CMsgUtil.ShowMessage(Properties.Resources.taskcannotmodified.ToString()+"!");
                return;
            }
            // Status "3" is the value CloseTask writes, so tasks it has closed are refused here.
            if (drwTask["task_status"].ToString().ToUpper() == "3")
            {
                CMsgUtil.ShowMessage(Properties.Resources.cannotmodify.ToString()+"!");//完成的不能修改
                return;
            }

            // On OK, the edit dialog's row replaces the local one. Clear then Merge keeps the same
            // bound table, so the editors refresh in place.
            if (frmTaskEdit.EditTask(TaskId) == DialogResult.OK)                
            {
                dsTask.Clear();
                dsTask.Merge(new DataRow[] { frmTaskEdit.drwTask });
                DataHasChanged = true;
            }
        }

        /// <summary>
        /// 删除任务
        /// </summary>
        private void DeleteTask()
        {
            if (IsEmpty) return;
            // Deletion is limited to the creator, which is stricter than editing, where actors are
            // also admitted.
            if (drwTask["input_user_id"].ToString() != CApp.CurrentSession.UserId)
            {
                CMsgUtil.ShowMessage(Properties.Resources.taskcannotdelete.ToString()+"!");
                return;
            }
            if (drwTask["task_status"].ToString().ToUpper() == "3")
            {
                CMsgUtil.ShowMessage(Properties.Resources.cannotdelete.ToString()+"!");
                return;
            }
            if (CMsgUtil.ShowQuestion(Properties.Resources.deletetask.ToString()+"?", MessageBoxButtons.YesNo) == DialogResult.No) return;
            // The server delete runs first, so if it throws, the local row stays as it was.
            // Afterwards the row is deleted and AcceptChanges removes it, which makes IsEmpty true
            // before the form closes.
            bizTaskOperator.DeleteTask(drwTask["task_id"].ToString());
            drwTask.Delete();
            dsTask.AcceptChanges();
            DataHasChanged = true;
            // Closing here ends ShowDialog in ViewTask with DataHasChanged already true.
            this.Close();
        }

        /// <summary>
        /// 开始任务
        /// </summary>
        private void StartTask()
        {
            if (IsEmpty) return;
            // Start, complete and close admit the principal or any user whose id occurs in
            // actor_id; the creator is admitted only by holding one of those roles.
            if (drwTask["principal_id"].ToString() != CApp.CurrentSession.UserId && !drwTask["actor_id"].ToString().Contains(CApp.CurrentSession.UserId))
            {
                CMsgUtil.ShowMessage(Properties.Resources.taskcannotstarte.ToString()+"!");
                return;
            }
            // Only a task whose status is exactly "0" can be started; any other value is refused.
            if (drwTask["task_status"].ToString().ToUpper() != "0")
            {
                CMsgUtil.ShowMessage(Properties.Resources.cannotstarteagain.ToString()+"!");
                return;
            }

            if (frmTaskStart.StartTask(TaskId) == DialogResult.OK)
            {
                dsTask.Clear();
                dsTask.Merge(new DataRow[] { frmTaskStart.drwTask });
                DataHasChanged = true;
            }
        }

        /// <summary>
        /// 完成任务
        /// </summary>
        private void CompleteTask()
        {
            if (IsEmpty) return;
            if (drwTask["principal_id"].ToString() != CApp.CurrentSession.UserId && !drwTask["actor_id"].ToString().Contains(CApp.CurrentSession.UserId))
            {
                CMsgUtil.ShowMessage(Properties.Resources.cannotcompletetask.ToString()+"!");
                return;
            }
            // Completion is refused for "0", and for "3" and "4", the values written by CloseTask
            // and CancelTask. Any other status, such as "1" or "2", goes on to the dialog.
            if (drwTask["task_status"].ToString().ToUpper() == "0")
            {
                CMsgUtil.ShowMessage(Properties.Resources.hasnotstarted.ToString()+"!");
                return;
            }
            if (drwTask["task_status"].ToString().ToUpper() == "3"
                || drwTask["task_status"].ToString().ToUpper() == "4")
            {
                CMsgUtil.ShowMessage(Properties.Resources.cannotcomplete.ToString()+"!");
                return;
            }

            // Only an OK result copies the dialog's row back and flags the change; a cancelled
            // dialog leaves the view as it was.
            if (frmTaskComplete.CompleteTask(TaskId) == DialogResult.OK)
            {
                dsTask.Clear();
                dsTask.Merge(new DataRow[] { frmTaskComplete.drwTask });
                DataHasChanged = true;
            }
        }

        /// <summary>
        /// 完结任务
        /// </summary>
        private void CloseTask()
        {
            if (IsEmpty) return;
            if (drwTask["principal_id"].ToString() != CApp.CurrentSession.UserId && !drwTask["actor_id"].ToString().Contains(CApp.CurrentSession.UserId))
            {
                CMsgUtil.ShowMessage(Properties.Resources.taskcannotfinish.ToString()+"!");
                return;
            }
            // The checks run in this order, so a closed or cancelled task gets its own message
            // before the general rule that only status "2" can be closed. For example, "4" gets
            // the first message and "1" gets the second.
            if (drwTask["task_status"].ToString().ToUpper() == "3" 
                || drwTask["task_status"].ToString().ToUpper() == "4")
            {
                CMsgUtil.ShowMessage(Properties.Resources.cannotfinishagain.ToString()+"!");
                return;
            }
            if (drwTask["task_status"].ToString().ToUpper() != "2")
            {
                CMsgUtil.ShowMessage(Properties.Resources.cannotfinish.ToString()+"!");
                return;
            }
            if (CMsgUtil.ShowQuestion(Properties.Resources.finishtask.ToString()+"?", MessageBoxButtons.YesNo) == DialogResult.No) return;

            // The row is changed locally and then the whole dataset is sent, so SaveTask receives
            // the row in its modified state.
            // A failed save sets the two values back, so the row shows what the server holds.
            object oldStatus = drwTask["task_status"], oldDate = drwTask["close_date"];
            drwTask["task_status"] = "3";// 完结
            drwTask["close_date"] = DateTime.Now;// 任务完结日期
            try
            {
                bizTaskOperator.SaveTask(dsTask);
            }
            catch
            {
                drwTask["task_status"] = oldStatus;
                drwTask["close_date"] = oldDate;
                throw;
            }
            // AcceptChanges runs only after a successful save. It returns the row's RowState to
            // Unchanged, so the dataset matches what was saved.
            dsTask.AcceptChanges();
            DataHasChanged = true;
        }

        /// <summary>
        /// 取消任务
        /// </summary>
        private void CancelTask()
        {
            if (IsEmpty) return;
            // Cancelling, like deleting, is open only to the creator; tasks already at "3" or "4"
            // are refused with the same message.
            if (drwTask["input_user_id"].ToString() != CApp.CurrentSession.UserId)
            {
                CMsgUtil.ShowMessage(Properties.Resources.taskcannotcancel.ToString()+"!");
                return;
            }
            if (drwTask["task_status"].ToString().ToUpper() == "3"
                || drwTask["task_status"].ToString().ToUpper() == "4")
            {
                CMsgUtil.ShowMessage(Properties.Resources.taskcannotcancel.ToString()+"!");
                return;
            }
            if (CMsgUtil.ShowQuestion(Properties.Resources.discardtask.ToString() + "?", MessageBoxButtons.YesNo) == DialogResult.No) return;

            // Same snapshot and restore as in CloseTask, here on cancel_date and status "4". The
            // exception is rethrown once the row is restored, so it still leaves the click handler
            // and DataHasChanged stays unchanged.
            object oldStatus = drwTask["task_status"], oldDate = drwTask["cancel_date"];
            drwTask["task_status"] = "4";// 取消
            drwTask["cancel_date"] = DateTime.Now;// 任务取消日期
            try
            {
                bizTaskOperator.SaveTask(dsTask);
            }
            catch
            {
                drwTask["task_status"] = oldStatus;
                drwTask["cancel_date"] = oldDate;
                throw;
            }
            dsTask.AcceptChanges();
            DataHasChanged = true;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModify_Click(object sender, EventArgs e)
        {
            ModifyTask();
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteTask();
        }

        /// <summary>
        /// 开始
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStart_Click(object sender, EventArgs e)
        {
            StartTask();
        }

        /// <summary>
        /// 完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnComplete_Click(object sender, EventArgs e)
        {
            CompleteTask();
        }

        /// <summary>
        /// 完结
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCloseTask_Click(object sender, EventArgs e)
        {
            CloseTask();
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            CancelTask();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing a form shown with ShowDialog hides it rather than disposing it, so the
            // dataset and child dialogs remain for the next ViewTask.
            this.Close();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmTaskView_Load(object sender, EventArgs e)
        {
        }

        #endregion Methods 
    }
}
