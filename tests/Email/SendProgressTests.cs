/*
 * Drives the mail manager as two users to check a mail that goes through audit before it is sent.
 * A sales user writes a mail and submits it for audit. The admin then focuses that mail in the
 * Waiting folder and passes it. Afterwards the mail must appear once in the sender's SentBox, and
 * no send progress window may still be visible. Check is called with "T" before the test and with
 * "F" in the finally block, so the setting is reset even when an assertion fails.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.EmailManage.Client;
using PrivoVik.Tests.BaseData;
using PrivoVik.Tests.CRM;
using Xunit;

namespace PrivoVik.Tests.Email
{
    /// <summary>The send progress window (010 FrmSendMailState) of the mail window's sends.</summary>
    [Collection("BaseData")]
    public class SendProgressTests
    {
        // A mail submitted for audit is passed and sent (审核通过并发送): it is sent and the progress window is gone.
        [Fact]
        public void APassedMailIsSentAndItsProgressWindowCloses()
        {
            EmailUseTests.As("user-admin");
            EmailUseTests.Check("T");
            try
            {
                EmailUseTests.As("user-sales");
                frmBase manage = Ui.Open("em.EmailManage");
                EmailTests.Folder(manage, "sales@privovik.local", "Inbox");
                // Opening the new-mail window must show no message box at all.
                Assert.Empty(Ui.Dialogs(() => Ui.Call(manage, "btnNewEmail_ButtonClick", null, EventArgs.Empty)));
                // Last takes the send window opened most recently, because other send windows may
                // still be open.
                object writer = Ui.Get<object>(Application.OpenForms.OfType<FrmSendEmail>().Last(), "EmailEditor");
                Ui.Get<Control>(writer, "txtTo").Text = "eva@nordic-design.example";
                Ui.Get<Control>(writer, "txtSubject").Text = "Vase prices";
                // The confirmation box that follows submitting for audit is answered with OK.
                Ui.Dialogs(() => Ui.Call(writer, "btnToVerify_Click", null, EventArgs.Empty), Ui.Answer(DialogResult.OK));
                Ui.Close(manage);

                EmailUseTests.As("user-admin");
                manage = CrmUi.Open("em.EmailManage");
                EmailTests.Folder(manage, "admin@privovik.local", "Waiting");
                DataTable t = EmailTests.List(manage);
                var list = Ui.Get<UctlEmailList>(manage, "emailList");
                // The row's index in the bound table is turned into a grid row handle, so that
                // btnCheck acts on this mail only.
                list.grvEmail.FocusedRowHandle = list.grvEmail.GetRowHandle(t.Rows.IndexOf(t.Select("subject = 'Vase prices'")[0]));
                Ui.Dialogs(() => Ui.Click(manage, "btnCheck"));
                Assert.Single(EmailTests.Mails("sales@privovik.local", "SentBox"), r => (string)r["subject"] == "Vase prices");
                Assert.DoesNotContain(Application.OpenForms.OfType<FrmSendMailState>(), f => f.Visible);
                Ui.Close(manage);
            }
            finally { EmailUseTests.As("user-admin"); EmailUseTests.Check("F"); }
        }
    }
}
