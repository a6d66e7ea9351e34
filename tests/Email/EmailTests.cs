/*
 * Tests that open the mail screens from their menu items and drive the mail window, the writer and
 * the linkman screens, then check both the screen and the rows the server objects return. Folder,
 * List, Wait and Mails are internal helpers that other test classes reuse. Folder selects a tree
 * node so the list reloads, List reads the grid's table, Wait pumps Windows messages until a
 * condition holds, and Mails queries stored mail by account and folder. The BaseData collection
 * keeps these tests from running in parallel with others that share the seeded data.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Tests.BaseData;
using PrivoVik.Tests.CRM;
using Xunit;

namespace PrivoVik.Tests.Email
{
    /// <summary>The mail screens (010) opened from their menu items against the in-process stand-in.</summary>
    [Collection("BaseData")]
    public class EmailTests
    {
        [Fact]
        public void EveryMailScreenOpensFromItsMenu()
        {
            foreach (string menu in new[] { "em.EmailManage", "em.EmailLinkman", "em.EmGroup", "em.EmailSetting", "em.ServerType",
                "em.MailBoxManager", "em.DeliveryConf", "em.Filter" })
            {
                // Starts as null so the form can still be closed after the dialogs were collected,
                // if opening produced one.
                frmBase form = null;
                // Ui.Dialogs returns the texts of any message boxes raised while the screen opens,
                // so an empty list means it opened without complaint.
                var texts = Ui.Dialogs(() => form = CrmUi.Open(menu));
                Assert.True(texts.Count == 0, menu + ": " + string.Join("|", texts));
                Ui.Close(form);
            }
        }

        /// <summary>Selects the folder node of the account in the mail window's tree (the list loads it).</summary>
        internal static void Folder(frmBase manage, string account, string tag)
        {
            PrivoVik.EmailManage.Client.EmailBoxList tree = Ui.Get<PrivoVik.EmailManage.Client.EmailBoxList>(manage, "emailBoxList1");
            // Clearing the selection first makes the next assignment a change even when the same
            // folder was already selected, so the list loads again.
            tree.SelectedNode = null;
            // A null tag picks the account's top node, the one without a parent. Otherwise it
            // picks the node whose MailBoxTag.Tag matches, at any depth. First throws if no node
            // qualifies.
            tree.SelectedNode = All(tree.TreeNodes).First(n => n.Tag is PrivoVik.EmailManage.Common.MailBoxTag && ((PrivoVik.EmailManage.Common.MailBoxTag)n.Tag).Email == account
                && (tag == null ? n.Parent == null : ((PrivoVik.EmailManage.Common.MailBoxTag)n.Tag).Tag == tag));
            // Lets the queued selection and loading messages run before the caller reads the list.
            Application.DoEvents();
        }

        internal static DataTable List(frmBase manage)
        {
            PrivoVik.EmailManage.Client.UctlEmailList list = Ui.Get<PrivoVik.EmailManage.Client.UctlEmailList>(manage, "emailList");
            // The grid's data source is assumed to be a DataTable, and the cast throws if it is
            // not.
            return (DataTable)list.grdemail.DataSource;
        }

        internal static void Wait(Func<bool> done)
        {
            // Polls up to 1000 times with a 10 ms sleep each, about ten seconds, and pumps
            // messages between polls so the UI keeps working.
            for (int i = 0; i < 1000 && !done(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            // Checks once more after the loop, so a timeout fails the test instead of passing
            // silently.
            Assert.True(done());
        }

        // The mail window: the account's folders, the inbox with its unread count; receiving the account takes the
        // message waiting for it, which then reads with its body.
        [Fact]
        public void MailWindowListsReceivesAndReads()
        {
            // A .eml file placed in the account's MailDrop folder is what receiving picks up. The
            // file disappears once it has been taken.
            string drop = System.IO.Path.Combine(PrivoVik.AppServer.AppServer.ProgramFolder, "MailDrop", "admin@privovik.local");
            System.IO.Directory.CreateDirectory(drop);
            System.IO.File.WriteAllText(System.IO.Path.Combine(drop, "1.eml"), "From: Ann <ann@nordic-design.example>\r\nTo: admin@privovik.local\r\n"
                + "Subject: Price list request\r\nMIME-Version: 1.0\r\nContent-Type: text/plain; charset=utf-8\r\n\r\nPlease send your price list.\r\n");
            frmBase manage = CrmUi.Open("em.EmailManage");
            Folder(manage, "admin@privovik.local", "Inbox");
            // The seeded inbox mail is listed, and the folder node shows one unread mail as "(1)".
            Assert.Contains("Inquiry for ceramic vases", List(manage).Rows.Cast<DataRow>().Select(r => (string)r["subject"]));
            Assert.Contains("(1)", Ui.Get<PrivoVik.EmailManage.Client.EmailBoxList>(manage, "emailBoxList1").SelectedNode.Text);

            // Waits first for the drop file to be consumed, then for the progress dialog to be
            // gone or no longer busy, before the list is read again.
            Ui.Dialogs(() => { Ui.Get<ToolStripSplitButton>(manage, "btnReceive").PerformButtonClick(); Wait(() => !System.IO.File.Exists(System.IO.Path.Combine(drop, "1.eml"))); Wait(() => Ui.Get<object>(manage, "recieveProgressDialog") == null || !Ui.Get<bool>(Ui.Get<object>(manage, "recieveProgressDialog"), "IsBusy")); });
            // Selects the inbox again so the list reloads with the received mail.
            Folder(manage, "admin@privovik.local", "Inbox");
            DataTable t = List(manage);
            // The position in the DataTable is turned into a grid row handle, because the view
            // focuses by handle.
            int row = t.Rows.IndexOf(t.Select("subject = 'Price list request'")[0]);
            PrivoVik.EmailManage.Client.UctlEmailList list = Ui.Get<PrivoVik.EmailManage.Client.UctlEmailList>(manage, "emailList");
            // Focusing the row inside Ui.Dialogs makes the reader show that mail's body, and any
            // dialog it raises is caught.
            Ui.Dialogs(() => list.grvEmail.FocusedRowHandle = list.grvEmail.GetRowHandle(row));
            Assert.Contains("Please send your price list.", Ui.Get<PrivoVik.Client.Controls.WinHtmlEditor.WinHtmlEditorControl>(Ui.Get<object>(manage, "emailShow1"), "browse").BodyText);
            Ui.Close(manage);
        }

        internal static DataRow[] Mails(string account, string location)
        {
            // Fetches every server row for the account, then filters in memory by the location
            // column, such as Inbox, Draft or SentBox.
            return Ui.Rows("PrivoVik.EmailManage.Server.CBizEmEmail", "email_addr", account).Select("location = '" + location + "'");
        }

        // Writing from the mail window: a mail without addressee is refused; a draft is saved and saved again in
        // place; sending puts it into Sent and into the addressee's inbox (an account here).
        [Fact]
        public void WrittenMailIsSavedAsDraftAndSent()
        {
            frmBase manage = CrmUi.Open("em.EmailManage");
            Folder(manage, "admin@privovik.local", "Inbox");
            Ui.Dialogs(() => Ui.Call(manage, "btnNewEmail_ButtonClick", null, EventArgs.Empty));
            PrivoVik.EmailManage.Client.FrmSendEmail send = CrmUi.Last<PrivoVik.EmailManage.Client.FrmSendEmail>();
            object writer = Ui.Get<object>(send, "EmailEditor");
            Ui.Get<Control>(writer, "txtSubject").Text = "Samples of the new range";
            Ui.Get<PrivoVik.Client.Controls.WinHtmlEditor.WinHtmlEditorControl>(writer, "htmlEdit").BodyText = "The samples leave on Monday.";
            // Sending with no addressee must raise exactly one message, answered OK, and deliver
            // nothing.
            var texts = Ui.Dialogs(() => Ui.Get<ToolStripSplitButton>(writer, "btnSend").PerformButtonClick(), Ui.Answer(DialogResult.OK));
            Assert.Single(texts);
            Assert.Empty(Mails("sales@privovik.local", "Inbox"));

            Ui.Get<Control>(writer, "txtTo").Text = "sales@privovik.local";
            Ui.Dialogs(() => Ui.Get<ToolStripItem>(writer, "toolSaveToDraft").PerformClick());
            // The second save must update the same draft rather than add one, which the Single
            // check on the next line proves.
            Ui.Dialogs(() => Ui.Get<ToolStripItem>(writer, "toolSaveToDraft").PerformClick());
            Assert.Single(Mails("admin@privovik.local", "Draft").Where(r => (string)r["subject"] == "Samples of the new range"));

            // Delivery is asynchronous, so the test waits until the addressee's inbox holds the
            // mail.
            Ui.Dialogs(() => { Ui.Get<ToolStripSplitButton>(writer, "btnSend").PerformButtonClick(); Wait(() => Mails("sales@privovik.local", "Inbox").Length == 1); });
            Assert.Empty(Mails("admin@privovik.local", "Draft").Where(r => (string)r["subject"] == "Samples of the new range"));
            Assert.Single(Mails("admin@privovik.local", "SentBox").Where(r => (string)r["subject"] == "Samples of the new range"));
            Assert.Equal("UnRead", Mails("sales@privovik.local", "Inbox")[0]["state"]);
            Ui.Close(manage);
        }

        /// <summary>
        /// A shared handler that answers a dialog with OK.
        /// </summary>
        private static readonly Action<Form> Ok = Ui.Answer(DialogResult.OK);

        // Linkman groups and the address book: a new group is saved; a linkman added in it is saved and found again;
        // a linkman without an address is refused.
        [Fact]
        public void LinkmanGroupAndLinkmanAreSaved()
        {
            frmBase groups = CrmUi.Open("em.EmGroup");
            TreeView tree = Ui.Get<TreeView>(groups, "trvGroup");
            // A node must be selected before New, so the root node is chosen.
            tree.SelectedNode = tree.Nodes[0];
            Ui.Click(groups, "btnNew");
            DataTable g = Ui.Get<DataSet>(groups, "dsGroup").Tables[0];
            // New appends a row, so the last row of the group table is the one to name.
            g.Rows[g.Rows.Count - 1]["group_name"] = "Trade fair 2026";
            Ui.Dialogs(() => Ui.Click(groups, "btnSave"), Ok);
            Ui.Close(groups);
            // Single fails if saving did not store the group or stored it twice.
            DataRow group = Ui.Rows("PrivoVik.EmailManage.Server.CBizEmLinkmangroup", "belong_user_id", "user-admin").Select("group_name = 'Trade fair 2026'").Single();

            frmBase book = CrmUi.Open("em.EmailLinkman");
            TreeView bookTree = Ui.Get<TreeView>(book, "trvGroup");
            // Node tags are compared as strings against the stored group_id.
            bookTree.SelectedNode = All(bookTree.Nodes).First(n => Convert.ToString(n.Tag) == (string)group["group_id"]);
            Func<string, string, System.Collections.Generic.List<string>> add = (name, email) => Ui.Dialogs(() => Ui.Click(book, "btnAdd"), f =>
            {
                Ui.Get<TextBox>(f, "txtName").Text = name;
                Button ok = Ui.Get<FlowLayoutPanel>(f, "buttons").Controls.OfType<Button>().First(b => b.Text == "确定");
                // The first OK click has no email and is refused. The email is then filled in and
                // OK clicked again. Ui.Later runs this after the dialog is shown, and the two Ok
                // handlers answer the messages that follow.
                Ui.Later(f, () => { ok.PerformClick(); Ui.Get<TextBox>(f, "txtEmail").Text = email; ok.PerformClick(); });
            }, Ok, Ok);
            // Two texts are expected: the refusal of the first click and the message after the
            // second.
            Assert.Equal(2, add("Mia Berg", "mia@nordic-design.example").Count);
            // a second linkman of the (now not empty) group is a new row beside the first
            add("Ole Dahl", "ole@nordic-design.example");
            // Names are sorted so the check does not depend on the order of the stored rows.
            Assert.Equal(new[] { "Mia Berg", "Ole Dahl" }, Ui.Rows("PrivoVik.EmailManage.Server.CBizCrmLinkman", "group_id", (string)group["group_id"]).Rows.Cast<DataRow>()
                .Select(r => (string)r["linkman_name"]).OrderBy(n => n).ToArray());
            Ui.Close(book);
        }

        private static System.Collections.Generic.IEnumerable<TreeNode> All(TreeNodeCollection nodes)
        {
            // Yields nodes depth-first, each node before its children, so searches cover every
            // level of the tree.
            foreach (TreeNode n in nodes) { yield return n; foreach (TreeNode c in All(n.Nodes)) yield return c; }
        }
    }
}
