using System;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.EmailManage.Common;

namespace PrivoVik.EmailManage.Client
{
	/// <summary>
	/// One customer's mail (written for this project from its callers, the CRM editors, which create it by name):
	/// the mail grid filtered to the mail exchanged with the customer's addresses, the focused mail shown below.
	/// </summary>
	public class UclEmailListAndShow : UserControl
	{
		private readonly UctlEmailList list = new UctlEmailList();
		private readonly EmailShow show = new EmailShow();
		private string filter = "";

		public UclEmailListAndShow()
		{
			SplitContainer split = new SplitContainer();
			split.Dock = DockStyle.Fill;
			split.Orientation = Orientation.Horizontal;
			list.Dock = DockStyle.Fill;
			show.Dock = DockStyle.Fill;
			split.Panel1.Controls.Add(list);
			split.Panel2.Controls.Add(show);
			Controls.Add(split);
			list.MailContentView = show;
		}

		public UclEmailListAndShow(string value) : this()
		{
			SetvalueList(value);
		}

		public void SetCustomerId(string custId)
		{
			SetvalueList("cusid|" + custId);
		}

		/// <summary>"cusid|&lt;id&gt;": lists that customer's mail.</summary>
		public void SetvalueList(string value)
		{
			filter = (value ?? "").TrimEnd(';') + ";isall|T;";
			Refreshlist();
		}

		public void Refreshlist()
		{
			if (filter.StartsWith("cusid|;") || CApp.CurrentSession == null) { list.ClearData(); return; }
			list.GetDataByFilter(filter, MailBox.Customer, CApp.CurrentSession.UserId);
		}
	}
}
