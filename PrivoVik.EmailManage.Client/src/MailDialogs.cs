/*
 * Provides the mail part's small modal dialogs and two static helpers. MailDialog gives every
 * dialog a bottom button strip and helpers that obtain server business objects through
 * CApp.CreateObject; each subclass adds its own controls first and its buttons after. Buttons
 * whose handler must validate use DialogResult.None and set DialogResult themselves, or reset it
 * to None to keep the dialog open. Callers read the outcome back through properties once
 * ShowDialog returns. The linkman editor and importer look up each address with SelectByField
 * before writing new rows through Update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Email;
using PrivoVik.Email.Mime;
using PrivoVik.EmailManage.Common;
using LinkmanTags = PrivoVik.EmailManage.Common.CCrmLinkmanTags;

namespace PrivoVik.EmailManage.Client
{
	/// <summary>Small dialogs of the mail part, written for this project from their callers.</summary>
	public class MailDialog : Form
	{
		/// <summary>
		/// Buttons flow right to left, so the first one added sits at the far right: a dialog
		/// adding "取消" then "确定" shows "确定" to the left of "取消".
		/// </summary>
		protected readonly FlowLayoutPanel buttons = new FlowLayoutPanel();

		public MailDialog()
		{
			// Default size; several subclasses lower Height after this base constructor has run.
			Width = 420; Height = 320;
			StartPosition = FormStartPosition.CenterParent;
			buttons.Dock = DockStyle.Bottom; buttons.Height = 32; buttons.FlowDirection = FlowDirection.RightToLeft;
			Controls.Add(buttons);
		}

		/// <summary>
		/// A button with a result other than None sets the form's DialogResult before its Click
		/// handlers run. A handler can therefore set DialogResult back to None to keep a modal
		/// dialog open.
		/// </summary>
		protected Button AddButton(string text, DialogResult result, EventHandler click)
		{
			Button b = new Button();
			b.Text = text; b.DialogResult = result;
			if (click != null) b.Click += click;
			buttons.Controls.Add(b);
			buttons.SendToBack(); // docked first, so the dialog's own controls fill the space above it, not behind it
			return b;
		}

		/// <summary>
		/// Biz casts and throws if the created object is not an IBizBase, while EmailOp uses "as"
		/// and yields null. Each access calls CApp.CreateObject again.
		/// </summary>
		protected static IBizBase Biz(string name) { return (IBizBase)CApp.CreateObject("PrivoVik.EmailManage.Server." + name); }
		protected static IBizEmailOp EmailOp { get { return CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmailOp") as IBizEmailOp; } }
	}

	/// <summary>Mail-side linkman editor: name, e-mail, mobile, company of a crm_linkman row.</summary>
	public class FrmLinkmanEdit : MailDialog
	{
		private readonly TextBox txtName = new TextBox(), txtEmail = new TextBox(), txtMobile = new TextBox(), txtCompany = new TextBox();
		private DataRow row;

		public FrmLinkmanEdit()
		{
			// Two columns, so AddField's label and text box land side by side on one row for each
			// field.
			TableLayoutPanel p = new TableLayoutPanel();
			p.Dock = DockStyle.Fill; p.ColumnCount = 2;
			Text = Properties.Resources.Contact;
			AddField(p, "姓名", txtName); AddField(p, "邮件地址", txtEmail);
			AddField(p, "手机", txtMobile); AddField(p, "公司", txtCompany);
			Controls.Add(p);
			AddButton("取消", DialogResult.Cancel, null);
			// OK carries DialogResult.None, so the dialog stays open until Save sets OK. A failed
			// check or a duplicate address leaves it open for correction.
			AddButton("确定", DialogResult.None, delegate { Save(); });
		}

		private static void AddField(TableLayoutPanel p, string label, TextBox box)
		{
			Label l = new Label(); l.Text = label;
			box.Width = 250;
			p.Controls.Add(l); p.Controls.Add(box);
		}

		/// <summary>Edits the given row in place; the caller saves it.</summary>
		public DialogResult ShowForm(DataRow row)
		{
			this.row = row;
			// Convert.ToString turns a DBNull column into an empty string, so a missing value
			// shows as an empty box.
			txtName.Text = Convert.ToString(row[LinkmanTags.LinkmanName]);
			txtEmail.Text = Convert.ToString(row[LinkmanTags.Email]);
			// Mobile and Company are optional columns; when absent the boxes stay empty and Save
			// does not write them back.
			if (row.Table.Columns.Contains(LinkmanTags.Mobile)) txtMobile.Text = Convert.ToString(row[LinkmanTags.Mobile]);
			if (row.Table.Columns.Contains(LinkmanTags.Company)) txtCompany.Text = Convert.ToString(row[LinkmanTags.Company]);
			return ShowDialog();
		}

		/// <summary>Adds a new linkman of the user with the given name and address and saves it.</summary>
		public DialogResult ShowForm(string name, string email)
		{
			// This overload leaves row null, which sends Save down the insert branch.
			txtName.Text = name; txtEmail.Text = email;
			return ShowDialog();
		}

		private void Save()
		{
			// Both name and address are required, and whitespace alone counts as empty. The same
			// address message is shown when only the name is missing.
			if (txtName.Text.Trim().Length == 0 || txtEmail.Text.Trim().Length == 0)
			{
				CMsgUtil.ShowMessage(Properties.Resources.emailcannotempty);
				return;
			}
			// Editing writes only into the caller's row; nothing reaches the server from this
			// branch.
			if (row != null)
			{
				row[LinkmanTags.LinkmanName] = txtName.Text.Trim();
				row[LinkmanTags.Email] = txtEmail.Text.Trim();
				if (row.Table.Columns.Contains(LinkmanTags.Mobile)) row[LinkmanTags.Mobile] = txtMobile.Text.Trim();
				if (row.Table.Columns.Contains(LinkmanTags.Company)) row[LinkmanTags.Company] = txtCompany.Text.Trim();
			}
			else
			{
				IBizBase biz = Biz("CBizCrmLinkman");
				// Any stored row returned for the trimmed address stops the insert with a message,
				// and the dialog stays open.
				DataSet found = biz.SelectByField(LinkmanTags.Email, txtEmail.Text.Trim());
				if (found != null && found.Tables.Count > 0 && found.Tables[0].Rows.Count > 0)
				{
					CMsgUtil.ShowMessage(Properties.Resources.contactalreadyexists);
					return;
				}
				PrivoVik.EmailManage.Common.CDsCrmLinkman ds = new PrivoVik.EmailManage.Common.CDsCrmLinkman();
				DataRow r = ds.InnerTable.NewRow();
				// CreateUserid ties the new linkman to the current user, which is the field
				// FrmLinkmanSelect filters on.
				r[LinkmanTags.LinkmanId] = CUtil.NewId();
				r[LinkmanTags.LinkmanName] = txtName.Text.Trim();
				r[LinkmanTags.Email] = txtEmail.Text.Trim();
				r[LinkmanTags.Mobile] = txtMobile.Text.Trim();
				r[LinkmanTags.Company] = txtCompany.Text.Trim();
				r[LinkmanTags.CreateUserid] = CApp.CurrentSession.UserId;
				ds.InnerTable.Rows.Add(r);
				biz.Update(ds);
			}
			// Reached only after a row was edited or stored. Setting OK closes the modal dialog.
			DialogResult = DialogResult.OK;
		}
	}

	/// <summary>Asks whether to send the read receipt the sender asked for; sends it and marks the mail.</summary>
	public class FrmSendDSN : MailDialog
	{
		private readonly string addr, mimeId;
		private readonly Mime mime;
		private readonly IBizEmailOp biz;

		public FrmSendDSN(string addr, string mimeId, Mime mime, IBizEmailOp biz)
		{
			this.addr = addr; this.mimeId = mimeId; this.mime = mime; this.biz = biz;
			Height = 140; Text = "阅读回执";
			Label l = new Label(); l.Dock = DockStyle.Fill;
			// Shows the receipt address taken from the mail's DSN header, followed by the subject.
			l.Text = mime.MainEntity.DSN + " : " + mime.MainEntity.Subject;
			Controls.Add(l);
			AddButton("取消", DialogResult.Cancel, null);
			// OK carries DialogResult.OK, so the dialog closes once Send has returned.
			AddButton("确定", DialogResult.OK, delegate { Send(); });
		}

		private void Send()
		{
			// The given address becomes the sender and the DSN header the recipient, so the
			// receipt goes back to whoever asked for it.
			AddressList from = new AddressList(); from.Parse(addr);
			AddressList to = new AddressList(); to.Parse(mime.MainEntity.DSN);
			string text = "Read: " + mime.MainEntity.Subject;
			Mime receipt = Mime.CreateSimple(from, to, text, text, null, false);
			// The serialized receipt is handed to the server as a new mail in the outbox with
			// state UnHandle. UpdateDSNState is called only after this call returns.
			biz.PrepareEmailAndSend(addr, receipt.Serialize(), EmailOpType.New.ToString(), MailBox.Outbox.ToString(), MailBox.UnHandle.ToString(), true, "", new CDsEmailAttach());
			biz.UpdateDSNState(mimeId);
		}
	}

	/// <summary>Makes a move rule from the mail window: the keys the folder's mail must hold.</summary>
	public class FrmUpdateFilter : MailDialog
	{
		private readonly TextBox txtKeys = new TextBox();
		private readonly List<string> keys = new List<string>();

		public FrmUpdateFilter(Dictionary<string, string> args)
		{
			Height = 150; Text = "邮件过滤";
			// args must hold the keys "localtext" and "MoveTo"; the Dictionary indexer throws
			// KeyNotFoundException otherwise.
			Label l = new Label(); l.Dock = DockStyle.Top; l.Text = args["localtext"] + " -> " + args["MoveTo"];
			txtKeys.Dock = DockStyle.Top;
			// The label is added last, so it docks topmost and the key box sits below it.
			Controls.Add(txtKeys); Controls.Add(l);
			AddButton("取消", DialogResult.Cancel, null);
			AddButton("确定", DialogResult.OK, delegate
			{
				// Keys are split on ';', trimmed, and empty pieces dropped: " a; ;b " gives "a"
				// and "b".
				foreach (string k in txtKeys.Text.Split(';'))
					if (k.Trim().Length > 0) keys.Add(k.Trim());
			});
		}

		public UctlEmailList EmailList { get; set; }
		public List<string> ConditionKeys { get { return keys; } }
	}

	/// <summary>Picks a folder of one of the user's accounts.</summary>
	public class FrmEmailBoxSelect : MailDialog
	{
		private readonly EmailBoxList boxes = new EmailBoxList();

		public FrmEmailBoxSelect()
		{
			boxes.Dock = DockStyle.Fill; Text = "选择文件夹";
			Controls.Add(boxes);
			AddButton("取消", DialogResult.Cancel, null);
			AddButton("确定", DialogResult.OK, delegate
			{
				// Only a node whose Tag is a MailBoxTag can be chosen. Otherwise DialogResult goes
				// back to None and the dialog stays open.
				MailBoxTag tag = boxes.SelectedNode == null ? null : boxes.SelectedNode.Tag as MailBoxTag;
				if (tag == null) { DialogResult = DialogResult.None; return; }
				EmailLocation = tag.Tag; LocationText = tag.Text; Email = tag.Email;
			});
			// The folder tree is filled on Load, so it reflects the current session user at the
			// moment the dialog is shown.
			Load += delegate { boxes.ShowEmailBoxList(CApp.CurrentSession.UserId); };
		}

		public string EmailLocation { get; private set; }
		public string LocationText { get; private set; }
		public string Email { get; private set; }

		public DialogResult ShowForm() { return ShowDialog(); }
	}

	/// <summary>Picks addressees from the linkmen: the selected ones go to To, Cc or Bcc.</summary>
	public class FrmLinkmanSelect : MailDialog
	{
		private readonly ListBox list = new ListBox();
		private readonly List<string> to = new List<string>(), cc = new List<string>(), bcc = new List<string>();

		public FrmLinkmanSelect()
		{
			list.Dock = DockStyle.Fill; list.SelectionMode = SelectionMode.MultiExtended; Text = Properties.Resources.AddressBook;
			Controls.Add(list);
			// Only "确定" closes the dialog (with Yes). The To, Cc and Bcc buttons keep it open, so
			// several selections can be sent to each list.
			AddButton("确定", DialogResult.Yes, null);
			AddButton(Properties.Resources.StringAddresseeBcc, DialogResult.None, delegate { Take(bcc); });
			AddButton(Properties.Resources.StringAddresseeCc, DialogResult.None, delegate { Take(cc); });
			AddButton(Properties.Resources.StringAddresseeTo, DialogResult.None, delegate { Take(to); });
		}

		private void Take(List<string> into)
		{
			// Stores each selected item's display text "name<email>", skipping entries already in
			// that list. One entry may still appear in To and in Cc together.
			foreach (object o in list.SelectedItems) if (!into.Contains(o.ToString())) into.Add(o.ToString());
		}

		public List<string> TO { get { return to; } }
		public List<string> CC { get { return cc; } }
		public List<string> BCC { get { return bcc; } }

		public DialogResult ShowForm(bool onlyTo)
		{
			// Lists the linkmen created by the current user, skipping rows with an empty address,
			// each shown as "{0}<{1}>" with name and address.
			DataSet ds = Biz("CBizCrmLinkman").SelectByField(LinkmanTags.CreateUserid, CApp.CurrentSession.UserId);
			if (ds != null && ds.Tables.Count > 0)
				foreach (DataRow r in ds.Tables[0].Rows)
					if (Convert.ToString(r[LinkmanTags.Email]).Length > 0)
						list.Items.Add(string.Format("{0}<{1}>", r[LinkmanTags.LinkmanName], r[LinkmanTags.Email]));
			return ShowDialog();
		}
	}

	/// <summary>Picks one of the user's stationery templates; StationeyrHtml holds its HTML.</summary>
	public class FrmSelectStationery : MailDialog
	{
		private readonly ListBox list = new ListBox();

		public FrmSelectStationery()
		{
			// SelectedValue holds the template id, because ValueMember binds to the id column.
			list.Dock = DockStyle.Fill; Text = "选择信纸"; list.DisplayMember = CEmEmailTempletTags.TempletName; list.ValueMember = CEmEmailTempletTags.TempletId;
			Controls.Add(list);
			AddButton("取消", DialogResult.Cancel, null);
			AddButton("确定", DialogResult.OK, delegate
			{
				if (list.SelectedValue == null) { DialogResult = DialogResult.None; return; }
				Mime m = new Mime();
				// The server returns the stationery in serialized form; it is loaded into a Mime
				// only to read its HTML body.
				m.Deserialize(EmailOp.GetSerializeStationeryById(list.SelectedValue.ToString()));
				StationeyrHtml = m.BodyHtml;
			});
			Load += delegate
			{
				// Filled on Load with the current user's templates of type "stationery".
				DataSet ds = EmailOp.GetEmailTemplet(CApp.CurrentSession.UserId, "stationery");
				if (ds != null && ds.Tables.Count > 0) list.DataSource = ds.Tables[0];
			};
		}

		public string StationeyrHtml { get; private set; }
	}

	/// <summary>Imports linkmen into a group from a text file of "name,email" lines.</summary>
	public class FrmImportLinkMans : MailDialog
	{
		/// <summary>
		/// Written into GroupId of every imported row, so the caller sets it before the import
		/// runs.
		/// </summary>
		public string mgroupid;

		public FrmImportLinkMans()
		{
			Height = 120; Text = "导入联系人";
			AddButton("取消", DialogResult.Cancel, null);
			AddButton("...", DialogResult.None, delegate
			{
				using (OpenFileDialog d = new OpenFileDialog())
					if (d.ShowDialog() == DialogResult.OK) { Import(d.FileName); DialogResult = DialogResult.OK; }
			});
		}

		/// <summary>Adds each line's linkman unless its address is already there; returns the count added.</summary>
		public int Import(string file)
		{
			IBizBase biz = Biz("CBizCrmLinkman");
			PrivoVik.EmailManage.Common.CDsCrmLinkman ds = new PrivoVik.EmailManage.Common.CDsCrmLinkman();
			foreach (string line in File.ReadAllLines(file))
			{
				string[] f = line.Split(',', ';', '\t');
				// Lines with fewer than two fields, or with no '@' in the second field, are
				// skipped.
				if (f.Length < 2 || f[1].Trim().IndexOf('@') < 0) continue;
				DataSet found = biz.SelectByField(LinkmanTags.Email, f[1].Trim());
				// An address that SelectByField already returns a row for is skipped.
				if (found != null && found.Tables.Count > 0 && found.Tables[0].Rows.Count > 0) continue;
				DataRow r = ds.InnerTable.NewRow();
				r[LinkmanTags.LinkmanId] = CUtil.NewId();
				r[LinkmanTags.LinkmanName] = f[0].Trim();
				r[LinkmanTags.Email] = f[1].Trim();
				r[LinkmanTags.GroupId] = mgroupid;
				r[LinkmanTags.CreateUserid] = CApp.CurrentSession.UserId;
				ds.InnerTable.Rows.Add(r);
			}
			// All new rows go to the server in one Update; when no row was added, nothing is sent
			// and the result is 0.
			if (ds.InnerTable.Rows.Count > 0) biz.Update(ds);
			return ds.InnerTable.Rows.Count;
		}
	}

	public static class EmailUtils
	{
		/// <summary>The operation named by the text, in any case; unknown text is a new mail.</summary>
		public static EmailOpType StringToEmailOpType(string text)
		{
			// Compares the trimmed text to each member name, ignoring case, and treats null as "".
			// "new" gives New, and "" falls through to New as well.
			foreach (EmailOpType t in Enum.GetValues(typeof(EmailOpType)))
				if (string.Equals(t.ToString(), (text ?? "").Trim(), StringComparison.OrdinalIgnoreCase)) return t;
			return EmailOpType.New;
		}
	}

	public static class EmailClientUtility
	{
		/// <summary>Opens the dialog that files the mail as an .eml attachment of the business record.</summary>
		public static void AttachEmailToBill(string subject, Mime mime, string bizType, string bizId, string bizNumber)
		{
			// using disposes the form once the modal dialog closes. The subject becomes the file
			// name and the mail is passed as the bytes from ToByteData.
			using (FrmAttachEmailToBill frm = new FrmAttachEmailToBill())
			{
				frm.FileName = subject;
				frm.MailContent = mime.ToByteData();
				frm.BizType = bizType;
				frm.BizId = bizId;
				frm.BizNumber = bizNumber;
				frm.ShowDialog();
			}
		}
	}
}
