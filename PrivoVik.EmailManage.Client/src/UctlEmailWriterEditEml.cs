using System;
using System.IO;
using System.Windows.Forms;
using PrivoVik.Client.Controls.WinHtmlEditor;
using PrivoVik.Email.Mime;

namespace PrivoVik.EmailManage.Client
{
	/// <summary>
	/// The mail writer of the quotation mail window (written for this project from its caller FrmSendEmailEml):
	/// the writer itself, plus the handler called after sending, the close check and saving the mail as a file.
	/// </summary>
	public class UctlEmailWriterEditEml : UctlEmailWriter
	{
		public SendEmailHandler MailSended;

		public UctlEmailWriterEditEml()
		{
			SendComplete += delegate(object sender, PrivoVik.EmailManage.Common.SendEmailEventArgs args) { if (MailSended != null) MailSended(sender, args); };
		}

		/// <summary>True when the window may close (nothing unsaved, or the user agreed).</summary>
		public bool callColse()
		{
			return CanClose();
		}

		private static AddressList Addr(string text)
		{
			AddressList l = new AddressList();
			l.Parse(text);
			return l;
		}

		private string Find(string name)
		{
			Control[] c = Controls.Find(name, true);
			return c.Length > 0 ? c[0].Text : "";
		}

		/// <summary>Writes the mail as written so far to a .eml file in the temp folder and returns its path.</summary>
		public string SavePrcLst(string name)
		{
			Control[] edit = Controls.Find("htmlEdit", true);
			WinHtmlEditorControl html = edit.Length > 0 ? edit[0] as WinHtmlEditorControl : null;
			Control[] from = Controls.Find("cmbFrom", true);
			string fromText = from.Length > 0 && from[0] is ComboBox ? Convert.ToString(((ComboBox)from[0]).SelectedValue ?? from[0].Text) : "";
			Mime mime = Mime.CreateSimple(Addr(fromText), Addr(txtToValue.Text.Replace(Environment.NewLine, "")),
				Find("txtSubject"), html != null ? html.BodyText : "", html != null ? html.BodyHtml : null, false);
			string path = Path.Combine(Path.GetTempPath(), name + ".eml");
			mime.ToFile(path);
			return path;
		}
	}
}
