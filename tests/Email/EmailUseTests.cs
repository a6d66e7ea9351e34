using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.EmailManage.Client;
using PrivoVik.EmailManage.Common;
using PrivoVik.Tests.BaseData;
using PrivoVik.Tests.CRM;
using Xunit;

namespace PrivoVik.Tests.Email
{
    /// <summary>The mail window as a person uses it: the reader, read state, drafts and mail sent back, follow colours,
    /// decoded subjects, messages, a schedule from a mail, the quotation's sale mail.</summary>
    [Collection("BaseData")]
    public class EmailUseTests
    {
        private const string Admin = "admin@privovik.local", Sales = "sales@privovik.local";

        private static UctlEmailList List(frmBase manage) { return Ui.Get<UctlEmailList>(manage, "emailList"); }

        private static void Focus(frmBase manage, string subject)
        {
            DataTable t = EmailTests.List(manage);
            List(manage).grvEmail.FocusedRowHandle = List(manage).grvEmail.GetRowHandle(t.Rows.IndexOf(t.Select("subject = '" + subject + "'")[0]));
            Application.DoEvents();
        }

        /// <summary>A double-click on the focused row of the list, as the mouse gives it.</summary>
        private static void DoubleClick(frmBase manage)
        {
            DataGridView grid = List(manage).grdemail.Controls.OfType<DataGridView>().First();
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        private static DataRow Mail(string account, string location, string subject)
        {
            return EmailTests.Mails(account, location).SingleOrDefault(r => (string)r["subject"] == subject);
        }

        private static object Writer(Form send) { return Ui.Get<object>(send, "EmailEditor"); }

        private static object New(frmBase manage, string to, string subject)
        {
            Assert.Empty(Ui.Dialogs(() => Ui.Call(manage, "btnNewEmail_ButtonClick", null, EventArgs.Empty)));
            object writer = Writer(Application.OpenForms.OfType<FrmSendEmail>().Last());
            Ui.Get<Control>(writer, "txtTo").Text = to;
            Ui.Get<Control>(writer, "txtSubject").Text = subject;
            return writer;
        }

        private static void Send(object writer, Func<bool> delivered)
        {
            Ui.Dialogs(() => { Ui.Get<ToolStripSplitButton>(writer, "btnSend").PerformButtonClick(); EmailTests.Wait(delivered); });
        }

        // The reader shows the focused mail beside the list; showing an unread mail marks it read and the folder's
        // unread count drops.
        [Fact]
        public void ShownMailIsReadAndItsFolderRecounted()
        {
            Ui.Login("user-admin");
            var op = (IBizEmailOp)CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmailOp");
            op.ReceiveEmail(Admin, System.Text.Encoding.UTF8.GetBytes("From: eva@nordic-design.example\r\nTo: admin@privovik.local\r\nSubject: Vase colours\r\n\r\nBlue and green.\r\n"), "Inbox", "UnRead", "");
            System.Threading.Thread.Sleep(20);
            op.ReceiveEmail(Admin, System.Text.Encoding.UTF8.GetBytes("From: eva@nordic-design.example\r\nTo: admin@privovik.local\r\nSubject: Vase sizes\r\n\r\nTwo sizes.\r\n"), "Inbox", "UnRead", "");
            frmBase manage = CrmUi.Open("em.EmailManage");
            EmailTests.Folder(manage, Admin, "Inbox");
            Control reader = Ui.Get<Control>(manage, "emailShow1");
            Assert.True(reader.Visible);
            int unread = EmailTests.Mails(Admin, "Inbox").Count(r => (string)r["state"] == "UnRead");
            Assert.Equal("UnRead", Mail(Admin, "Inbox", "Vase colours")["state"]);
            Focus(manage, "Vase colours");
            Assert.Contains("Blue and green.", Ui.Get<PrivoVik.Client.Controls.WinHtmlEditor.WinHtmlEditorControl>(reader, "browse").BodyText);
            Assert.Equal("Read", Mail(Admin, "Inbox", "Vase colours")["state"]);
            Assert.Equal(unread - 1, EmailTests.Mails(Admin, "Inbox").Count(r => (string)r["state"] == "UnRead"));
            string node = Ui.Get<EmailBoxList>(manage, "emailBoxList1").SelectedNode.Text;
            Assert.Equal(unread - 1, node.Contains("(") ? int.Parse(node.Substring(node.LastIndexOf('(') + 1).TrimEnd(')')) : 0);
            Ui.Close(manage);
        }

        // A new mail saved as a draft leaves the listed mail as it is; the draft opens again in the writer from its
        // folder (double-click), is finished and sent, and the draft folder shown lists it no more.
        [Fact]
        public void DraftIsOpenedAgainFinishedAndSent()
        {
            frmBase manage = CrmUi.Open("em.EmailManage");
            EmailTests.Folder(manage, Admin, "Inbox");
            string shown = (string)List(manage).CurrentMailRow["subject"];
            object writer = New(manage, "eva@nordic-design.example", "Fair dates");
            Ui.Dialogs(() => Ui.Get<ToolStripItem>(writer, "toolSaveToDraft").PerformClick());
            Assert.Equal(shown, List(manage).CurrentMailRow["subject"]);
            foreach (FrmSendEmail open in Application.OpenForms.OfType<FrmSendEmail>().ToList()) Ui.Close(open);
            EmailTests.Folder(manage, Admin, "Draft");
            Focus(manage, "Fair dates");
            Assert.Empty(Ui.Dialogs(() => DoubleClick(manage)));
            writer = Writer(Application.OpenForms.OfType<FrmSendEmail>().Single());
            Assert.Equal("Fair dates", Ui.Get<Control>(writer, "txtSubject").Text);
            Assert.Equal("eva@nordic-design.example", Ui.Get<Control>(writer, "txtTo").Text);
            Ui.Get<PrivoVik.Client.Controls.WinHtmlEditor.WinHtmlEditorControl>(writer, "htmlEdit").BodyText = "We are at the fair from 3 to 6 March.";
            Send(writer, () => Mail(Admin, "SentBox", "Fair dates") != null);
            Assert.Null(Mail(Admin, "Draft", "Fair dates"));
            // the draft folder shown is listed again without the mail sent
            Assert.DoesNotContain("Fair dates", EmailTests.List(manage).Rows.Cast<DataRow>().Select(r => (string)r["subject"]));
            // and the reader no longer shows the mail sent: an empty folder shows none
            Assert.True(EmailTests.List(manage).Rows.Count > 0 || !Ui.Get<Control>(manage, "emailShow1").Visible);
            // the progress window stays out of sight, closed after the good send with the percentage in its title
            Assert.DoesNotContain(Application.OpenForms.OfType<FrmSendMailState>(), f => f.Visible);
            Assert.Equal("正在发送 100%", Ui.Get<Form>(writer, "sendFrom").Text);
            Ui.Close(manage);
        }

        // The administrator's mail window opens on his own mail, his name chosen in the user list.
        [Fact]
        public void UserListShowsWhoseMailIsShown()
        {
            Ui.Login("user-admin");
            frmBase manage = CrmUi.Open("em.EmailManage");
            Assert.Equal("系统管理员", Ui.Get<ComboBox>(manage, "cmbUserList").Text);
            Ui.Close(manage);
        }

        /// <summary>Logs the user in as a new start of the program does (the permissions are read again).</summary>
        internal static void As(string user)
        {
            Ui.Login(user);
            foreach (string f in new[] { "m_dsOwnPermission", "m_alOwnPermission" })
                typeof(CPermissionUtil).GetField(f, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        }

        /// <summary>Turns the mail audit (em.EnableEmailCheck) on ("T") or off ("F"), as the administrator.</summary>
        internal static void Check(string value)
        {
            Ui.Login("user-admin");
            DataSet ds = Ui.Proxy("PrivoVik.BaseData.Server.CBizBsFunctionConfig").SelectById("em.EnableEmailCheck");
            ds.Tables[0].Rows[0]["default_value"] = value;
            Ui.Proxy("PrivoVik.BaseData.Server.CBizBsFunctionConfig").Update(ds);
            CFunctionConfigUtil.CurrentConfig.ClearCache();
        }

        // The sales user has the mail window; a mail submitted for audit and sent back opens again in the writer,
        // is corrected and submitted again in its place.
        [Fact]
        public void SalesMailSentBackIsCorrectedAndSubmittedAgain()
        {
            Check("T");
            try
            {
                As("user-sales");
                Assert.True(CPermissionUtil.GrantPermission("em.EmailManage"));
                frmBase manage = Ui.Open("em.EmailManage");
                EmailTests.Folder(manage, Sales, "Inbox");
                object writer = New(manage, Admin, "Offer for vases");
                Assert.Contains("邮件成功提交审核！", Ui.Dialogs(() => Ui.Call(writer, "btnToVerify_Click", null, EventArgs.Empty), Ui.Answer(DialogResult.OK)));
                Ui.Close(manage);

                As("user-admin");
                manage = CrmUi.Open("em.EmailManage");
                EmailTests.Folder(manage, Admin, "Waiting");
                Focus(manage, "Offer for vases");
                Ui.Dialogs(() => Ui.Click(manage, "btnCheckBack"));
                Ui.Close(manage);

                As("user-sales");
                manage = Ui.Open("em.EmailManage");
                EmailTests.Folder(manage, Sales, "OutboxCheck");
                Focus(manage, "Offer for vases");
                Assert.Empty(Ui.Dialogs(() => DoubleClick(manage)));
                writer = Writer(Application.OpenForms.OfType<FrmSendEmail>().Last());
                Assert.Equal("Offer for vases", Ui.Get<Control>(writer, "txtSubject").Text);
                Ui.Get<Control>(writer, "txtSubject").Text = "Offer for vases, corrected";
                Assert.Contains("邮件成功提交审核！", Ui.Dialogs(() => Ui.Call(writer, "btnToVerify_Click", null, EventArgs.Empty), Ui.Answer(DialogResult.OK)));
                Assert.Null(Mail(Sales, "OutboxCheck", "Offer for vases"));
                Assert.Equal("Waiting", Mail(Sales, "OutboxCheck", "Offer for vases, corrected")["state"]);
                Ui.Close(manage);
            }
            finally { As("user-admin"); Check("F"); }
        }

        // The colours chosen for followed and not followed mail (as the window's colour buttons and its stored
        // choice set them) paint the list's rows by their follow state.
        [Fact]
        public void FollowedMailIsPaintedInItsColour()
        {
            frmBase manage = CrmUi.Open("em.EmailManage");
            EmailTests.Folder(manage, Admin, "Inbox");
            List(manage).FollowedColor = Color.Orange;
            List(manage).UnFollowColor = Color.White;
            Focus(manage, "Order confirmation");
            Ui.Get<global::DevExpress.XtraEditors.ComboBoxEdit>(Ui.Get<object>(manage, "emailShow1"), "cbostate").SelectedIndex = 1;
            DataGridView grid = List(manage).grdemail.Controls.OfType<DataGridView>().First();
            Func<string, Color> painted = subject =>
            {
                DataTable t = EmailTests.List(manage);
                int row = List(manage).grvEmail.GetRowHandle(t.Rows.IndexOf(t.Select("subject = '" + subject + "'")[0]));
                Color seen = Color.Empty;
                DataGridViewCellFormattingEventHandler look = (s, e) => { if (e.RowIndex == row) seen = e.CellStyle.BackColor; };
                grid.CellFormatting += look;
                object shown = grid.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible).FormattedValue;
                grid.CellFormatting -= look;
                return seen;
            };
            Assert.Equal(Color.Orange.ToArgb(), painted("Order confirmation").ToArgb());
            Assert.Equal(Color.White.ToArgb(), painted("Catalogue 2027").ToArgb());
            Ui.Close(manage);
        }

        // A subject in Chinese (sent in RFC 2047 words) is stored and listed as written.
        [Fact]
        public void ChineseSubjectIsStoredAndListedDecoded()
        {
            frmBase manage = CrmUi.Open("em.EmailManage");
            EmailTests.Folder(manage, Admin, "Inbox");
            Send(New(manage, "eva@nordic-design.example", "销售合同 SO26010001"), () => Mail(Admin, "SentBox", "销售合同 SO26010001") != null);
            EmailTests.Folder(manage, Admin, "SentBox");
            Assert.Contains("销售合同 SO26010001", EmailTests.List(manage).Rows.Cast<DataRow>().Select(r => (string)r["subject"]));
            Ui.Close(manage);
        }

        // Messages of the mail screens read as sentences: a system folder can't be edited, a timed mail needs a subject.
        [Fact]
        public void MessagesReadAsSentences()
        {
            frmBase folders = CrmUi.Open("em.MailBoxManager");
            var grv = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(folders, "grvEmailBox");
            grv.FocusedRowHandle = Enumerable.Range(0, grv.RowCount).First(i => (string)grv.GetDataRow(i)["is_system"] == "T");
            Assert.Equal(new[] { "系统文件夹不能修改。" }, Ui.Dialogs(() => Ui.Click(folders, "btnEdit"), Ui.Answer(DialogResult.OK)));
            Ui.Close(folders);

            frmBase manage = CrmUi.Open("em.EmailManage");
            EmailTests.Folder(manage, Admin, "Inbox");
            object writer = New(manage, Sales, "");
            Assert.Equal(new[] { "邮件主题不能为空。" }, Ui.Dialogs(() => Ui.Call(writer, "TSMenuTimingSend_Click", null, EventArgs.Empty), Ui.Answer(DialogResult.OK)));
            Ui.Close(Application.OpenForms.OfType<FrmSendEmail>().Last());
            Ui.Close(manage);
        }

        // The mail window's schedule button adds a schedule of the focused mail: it keeps the mail's id and its
        // title names the subject (schedule config em.EmailShow).
        [Fact]
        public void ScheduleIsMadeFromAMail()
        {
            frmBase manage = CrmUi.Open("em.EmailManage");
            EmailTests.Folder(manage, Admin, "Inbox");
            Focus(manage, "Sample request");
            Ui.Dialogs(() => Ui.Click(manage, "btnSchedule"), f => Ui.Later(f, () => { Ui.Click(f, "btnAdd"); Ui.Click(f, "btnClose"); }),
                f => Ui.Later(f, () =>
                {
                    // the participant ticked with the mouse in the open drop-down, then Enter
                    PrivoVik.Client.Controls.CLookUpEdit actors = Ui.Get<PrivoVik.Client.Controls.CLookUpEdit>(f, "lueActorMulti");
                    Ui.Mouse(actors.Controls.Cast<Control>().First(c => c != actors.MaskBox));
                    DataGridView list = Application.OpenForms.OfType<PrivoVik.Client.Controls.CLookUpPopup>().Single(p => p.Visible).Controls.OfType<DataGridView>().First();
                    Rectangle box = list.GetCellDisplayRectangle(0, list.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => "系统管理员".Equals(c.Value))).Index, false);
                    IntPtr at = (IntPtr)((box.Top + box.Height / 2) << 16 | (box.Left + box.Width / 2));
                    MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
                    wndProc.Invoke(list, new object[] { Message.Create(list.Handle, 0x201, (IntPtr)1, at) });
                    wndProc.Invoke(list, new object[] { Message.Create(list.Handle, 0x202, IntPtr.Zero, at) });
                    Application.DoEvents();
                    Ui.Key(Keys.Enter);
                    Ui.Click(f, "btnOk");
                }));
            var schedules = (PrivoVik.BaseData.Common.IBizScheduleOperator)CApp.CreateObject("PrivoVik.BaseData.Server.CBizScheduleOperator");
            DataRow schedule = schedules.SearchSchedule("bizType|em.EmailShow;bizId|mail-4;").Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal("邮件跟进: Sample request", schedule["schedule_title"]);
            Ui.Close(manage);
        }

        // The quotation's sale mail fills the seeded template with the quotation's number and lines.
        [Fact]
        public void SaleMailFillsTheQuotationTemplate()
        {
            frmBase edit = CrmUi.Open("qt.Quotation", "action=edit;qtid=qt-1;");
            Assert.Empty(Ui.Dialogs(() => Ui.Call(edit, "btnSendEmail_Click", null, EventArgs.Empty)));
            FrmEmailSale sale = Application.OpenForms.OfType<FrmEmailSale>().Last();
            object writer = Writer(sale);
            Assert.Empty(Ui.Dialogs(() => Ui.Click(writer, "btnGethtml")));
            string body = Ui.Get<PrivoVik.Client.Controls.WinHtmlEditor.WinHtmlEditorControl>(writer, "htmlEdit").BodyText;
            Assert.Contains("QT26010001", body);
            Assert.Contains("1. P0001，Ceramic vase（Ceramic）：100 PCS × 2.9 = 290", body);
            Assert.Contains("Wooden photo frame", body);
            Ui.Close(sale);
            Ui.Close(edit);
        }
    }
}
