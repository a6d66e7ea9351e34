using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Email;
using PrivoVik.EmailManage.Common;

namespace PrivoVik.EmailManage.Client
{
	/// <summary>
	/// The mail grid of the mail window (written for this project from its callers): lists the mail of one folder
	/// (sender, addressees, subject, date, follow state) through SearchEmail, shows the focused mail in
	/// MailContentView (an unread one is marked read) and counts the unread rows; a double-click opens a mail still
	/// being written (draft, outbox, sent back by the audit) in the writer; each row is painted with the colour of
	/// its follow state.
	/// </summary>
	public class UctlEmailList : UserControl
	{
		public GridControl grdemail;
		public GridView grvEmail;
		private DataTable mails;
		private string lastFilter;
		private MailBox lastBox;
		private string lastUser;
		private int unReadEmailCount;
		private bool suspended;

		public event EventHandler<DistributeToEventArgs> DistributeTo;
		public event EventHandler OnUnReadEmailCountChanged, dragrowitemClicked, pgSearchClicked, menuaddlist, menuaddcust, menuaddsupplier, menuothercustors;
		/// <summary>Handed on to each writer the list opens, told when its mail is sent.</summary>
		public SendEmailHandler MailSended;

		public UctlEmailList()
		{
			grdemail = new GridControl();
			grvEmail = new GridView(grdemail);
			grdemail.MainView = grvEmail;
			grvEmail.OptionsBehavior.Editable = false;
			foreach (string[] c in new[] { new[] { CEmEmailTags.FromAddr, "发件人", "150" }, new[] { CEmEmailTags.ToAddr, "收件人", "150" },
				new[] { CEmEmailTags.Subject, "主题", "260" }, new[] { CEmEmailTags.Date, "日期", "120" }, new[] { CEmEmailTags.FollowState, "跟进", "60" } })
				grvEmail.Columns.AddVisible(c[0], c[1]).Width = int.Parse(c[2]);
			grdemail.Dock = DockStyle.Fill;
			Controls.Add(grdemail);
			grvEmail.FocusedRowChanged += delegate { if (!suspended) ShowCurrent(); };
			grvEmail.DoubleClick += delegate { OpenInWriter(); };
			grvEmail.RowStyle += delegate(object s, RowStyleEventArgs e)
			{
				DataRow r = grvEmail.GetDataRow(e.RowHandle);
				if (r != null) e.Appearance.BackColor = Convert.ToString(r[CEmEmailTags.FollowState]) == "已跟进" ? FollowedColor : UnFollowColor;
			};
		}

