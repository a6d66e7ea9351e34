using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.EmailManage.Client;
using PrivoVik.Tests.BaseData;
using PrivoVik.Tests.CRM;
using Xunit;

namespace PrivoVik.Tests.Email
{
    /// <summary>Reading and writing mail in the mail window (010): import, reply and forward, outbox, timed send, audit.</summary>
    [Collection("BaseData")]
    public class EmailReadWriteTests
    {
        private static readonly Action<Form> Ok = Ui.Answer(DialogResult.OK);

        private static void Focus(frmBase manage, string subject)
        {
            DataTable t = EmailTests.List(manage);
            UctlEmailList list = Ui.Get<UctlEmailList>(manage, "emailList");
            int row = t.Rows.IndexOf(t.Select("subject = '" + subject + "'")[0]);
            list.grvEmail.FocusedRowHandle = list.grvEmail.GetRowHandle(row);
            Application.DoEvents();
        }

        /// <summary>Answers a dialog of the mail part by pressing its button.</summary>
        private static Action<Form> Press(string button)
        {
            return f => Ui.Later(f, () => Ui.Get<FlowLayoutPanel>(f, "buttons").Controls.OfType<Button>().First(b => b.Text == button).PerformClick());
        }

        private static object Writer(Form send) { return Ui.Get<object>(send, "EmailEditor"); }
        private static string Text(object writer, string box) { return Ui.Get<Control>(writer, box).Text; }
        private static string Body(object writer) { return Ui.Get<PrivoVik.Client.Controls.WinHtmlEditor.WinHtmlEditorControl>(writer, "htmlEdit").BodyText; }

        private static FrmSendEmail Write(frmBase manage, string button)
        {
            Assert.Empty(Ui.Dialogs(() => Ui.Call(manage, button, null, EventArgs.Empty)));
            return CrmUi.Last<FrmSendEmail>();
        }

        // An .eml file imported into the inbox is stored with its attachment; an import without a source
        // and a .msg without Outlook are refused.
        [Fact]
        public void EmlFileIsImportedIntoTheFolder()
        {
            string eml = Path.Combine(Path.GetTempPath(), "proposal.eml"), msg = Path.Combine(Path.GetTempPath(), "proposal.msg");
            File.WriteAllText(eml, "From: Eva Lund <eva@nordic-design.example>\r\nTo: admin@privovik.local\r\nSubject: Design proposal\r\n"
                + "Disposition-Notification-To: eva@nordic-design.example\r\nMIME-Version: 1.0\r\nContent-Type: multipart/mixed; boundary=\"b\"\r\n\r\n"
                + "--b\r\nContent-Type: text/plain; charset=utf-8\r\n\r\nOur proposal for the new vase.\r\n--b\r\nContent-Type: text/plain; name=\"sketch.txt\"\r\n"
                + "Content-Disposition: attachment; filename=\"sketch.txt\"\r\n\r\nVase sketch\r\n--b--\r\n");
            File.WriteAllText(msg, "not a message");
            frmBase manage = CrmUi.Open("em.EmailManage");
            EmailTests.Folder(manage, "admin@privovik.local", "Inbox");
            var texts = Ui.Dialogs(() => Ui.Call(manage, "btnImportMail_Click", null, EventArgs.Empty), f => Ui.Later(f, () =>
            {
                Ui.Click(f, "btnOk");
                Ui.Get<TextBox>(f, "txtSingle").Text = msg;
                Ui.Click(f, "btnOk");
                Ui.Get<TextBox>(f, "txtSingle").Text = eml;
                Ui.Click(f, "btnOk");
                f.Close();
            }), Ok, Ok, Ok, Press("OK"));
            Assert.Equal(new[] { "请输入信件导入源", "请先安装OutLook!", "导入完成!" }, texts);
            DataRow mail = EmailTests.Mails("admin@privovik.local", "Inbox").Single(r => (string)r["subject"] == "Design proposal");
            Assert.Equal("Imported", mail["state"]);
            Assert.Contains("Design proposal", EmailTests.List(manage).Rows.Cast<DataRow>().Select(r => (string)r["subject"]));
            // the imported mail shows first and asks for the read receipt its sender wants: sent once, not asked again
            Assert.Single(EmailTests.Mails("admin@privovik.local", "SentBox").Where(r => (string)r["subject"] == "Read: Design proposal" && (string)r["to_addr"] == "eva@nordic-design.example"));
            Assert.Empty(Ui.Dialogs(() => { Focus(manage, "Catalogue 2027"); Focus(manage, "Design proposal"); }));
            Ui.Close(manage);
        }
    }
}
