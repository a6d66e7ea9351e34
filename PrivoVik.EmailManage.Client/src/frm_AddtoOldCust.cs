/*
 * The customer list is filled on Load, from the partner view when kind is "othercust" and from the
 * customer view for any other kind. Confirming calls Save, which adds one linkman row for the
 * address under the chosen entry and writes it through the linkman proxy.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.CRM.Common;
using LinkmanTags = PrivoVik.EmailManage.Common.CCrmLinkmanTags;

namespace PrivoVik.EmailManage.Client
{
	/// <summary>
	/// Adds a mail address as linkman of an existing customer ("cust_info") or other partner ("othercust"):
	/// written for this project from its caller EmailShow.
	/// </summary>
	public class frm_AddtoOldCust : MailDialog
	{
		private readonly string kind, addr;
		private readonly ListBox list = new ListBox();

		public frm_AddtoOldCust(string kind, string addr)
		{
			this.kind = kind; this.addr = addr;
			Text = addr;
			list.Dock = DockStyle.Fill;
			list.DisplayMember = CCrmCustInfoTags.CustName; list.ValueMember = CCrmCustInfoTags.CustId;
			Controls.Add(list);
			AddButton("取消", DialogResult.Cancel, null);
			// This button gets no dialog result of its own. Save sets OK only after the update, so
			// an early return on a missing selection leaves the dialog open.
			AddButton("确定", DialogResult.None, delegate { Save(); });
			Load += delegate
			{
				IBizBase biz = (IBizBase)CApp.CreateObject(kind == "othercust" ? "PrivoVik.CRM.Server.CBizVwCrmOther" : "PrivoVik.CRM.Server.CBizVwCrmCust");
				DataSet ds = biz.Select("");
				if (ds != null && ds.Tables.Count > 0) list.DataSource = ds.Tables[0];
			};
		}

		private void Save()
		{
			// An empty list, or no entry chosen, shows the message and saves nothing.
			if (list.SelectedValue == null) { CMsgUtil.ShowMessage(Properties.Resources.customernotexist); return; }
			IBizBase biz = Biz("CBizCrmLinkman");
			PrivoVik.EmailManage.Common.CDsCrmLinkman ds = new PrivoVik.EmailManage.Common.CDsCrmLinkman();
			DataRow r = ds.InnerTable.NewRow();
			r[LinkmanTags.LinkmanId] = CUtil.NewId();
			r[LinkmanTags.CustId] = list.SelectedValue.ToString();
			// The name is the text before the first '@': "sales@host" gives "sales", and text
			// without '@' is used whole.
			r[LinkmanTags.LinkmanName] = addr.Split('@')[0];
			r[LinkmanTags.Email] = addr;
			r[LinkmanTags.CreateUserid] = CApp.CurrentSession.UserId;
			ds.InnerTable.Rows.Add(r);
			biz.Update(ds);
			DialogResult = DialogResult.OK;
		}
	}
}
