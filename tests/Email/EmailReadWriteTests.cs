/*
 * Drives the mail window and its writer through importing, reading, replying, forwarding, outbox
 * and timed sending, auditing and filing mail with a quotation. Each test checks the results in
 * the stored mail rows or in the server's attachment store. Focus selects a mail by subject in the
 * window's list, Write and New open writers through the window's handlers, and Press answers the
 * part's own message boxes by button caption. Each action is passed the answers for the dialogs it
 * is expected to raise. Tests that switch user or the audit setting restore both in finally.
 */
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
        /// <summary>
        /// Plain OK answer for a message box, shared by most tests.
        /// </summary>
        private static readonly Action<Form> Ok = Ui.Answer(DialogResult.OK);

        private static void Focus(frmBase manage, string subject)
        {
            DataTable t = EmailTests.List(manage);
            UctlEmailList list = Ui.Get<UctlEmailList>(manage, "emailList");
            // The first table row with the subject is taken and its index turned into a grid
            // handle through GetRowHandle, since handles and table indexes need not match; Select
            // with [0] throws if no row has the subject.
            int row = t.Rows.IndexOf(t.Select("subject = '" + subject + "'")[0]);
            list.grvEmail.FocusedRowHandle = list.grvEmail.GetRowHandle(row);
            // DoEvents lets the focus change take effect, and showing the mail can raise dialogs
            // of its own, as the read receipt test relies on.
            Application.DoEvents();
        }

        /// <summary>Answers a dialog of the mail part by pressing its button.</summary>
        private static Action<Form> Press(string button)
        {
            // The button is found by caption in the dialog's buttons panel; First throws if no
            // button has that text.
            return f => Ui.Later(f, () => Ui.Get<FlowLayoutPanel>(f, "buttons").Controls.OfType<Button>().First(b => b.Text == button).PerformClick());
        }

        private static object Writer(Form send) { return Ui.Get<object>(send, "EmailEditor"); }
        private static string Text(object writer, string box) { return Ui.Get<Control>(writer, box).Text; }
        private static string Body(object writer) { return Ui.Get<PrivoVik.Client.Controls.WinHtmlEditor.WinHtmlEditorControl>(writer, "htmlEdit").BodyText; }

        private static FrmSendEmail Write(frmBase manage, string button)
        {
            // Opening the writer must raise no dialog, and the newest writer is returned.
            Assert.Empty(Ui.Dialogs(() => Ui.Call(manage, button, null, EventArgs.Empty)));
            return CrmUi.Last<FrmSendEmail>();
        }

        // An .eml file and a folder of them are imported into the inbox (the folder's files moved aside); an import
        // without a source and a .msg without Outlook are refused; the imported mail asks once for its read receipt.
        [Fact]
        public void EmlFileIsImportedIntoTheFolder()
        {
            string eml = Path.Combine(Files.Folder, "proposal.eml"), msg = Path.Combine(Files.Folder, "proposal.msg");
            // The mail asks for a read receipt and carries a text attachment, and both are checked
            // later.
            File.WriteAllText(eml, "From: Eva Lund <eva@nordic-design.example>\r\nTo: admin@privovik.local\r\nSubject: Design proposal\r\n"
                + "Disposition-Notification-To: eva@nordic-design.example\r\nMIME-Version: 1.0\r\nContent-Type: multipart/mixed; boundary=\"b\"\r\n\r\n"
                + "--b\r\nContent-Type: text/plain; charset=utf-8\r\n\r\nOur proposal for the new vase.\r\n--b\r\nContent-Type: text/plain; name=\"sketch.txt\"\r\n"
                + "Content-Disposition: attachment; filename=\"sketch.txt\"\r\n\r\nVase sketch\r\n--b--\r\n");
            // The .msg name holds no message, and the second expected text shows it is refused.
            File.WriteAllText(msg, "not a message");
            // A fresh folder name per run, so the emptiness check after the import sees only this
            // run's files.
            string dir = Path.Combine(Files.Folder, "mail-batch-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (string n in new[] { "Batch one", "Batch two" })
                File.WriteAllText(Path.Combine(dir, n + ".eml"), "From: eva@nordic-design.example\r\nTo: admin@privovik.local\r\nSubject: " + n + "\r\n\r\nText\r\n");
            frmBase manage = CrmUi.Open("em.EmailManage");
            EmailTests.Folder(manage, "admin@privovik.local", "Inbox");
            Form import = null;
            // One script runs inside the import dialog: OK with no source, then the .msg, then the
            // .eml, and then the folder alone, with the single box cleared so the last OK imports
            // only the folder.
            var texts = Ui.Dialogs(() => Ui.Call(manage, "btnImportMail_Click", null, EventArgs.Empty), f => Ui.Later(import = f, () =>
            {
                Ui.Click(f, "btnOk");
                Ui.Get<TextBox>(f, "txtSingle").Text = msg;
                Ui.Click(f, "btnOk");
                Ui.Get<TextBox>(f, "txtSingle").Text = eml;
                Ui.Click(f, "btnOk");
                Ui.Get<TextBox>(f, "txtSingle").Text = "";
                Ui.Get<TextBox>(f, "txtBatch").Text = dir;
                Ui.Click(f, "btnOk");
            }), Ok, Ok, Ok, m => { m.DialogResult = DialogResult.OK; Ui.Later(import, import.Close); });
            // The texts in order are no source given, the .msg refused, the single file done and
            // the folder done.
            Assert.Equal(new[] { "请输入信件导入源", "请先安装OutLook!", "导入完成!", "邮件导入完毕。" }, texts);
            Assert.NotNull(Mail("admin@privovik.local", "Inbox", "Batch two"));
            // The imported files are moved out of the folder, leaving it empty.
            Assert.Empty(Directory.GetFiles(dir));
            DataRow mail = EmailTests.Mails("admin@privovik.local", "Inbox").Single(r => (string)r["subject"] == "Design proposal");
            Assert.Equal("Imported", mail["state"]);
            Assert.Contains("Design proposal", EmailTests.List(manage).Rows.Cast<DataRow>().Select(r => (string)r["subject"]));
            // the imported mail asks for the read receipt its sender wants when shown: sent once, not asked again
            Ui.Dialogs(() => Focus(manage, "Design proposal"), Press("确定"));
            // Showing the mail raises the receipt question, answered with the confirm button, and
            // exactly one receipt to the sender lands in the sent box.
            Assert.Single(EmailTests.Mails("admin@privovik.local", "SentBox").Where(r => (string)r["subject"] == "Read: Design proposal" && (string)r["to_addr"] == "eva@nordic-design.example"));
            // Moving away and back must raise no dialog, because the receipt is asked only once.
            Assert.Empty(Ui.Dialogs(() => { Focus(manage, "Catalogue 2027"); Focus(manage, "Design proposal"); }));
            Ui.Close(manage);
        }

        // A file of the single import that is no mail (neither .eml nor .msg, such as a folder's desktop.ini) is
        // refused with a message, and the import dialog stays usable.
        [Fact]
        public void FileThatIsNoMailIsRefusedOnImport()
        {
            // The file carries neither .eml nor .msg, and it lies outside any batch folder.
            string stray = Path.Combine(Files.Folder, "desktop.ini");
            File.WriteAllText(stray, "[.ShellClassInfo]\r\n");
            frmBase manage = CrmUi.Open("em.EmailManage");
            EmailTests.Folder(manage, "admin@privovik.local", "Inbox");
            var texts = Ui.Dialogs(() => Ui.Call(manage, "btnImportMail_Click", null, EventArgs.Empty), f => Ui.Later(f, () =>
            {
                Ui.Get<TextBox>(f, "txtSingle").Text = stray;
                Ui.Click(f, "btnOk");
                // The dialog is closed after the refusal, and the single expected text proves no
                // done message followed.
                f.Close();
            }), Ok);
            Assert.Equal(new[] { stray + ",不是eml或msg邮件文件!" }, texts);
            Ui.Close(manage);
        }

        // A missing file is refused (before and after a done import) without a "done" and with OK usable again; a file
        // and a folder together: OK stays disabled while the folder runs, whose messages show on the screen's thread.
        [Fact]
        public void ImportReportsEachRunAndKeepsItsOkButtonRight()
        {
            // The unique subject lets the count at the end see only this test's imports.
            string eml = Path.Combine(Files.Folder, "offer.eml"), gone = Path.Combine(Files.Folder, "gone.eml"), subject = "Offer " + Guid.NewGuid().ToString("N");
            File.WriteAllText(eml, "From: eva@nordic-design.example\r\nTo: admin@privovik.local\r\nSubject: " + subject + "\r\n\r\nText\r\n");
            // The batch folder holds only a stray file, so its run ends in one refusal and then
            // the finishing message.
            string dir = Directory.CreateDirectory(Path.Combine(Files.Folder, "batch")).FullName, stray = Path.Combine(dir, "desktop.ini");
            File.WriteAllText(stray, "[.ShellClassInfo]\r\n");
            frmBase manage = CrmUi.Open("em.EmailManage");
            EmailTests.Folder(manage, "admin@privovik.local", "Inbox");
            Form import = null;
            var enabled = new System.Collections.Generic.List<bool>();
            // the folder's refusal: the OK button's own state (the message box disables the screen meanwhile), the box's thread
            Action<Form> refused = m => { enabled.Add(Ui.Get<bool>(Ui.Get<Button>(import, "btnOk"), "is_enabled")); enabled.Add(!m.InvokeRequired); m.DialogResult = DialogResult.OK; };
            var texts = Ui.Dialogs(() => Ui.Call(manage, "btnImportMail_Click", null, EventArgs.Empty), f => Ui.Later(import = f, () =>
            {
                // Missing, existing, then missing again: after each OK the button must still be
                // enabled, giving the first three trues.
                foreach (string file in new[] { gone, eml, gone })
                {
                    Ui.Get<TextBox>(f, "txtSingle").Text = file;
                    Ui.Click(f, "btnOk");
                    enabled.Add(Ui.Get<Button>(f, "btnOk").Enabled);
                }
                Ui.Get<TextBox>(f, "txtSingle").Text = eml;
                Ui.Get<TextBox>(f, "txtBatch").Text = dir;
                // File and folder together: the file is imported again, then the folder runs and
                // its refusal records false for OK and true for the thread.
                Ui.Click(f, "btnOk");
            }), Ok, Ok, Ok, Ok, refused, m => { m.DialogResult = DialogResult.OK; Ui.Later(import, import.Close); });
            // Traced: missing refused, .eml done, missing refused, .eml done again, stray refused,
            // folder done. The .eml goes in twice, which gives the count of 2 below.
            Assert.Equal(new[] { gone + ",指定的文件不存在!", "导入完成!", gone + ",指定的文件不存在!", "导入完成!", stray + ",不是eml或msg邮件文件!", "邮件导入完毕。" }, texts);
            Assert.Equal(new[] { true, true, true, false, true }, enabled);
            Assert.Equal(2, EmailTests.Mails("admin@privovik.local", "Inbox").Count(r => (string)r["subject"] == subject));
            Ui.Close(manage);
        }

        // Reply, reply all and forward of a received mail: addressees, subject, the account's signature and the
        // quoted mail; the forward keeps the attachment, takes stationery, suggests addresses and is delivered.
        [Fact]
        public void ReceivedMailIsRepliedAndForwarded()
        {
            frmBase manage = CrmUi.Open("em.EmailManage");
            EmailTests.Folder(manage, "admin@privovik.local", "Inbox");
            Focus(manage, "Catalogue 2027");
            // Reply addresses the sender with RE: and carries both the account's signature and the
            // quoted body.
            FrmSendEmail reply = Write(manage, "btnReply_ButtonClick");
            Assert.Contains("john@atlantic-home.example", Text(Writer(reply), "txtTo"));
            Assert.Equal("RE: Catalogue 2027", Text(Writer(reply), "txtSubject"));
            Assert.Contains("Best regards, Admin of PrivoVik", Body(Writer(reply)));
            Assert.Contains("The catalogue of 2027 is attached.", Body(Writer(reply)));
            Ui.Close(reply);

            FrmSendEmail all = Write(manage, "btnReplyAll_Click");
            string to = Text(Writer(all), "txtTo");
            // In reply all, the other addressees join, the account's own address is left out and
            // the original CC stays in CC; the To text is the failure message.
            Assert.True(to.Contains("john@atlantic-home.example") && to.Contains("hans@rhein-handel.example") && !to.Contains("admin@privovik.local"), to);
            Assert.Contains("wang@minghui.example", Text(Writer(all), "txtCC"));
            Ui.Close(all);

            FrmSendEmail forward = Write(manage, "btnForward_ButtonClick");
            object writer = Writer(forward);
            Assert.Equal("FW: Catalogue 2027", Text(writer, "txtSubject"));
            // The forward's address box offers known contacts as name<address> entries.
            Assert.Contains("Hans Weber<hans@rhein-handel.example>", Ui.Get<System.Collections.Generic.List<string>>(Ui.Get<object>(writer, "txtTo"), "Items"));
            // Stationery is picked from its menu by caption, and the menu is closed afterwards.
            Ui.Call(writer, "btnStationery_Click", null, EventArgs.Empty);
            ContextMenuStrip menu = Ui.Get<ContextMenuStrip>(writer, "StationeryMenu");
            menu.Items.Cast<ToolStripItem>().First(i => i.Text == "Spring").PerformClick();
            menu.Close();
            Assert.Contains("Spring stationery", Body(writer));
            // The address is replaced with a local account so delivery can be checked in that
            // inbox.
            Ui.Get<Control>(writer, "txtTo").Text = "sales@privovik.local";
            // The wait for the delivered mail runs inside the action, so dialogs raised while
            // sending are answered there.
            Ui.Dialogs(() => { Ui.Get<ToolStripSplitButton>(writer, "btnSend").PerformButtonClick(); EmailTests.Wait(() => EmailTests.Mails("sales@privovik.local", "Inbox").Any(r => (string)r["subject"] == "FW: Catalogue 2027")); });
            DataRow got = EmailTests.Mails("sales@privovik.local", "Inbox").Single(r => (string)r["subject"] == "FW: Catalogue 2027");
            var op = (PrivoVik.EmailManage.Common.IBizEmailOp)PrivoVik.Common.CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmailOp");
            // The first attachment of the delivered forward must be the catalogue's original
            // content.
            Assert.Equal("Vase V-100 12.50 EUR\r\n", System.Text.Encoding.UTF8.GetString(op.GetEmailAttach((string)got["mime_id"], 0)));
            Ui.Close(manage);
        }
        private static DataRow Mail(string account, string location, string subject)
        {
            // Returns null when no mail has the subject, and throws when more than one has it.
            return EmailTests.Mails(account, location).SingleOrDefault(r => (string)r["subject"] == subject);
        }

        private static object New(frmBase manage, string to, string subject)
        {
            // The new mail handler must raise no dialog, and the newest writer then takes the
            // addressee and subject.
            Assert.Empty(Ui.Dialogs(() => Ui.Call(manage, "btnNewEmail_ButtonClick", null, EventArgs.Empty)));
            object writer = Writer(Application.OpenForms.OfType<FrmSendEmail>().Last());
            Ui.Get<Control>(writer, "txtTo").Text = to;
            Ui.Get<Control>(writer, "txtSubject").Text = subject;
            return writer;
        }

        // A file of the shared attachments added after a file of one's own joins it: the mail is sent with both.
        [Fact]
        public void LibraryFileJoinsTheAttachedFile()
        {
            // The library file gets a unique name, so picking it by file name finds only this
            // run's entry.
            string own = Path.Combine(Files.Folder, "own.txt"), shared = Path.Combine(Files.Folder, "library-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(own, "own file");
            File.WriteAllText(shared, "library file");
            Form library = CrmUi.Open("bs.Attachment");
            // The file dialog is answered with the library file's path.
            Ui.Dialogs(() => Ui.Call(Ui.Get<Control>(library, "ctlAttachment1"), "AddAttachment"), CrmUi.File(shared));
            Ui.Close(library);
            frmBase manage = CrmUi.Open("em.EmailManage");
            EmailTests.Folder(manage, "admin@privovik.local", "Inbox");
            object writer = New(manage, "sales@privovik.local", "Two attachments");
            // The own file is attached first at index 0 and the library file second at index 1,
            // the order the final assert reads.
            Ui.Dialogs(() => Ui.Get<ToolStripSplitButton>(writer, "btnInsertAttachment").PerformButtonClick(), CrmUi.File(own));
            Ui.Dialogs(() => Ui.Get<ToolStripItem>(writer, "ToolStripMenuItemFile").PerformClick(), f => Ui.Later(f, () =>
            {
                Control ctl = Ui.Get<Control>(f, "ctlAttachment1");
                // Inside the attachment picker the library file is selected by name and sent to
                // the mail.
                Ui.Get<ListView>(ctl, "lsvAttach").Items.Cast<ListViewItem>().Single(i => i.Text == Path.GetFileName(shared)).Selected = true;
                Ui.Get<ToolStripItem>(ctl, "mnuFolderSelectSendToEmail").PerformClick();
            }));
            Ui.Dialogs(() => { Ui.Get<ToolStripSplitButton>(writer, "btnSend").PerformButtonClick(); EmailTests.Wait(() => Mail("sales@privovik.local", "Inbox", "Two attachments") != null); });
            File.Delete(Path.Combine(Path.GetTempPath(), Path.GetFileName(shared)));  // the library's copy for the mail
            var op = (PrivoVik.EmailManage.Common.IBizEmailOp)PrivoVik.Common.CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmailOp");
            string mime = (string)Mail("sales@privovik.local", "Inbox", "Two attachments")["mime_id"];
            // A missing attachment reads as an empty string rather than null, so a failure shows
            // as a text mismatch.
            Assert.Equal(new[] { "own file", "library file" }, new[] { 0, 1 }.Select(i => System.Text.Encoding.UTF8.GetString(op.GetEmailAttach(mime, i) ?? new byte[0])));
            Ui.Close(manage);
        }

        // A mail saved to the outbox waits there until the window's Send delivers it; a timed mail refuses an
        // empty subject and a past time, waits in the timed box and goes with the server's timed run.
        [Fact]
        public void OutboxAndTimedMailAreSent()
        {
            frmBase manage = CrmUi.Open("em.EmailManage");
            EmailTests.Folder(manage, "admin@privovik.local", "Inbox");
            object writer = New(manage, "sales@privovik.local", "Price list 2027");
            // Saving to the outbox stores the mail without delivering it, as the next two asserts
            // show.
            Ui.Dialogs(() => Ui.Get<ToolStripItem>(writer, "toolSaveToSendbox").PerformClick());
            Assert.NotNull(Mail("admin@privovik.local", "Outbox", "Price list 2027"));
            Assert.Null(Mail("sales@privovik.local", "Inbox", "Price list 2027"));
            // The window's Send delivers the outbox and removes this mail from it.
            Ui.Dialogs(() => { Ui.Call(manage, "btnSend_Click", null, EventArgs.Empty); EmailTests.Wait(() => Mail("sales@privovik.local", "Inbox", "Price list 2027") != null); });
            Assert.Null(Mail("admin@privovik.local", "Outbox", "Price list 2027"));

            // With an empty subject the timed send is refused with exactly one message.
            writer = New(manage, "sales@privovik.local", "");
            Assert.Single(Ui.Dialogs(() => Ui.Call(writer, "TSMenuTimingSend_Click", null, EventArgs.Empty), Ok));
            Ui.Get<Control>(writer, "txtSubject").Text = "Visit on Monday";
            // The past day is refused first and the next day then accepted; the final dialog is
            // answered No.
            var texts = Ui.Dialogs(() => Ui.Call(writer, "TSMenuTimingSend_Click", null, EventArgs.Empty), f => Ui.Later(f, () =>
            {
                Ui.Get<ComboBox>(f, "cbbHour").Text = "10";
                Ui.Get<DateTimePicker>(f, "dTPSendTime").Value = DateTime.Now.AddDays(-1);
                Ui.Click(f, "btSend");
                Ui.Get<DateTimePicker>(f, "dTPSendTime").Value = DateTime.Now.AddDays(1);
                Ui.Click(f, "btSend");
            }), Ok, Ui.Answer(DialogResult.No));
            Assert.Equal("时间不能小于当前时间", texts[0]);
            Assert.NotNull(Mail("admin@privovik.local", "TimingSendBox", "Visit on Monday"));
            ((PrivoVik.EmailManage.Common.IBizEmailOp)PrivoVik.Common.CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmailOp")).sendTimeEmail();
            Assert.NotNull(Mail("sales@privovik.local", "Inbox", "Visit on Monday"));
            Assert.Null(Mail("admin@privovik.local", "TimingSendBox", "Visit on Monday"));
            Ui.Close(manage);
        }

        // With mail checking on, a user without the audit right can't put mail into the outbox but submits it for
        // audit; the checker finds it waiting, sends one back and approves the other, which is sent.
        [Fact]
        public void SubmittedMailIsAuditedAndSent()
        {
            // Turns mail audit on; finally turns it off again and returns to the administrator
            // whatever fails.
            EmailUseTests.Check("T");
            try
            {
                EmailUseTests.As("user-sales");
                frmBase manage = Ui.Open("em.EmailManage");
                EmailTests.Folder(manage, "sales@privovik.local", "Inbox");
                foreach (string subject in new[] { "Offer A", "Offer B" })
                {
                    object writer = New(manage, "admin@privovik.local", subject);
                    // Saving as this user is refused with the audit message, and submitting then
                    // reports success.
                    Assert.Contains("当前启用了邮件审核机制，请提交审核，系统将自动保存到发件箱！", Ui.Dialogs(() => Ui.Call(writer, "btnSave_ButtonClick", null, EventArgs.Empty), Ok));
                    Assert.Contains("邮件成功提交审核！", Ui.Dialogs(() => Ui.Call(writer, "btnToVerify_Click", null, EventArgs.Empty), Ok));
                }
                Ui.Close(manage);

                EmailUseTests.As("user-admin");
                manage = CrmUi.Open("em.EmailManage");
                // The administrator reviews the submitted mail in the Waiting folder.
                EmailTests.Folder(manage, "admin@privovik.local", "Waiting");
                Focus(manage, "Offer A");
                // Offer A is sent back, and its row in the sender's OutboxCheck folder becomes
                // CheckBack.
                Ui.Dialogs(() => Ui.Click(manage, "btnCheckBack"));
                Assert.Equal("CheckBack", Mail("sales@privovik.local", "OutboxCheck", "Offer A")["state"]);
                Focus(manage, "Offer B");
                // Offer B is approved, so it is delivered to the administrator and appears in the
                // sender's sent box.
                Ui.Dialogs(() => { Ui.Click(manage, "btnCheck"); EmailTests.Wait(() => Mail("admin@privovik.local", "Inbox", "Offer B") != null); });
                Assert.NotNull(Mail("sales@privovik.local", "SentBox", "Offer B"));
                // The sent-back mail must never reach the addressee.
                Assert.Null(Mail("admin@privovik.local", "Inbox", "Offer A"));
                Ui.Close(manage);

                // the sender finds the mail sent back among the submitted ones
                EmailUseTests.As("user-sales");
                manage = Ui.Open("em.EmailManage");
                EmailTests.Folder(manage, "sales@privovik.local", "OutboxCheck");
                Assert.Equal("CheckBack", EmailTests.List(manage).Select("subject = 'Offer A'").Single()["state"]);
                Ui.Close(manage);
            }
            finally { EmailUseTests.As("user-admin"); EmailUseTests.Check("F"); }
        }
        // Reading a received mail: body and attachment (saved to a file, and all into a folder), the follow state kept, a new mail to the
        // sender; the sender's customer opens from the sender; an unknown sender becomes a linkman (a known one is
        // refused), a new customer's and a new supplier's linkman.
        [Fact]
        public void ReadMailShowsItsPartsAndLinksItsSender()
        {
            frmBase manage = CrmUi.Open("em.EmailManage");
            EmailTests.Folder(manage, "admin@privovik.local", "Inbox");
            Focus(manage, "Catalogue 2027");
            object show = Ui.Get<object>(manage, "emailShow1");
            Assert.Contains("The catalogue of 2027 is attached.", Ui.Get<PrivoVik.Client.Controls.WinHtmlEditor.WinHtmlEditorControl>(show, "browse").BodyText);
            // The first attachment is selected before the save buttons, which work on the
            // selection.
            Ui.Get<global::DevExpress.XtraEditors.BaseListBoxControl>(show, "lsbAttach").SelectedIndex = 0;
            string file = Path.Combine(Files.Folder, "catalogue-saved.txt");
            File.Delete(file);
            // the Save As dialog shows the test's own folder, not the runner's (whose files change and may be images)
            Ui.Get<SaveFileDialog>(show, "dlgSave").InitialDirectory = Files.Folder;
            // The file dialog is answered with the target path, and the wait then allows the file
            // to be written after the dialog closes.
            Ui.Dialogs(() => Ui.Call(show, "btnSaveAs_Click", null, EventArgs.Empty), CrmUi.File(file));
            EmailTests.Wait(() => File.Exists(file) && new FileInfo(file).Length > 0);
            Assert.Equal("Vase V-100 12.50 EUR\r\n", File.ReadAllText(file));
            // save all: into the folder the folder dialog is left on
            string dir = Path.Combine(Files.Folder, "attachments-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Ui.Get<FolderBrowserDialog>(show, "dlgFolder").SelectedPath = dir;
            // The folder dialog is confirmed through its OK button found by caption, and the
            // attachment is expected under its own name in the chosen folder.
            Ui.Dialogs(() => Ui.Call(show, "btnSaveAllAttachs_Click", null, EventArgs.Empty), f => Ui.Later(f, () => f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick()));
            EmailTests.Wait(() => File.Exists(Path.Combine(dir, "catalogue.txt")) && new FileInfo(Path.Combine(dir, "catalogue.txt")).Length > 0);
            Assert.Equal("Vase V-100 12.50 EUR\r\n", File.ReadAllText(Path.Combine(dir, "catalogue.txt")));

            // Picking the second follow state stores it on the server straight away, and the mail
            // is marked Read.
            Ui.Get<global::DevExpress.XtraEditors.ComboBoxEdit>(show, "cbostate").SelectedIndex = 1;
            Assert.Equal("已跟进", Ui.Proxy("PrivoVik.EmailManage.Server.CBizEmEmail").SelectById("mail-3").Tables[0].Rows[0]["follow_state"]);
            Assert.Equal("Read", Ui.Proxy("PrivoVik.EmailManage.Server.CBizEmEmail").SelectById("mail-3").Tables[0].Rows[0]["state"]);

            Assert.Empty(Ui.Dialogs(() => Ui.Call(show, "PicNew_Click", null, EventArgs.Empty)));
            FrmSendEmail write = CrmUi.Last<FrmSendEmail>();
            Assert.Contains("john@atlantic-home.example", Text(Writer(write), "txtTo"));
            Ui.Close(write);

            // The sender box carries the matched customer id in its Tag, and double-clicking it
            // opens that customer.
            Assert.Equal("cust-1", Ui.Get<Control>(show, "txtFrom").Tag);
            Assert.Empty(Ui.Dialogs(() => Ui.Call(show, "txtFrom_DoubleClick", null, EventArgs.Empty)));
            Form cust = CrmUi.Last<PrivoVik.CRM.Client.FrmCustEdit>();
            Assert.Equal("cust-1", Ui.Get<DataSet>(cust, "dsCust").Tables[0].Rows[0]["cust_id"]);
            Ui.Close(cust);

            // the catalogue's sender is a customer's linkman already: adding him again is refused
            Ui.Call(show, "dDBReceive_ArrowButtonClick", null, EventArgs.Empty);
            // Inside the linkman dialog the confirm button and then cancel are pressed, and the
            // refusal says the linkman already exists.
            Assert.Contains("该联系人已存在。", Ui.Dialogs(() => Ui.Call(show, "bbitemaddlinkman_ItemClick", null, null), f => Ui.Later(f, () =>
            {
                Ui.Get<FlowLayoutPanel>(f, "buttons").Controls.OfType<Button>().First(b => b.Text == "确定").PerformClick();
                Ui.Get<FlowLayoutPanel>(f, "buttons").Controls.OfType<Button>().First(b => b.Text == "取消").PerformClick();
            }), Ok));
            Focus(manage, "Sample request");
            Ui.Call(show, "dDBReceive_ArrowButtonClick", null, EventArgs.Empty);
            Ui.Dialogs(() => Ui.Call(show, "bbitemaddlinkman_ItemClick", null, null), Press("确定"));
            // An unknown sender is saved as a new linkman under her own name.
            Assert.Equal("Lena Berg", Ui.Rows("PrivoVik.EmailManage.Server.CBizCrmLinkman", "email", "lena@oslo-interior.example").Rows[0]["linkman_name"]);

            Assert.Empty(Ui.Dialogs(() => Ui.Call(show, "bbitemaddcust_ItemClick", null, null)));
            cust = CrmUi.Last<PrivoVik.CRM.Client.FrmCustEdit>();
            // A new customer started from the sender carries her address in its linkman table.
            Assert.Equal("lena@oslo-interior.example", Ui.Get<DataSet>(cust, "dsCust").Tables[1].Rows[0]["email"]);
            Ui.Close(cust);
            // the new supplier's editor takes the sender as its linkman and asks for the supplier's own fields
            Assert.Equal(new[] { "供应商名称不能为空。\r\n电话不能为空。\r\n" }, Ui.Dialogs(() => Ui.Call(show, "bbitemaddsup_ItemClick", null, null), Ok, Ok));
            Form supplier = CrmUi.Last<PrivoVik.CRM.Client.FrmSupplierEdit>();
            Assert.Equal("lena@oslo-interior.example", Ui.Get<DataSet>(supplier, "dsSupplier").Tables["crm_linkman"].Rows[0]["email"]);
            Ui.Close(supplier);
            Ui.Close(manage);
        }
        // A mail being written is filed with a quotation: the quotation is picked, an empty file name is refused,
        // and the mail lands as an .eml among the quotation's attachments.
        [Fact]
        public void WrittenMailIsAttachedToAQuotation()
        {
            frmBase manage = CrmUi.Open("em.EmailManage");
            EmailTests.Folder(manage, "admin@privovik.local", "Inbox");
            object writer = New(manage, "john@atlantic-home.example", "Quotation follow-up");
            // In the first dialog quotations are searched and qt-1 is ticked, focused and
            // confirmed. In the second an empty file name is tried and refused, then the subject
            // is used as the name.
            var texts = Ui.Dialogs(() => Ui.Call(writer, "toolSaveToQuotation_Click", null, EventArgs.Empty), f => Ui.Later(f, () =>
            {
                Ui.Click(f, "btnSearch");
                var grv = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(f, "grvList");
                int h = Enumerable.Range(0, grv.RowCount).First(i => (string)grv.GetDataRow(i)["qt_id"] == "qt-1");
                grv.GetDataRow(h)["Selected"] = true;
                grv.FocusedRowHandle = h;
                Ui.Click(f, "btnOk");
            }), f => Ui.Later(f, () =>
            {
                TextBox name = Ui.Get<TextBox>(f, "fileName");
                name.Text = "";
                Ui.Click(f, "btnOK");
                name.Text = "Quotation follow-up";
                Ui.Click(f, "btnOK");
            }), Ok, Ok);
            Assert.Equal(new[] { "名称不能为空。", "保存成功。" }, texts);
            // The filed mail becomes an .eml attachment of qt-1 whose business type is qt.
            DataRow file = Ui.Rows("PrivoVik.BaseData.Server.CBizBsAttachment", "biz_id", "qt-1").Select("f_name = 'Quotation follow-up.eml'").Single();
            Assert.Equal("qt", file["biz_type"]);
            Ui.Close(Application.OpenForms.OfType<FrmSendEmail>().Last());
            Ui.Close(manage);
        }

        // Closing a changed new mail and answering Yes to saving it: the save is refused for want of an addressee,
        // so the writer stays open with its subject (closing it then and not saving closes it).
        [Fact]
        public void ChangedMailStaysOpenWhenItsSaveIsRefused()
        {
            frmBase manage = CrmUi.Open("em.EmailManage");
            EmailTests.Folder(manage, "admin@privovik.local", "Inbox");
            // No addressee, only a subject, so the writer counts as changed but its save is
            // refused.
            object writer = New(manage, "", "Offer for the spring fair");
            FrmSendEmail send = Application.OpenForms.OfType<FrmSendEmail>().Last();
            // Two dialogs: the save question answered Yes, then the refusal answered OK, after
            // which the writer must stay open.
            Assert.Equal(2, Ui.Dialogs(() => send.Close(), Ui.Answer(DialogResult.Yes), Ok).Count);
            Assert.False(send.IsDisposed);
            Assert.Equal("Offer for the spring fair", Text(writer, "txtSubject"));
            Assert.Null(Mail("admin@privovik.local", "Outbox", "Offer for the spring fair"));
            // Closing again without saving disposes the writer.
            Ui.Close(send);
            Assert.True(send.IsDisposed);
            Ui.Close(manage);
        }

        // Receiving new mail pops up its account and subject; the pop-up opens the mail in a window of its own.
        [Fact]
        public void NewMailPopsUpAndOpens()
        {
            CSchedulePopUtil.CurrentUtil.frmMain = CrmUi.Main; // as the console sets it at the start
            // A mail written as a file into the account's drop folder is what receiving picks up.
            string drop = Path.Combine(PrivoVik.AppServer.AppServer.ProgramFolder, "MailDrop", "admin@privovik.local");
            Directory.CreateDirectory(drop);
            File.WriteAllText(Path.Combine(drop, "2.eml"), "From: Hans Weber <hans@rhein-handel.example>\r\nTo: admin@privovik.local\r\n"
                + "Subject: Order 4711 shipped\r\nMIME-Version: 1.0\r\nContent-Type: text/plain; charset=utf-8\r\n\r\nThe goods left today.\r\n");
            frmBase manage = CrmUi.Open("em.EmailManage");
            EmailTests.Folder(manage, "admin@privovik.local", "Inbox");
            // Waits until the drop file is gone and the receive progress dialog is either absent
            // or no longer busy.
            Ui.Dialogs(() => { Ui.Get<ToolStripSplitButton>(manage, "btnReceive").PerformButtonClick(); EmailTests.Wait(() => !File.Exists(Path.Combine(drop, "2.eml"))); EmailTests.Wait(() => Ui.Get<object>(manage, "recieveProgressDialog") == null || !Ui.Get<bool>(Ui.Get<object>(manage, "recieveProgressDialog"), "IsBusy")); });
            FrmEmailPop pop = null;
            // Polls for a visible pop-up whose info text names this subject.
            EmailTests.Wait(() => (pop = Application.OpenForms.OfType<FrmEmailPop>().LastOrDefault(p => p.Visible && Ui.Get<Label>(p, "lblInfo").Text.Contains("Order 4711 shipped"))) != null);
            // A mouse click at a point inside the link opens the mail's own window without any
            // dialog.
            Assert.Empty(Ui.Dialogs(() => Ui.Mouse(Ui.Get<LinkLabel>(pop, "lklView"), new System.Drawing.Point(4, 9))));
            FrmEmailDetail detail = CrmUi.Last<FrmEmailDetail>();
            Assert.Equal("Order 4711 shipped", Ui.Get<Control>(Ui.Get<object>(detail, "emailShow1"), "txtSubject").Text);
            // Reply from that window addresses the sender with an RE: subject.
            Assert.Empty(Ui.Dialogs(() => Ui.Call(detail, "btnReply_ButtonClick", null, EventArgs.Empty)));
            FrmSendEmail reply = CrmUi.Last<FrmSendEmail>();
            Assert.Equal("RE: Order 4711 shipped", Text(Writer(reply), "txtSubject"));
            Assert.Contains("hans@rhein-handel.example", Text(Writer(reply), "txtTo"));
            Ui.Close(reply);
            Ui.Close(detail);
            Ui.Close(manage);
        }
    }
}
