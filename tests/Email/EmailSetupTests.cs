/*
 * Drives the mail module's setup screens through their real forms and checks what reaches the
 * server. Each test opens a screen with CrmUi.Open and works its controls through the Ui helpers,
 * which also catch and answer the dialogs a step raises. It then reads the stored rows back
 * through Ui.Rows or a server proxy. Receiving is tested by writing .eml files into an account's
 * drop folder and waiting until the folder is empty and the progress dialog is idle. Tests that
 * change seeded accounts or function config restore them in finally blocks, and the others delete
 * what they created before they end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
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
    /// <summary>The mail setup jobs: filters, folders, delivery config, accounts and server types, receiving.</summary>
    [Collection("BaseData")]
    public class EmailSetupTests
    {
        private const string Admin = "admin@privovik.local";
        /// <summary>
        /// Shared dialog answer that replies OK, passed wherever a message box is expected after a
        /// save.
        /// </summary>
        private static readonly Action<Form> Ok = Ui.Answer(DialogResult.OK);

        /// <summary>
        /// Depth-first pre-order walk: each node is yielded before its descendants, recursively and
        /// lazily, so a search can stop at the first match.
        /// </summary>
        private static IEnumerable<TreeNode> All(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes) { yield return n; foreach (TreeNode c in All(n.Nodes)) yield return c; }
        }

        /// <summary>
        /// Matches on the MailBoxTag text, not the node's display text, and returns null when no
        /// node matches; a node whose Tag is not a MailBoxTag makes the cast throw.
        /// </summary>
        private static TreeNode Node(EmailBoxList tree, string text)
        {
            return All(tree.TreeNodes).FirstOrDefault(n => ((MailBoxTag)n.Tag).Text == text);
        }

        /// <summary>
        /// DataTable.Select() with no filter returns every row except deleted ones, so an empty
        /// array means no folder of that name is stored.
        /// </summary>
        private static DataRow[] Boxes(string name)
        {
            return Ui.Rows("PrivoVik.EmailManage.Server.CBizEmEmailbox", "emailbox_name", name).Select();
        }

        /// <summary>Drops .eml files with these subjects into the account's receive folder.</summary>
        internal static string Drop(string account, string from, params string[] subjects)
        {
            // Receive folder laid out as ProgramFolder\MailDrop\<account>; CreateDirectory does
            // nothing if it already exists.
            string drop = Path.Combine(PrivoVik.AppServer.AppServer.ProgramFolder, "MailDrop", account);
            Directory.CreateDirectory(drop);
            // GUID names in "N" format (32 hex digits, no dashes) keep equal subjects from
            // overwriting each other; each message is minimal headers with CRLF line ends and a
            // blank line before the body.
            foreach (string s in subjects)
                File.WriteAllText(Path.Combine(drop, Guid.NewGuid().ToString("N") + ".eml"), "From: " + from + "\r\nTo: " + account
                    + "\r\nSubject: " + s + "\r\nMIME-Version: 1.0\r\nContent-Type: text/plain; charset=utf-8\r\n\r\nText.\r\n");
            // Returned so callers can wait for receiving to consume every file, which leaves the
            // folder empty.
            return drop;
        }

        /// <summary>
        /// Reads the private field under its name as spelled; receiving counts as finished once
        /// there is no progress dialog or it is no longer busy.
        /// </summary>
        private static bool Idle(frmBase manage)
        {
            object d = Ui.Get<object>(manage, "recieveProgressDialog");
            return d == null || !Ui.Get<bool>(d, "IsBusy");
        }

        // Filters: one without a target folder is refused; a subject filter moving to the user's folder is saved and
        // found again; of two mails received the matching one lands in that folder, which is then emptied from
        // the folder tree's menu (its mail goes to the recycle bin); the ticked filter is deleted.
        [Fact]
        public void FilterMovesReceivedMailIntoItsFolder()
        {
            frmBase f = CrmUi.Open("em.Filter");
            Ui.Click(f, "btnAdd");
            Ui.Type(Ui.Get<Control>(f, "filter_Name_text"), "Fair offers");
            Ui.Type(Ui.Get<Control>(f, "tBxTitle"), "Special offer");
            // Name and subject but no target folder: the save must raise exactly one dialog, and
            // the next line checks that nothing was stored.
            Assert.Single(Ui.Dialogs(() => Ui.Click(f, "btnSave"), Ok));
            Assert.Empty(Ui.Rows("PrivoVik.EmailManage.Server.CBizEmEmailFilter", "filter_name", "Fair offers").Rows);
            // The target folder picker is modal, so the handler picks the 展会 node and presses its
            // 确定 button from inside the dialog.
            Ui.Dialogs(() => Ui.Click(f, "BtMoveTo"), d =>
            {
                EmailBoxList boxes = Ui.Get<EmailBoxList>(d, "boxes");
                boxes.SelectedNode = Node(boxes, "展会");
                Ui.Get<FlowLayoutPanel>(d, "buttons").Controls.OfType<Button>().First(b => b.Text == "确定").PerformClick();
            });
            Ui.Dialogs(() => Ui.Click(f, "btnSave"), Ok);
            Ui.Close(f);
            f = CrmUi.Open("em.Filter");
            // Read back from a freshly opened screen's binding source, so the values are those
            // loaded from storage, not the ones still held by the edited form.
            DataRow rule = Ui.Get<BindingSource>(f, "dtEmailFilter").List.Cast<DataRowView>().Single(r => (string)r["filter_name"] == "Fair offers").Row;
            Assert.Equal("Special offer", rule["main_title_include"]);
            Assert.Equal(@"\\" + Admin + @"\Cusbox-9", rule["localtext"]);
            Assert.Equal(@"\\" + Admin + @"\展会", rule["MoveTo"]);
            Ui.Close(f);

            // Two mails: only the first subject contains "Special offer", so only it should match
            // the filter and leave the Inbox.
            string drop = Drop(Admin, "bo@lamps.example", "Special offer on lamps", "Meeting on Friday");
            frmBase manage = CrmUi.Open("em.EmailManage");
            // Receiving runs in the background; the wait sits inside Ui.Dialogs so dialogs raised
            // meanwhile are caught, and it ends only when the drop folder is empty and the dialog
            // idle.
            Ui.Dialogs(() => { Ui.Get<ToolStripSplitButton>(manage, "btnReceive").PerformButtonClick(); EmailTests.Wait(() => Directory.GetFiles(drop).Length == 0 && Idle(manage)); });
            Assert.Single(EmailTests.Mails(Admin, "Cusbox-9").Where(r => (string)r["subject"] == "Special offer on lamps"));
            Assert.Single(EmailTests.Mails(Admin, "Inbox").Where(r => (string)r["subject"] == "Meeting on Friday"));

            // Emptying the folder through the tree menu is confirmed with Yes; the mail row stays
            // in Cusbox-9 with deleted = "T" and is not removed.
            EmailTests.Folder(manage, Admin, "Cusbox-9");
            Assert.Contains("Special offer on lamps", EmailTests.List(manage).Rows.Cast<DataRow>().Select(r => (string)r["subject"]));
            Ui.Dialogs(() => Ui.Get<ToolStripItem>(manage, "smsDelBoxEmail").PerformClick(), Ui.Answer(DialogResult.Yes));
            Assert.Equal("T", EmailTests.Mails(Admin, "Cusbox-9").Single(r => (string)r["subject"] == "Special offer on lamps")["deleted"]);
            Ui.Close(manage);

            f = CrmUi.Open("em.Filter");
            // The filter screen deletes the rows ticked through the Selected column; the click is
            // not wrapped in Ui.Dialogs because no confirmation is expected.
            Ui.Get<BindingSource>(f, "dtEmailFilter").List.Cast<DataRowView>().Single(r => (string)r["filter_name"] == "Fair offers")["Selected"] = true;
            Ui.Click(f, "btnDelete");
            Ui.Close(f);
            Assert.Empty(Ui.Rows("PrivoVik.EmailManage.Server.CBizEmEmailFilter", "filter_name", "Fair offers").Rows);
        }

        // A subject typed last, right before 保存 on the toolbar, is stored with the filter.
        [Fact]
        public void FilterSubjectTypedLastIsSaved()
        {
            // The target folder is picked before the subject, so the subject is the last edit
            // before saving and must still be written back.
            frmBase f = CrmUi.Open("em.Filter");
            Ui.Click(f, "btnAdd");
            Ui.Type(Ui.Get<Control>(f, "filter_Name_text"), "Rhein rule");
            Ui.Dialogs(() => Ui.Click(f, "BtMoveTo"), d =>
            {
                EmailBoxList boxes = Ui.Get<EmailBoxList>(d, "boxes");
                boxes.SelectedNode = Node(boxes, "展会");
                Ui.Get<FlowLayoutPanel>(d, "buttons").Controls.OfType<Button>().First(b => b.Text == "确定").PerformClick();
            });
            Ui.Type(Ui.Get<Control>(f, "tBxTitle"), "Rhein offer");
            Ui.Dialogs(() => Ui.Click(f, "btnSave"), Ok);
            Ui.Close(f);
            // The value is read and the rule deleted before the assertion, so a failing check
            // still leaves no rule behind for other tests.
            DataTable rule = Ui.Rows("PrivoVik.EmailManage.Server.CBizEmEmailFilter", "filter_name", "Rhein rule");
            object title = rule.Rows[0]["main_title_include"];
            rule.Rows[0].Delete();
            Ui.Proxy("PrivoVik.EmailManage.Server.CBizEmEmailFilter").Update(rule.DataSet.GetChanges());
            Assert.Equal("Rhein offer", title);
        }

        // Folders in the folder manager: a folder without a name is refused; a new folder of the account is saved,
        // renamed, shown in the mail window's tree and deleted. The tree's menu offers adding on the account and renaming
        // and deleting on a user folder: a folder is added, renamed and deleted there.
        [Fact]
        public void FoldersAreAddedRenamedAndDeleted()
        {
            frmBase m = CrmUi.Open("em.MailBoxManager");
            BindingSource rows = Ui.Get<BindingSource>(m, "dtsEmailBox");
            Ui.Click(m, "btnAdd");
            // The system flag is set to "F" and the name left empty, so the first save must be
            // refused with a single dialog.
            Ui.Enter(Ui.Get<Control>(m, "chkIsSystem"), "EditValue", "F");
            Ui.Type(Ui.Get<Control>(m, "ccmBoxType"), Admin);
            Ui.Type(Ui.Get<Control>(m, "txttag"), "Samples");
            Assert.Single(Ui.Dialogs(() => Ui.Click(m, "btnSave"), Ok));
            // With the name filled in, the second save goes through.
            Ui.Type(Ui.Get<Control>(m, "txtEmailBox"), "Samples");
            Ui.Dialogs(() => Ui.Click(m, "btnSave"), Ok);
            Ui.Close(m);
            Assert.Equal("F", Boxes("Samples").Single()["is_system"]);
            // Exactly two 收件箱 folders must exist after the new folder is added.
            Assert.Equal(2, Boxes("收件箱").Length);

            m = CrmUi.Open("em.MailBoxManager");
            rows = Ui.Get<BindingSource>(m, "dtsEmailBox");
            // The row has to be current before Edit, since the editor works on the binding
            // source's position.
            rows.Position = rows.Find("emailbox_name", "Samples");
            Ui.Click(m, "btnEdit");
            Ui.Type(Ui.Get<Control>(m, "txtEmailBox"), "Samples 2027");
            Ui.Dialogs(() => Ui.Click(m, "btnSave"), Ok);
            Ui.Close(m);
            // After the rename no row keeps the old name.
            Assert.Empty(Boxes("Samples"));
            frmBase manage = CrmUi.Open("em.EmailManage");
            Assert.NotNull(Node(Ui.Get<EmailBoxList>(manage, "emailBoxList1"), "Samples 2027"));
            Ui.Close(manage);

            m = CrmUi.Open("em.MailBoxManager");
            rows = Ui.Get<BindingSource>(m, "dtsEmailBox");
            rows.Position = rows.Find("emailbox_name", "Samples 2027");
            Ui.Dialogs(() => Ui.Click(m, "btnDelete"), Ok);
            Ui.Close(m);
            Assert.Empty(Boxes("Samples 2027"));

            manage = CrmUi.Open("em.EmailManage");
            EmailBoxList tree = Ui.Get<EmailBoxList>(manage, "emailBoxList1");
            // Selects the account level with no folder; the assertions below show the menu then
            // allows adding but not renaming.
            EmailTests.Folder(manage, Admin, null);
            // Ui.Later runs after the modal FrmMailBoxEdit has opened: the newest such form gets
            // the name and account and is confirmed with btnOk. It falls back to the last open
            // form when no form is active.
            Action<string> edit = name => Ui.Later(Form.ActiveForm ?? Application.OpenForms.Cast<Form>().Last(), () =>
            {
                Form d = Application.OpenForms.OfType<FrmMailBoxEdit>().Last();
                Ui.Get<Control>(d, "txtBoxName").Text = name;
                Ui.Get<Control>(d, "ccmBoxType").Text = Admin;
                Ui.Click(d, "btnOk");
            });
            // The menu's Opened handler is called directly because it sets the items' Enabled
            // state for the current tree selection; only then is the item read.
            Func<string, bool> on = item => { Ui.Call(manage, "cmsEmailBox_Opened", null, EventArgs.Empty); return Ui.Get<ToolStripItem>(manage, item).Enabled; };
            Assert.True(on("cmsAddBox"));
            Assert.False(on("cmsRenameBox"));
            Ui.Dialogs(() => Ui.Get<ToolStripItem>(manage, "cmsAddBox").PerformClick(), d => edit("Fair 2027"));
            DataRow box = Boxes("Fair 2027").Single();
            // A folder added on the account level is stored with the account address as its
            // parentid.
            Assert.Equal(Admin, box["parentid"]);
            tree.SelectedNode = Node(tree, "Fair 2027");
            Assert.True(on("cmsRenameBox") && on("cmsDeleteBox"));
            Ui.Dialogs(() => Ui.Get<ToolStripItem>(manage, "cmsRenameBox").PerformClick(), d => edit("Fair 2028"));
            Assert.Equal("Fair 2028", tree.SelectedNode.Text);
            // The rename keeps the same emailbox_id, so the row is updated and not replaced.
            Assert.Equal(box["emailbox_id"], Boxes("Fair 2028").Single()["emailbox_id"]);
            Ui.Dialogs(() => Ui.Get<ToolStripItem>(manage, "cmsDeleteBox").PerformClick(), Ui.Answer(DialogResult.Yes));
            Assert.Empty(Boxes("Fair 2028"));
            // Deleting also removes the node from the open tree, not just the stored row.
            Assert.Null(Node(tree, "Fair 2028"));
            Ui.Close(manage);
        }

        // A folder added in the folder manager without touching 系统文件夹 is saved as the user's own folder, with the
        // address chosen for it (not as a system folder, whose address becomes the shared one).
        [Fact]
        public void AddedFolderIsNoSystemFolder()
        {
            frmBase m = CrmUi.Open("em.MailBoxManager");
            try
            {
                // Unlike the folder test above, the system folder flag is never touched here.
                Ui.Click(m, "btnAdd");
                Ui.Type(Ui.Get<Control>(m, "txtEmailBox"), "Offers 2027");
                Ui.Type(Ui.Get<Control>(m, "txttag"), "Offers");
                Ui.Type(Ui.Get<Control>(m, "ccmBoxType"), Admin);
                Ui.Dialogs(() => Ui.Click(m, "btnSave"), Ok);
                DataRow box = Boxes("Offers 2027").Single();
                Assert.Equal("F", box["is_system"]);
                Assert.Equal(Admin, box["emailaddr"]);
            }
            finally
            {
                Ui.Close(m);
                // Cleanup runs even when an assertion fails; Update is sent only when a row was
                // actually deleted.
                DataTable rows = Ui.Rows("PrivoVik.EmailManage.Server.CBizEmEmailbox", "emailbox_name", "Offers 2027");
                foreach (DataRow r in rows.Select()) r.Delete();
                if (rows.DataSet.HasChanges()) Ui.Proxy("PrivoVik.EmailManage.Server.CBizEmEmailbox").Update(rows.DataSet.GetChanges());
            }
        }

        // Delivery config: a rule (mail from an address to the account goes to a user's address, into one of its
        // customer folders) is saved and found again after reopening; a mail received from that address reaches that
        // folder too, shown in the mail window under the shared customer folder; the rule is deleted.
        [Fact]
        public void DeliveryRuleIsSavedAndDeleted()
        {
            frmBase d = CrmUi.Open("em.DeliveryConf");
            Ui.Click(d, "btnAdd");
            // Picking the user through lueUser fills cmbToEmail with that user's addresses, which
            // the next assertion checks before one is chosen.
            Ui.Enter(Ui.Get<Control>(d, "cmbEmailAddr"), "SelectedValue", Admin);
            Ui.Type(Ui.Get<Control>(d, "txtfrom"), "hans@rhein-handel.example");
            Ui.Enter(Ui.Get<Control>(d, "lueUser"), "KeyValue", "user-sales");
            Assert.Contains("sales@privovik.local", Ui.Get<ComboBox>(d, "cmbToEmail").Items.Cast<object>());
            Ui.Type(Ui.Get<Control>(d, "cmbToEmail"), "sales@privovik.local");
            // the folder list: the addressee's folders under the shared customer folder
            Ui.Call(d, "cmbEmailClass_Click", null, EventArgs.Empty);
            TreeView folders = Ui.Get<TreeView>(d, "SelectTree");
            Assert.Equal("客户邮件", folders.Nodes.Cast<TreeNode>().Single().Text);
            folders.SelectedNode = folders.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "Rhein Handel");
            Ui.Type(Ui.Get<Control>(d, "txtLinkman"), "Hans");
            // Save is wrapped so any dialog is caught; no answer is asked for.
            Ui.Dialogs(() => Ui.Click(d, "btnSave"));
            Ui.Close(d);
            d = CrmUi.Open("em.DeliveryConf");
            BindingSource conf = Ui.Get<BindingSource>(d, "dtsConf");
            DataRow rule = ((DataTable)conf.DataSource).Select("from_email_addr = 'hans@rhein-handel.example'").Single();
            // Order of checks: account, target user, target address, contact, and the tag of the
            // chosen folder, so picking the "Rhein Handel" node stores Cusbox-c1.
            Assert.Equal(new object[] { Admin, "user-sales", "sales@privovik.local", "Hans", "Cusbox-c1" }, new[] { rule["email_addr"], rule["to_user_id"], rule["to_email_addr"], rule["linkman_name"], rule["emailbox_tag"] });
            Ui.Close(d);

            string drop = Drop(Admin, "hans@rhein-handel.example", "Delivery check");
            frmBase manage = CrmUi.Open("em.EmailManage");
            Ui.Dialogs(() => { Ui.Get<ToolStripSplitButton>(manage, "btnReceive").PerformButtonClick(); EmailTests.Wait(() => Directory.GetFiles(drop).Length == 0 && Idle(manage)); });
            // The delivered copy lands in the sales user's Cusbox-c1 folder, marked UnRead.
            DataRow copy = EmailTests.Mails(Sales, "Cusbox-c1").Single(r => (string)r["subject"] == "Delivery check");
            Assert.Equal("UnRead", copy["state"]);
            // the addressee's customer folder in the mail window, under the shared customer folder
            Ui.Get<ComboBox>(manage, "cmbUserList").SelectedValue = "user-sales";
            EmailTests.Folder(manage, Sales, "Cusbox-c1");
            Assert.Equal("客户邮件", Ui.Get<EmailBoxList>(manage, "emailBoxList1").SelectedNode.Parent.Text);
            Assert.Contains("Delivery check", EmailTests.List(manage).Rows.Cast<DataRow>().Select(r => (string)r["subject"]));
            Ui.Close(manage);
            // The delivered copy is deleted by id through the proxy so it is not left for other
            // tests.
            IBizBase mails = Ui.Proxy("PrivoVik.EmailManage.Server.CBizEmEmail");
            DataSet ds = mails.SelectById(copy["email_id"]);
            ds.Tables[0].Rows[0].Delete();
            mails.Update(ds);

            d = CrmUi.Open("em.DeliveryConf");
            conf = Ui.Get<BindingSource>(d, "dtsConf");
            // conf_id from the row read earlier finds the same rule; Delete only marks it, and the
            // following save commits the deletion.
            conf.Position = conf.Find("conf_id", rule["conf_id"]);
            Ui.Click(d, "btnDelete");
            Ui.Dialogs(() => Ui.Click(d, "btnSave"));
            Ui.Close(d);
            Assert.Empty(Ui.Rows("PrivoVik.EmailManage.Server.CBizEmDeliveryConf", "from_email_addr", "hans@rhein-handel.example").Rows);
        }

        // A user with several active accounts, the default one listed last: the delivery rule's addressee box and the
        // user's address picker preselect the default account, not the first one listed.
        [Fact]
        public void DefaultAccountOfTheUserIsPreselected()
        {
            Ui.Login();
            IBizBase settings = Ui.Proxy("PrivoVik.EmailManage.Server.CBizEmEmailsetting");
            // ems-2 loses its default flag and a new active default account is added for
            // user-sales, so the default is listed after the former one.
            DataSet ds = settings.SelectById("ems-2");
            ds.Tables[0].Rows[0]["is_default"] = "F";
            DataRow orders = ds.Tables[0].NewRow();
            orders["emsetting_id"] = "ems-orders"; orders["email_address"] = "orders@privovik.local"; orders["user_id"] = "user-sales";
            orders["user_code"] = "sales"; orders["isactive"] = "T"; orders["display_name"] = "Orders"; orders["is_default"] = "T";
            ds.Tables[0].Rows.Add(orders);
            settings.Update(ds);
            try
            {
                frmBase d = CrmUi.Open("em.DeliveryConf");
                Ui.Click(d, "btnAdd");
                Ui.Enter(Ui.Get<Control>(d, "lueUser"), "KeyValue", "user-sales");
                ComboBox to = Ui.Get<ComboBox>(d, "cmbToEmail");
                // Exact order of the items: the former account first, the new default second,
                // while the text shows the default.
                Assert.Equal(new object[] { Sales, "orders@privovik.local" }, to.Items.Cast<object>().ToArray());
                Assert.Equal("orders@privovik.local", to.Text);
                Ui.Close(d);

                // The address picker is created and shown directly, and the using block disposes
                // it.
                using (FrmUserEmailSelect select = new FrmUserEmailSelect())
                {
                    select.Show();
                    Ui.Enter(Ui.Get<Control>(select, "lueUser"), "KeyValue", "user-sales");
                    Assert.Equal("orders@privovik.local", Ui.Get<ComboBox>(select, "cmbEmail").Text);
                }
            }
            finally
            {
                // Restores ems-2 as the default and deletes the added account, whatever happened
                // above.
                ds = settings.SelectById("ems-2");
                ds.Tables[0].Rows[0]["is_default"] = "T";
                settings.Update(ds);
                ds = settings.SelectById("ems-orders");
                foreach (DataRow r in ds.Tables[0].Select()) r.Delete();
                settings.Update(ds);
            }
        }

        /// <summary>Runs the account editor that the button opens: the step, its Save (answered OK) and Close (under Mono the
        /// bindings write their values back on leaving, so it asks to save again: answered No).</summary>
        private static void AccountEditor(frmBase list, string button, Action<Form> step)
        {
            // The step and Save run in a try, so the editor is closed even when the step throws
            // and the dialog handling can return; Ok answers the save message.
            Ui.Dialogs(() => Ui.Click(list, button), f => Ui.Later(f, () => { try { step(f); Ui.Click(f, "btnSave"); } finally { f.Close(); } }), Ok);
        }

        // Server types and accounts: a new server type is saved; a new account with that server type is saved beside
        // the seeded ones, which stay; an address that is no address is refused; the account is edited, then
        // deleted, and so is the server type.
        [Fact]
        public void AccountsAndServerTypesAreSetUp()
        {
            frmBase types = CrmUi.Open("em.ServerType");
            Ui.Click(types, "btnAdd");
            DataRowView type = (DataRowView)Ui.Get<BindingSource>(types, "dtsServerType").Current;
            // Fields are written into the current row directly; out_server_port is left unset.
            type["ser_code"] = "HOSTED"; type["ser_name"] = "Hosted mail"; type["in_server_type_cd"] = "POP3";
            type["in_server"] = "pop.hosted.example"; type["out_server"] = "smtp.hosted.example";
            Ui.Dialogs(() => Ui.Click(types, "btnSave"), Ok);
            Ui.Close(types);
            DataRow hosted = Ui.Rows("PrivoVik.EmailManage.Server.CBizEmServertype", "ser_code", "HOSTED").Rows.Cast<DataRow>().Single();
            // The unset outgoing port comes back as 25 after saving.
            Assert.Equal(25, Convert.ToInt32(hosted["out_server_port"]));
            // The seeded server type st-1 keeps its LOCAL code.
            Assert.Equal("LOCAL", Ui.Proxy("PrivoVik.EmailManage.Server.CBizEmServertype").SelectById("st-1").Tables[0].Rows[0]["ser_code"]);

            frmBase set = CrmUi.Open("em.EmailSetting");
            AccountEditor(set, "btnAdd", f =>
            {
                // The Validating handler is called by hand: "export.privovik.local" has no @, so
                // it must set Cancel.
                CancelEventArgs wrong = new CancelEventArgs();
                Control a = Ui.Get<Control>(f, "txtemailaddress");
                a.Text = "export.privovik.local";
                Ui.Call(f, "txtemailaddress_Validating", a, wrong);
                Assert.True(wrong.Cancel);
                Ui.Type(a, "export@privovik.local");
                Ui.Type(Ui.Get<Control>(f, "txtDisplayName"), "Export");
                Ui.Enter(Ui.Get<Control>(f, "lueservertypeid"), "KeyValue", (string)hosted["servertype_id"]);
            });
            Ui.Close(set);
            set = CrmUi.Open("em.EmailSetting");
            BindingSource accounts = Ui.Get<BindingSource>(set, "dtsSetting");
            DataTable t = (DataTable)accounts.DataSource;
            // Sorted so the check does not depend on list order: the two seeded accounts plus the
            // new one.
            Assert.Equal(new[] { Admin, "export@privovik.local", "sales@privovik.local" }, t.Rows.Cast<DataRow>().Select(r => (string)r["email_address"]).OrderBy(s => s).ToArray());
            // The seeded admin account keeps its id ems-1 after another account is saved beside
            // it.
            Assert.Equal("ems-1", t.Select("email_address = '" + Admin + "'")[0]["emsetting_id"]);
            Assert.Equal(hosted["servertype_id"], t.Select("email_address = 'export@privovik.local'")[0]["servertype_id"]);

            accounts.Position = accounts.Find("email_address", "export@privovik.local");
            AccountEditor(set, "btnEdit", f => Ui.Type(Ui.Get<Control>(f, "txtDisplayName"), "Export desk"));
            Ui.Close(set);
            Assert.Equal("Export desk", Ui.Rows("PrivoVik.EmailManage.Server.CBizEmEmailsetting", "email_address", "export@privovik.local").Rows[0]["display_name"]);

            set = CrmUi.Open("em.EmailSetting");
            accounts = Ui.Get<BindingSource>(set, "dtsSetting");
            accounts.Position = accounts.Find("email_address", "export@privovik.local");
            Ui.Click(set, "btnDelete");
            Ui.Dialogs(() => Ui.Click(set, "btnSave"), Ok);
            Ui.Close(set);
            Assert.Empty(Ui.Rows("PrivoVik.EmailManage.Server.CBizEmEmailsetting", "email_address", "export@privovik.local").Rows);
            // Deleting the new account leaves the admin account's row in place.
            Assert.Single(Ui.Rows("PrivoVik.EmailManage.Server.CBizEmEmailsetting", "email_address", Admin).Rows);

            types = CrmUi.Open("em.ServerType");
            BindingSource typeRows = Ui.Get<BindingSource>(types, "dtsServerType");
            typeRows.Position = typeRows.Find("ser_code", "HOSTED");
            // Deleting a server type asks for confirmation (answered Yes); the deletion is stored
            // only by the later save.
            Ui.Dialogs(() => Ui.Click(types, "btnDelete"), Ui.Answer(DialogResult.Yes));
            Ui.Dialogs(() => Ui.Click(types, "btnSave"), Ok);
            Ui.Close(types);
            Assert.Empty(Ui.Rows("PrivoVik.EmailManage.Server.CBizEmServertype", "ser_code", "HOSTED").Rows);
        }

        // Receiving on the timer: the account's automatic receive interval is set in its editor; with automatic
        // receiving on, the mail window's timer runs at that interval and its tick receives without a dialog.
        // Switching to another user's mail shows that user's accounts, whose receiving is refused.
        [Fact]
        public void TimerReceivesAndAnotherUsersMailIsShown()
        {
            frmBase set = CrmUi.Open("em.EmailSetting");
            BindingSource accounts = Ui.Get<BindingSource>(set, "dtsSetting");
            accounts.Position = accounts.Find("email_address", Admin);
            // The interval is entered as 2 (decimal); the timer check below expects 2 × 60 × 1000
            // = 120000 ms, so the value is in minutes.
            AccountEditor(set, "btnEdit", f => Ui.Enter(Ui.Get<Control>(f, "spnAutoRS"), "EditValue", 2m));
            Ui.Close(set);
            // em.AutoReceives switches automatic receiving on; the finally block switches it off
            // again.
            Config("em.AutoReceives", "T");
            try
            {
                string drop = Drop(Admin, "bo@lamps.example", "Timed hello");
                frmBase manage = CrmUi.Open("em.EmailManage");
                Timer timer = Ui.Get<Timer>(manage, "timer1");
                Assert.True(timer.Enabled);
                Assert.Equal(2 * 60 * 1000, timer.Interval);
                // The tick handler is called directly instead of waiting two minutes for the
                // timer.
                Ui.Dialogs(() => { Ui.Call(manage, "timer1_Tick", timer, EventArgs.Empty); EmailTests.Wait(() => Directory.GetFiles(drop).Length == 0 && Idle(manage)); });
                Assert.Single(EmailTests.Mails(Admin, "Inbox").Where(r => (string)r["subject"] == "Timed hello"));

                ComboBox users = Ui.Get<ComboBox>(manage, "cmbUserList");
                users.SelectedValue = "user-sales";
                EmailBoxList tree = Ui.Get<EmailBoxList>(manage, "emailBoxList1");
                // The sales user's tree holds just the account node and the shared 客户邮件 folder.
                Assert.Equal(new[] { "sales@privovik.local", "客户邮件" }, tree.TreeNodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
                // At this point em.autoReceive (a separate key from em.AutoReceives) is off, so
                // receiving another user's account is refused with a single dialog.
                Assert.Single(Ui.Dialogs(() => Ui.Get<ToolStripSplitButton>(manage, "btnReceive").PerformButtonClick(), Ok));
                Ui.Close(manage);
            }
            finally { Config("em.AutoReceives", "F"); }
        }

        /// <summary>
        /// Seeded account of user-sales, used as its drop folder name and mail owner.
        /// </summary>
        private const string Sales = "sales@privovik.local";

        /// <summary>
        /// Writes the default_value of one function config row, then clears the client's config
        /// cache so later reads see the new value.
        /// </summary>
        private static void Config(string id, string value)
        {
            Ui.Login();
            IBizBase config = Ui.Proxy("PrivoVik.BaseData.Server.CBizBsFunctionConfig");
            DataSet ds = config.SelectById(id);
            ds.Tables[0].Rows[0]["default_value"] = value;
            config.Update(ds);
            CFunctionConfigUtil.CurrentConfig.ClearCache();
        }

        // Receiving another user's account, which em.autoReceive allows: the related user's mail is taken, and the
        // progress dialog reports success and goes (a failed account would keep it open with its detail).
        [Fact]
        public void RelatedUsersAccountIsReceived()
        {
            // Three mails dropped for the sales account before related-user receiving is switched
            // on.
            string drop = Drop(Sales, "bo@lamps.example", "Bulk 1", "Bulk 2", "Bulk 3");
            Config("em.autoReceive", "T");
            try
            {
                frmBase manage = CrmUi.Open("em.EmailManage");
                Ui.Get<ComboBox>(manage, "cmbUserList").SelectedValue = "user-sales";
                EmailTests.Folder(manage, Sales, null);
                Ui.Dialogs(() => { Ui.Get<ToolStripSplitButton>(manage, "btnReceive").PerformButtonClick(); EmailTests.Wait(() => Directory.GetFiles(drop).Length == 0 && Idle(manage)); });
                // After a successful receive the progress dialog field is null again.
                Assert.Null(Ui.Get<object>(manage, "recieveProgressDialog"));
                Assert.Equal(3, EmailTests.Mails(Sales, "Inbox").Count(r => ((string)r["subject"]).StartsWith("Bulk ")));
                Ui.Close(manage);
            }
            finally
            {
                Config("em.autoReceive", "F");
                IBizBase mails = Ui.Proxy("PrivoVik.EmailManage.Server.CBizEmEmail");
                DataSet ds = mails.SelectByField("email_addr", Sales);
                // DataTable.Select uses * as its LIKE wildcard, so every mail whose subject starts
                // with "Bulk " is removed along with the config reset.
                foreach (DataRow r in ds.Tables[0].Select("subject LIKE 'Bulk *'")) r.Delete();
                mails.Update(ds);
            }
        }
    }
}
