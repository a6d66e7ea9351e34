/*
 * Dialog that starts one task. StartTask loads the task by id through the server operator into
 * m_dsTask. It fills the date editor with the stored actual start date, or with the current time,
 * and then shows the form modally. On OK, btnOk_Click marks the row started, writes the chosen
 * date and sends the data set to SaveTask. Only a successful save accepts the changes and closes
 * the dialog with OK; a failure shows the error and leaves the dialog open. The operator object is
 * created on first use and reused after that.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.BaseData.Common;

namespace PrivoVik.BaseData.Client
{
	/// <summary>
	/// Starts a task (written for this project after FrmTaskComplete; the form is absent from the first
	/// commit): loads it by id, asks for the actual start date, sets task_status "1" and saves it.
	/// </summary>
	public class FrmTaskStart : frmFilterBase
	{
		private CDsBsTask m_dsTask = new CDsBsTask();
		private IBizTaskOperator m_bizTaskOperator;
		private CDateEdit dteActualStart;

		public FrmTaskStart()
		{
			this.Text = "开始任务";
			Label label = new Label();
			label.Text = "实际开始时间";
			label.Location = new Point(12, 15);
			label.Size = new Size(110, 20);
			dteActualStart = new CDateEdit();
			dteActualStart.Name = "dteActualStart";
			dteActualStart.Location = new Point(126, 12);
			dteActualStart.Size = new Size(220, 22);
			this.Controls.Add(label);
			this.Controls.Add(dteActualStart);
			Button ok = CFieldLayout.AddButtons(this, 48);
			ok.Click += new EventHandler(btnOk_Click);
		}

		/// <summary>The loaded (and after OK, saved) task row; null when none was loaded.</summary>
		public DataRow drwTask
		{
			// If GetTaskById returned several rows, only the first one is edited and saved through
			// this property.
			get { return m_dsTask.InnerTable.Rows.Count < 1 ? null : m_dsTask.InnerTable.Rows[0]; }
		}

		private IBizTaskOperator bizTaskOperator
		{
			get
			{
				if (m_bizTaskOperator == null)
					m_bizTaskOperator = (IBizTaskOperator)CApp.CreateObject("PrivoVik.BaseData.Server.CBizTaskOperator");
				return m_bizTaskOperator;
			}
		}

		public DialogResult StartTask(string taskId)
		{
			// Clearing first keeps a task loaded by an earlier call from remaining as row 0.
			m_dsTask.Clear();
			DataSet ds = bizTaskOperator.GetTaskById(taskId);
			if (ds != null && ds.Tables.Contains("bs_task") && ds.Tables["bs_task"].Rows.Count > 0)
			{
				m_dsTask.Merge(ds);
				// A DBNull start date is replaced by the current time, so the editor never opens
				// empty.
				dteActualStart.Value = drwTask["actual_start_date"] == DBNull.Value ? (object)DateTime.Now : drwTask["actual_start_date"];
			}
			else
			{
				CMsgUtil.ShowMessage(Properties.Resources.Unableloaddata.ToString() + "!");
				// The dialog is never shown when the result is null, has no bs_task table, or has
				// no rows.
				return DialogResult.Cancel;
			}
			return ShowDialog();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			if (drwTask == null)
				return;
			if (dteActualStart.Value == null)
			{
				CMsgUtil.ShowMessage(Properties.Resources.timeempty.ToString() + "!");
				return;
			}
			drwTask["task_status"] = "1";
			drwTask["actual_start_date"] = dteActualStart.Value;
			drwTask.EndEdit();
			int exceptionId = CExceptionUtil.BeginException();
			try
			{
				bizTaskOperator.SaveTask(m_dsTask);
				// AcceptChanges runs only after SaveTask returns. A failed save therefore keeps
				// the row's pending edits and skips EndException, and ShowError receives the same
				// id instead.
				m_dsTask.AcceptChanges();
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
