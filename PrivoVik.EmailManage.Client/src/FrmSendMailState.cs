using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Email;
using PrivoVik.Email.Mime;
using PrivoVik.EmailManage.Common;

namespace PrivoVik.EmailManage.Client
{
	/// <summary>
	/// Send progress (written for this project from its callers): sends the outbox of the given accounts, or one
	/// written mail, through the mail service of the app server, and reports the result.
	/// </summary>
	public class FrmSendMailState : Form
	{
		public delegate void SendFormCloseDelegate();
		public SendFormCloseDelegate OnSendFormClose;
		public event EventHandler<SendEmailEventArgs> SendComplete;
		public event EventHandler<ProgressChangedArgs> ProgressChanged;

		private readonly List<string> accounts;
		private readonly Mime mime;
		private readonly string emailId;
		private readonly EmailOpType operation;
		private readonly CDsEmailAttach attach;
		private readonly MailBox location;
		private readonly Label info = new Label();
		private readonly ProgressBar bar = new ProgressBar();
		private bool cancel;

		public FrmSendMailState(List<string> accounts) : this()
		{
			this.accounts = accounts;
		}

		public FrmSendMailState(Mime mime, string emailId, EmailOpType operation, CDsEmailAttach attach, string to, string subject, MailBox location, bool isShow) : this()
		{
			this.mime = mime;
			this.emailId = emailId;
			this.operation = operation;
			this.attach = attach;
			this.location = location;
			info.Text = subject + " -> " + to;
			hidden = !isShow;
		}

		/// <summary>A single mail's progress is not shown at first (the writer reports it in its status bar); it
		/// is created all the same, so the writer's "show detail" can show it.</summary>
		private bool hidden;

		protected override void SetVisibleCore(bool value)
		{
			if (hidden && value) { hidden = false; base.SetVisibleCore(true); value = false; }
			base.SetVisibleCore(value);
		}

		private FrmSendMailState()
		{
			Text = string.Format(Properties.Resources.StringSendingState, 0);
			Width = 360; Height = 110;
			info.Dock = DockStyle.Top; bar.Dock = DockStyle.Bottom;
			Controls.Add(info); Controls.Add(bar);
			FormClosed += delegate { if (OnSendFormClose != null) OnSendFormClose(); };
		}

		public bool IsBusy { get; private set; }
		public string LocalMailPath { get; set; }

		private IBizEmailOp BizEmailOp
		{
			get { return CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmailOp") as IBizEmailOp; }
		}

		public void CancelSendProcess()
		{
			cancel = true;
			BizEmailOp.CancelEmailProcess(false);
		}

		private void Report(int value)
		{
			bar.Value = Math.Max(0, Math.Min(100, value));
			Text = string.Format(Properties.Resources.StringSendingState, bar.Value);
			if (ProgressChanged != null) ProgressChanged(this, new ProgressChangedArgs(value));
		}

		/// <summary>Sends, closes after a good send (a failure stays shown with its error), and raises SendComplete
		/// with the outcome.</summary>
		public void Send()
		{
			if (IsBusy) return;
			IsBusy = true; cancel = false;
			SendEmailEventArgs result;
			try
			{
				Report(0);
				result = mime == null ? SendOutbox() : SendOne();
			}
			catch (Exception ex)
			{
				info.Text = ex.Message;
				result = new SendEmailEventArgs(false, MailBox.None, emailId);
			}
			IsBusy = false;
			Report(100);
			if (result.Success) Close();
			if (SendComplete != null) SendComplete(this, result);
		}

		private SendEmailEventArgs SendOutbox()
		{
			int done = 0;
			foreach (string a in accounts ?? new List<string>())
			{
				if (cancel) break;
				BizEmailOp.SendEmail(new string[] { a });
				Report(++done * 100 / Math.Max(1, accounts.Count));
			}
			return new SendEmailEventArgs(!cancel, MailBox.Sended, null);
		}

		private SendEmailEventArgs SendOne()
		{
			SendMailParameter p = new SendMailParameter();
			p.AddressFrom = mime.MainEntity.From != null && mime.MainEntity.From.Mailboxes.Length > 0 ? mime.MainEntity.From.Mailboxes[0].EmailAddress : "";
			p.MailContent = mime.Serialize();
			p.Operation = operation;
			p.Location = location == MailBox.None ? MailBox.Outbox : location;
			p.State = MailBox.UnHandle;
			p.Attachment = attach;
			p.OriginalId = emailId;
			MailServiceResult r = BizEmailOp.SendMail(p, MailServiceLocation.RemoteServer);
			if (r.HasError && r.Messages != null && r.Messages.Length > 0) info.Text = r.Messages[0].ToString();
			return new SendEmailEventArgs(!r.HasError, r.Location, r.MailId);
		}
	}
}