		private IBizEmailOp mBizEmailOp;
		private IBizEmailOp BizEmailOp
		{
			get { return mBizEmailOp ?? (mBizEmailOp = CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmailOp") as IBizEmailOp); }
		}

		public EmailShow MailContentView { get; set; }
		public frmMainForm MainForm { get; set; }
		public string currentEmailAdress { get; set; }
		public string thelocation { get; set; }
		public MailBox CurrentLocation { get; set; }
		public bool IsReceiveing { get; set; }
		public bool ApplyFilterEnabled { get; set; }
		public string ShowDelete { get; set; }
		public Color FollowedColor { get; set; }
		public Color UnFollowColor { get; set; }

		public string EmailId
		{
			get { DataRowView r = CurrentMailRow; return r == null ? "" : Convert.ToString(r[CEmEmailTags.EmailId]); }
			set { }
		}

		public int UnReadEmailCount
		{
			get { return unReadEmailCount; }
			set { unReadEmailCount = value; if (OnUnReadEmailCountChanged != null) OnUnReadEmailCountChanged(this, EventArgs.Empty); }
		}

		public int GetDvGridRowNum { get { return mails == null ? 0 : mails.Rows.Count; } }

		public DataRowView CurrentMailRow
		{
			get
			{
				DataRow r = grvEmail.GetFocusedDataRow();
				if (r == null || mails == null) return null;
				int i = mails.Rows.IndexOf(r);
				return i < 0 ? null : mails.DefaultView[i];
			}
		}

		/// <summary>Loads the folder's mail: table 0 the rows, table 1 (when sent) the unread count.</summary>
		public void GetDataByFilter(string filter, MailBox box, string user)
		{
			lastFilter = filter; lastBox = box; lastUser = user; CurrentLocation = box;
			DataSet ds = BizEmailOp.SearchEmail(filter, user);
			mails = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
			int unread = 0;
			if (ds != null && ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0) unread = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
			else if (mails != null && mails.Columns.Contains(CEmEmailTags.State))
				foreach (DataRow r in mails.Rows) if (Convert.ToString(r[CEmEmailTags.State]) == MailBox.UnRead.ToString()) unread++;
			UnReadEmailCount = unread;
			grdemail.DataSource = mails;
			if (!suspended) ShowCurrent();
		}

		public void refresh()
		{
			if (lastFilter != null) GetDataByFilter(lastFilter, lastBox, lastUser);
		}

		public void ClearData()
		{
			mails = null;
			grdemail.DataSource = null;
			UnReadEmailCount = 0;
		}

		public void SetUiAction(bool busy)
		{
			Cursor = busy ? Cursors.WaitCursor : Cursors.Default;
		}

		public void SuspendUpdateContent() { suspended = true; }
		public void ResumeUpdateContent() { suspended = false; ShowCurrent(); }

		private void ShowCurrent()
		{
			DataRowView r = CurrentMailRow;
			if (MailContentView != null) MailContentView.Visible = r != null; // no mail listed, none shown
			if (r == null || MailContentView == null) return;
			if (Convert.ToString(r[CEmEmailTags.State]) == MailBox.UnRead.ToString())
			{
				SetState(r, MailBox.Read);
				r.Row[CEmEmailTags.State] = MailBox.Read.ToString();
				UnReadEmailCount--;
			}
			MailContentView.Show(Convert.ToString(r[CEmEmailTags.EmailAddr]), Convert.ToString(r[CEmEmailTags.MimeId]), BizEmailOp, Convert.ToString(r[CEmEmailTags.EmailId]), this, CustomerOf(r));
		}

		/// <summary>The customer whose address the mail comes from (received mail) or goes to ("" when none): the reader links to it.</summary>
		private string CustomerOf(DataRowView r)
		{
			string addr = Convert.ToString(r[Convert.ToString(r[CEmEmailTags.EmailType]) == "I" ? CEmEmailTags.FromAddr : CEmEmailTags.ToAddr]).Split(',', ';')[0];
			if (addr.IndexOf('<') >= 0) addr = addr.Substring(addr.IndexOf('<') + 1).TrimEnd('>', ' ');
			DataTable t = addr.Trim().Length == 0 ? null : BizEmailOp.GetCustomerName(addr.Trim());
			return t == null || t.Rows.Count == 0 ? "" : Convert.ToString(t.Rows[0][0]);
		}

		/// <summary>Opens the writer on the focused mail (reply, forward ...) or empty for a new one.</summary>
		public void CallSendEmailFrm(EmailOpType type, string emailAddr)
		{
			string args = string.Format("emailoptype={0};from={1}", type, emailAddr);
			DataRowView r = CurrentMailRow;
			if (r != null && type != EmailOpType.New && type != EmailOpType.Write && type != EmailOpType.emNew)
				args += ";emailid=" + r[CEmEmailTags.EmailId] + ";mimeid=" + r[CEmEmailTags.MimeId];
			// the writer quotes (and on forward keeps the attachments of) the mail shown in the reader
			FrmSendEmail frm = new FrmSendEmail(MailContentView == null || args.IndexOf("emailid=") < 0 ? null : MailContentView.CurrentMime);
			frm.MailSended = MailSended;
			if (type == EmailOpType.Edit) frm.MailList = this; // saving a mail being edited shows its subject and addressees on its row
			if (MainForm != null) MainForm.AddForm(frm, args);
			else { frm.Init(args); frm.Show(); }
		}

		/// <summary>A draft, a mail of the outbox or one the audit sent back goes to the writer to be finished.</summary>
		private void OpenInWriter()
		{
			DataRowView r = CurrentMailRow;
			if (r != null && (Array.IndexOf(new[] { MailBox.Draft.ToString(), MailBox.Outbox.ToString() }, Convert.ToString(r[CEmEmailTags.Location])) >= 0
				|| Convert.ToString(r[CEmEmailTags.State]) == MailBox.CheckBack.ToString()))
				CallSendEmailFrm(EmailOpType.Edit, Convert.ToString(r[CEmEmailTags.EmailAddr]));
		}

		public void Add(string emailAddr)
		{
			CallSendEmailFrm(EmailOpType.New, emailAddr);
		}

		/// <summary>Deletes the focused mail ("delete") or sets its state to the given name.</summary>
		public void Mark(string action)
		{
			DataRowView r = CurrentMailRow;
			if (r == null) return;
			if (action == "delete") BizEmailOp.DeleteEmail(Convert.ToString(r[CEmEmailTags.EmailId]));
			else MoveCurrent((MailBox)Enum.Parse(typeof(MailBox), action));
			refresh();
		}

		public void CheckEmail() { MoveCurrent(MailBox.Checked); }
		public void CheckBack() { MoveCurrent(MailBox.CheckBack); }

		/// <summary>Writes the new state of the focused mail back through the em_email proxy.</summary>
		private void MoveCurrent(MailBox state)
		{
			DataRowView r = CurrentMailRow;
			if (r == null) return;
			SetState(r, state);
			refresh();
		}

		private static void SetState(DataRowView r, MailBox state)
		{
			IBizBase biz = (IBizBase)CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmEmail");
			DataSet ds = biz.SelectById(Convert.ToString(r[CEmEmailTags.EmailId]));
			if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return;
			ds.Tables[0].Rows[0][CEmEmailTags.State] = state.ToString();
			biz.Update(ds);
		}

		/// <summary>Shows the follow state the reader has just saved on the focused row.</summary>
		public void UpadateState(string followState)
		{
			DataRowView r = CurrentMailRow;
			if (r != null) r.Row[CEmEmailTags.FollowState] = followState;
		}

		public void UpdateCurrentMail(string subject, string to)
		{
			DataRowView r = CurrentMailRow;
			if (r == null) return;
			r.Row[CEmEmailTags.Subject] = subject;
			r.Row[CEmEmailTags.ToAddr] = to;
		}

		/// <summary>Keeps only the rows whose subject or sender holds one of the keys.</summary>
		public void ApplyFilter(List<string> keys)
		{
			if (mails == null || keys == null || keys.Count == 0) return;
			List<string> parts = new List<string>();
			foreach (string k in keys)
			{
				string v = k.Replace("'", "''");
				parts.Add(string.Format("{0} LIKE '%{2}%' OR {1} LIKE '%{2}%'", CEmEmailTags.Subject, CEmEmailTags.FromAddr, v));
			}
			mails.DefaultView.RowFilter = string.Join(" OR ", parts.ToArray());
		}

		public void grdemail_MouseWheel(object sender, MouseEventArgs e)
		{
			int h = grvEmail.FocusedRowHandle - Math.Sign(e.Delta);
			if (h >= 0 && h < grvEmail.RowCount) grvEmail.FocusedRowHandle = h;
		}

		protected void OnDistributeTo(DistributeToEventArgs e) { if (DistributeTo != null) DistributeTo(this, e); }
	}
}
