/*
 * Tests that drive the CRM and supplier screens as a user does: each opens a screen by its menu
 * key through CrmUi.Open, fills editors, grid rows or dialogs, and runs the screen's handlers by
 * name with Ui.Call or Ui.Click. Every step that can raise a message box or dialog runs inside
 * Ui.Dialogs, which hands each form shown to the next handler given and returns the texts shown,
 * so tests assert on exactly the messages a step produced. Results are checked by reading the
 * stored rows back through server objects (CrmUi.Cust, Ui.Rows, Ui.Proxy, CApp.CreateObject), not
 * only the screen's own rows. The tests share the seeded rows of the BaseData collection (cust-1
 * to cust-7, supp-2, other-1, other-2), so several of them change rows others read; NewCustomers
 * adds rows under fresh ids for tests that need rows of their own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.CRM.Client;
using PrivoVik.Tests.BaseData;
using Xunit;

namespace PrivoVik.Tests.CRM
{
    /// <summary>The CRM screens (007) opened from their menu items against the in-process stand-in.</summary>
    [Collection("BaseData")]
    public class CrmTests
    {
        /// <summary>
        /// Handler that answers a message box with OK; passed to Ui.Dialogs once for each message a
        /// step is expected to raise.
        /// </summary>
        private static readonly Action<Form> Ok = Ui.Answer(DialogResult.OK);

        /// <summary>Enters a value into an editor of the form, as typing does.</summary>
        private static void Type(Control form, string editor, object value, params Action<Form>[] dialogs)
        {
            // Only DevExpress editors are found here; plain WinForms boxes are set through Ui.Type
            // or their Text instead.
            global::DevExpress.XtraEditors.BaseEdit e = Ui.Find<global::DevExpress.XtraEditors.BaseEdit>(form, editor);
            // The editor is focused and the message queue pumped before EditValue is set, so focus
            // handlers run first as they would for typing; any dialogs the change raises are
            // answered in order by the handlers given, as the customer name does at the
            // new-customer tests.
            Ui.Dialogs(() => { e.Focus(); Application.DoEvents(); e.EditValue = value; }, dialogs);
        }

        /// <summary>
        /// Each menu key opens its screen without raising a single message box; the texts of any
        /// that appear are joined into the failure message.
        /// </summary>
        [Fact]
        public void EveryCrmScreenOpensFromItsMenu()
        {
            // Customer, partner, linkman, contact, pool, group and freight screens, plus the
            // supplier list, editor and groups.
            foreach (string menu in new[] { "crm.All.List", "crm.Latent.List", "crm.All.New", "crm.OtherCustList", "crm.OtherCust", "crm.Linkman",
                "crm.ContactManage", "crm.OpenCust", "crm.Group", "crm.FreightRate", "scm.Supplier.List", "scm.Supplier.Edit", "scm.SupplierGroup" })
            {
                frmBase form = null;
                CrmUi.Shut(menu);
                // No handlers are given, so every text Dialogs returns is a message the open step
                // raised; an empty list is the pass.
                var texts = Ui.Dialogs(() => form = CrmUi.Open(menu));
                Assert.True(texts.Count == 0, menu + ": " + string.Join("|", texts));
                // Keys ending in New or Edit, and crm.OtherCust, are left open; every other screen
                // is closed inside Dialogs, so a question raised on closing is collected too.
                if (!menu.EndsWith("New") && !menu.EndsWith("Edit") && menu != "crm.OtherCust")
                    Ui.Dialogs(() => form.Close());
            }
        }

        // The customer list: the ticked latent customers apply for cooperation (type 1 -> 2), are approved (2 -> 3),
        // and one is sent back to latent; a customer of the wrong type is refused with a message.
        [Fact]
        public void CooperationWorkflowMovesTheTickedCustomers()
        {
            frmBase list = CrmUi.Open("crm.All.List");
            Ui.Click(list, "btnRefresh");
            DataTable t = (DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(list, "grdCust").DataSource;
            // Three rows at least, since cust-2 and cust-3 are both ticked below.
            Assert.True(t.Rows.Count >= 3);
            // The grid shows the type as its caption, while the stored cust_type read at the next
            // step is the code "1".
            Assert.Equal("潜在客户", t.Select("cust_id='cust-2'")[0]["cust_type"]);

            CrmUi.Tick(t, "cust-2", "cust-3");
            // Approval comes before any application here: cust-2 is still latent, so the approve
            // is refused with a message that Ok answers, and its type stays "1".
            var texts = Ui.Dialogs(() => Ui.Call(list, "ApproveToCooperate"), Ok);
            Assert.Equal("1", CrmUi.Cust("cust-2")["cust_type"]);

            // CrmUi.Wait runs inside the dialog scope, so a message raised while the list finishes
            // its work is answered as well.
            Ui.Dialogs(() => { Ui.Call(list, "ApplyToCooperate"); CrmUi.Wait(list); }, Ok);
            Assert.Equal("2", CrmUi.Cust("cust-2")["cust_type"]);
            // The application records the session user's code, here admin, on each ticked
            // customer, including cust-3.
            Assert.Equal("admin", CrmUi.Cust("cust-3")["cooperator_apply_user_code"]);

            // The grid's table is fetched again before ticking, so the ticks go on the rows the
            // grid now shows.
            t = (DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(list, "grdCust").DataSource;
            CrmUi.Tick(t, "cust-2", "cust-3");
            Ui.Dialogs(() => { Ui.Call(list, "ApproveToCooperate"); CrmUi.Wait(list); }, Ok);
            // The second approval succeeds because cust-2 has applied: type 2 becomes 3.
            Assert.Equal("3", CrmUi.Cust("cust-2")["cust_type"]);

            t = (DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(list, "grdCust").DataSource;
            CrmUi.Tick(t, "cust-3");
            // ChangeLatency on cust-3 alone sends it back to latent, type "1".
            Ui.Dialogs(() => { Ui.Call(list, "ChangeLatency"); CrmUi.Wait(list); }, Ok);
            Assert.Equal("1", CrmUi.Cust("cust-3")["cust_type"]);
            list.Close();
        }

        // The customer editor: a new customer gets its number from the bill sequence, is saved with its chief
        // linkman and a history entry, and reads back after reopening; a second customer with the same alias
        // is refused.
        [Fact]
        public void NewCustomerIsNumberedSavedAndReloaded()
        {
            // The parameter string is key=value pairs; edit screens add ";custid=<id>;" as at the
            // reopen below.
            frmBase edit = CrmUi.Open("crm.All.New", "action=new");
            // Entering the name raises one message, which Ok answers; the alias raises none.
            Type(edit, "txtName", "Baltic Trade OU", Ok);
            Type(edit, "txtAlias", "BALTIC");
            // drwCurrentCust is the editor's current row; its cust_id is set before saving, so the
            // stored row can be found by it afterwards.
            DataRow cust = Ui.Get<DataRow>(edit, "drwCurrentCust");
            string id = cust["cust_id"].ToString();
            // A successful save shows exactly the one success text.
            Assert.Equal(new[] { "保存成功" }, Ui.Dialogs(() => Ui.Call(edit, "SaveData"), Ok));

            DataRow saved = CrmUi.Cust(id);
            Assert.Equal("Baltic Trade OU", saved["cust_name"]);
            // The number is the CUST prefix, then the two-digit year and two-digit month of today,
            // then the sequence part.
            Assert.StartsWith("CUST" + DateTime.Now.ToString("yyMM"), saved["cust_number"].ToString());
            // Saving writes a history row whose bill_ID is the customer's id.
            Assert.NotEmpty(Ui.Rows("PrivoVik.BaseData.Server.CBizBsHistoryList", "bill_ID", id).Rows.Cast<DataRow>());

            // A second editor reads the customer back from the store, not from the first editor's
            // rows.
            frmBase again = CrmUi.Open("crm.All.Edit", "action=edit;custid=" + id + ";");
            Assert.Equal("BALTIC", Ui.Get<DataRow>(again, "drwCurrentCust")["cust_alias"]);
            // Exactly one linkman: the chief linkman the save created with the customer.
            Assert.Single(Ui.Get<DataSet>(again, "dsCust").Tables["crm_linkman"].Rows.Cast<DataRow>());

            // NewCust runs on the first editor, which still holds the saved customer, and gives it
            // a fresh current row.
            Ui.Dialogs(() => Ui.Call(edit, "NewCust"));
            // The twin's fields are set on the row itself, not through the editors.
            DataRow twin = Ui.Get<DataRow>(edit, "drwCurrentCust");
            twin["cust_name"] = "Baltic Copy";
            // The alias differs from the saved one only in letter case, and the save is still
            // refused, so the alias check ignores case.
            twin["cust_alias"] = "baltic";
            // _SaveData returns false for the refused save; its message is answered by Ok.
            var texts = Ui.Dialogs(() => Assert.False((bool)Ui.Call(edit, "_SaveData")), Ok);
            // The refused twin left nothing stored under its name.
            Assert.Empty(Ui.Rows("PrivoVik.CRM.Server.CBizCrmCustInfo", "cust_name", "Baltic Copy").Rows.Cast<DataRow>());
        }

        // The customer editor on a customer: a linkman (refused without a name), a contact record (refused without
        // a title) and a call-in row are added and the chief linkman's 电话 / 传真 typed in its 联系人 editor, saved,
        // and read back after reopening, and 客户列表's 查找 shows that 电话 / 传真; the verify dialog lists
        // the other customer with the same name; an attachment is uploaded; the quotations button opens the list.
        [Fact]
        public void EditorAddsLinkmanRecordCallInAttachmentAndVerifies()
        {
            frmBase edit = CrmUi.Open("crm.All.Edit", "action=edit;custid=cust-2;");
            DataSet ds = Ui.Get<DataSet>(edit, "dsCust");
            // Presses the OK button of whichever dialog it is given.
            Action<Form> click = f => ((Button)Ui.Find<Control>(f, "btnOK")).PerformClick();
            // Ui.Later runs the steps once the linkman dialog is up: OK pressed with an empty name
            // raises the message that Ok answers, then name and email are filled and OK pressed
            // again. The expected text ends with a line break because the validation message is
            // built line by line.
            Assert.Equal(new[] { "姓名不能为空!\r\n" }, Ui.Dialogs(() => Ui.Call(edit, "AddLinkman"),
                f => Ui.Later(f, () => { click(f); Ui.Find<Control>(f, "txtName").Text = "Klaus Meyer"; Ui.Find<Control>(f, "txtEmail").Text = "klaus@rhein-handel.example"; click(f); }), Ok));
            // The existing chief linkman's row is focused, so the edit button opens that linkman.
            Ui.Focus(Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(edit, "grvLinkman"), "linkman_name", "Hans Weber");
            Ui.Dialogs(() => Ui.Click(edit, "btnEditLinkman"), f => Ui.Later(f, () => { Ui.Find<Control>(f, "txtTel").Text = "+49 40 5550101"; Ui.Find<Control>(f, "txtFax").Text = "+49 40 5550102"; click(f); }));
            // Same pattern for a contact record: OK with no title is refused, then a title is
            // filled and OK pressed again.
            Assert.Equal(new[] { "主题不能为空!" }, Ui.Dialogs(() => Ui.Call(edit, "AddRecord"),
                f => Ui.Later(f, () => { click(f); Ui.Find<Control>(f, "txtTitle").Text = "Catalogue 2026"; click(f); }), Ok));
            // AddCallIn adds the row that is then written as row 0; the single call-in read back
            // after reopening shows cust-2 had none before.
            Ui.Call(edit, "AddCallIn");
            ds.Tables["crm_cust_call_in"].Rows[0]["call_in_aim"] = "samples arrived";
            Assert.Equal(new[] { "保存成功" }, Ui.Dialogs(() => Ui.Call(edit, "SaveData"), Ok));

            // Reopening reads the saved linkman, record and call-in back from the store.
            frmBase again = CrmUi.Open("crm.All.Edit", "action=edit;custid=cust-2;");
            DataSet back = Ui.Get<DataSet>(again, "dsCust");
            Assert.Contains("Klaus Meyer", back.Tables["crm_linkman"].Rows.Cast<DataRow>().Select(r => r["linkman_name"].ToString()));
            Assert.Equal("Catalogue 2026", back.Tables["crm_contact_record"].Rows.Cast<DataRow>().Single()["contact_title"]);
            Assert.Equal("samples arrived", back.Tables["crm_cust_call_in"].Rows.Cast<DataRow>().Single()["call_in_aim"]);
            // 客户列表 shows the chief linkman's 电话 / 传真 (主联系人电话 / 主联系人传真)
            frmBase list = CrmUi.Open("crm.All.List");
            // btnSearch opens the filter dialog; part of the customer's name is typed there and OK
            // pressed.
            Ui.Dialogs(() => { Ui.Click(list, "btnSearch"); CrmUi.Wait(list); }, f => { Ui.Find<Control>(f, "txtName").Text = "Rhein"; ((Button)Ui.Find<Control>(f, "btnOK")).PerformClick(); });
            DataRow listed = Rows(list).Select("cust_id='cust-2'").Single();
            // The list's linkman columns carry the phone and fax typed for the chief linkman
            // earlier in this test.
            Assert.Equal(new object[] { "+49 40 5550101", "+49 40 5550102" }, new[] { listed["linkman_tel"], listed["linkman_fax"] });

            DataTable twins = null;
            // Two handlers: the first fills the verify dialog with another customer's name,
            // empties the phone, runs the check and then closes; the second meets the result
            // window that btnCheck opens, keeps its grid's table and closes it.
            Ui.Dialogs(() => Ui.Call(again, "btnVerify_Click", null, EventArgs.Empty),
                f => Ui.Later(f, () => { Ui.Find<Control>(f, "txtcust_name").Text = "Thames Retail Ltd."; Ui.Find<Control>(f, "txttel").Text = ""; Ui.Click(f, "btnCheck"); f.Close(); }),
                f => { twins = (DataTable)Ui.Find<global::DevExpress.XtraGrid.GridControl>(f, "grdCust").DataSource; f.Close(); });
            // Only cust-3 carries that name, so the result lists it alone and not cust-2 itself.
            Assert.Equal("cust-3", twins.Rows.Cast<DataRow>().Single()["cust_id"]);

            // A random six-character part keeps the file name unique, so the upload check cannot
            // match a file from an earlier run.
            string file = System.IO.Path.Combine(Files.Folder, "price-list-" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".txt");
            System.IO.File.WriteAllText(file, "EUR prices");
            var tabs = Ui.Get<global::DevExpress.XtraTab.XtraTabControl>(again, "tbcCust");
            // The attachment page is selected before AddAttachment is called on the control it
            // holds.
            tabs.SelectedTabPage = Ui.Get<global::DevExpress.XtraTab.XtraTabPage>(again, "tbpAttachment");
            // CrmUi.File answers the file dialog with the path written above.
            Ui.Dialogs(() => Ui.Call(Ui.Get<Control>(again, "ctlAttachment1"), "AddAttachment"), CrmUi.File(file));
            // The upload is stored with biz_id set to the customer's id and f_name set to the
            // file's name.
            Assert.Contains(System.IO.Path.GetFileName(file), Ui.Rows("PrivoVik.BaseData.Server.CBizBsAttachment", "biz_id", "cust-2").Rows.Cast<DataRow>().Select(r => r["f_name"].ToString()));

            Ui.Dialogs(() => Ui.Call(again, "btnPriceInfo_Click", null, EventArgs.Empty));
            // The main form keeps its open screens in the Hashtable htForm keyed by menu key; the
            // button opened the quotation list under qt.QuotationList.
            Assert.Equal("FrmQuotationList", Ui.Get<System.Collections.Hashtable>(CrmUi.Main, "htForm")["qt.QuotationList"].GetType().Name);
        }

        // The customer editor's schedules: one added from its schedule dialog takes the customer's id and the
        // title that the crm.custshow schedule config makes from the customer.
        [Fact]
        public void EditorAddsAScheduleForTheCustomer()
        {
            frmBase edit = CrmUi.Open("crm.All.Edit", "action=edit;custid=cust-1;");
            // The first handler meets the schedule list: Add opens the schedule dialog, and Close
            // runs once it is done; the second handler meets that schedule dialog, sets the actor
            // and presses OK.
            Ui.Dialogs(() => Ui.Call(edit, "btnRemind_Click", null, EventArgs.Empty),
                f => Ui.Later(f, () => { Ui.Click(f, "btnAdd"); Ui.Click(f, "btnClose"); }),
                f => { Ui.Enter(Ui.Get<Control>(f, "lueActorMulti"), "KeyValue", "user-sales"); Ui.Later(f, () => Ui.Click(f, "btnOk")); });
            // The search takes key|value pairs ending in semicolons: the bizType of the schedule
            // config and the customer's id.
            DataSet found = ((PrivoVik.BaseData.Common.IBizScheduleOperator)CApp.CreateObject("PrivoVik.BaseData.Server.CBizScheduleOperator")).SearchSchedule("bizType|crm.custshow;bizId|cust-1;");
            DataRow schedule = found.Tables[0].Rows.Cast<DataRow>().Single();
            // The title is the config's fixed prefix followed by the customer's name.
            Assert.Equal("客户跟进: Atlantic Home Goods Inc.", schedule["schedule_title"]);
            Assert.Equal("user-sales", schedule["actor_id"]);
        }

        // Saving a customer whose first contact has no phone or fax gives that contact the customer's and stores
        // it; closing the editor then asks nothing.
        [Fact]
        public void SavedCustomerClosesWithoutQuestion()
        {
            frmBase edit = CrmUi.Open("crm.All.Edit", "action=edit;custid=cust-1;");
            // The first linkman's id is kept, so its stored row can be read after the save.
            string first = (string)Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(edit, "grvLinkman").GetDataRow(0)["linkman_id"];
            Assert.Equal(new[] { "保存成功" }, Ui.Dialogs(() => Ui.Click(edit, "btnSave"), Ok));
            // The save gave that linkman the customer's phone, and the stored linkman row holds
            // it.
            Assert.Equal(CrmUi.Cust("cust-1")["tel"], Ui.Rows("PrivoVik.CRM.Server.CBizCrmLinkman", "linkman_id", first).Rows[0]["tel"]);
            // An empty list means closing raised no question, so nothing was left unsaved after
            // the save.
            Assert.Empty(Ui.Dialogs(() => edit.Close()));
        }

        // A new customer saved and closed asks nothing: the office lookup's name, shown for the office code the
        // new row got, is no input and is not written back into relate_office_code.
        [Fact]
        public void SavedNewCustomerClosesWithoutQuestion()
        {
            frmBase edit = CrmUi.Open("crm.All.New", "action=new");
            Type(edit, "txtName", "Nordic Stone AB", Ok);
            Assert.Equal(new[] { "保存成功" }, Ui.Dialogs(() => Ui.Click(edit, "btnSave"), Ok));
            Assert.Empty(Ui.Dialogs(() => edit.Close()));
            // The new row's office code is the session's office code, and the lookup's name was
            // not written over it.
            Assert.Equal(CApp.CurrentSession.OfficeCode, Ui.Get<DataRow>(edit, "drwCurrentCust")["relate_office_code"]);
        }

        // A new customer's 报关地址 is kept: saved and closed it asks nothing, and reopened it shows it.
        [Fact]
        public void NewCustomerKeepsItsDeclareAddress()
        {
            frmBase edit = CrmUi.Open("crm.All.New", "action=new");
            Type(edit, "txtName", "Adriatic Marble d.o.o.", Ok);
            Type(edit, "txtAddr", "Obala 12, Split");
            Type(edit, "txtDeclareAddr", "Luka 3, Ploce");
            string id = Ui.Get<DataRow>(edit, "drwCurrentCust")["cust_id"].ToString();
            Assert.Equal(new[] { "保存成功" }, Ui.Dialogs(() => Ui.Click(edit, "btnSave"), Ok));
            Assert.Empty(Ui.Dialogs(() => edit.Close()));
            frmBase again = CrmUi.Open("crm.All.Edit", "action=edit;custid=" + id + ";");
            // The address is read from the reopened editor's box, so it survived both the save and
            // the reload.
            Assert.Equal("Luka 3, Ploce", Ui.Find<Control>(again, "txtDeclareAddr").Text);
        }

        // The 部门 and 负责人 picked in the customer editor are stored with their codes.
        [Fact]
        public void PickedOfficeAndUserAreStoredWithTheirCodes()
        {
            frmBase edit = CrmUi.Open("crm.All.New", "action=new");
            Type(edit, "txtName", "Ionian Tiles SA", Ok);
            // Each pair is a lookup's name and the id of the entry to pick.
            foreach (string[] pick in new[] { new[] { "lueOffice", "off-sales" }, new[] { "lueUser", "user-sales" } })
            {
                PrivoVik.Client.Controls.CLookUpEdit lookup = Ui.Get<PrivoVik.Client.Controls.CLookUpEdit>(edit, pick[0]);
                // The lookup is focused before the pick, as a user clicking into it would do.
                lookup.Focus();
                Ui.Pick(lookup, pick[1]);
            }
            string id = Ui.Get<DataRow>(edit, "drwCurrentCust")["cust_id"].ToString();
            Assert.Equal(new[] { "保存成功" }, Ui.Dialogs(() => Ui.Click(edit, "btnSave"), Ok));
            // Both ids and the codes that go with them are stored: off-sales with SALES,
            // user-sales with sales.
            Assert.Equal(new object[] { "off-sales", "SALES", "user-sales", "sales" }, new[] { "relate_office_id", "relate_office_code", "relate_user_id", "relate_user_code" }.Select(c => CrmUi.Cust(id)[c]));
            Ui.Dialogs(() => edit.Close());
        }

        /// <summary>New latent customers, named by their ids, that other tests' searches do not list.</summary>
        private static void NewCustomers(params string[] ids)
        {
            // SelectById on the first id gives a DataSet with the customer table's columns to add
            // rows to; the ids passed are meant to be new.
            DataSet ds = Ui.Proxy("PrivoVik.CRM.Server.CBizCrmCustInfo").SelectById(ids[0]);
            foreach (string id in ids)
            {
                DataRow r = ds.Tables[0].NewRow();
                // The name equals the id, so a name search on a shared fragment such as kiel-
                // finds exactly these rows.
                r["cust_id"] = r["cust_name"] = id;
                // Each row is a latent customer, type "1", neither deleted nor blacklisted.
                r["cust_type"] = "1";
                r["is_cust"] = "T";
                r["deleted"] = r["is_black"] = "F";
                ds.Tables[0].Rows.Add(r);
            }
            // One Update stores all the new rows together.
            Ui.Proxy("PrivoVik.CRM.Server.CBizCrmCustInfo").Update(ds);
        }

        /// <summary>
        /// Returns the grid's table as it is now; it is fetched on each call, so it stays current
        /// after the list reloads.
        /// </summary>
        private static DataTable Rows(frmBase list)
        {
            return (DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(list, "grdCust").DataSource;
        }

        /// <summary>
        /// Handler for a dialog with a combo box: picks the entry by value, not by caption, and
        /// presses OK.
        /// </summary>
        private static Action<Form> Pick(string combo, object value)
        {
            return f => { ((ComboBox)Ui.Find<Control>(f, combo)).SelectedValue = value; ((Button)Ui.Find<Control>(f, "btnOK")).PerformClick(); };
        }

        /// <summary>
        /// Handler for a reason dialog: fills the reason and presses OK.
        /// </summary>
        private static Action<Form> Reason(string text)
        {
            return f => { Ui.Find<Control>(f, "txtReason").Text = text; ((Button)Ui.Find<Control>(f, "btnOK")).PerformClick(); };
        }

        // The customer list's bulk actions on the ticked rows: group, owner, blacklist, soft delete and restore
        // (shown in the deleted view), and permanent delete of the customer with its linkmen.
        [Fact]
        public void BulkActionsChangeTheTickedCustomers()
        {
            frmBase list = CrmUi.Open("crm.All.List");
            Ui.Click(list, "btnRefresh");
            CrmUi.Tick(Rows(list), "cust-1");
            // Choosing only the office off-hq leaves the user to the dialog; the owner stored is
            // admin and the customer is marked allotted.
            Ui.Dialogs(() => Ui.Call(list, "SetOwner"), Pick("cboOffice", "off-hq"), Ok);
            Assert.Equal("admin", CrmUi.Cust("cust-1")["relate_user_code"]);
            Assert.Equal("T", CrmUi.Cust("cust-1")["cust_allot"]);

            // The argument "T" blacklists; the reason dialog comes first, then a message answered
            // by Ok.
            Ui.Dialogs(() => Ui.Call(list, "SetBlack", "T"), Reason("pays late"), Ok);
            Assert.Equal("T", CrmUi.Cust("cust-1")["is_black"]);
            // Contains, not Equal: the stored reason has to include the typed text, not match it
            // exactly.
            Assert.Contains("pays late", CrmUi.Cust("cust-1")["to_black_reason"].ToString());

            // The refresh runs inside Dialogs so any message it raises is collected.
            Ui.Dialogs(() => { Ui.Click(list, "btnRefresh"); });
            CrmUi.Tick(Rows(list), "cust-5");
            Ui.Dialogs(() => Ui.Call(list, "DeleteCust"), Reason("duplicate"), Ok);
            Assert.Equal("T", CrmUi.Cust("cust-5")["deleted"]);
            // The deleted view lists the soft-deleted cust-5 and not cust-3, which was never
            // deleted.
            Ui.Dialogs(() => { Ui.Click(list, "mnuViewDeleted"); CrmUi.Wait(list); });
            Assert.Contains("cust-5", Rows(list).Rows.Cast<DataRow>().Select(r => r["cust_id"].ToString()));
            Assert.DoesNotContain("cust-3", Rows(list).Rows.Cast<DataRow>().Select(r => r["cust_id"].ToString()));
            CrmUi.Tick(Rows(list), "cust-5");
            // Restoring also asks for a reason, then shows a message; deleted goes back to "F".
            Ui.Dialogs(() => Ui.Call(list, "RevertCust"), Reason("not a duplicate"), Ok);
            Assert.Equal("F", CrmUi.Cust("cust-5")["deleted"]);

            Ui.Dialogs(() => { Ui.Click(list, "mnuViewDeleted"); CrmUi.Wait(list); });
            CrmUi.Tick(Rows(list), "cust-5");
            // Permanent delete raises two dialogs, each answered by OK.
            Ui.Dialogs(() => Ui.Call(list, "DelCom"), Ok, Ok);
            // CrmUi.Cust gives null once the row is gone, and no linkman of cust-5 is left.
            Assert.Null(CrmUi.Cust("cust-5"));
            Assert.Empty(Ui.Rows("PrivoVik.CRM.Server.CBizCrmLinkman", "cust_id", "cust-5").Rows.Cast<DataRow>());
        }

        // The customer list: a soft-deleted customer leaves the selection, so blacklisting the customer ticked next
        // leaves it alone; a customer ticked before select-all is unselected with all the others.
        [Fact]
        public void RemovedAndUnselectedCustomersAreLeftOutOfTheNextBulkAction()
        {
            frmBase list = CrmUi.Open("crm.All.List");
            NewCustomers("kiel-1", "kiel-2", "kiel-3");
            // The name fragment matches only the three rows just added.
            Ui.Dialogs(() => { Ui.Call(list, "SearchData"); CrmUi.Wait(list); }, f => { Ui.Find<Control>(f, "txtName").Text = "kiel-"; ((Button)Ui.Find<Control>(f, "btnOK")).PerformClick(); });
            CrmUi.Tick(Rows(list), "kiel-1");
            Ui.Dialogs(() => Ui.Call(list, "DeleteCust"), Reason("closed down"), Ok);
            // Only kiel-2 is ticked now; the blacklisting must not reach kiel-1, which the delete
            // took out of the selection.
            CrmUi.Tick(Rows(list), "kiel-2");
            Ui.Dialogs(() => Ui.Call(list, "SetBlack", "T"), Reason("no reply"), Ok);
            Assert.Equal("T", CrmUi.Cust("kiel-2")["is_black"]);
            // kiel-1 keeps "F", so it was left out of the blacklisting.
            Assert.Equal("F", CrmUi.Cust("kiel-1")["is_black"]);

            CrmUi.Tick(Rows(list), "kiel-3");
            // Select-all then unselect-all has to clear the tick on kiel-3 as well.
            Ui.Click(list, "btnSelectedAll");
            Ui.Click(list, "btnUnselectAll");
            // No handlers are given and the texts are not checked; what counts is that kiel-3
            // stays off the blacklist.
            Ui.Dialogs(() => Ui.Call(list, "SetBlack", "T"));
            Assert.Equal("F", CrmUi.Cust("kiel-3")["is_black"]);
        }

        // The customer list's deleted view, loaded in the background, lists the deleted customer; the rows shown
        // before are emptied from the screen's own thread, not from the worker's.
        [Fact]
        public void DeletedViewEmptiesTheShownRowsOnTheScreensThread()
        {
            frmBase list = CrmUi.Open("crm.All.List");
            NewCustomers("lund-1");
            DataSet ds = Ui.Proxy("PrivoVik.CRM.Server.CBizCrmCustInfo").SelectById("lund-1");
            // The row is marked deleted straight through the server object, without using the
            // screen.
            ds.Tables[0].Rows[0]["deleted"] = "T";
            Ui.Proxy("PrivoVik.CRM.Server.CBizCrmCustInfo").Update(ds);
            Ui.Click(list, "btnRefresh");
            // cleared starts at 0; managed thread ids are never 0, so the assertion fails too if
            // the table is never cleared.
            int screen = System.Threading.Thread.CurrentThread.ManagedThreadId, cleared = 0;
            // TableCleared fires when the shown table is emptied and records the thread that
            // emptied it.
            Rows(list).TableCleared += delegate { cleared = System.Threading.Thread.CurrentThread.ManagedThreadId; };
            Ui.Dialogs(() => { Ui.Click(list, "mnuViewDeleted"); CrmUi.Wait(list); });
            // The clearing ran on the thread that made the screen, although the deleted view loads
            // in the background.
            Assert.Equal(screen, cleared);
            Assert.Contains("lund-1", Rows(list).Rows.Cast<DataRow>().Select(r => r["cust_id"].ToString()));
            // Every row of the deleted view is marked deleted.
            Assert.All(Rows(list).Rows.Cast<DataRow>(), r => Assert.Equal("T", r["deleted"]));
            Ui.Close(list);
        }

        // The customer list: search through the filter, set the group and find it under the group's node,
        // page through all, print and export the ticked rows, blacklist one and see it in the blacklist view.
        [Fact]
        public void ListSearchesGroupsPagesPrintsAndExports()
        {
            frmBase list = CrmUi.Open("crm.All.List");
            Ui.Dialogs(() => { Ui.Call(list, "SearchData"); CrmUi.Wait(list); }, f => { Ui.Find<Control>(f, "txtName").Text = "Osaka"; ((Button)Ui.Find<Control>(f, "btnOK")).PerformClick(); });
            // Only cust-7 matches the name fragment.
            Assert.Equal(new[] { "cust-7" }, Rows(list).Rows.Cast<DataRow>().Select(r => r["cust_id"].ToString()).ToArray());
            CrmUi.Tick(Rows(list), "cust-7");
            Ui.Dialogs(() => Ui.Call(list, "SetCustGroup"), Pick("cboGroup", "cg-2"), Ok);
            TreeView tree = Ui.Find<TreeView>(list, "trvGroup");
            // Group nodes sit under the root node and carry the group id in Tag; selecting the
            // node reloads the grid with that group's customers.
            tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => (string)n.Tag == "cg-2");
            Assert.Equal(new[] { "cust-7" }, Rows(list).Rows.Cast<DataRow>().Select(r => r["cust_id"].ToString()).ToArray());

            CrmUi.Tick(Rows(list), "cust-7");
            string file = System.IO.Path.Combine(Files.Folder, Guid.NewGuid().ToString("N") + ".xls");
            Ui.Dialogs(() => Ui.Call(list, "OutputData"), CrmUi.File(file));
            // The exported file is read back with NPOI.
            var sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(System.IO.File.OpenRead(file)).GetSheetAt(0);
            // LastRowNum is zero-based, so 1 means a header row and one data row: the single
            // ticked customer.
            Assert.Equal(1, sheet.LastRowNum);
            // GetCell can return null for an empty cell, hence the null-conditional call.
            Assert.Contains("Osaka Zakka K.K.", Enumerable.Range(0, sheet.GetRow(1).LastCellNum).Select(i => sheet.GetRow(1).GetCell(i)?.ToString()));

            Ui.Call(list, "btnPrint_Click", null, EventArgs.Empty);
            // CrmUi.Last gives the report preview that printing opened.
            Form preview = CrmUi.Last<PrivoVik.Report.Client.FrmReportPreview>();
            Ui.Click(preview, "btnPreview");
            string text = Ui.Get<PrivoVik.Report.Client.ReportViewer>(preview, "DocViewer").ReportText;
            Assert.Contains("Osaka Zakka K.K. ct-jp", text);
            // The report also holds the name of the user assigned to the customer.
            Assert.Contains("系统管理员", text);
            preview.Close();

            // Back at the root node, the list pages through all customers.
            tree.SelectedNode = tree.Nodes[0];
            var pager = Ui.Get<PrivoVik.Client.Controls.CPageController>(list, "pgcCust");
            pager.PageSize = 3;
            Ui.Call(list, "pgcCust_PageClick", 1);
            string[] first = Rows(list).Rows.Cast<DataRow>().Select(r => r["cust_id"].ToString()).ToArray();
            // With three to a page, page 1 holds three rows and RecordCount is above three, so a
            // page 2 exists.
            Assert.True(first.Length == 3 && pager.RecordCount > 3, pager.RecordCount + " rows");
            pager.PageIndex = 2;
            Ui.Call(list, "pgcCust_PageClick", 2);
            // Page 2 shares no id with page 1.
            Assert.Empty(Rows(list).Rows.Cast<DataRow>().Select(r => r["cust_id"].ToString()).Intersect(first));

            // The page size goes back to 30 and the group search reruns, so cust-7 is listed again
            // to be ticked.
            pager.PageSize = 30;
            Ui.Call(list, "SearchDataByGroup");
            CrmUi.Tick(Rows(list), "cust-7");
            Ui.Dialogs(() => Ui.Call(list, "SetBlack", "T"), Reason("no reply"), Ok);
            Ui.Dialogs(() => { Ui.Click(list, "mnuViewBlack"); CrmUi.Wait(list); });
            Assert.Contains("cust-7", Rows(list).Rows.Cast<DataRow>().Select(r => r["cust_id"].ToString()));
            // Every row of the blacklist view is blacklisted.
            Assert.All(Rows(list).Rows.Cast<DataRow>(), r => Assert.Equal("T", r["is_black"]));
            Ui.Close(list);
        }

        // Customer groups: groups are added under the tree's nodes and saved; a group whose subgroup holds a
        // customer is not deleted, an unused one is.
        [Fact]
        public void GroupInUseIsNotDeleted()
        {
            frmBase form = CrmUi.Open("crm.Group");
            TreeView tree = Ui.Find<TreeView>(form, "trvGroup");
            var grid = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(form, "grvGroup");
            // Maps a group name to its grid row handle; First throws if no row carries the name.
            Func<string, int> handle = name => Enumerable.Range(0, grid.RowCount).First(h => grid.GetDataRow(h)["group_name"].ToString() == name);
            // InnerTable is the table the screen's NewData adds rows to.
            DataTable groups = Ui.Get<PrivoVik.Common.CDataSetBase>(form, "dsGroup").InnerTable;

            // With the root node selected, the groups added next are top-level groups.
            tree.SelectedNode = tree.Nodes[0];
            foreach (string name in new[] { "Asia", "Korea" })
            {
                Ui.Call(form, "NewData");
                // NewData appends its row at the end, so the name goes into the last row.
                groups.Rows[groups.Rows.Count - 1]["group_name"] = name;
            }
            Ui.Dialogs(() => Ui.Call(form, "SaveData"), Ok);
            // The id is read from the screen's table after the save.
            string asia = groups.Select("group_name='Asia'")[0]["group_id"].ToString();
            // With Asia's node selected, the group added next becomes its subgroup.
            tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => (string)n.Tag == asia);
            Ui.Call(form, "NewData");
            groups.Rows[groups.Rows.Count - 1]["group_name"] = "Japan";
            Ui.Dialogs(() => Ui.Call(form, "SaveData"), Ok);
            string japan = Ui.Rows("PrivoVik.CRM.Server.CBizCrmGroup", "group_name", "Japan").Rows[0]["group_id"].ToString();

            // cust-3 is placed in Japan through the view's server object, not through the screen.
            DataSet cust = Ui.Proxy("PrivoVik.CRM.Server.CBizVwCrmCust").SelectById("cust-3");
            cust.Tables[0].Rows[0]["cust_group"] = japan;
            Ui.Proxy("PrivoVik.CRM.Server.CBizVwCrmCust").Update(cust);

            tree.SelectedNode = tree.Nodes[0];
            grid.FocusedRowHandle = handle("Asia");
            // Asia holds no customer itself, but its subgroup Japan does, so the delete is refused
            // with this message.
            Assert.Equal(new[] { "该客户组下的分组中还有客户，不能删除!" }, Ui.Dialogs(() => Ui.Call(form, "DeleteData"), Ok));
            grid.FocusedRowHandle = handle("Korea");
            // Korea, with no customers and no subgroups, is deleted without a message; SaveData
            // then stores the delete.
            Ui.Call(form, "DeleteData");
            Ui.Dialogs(() => Ui.Call(form, "SaveData"), Ok);
            Assert.Single(Ui.Rows("PrivoVik.CRM.Server.CBizCrmGroup", "group_name", "Asia").Rows.Cast<DataRow>());
            Assert.Empty(Ui.Rows("PrivoVik.CRM.Server.CBizCrmGroup", "group_name", "Korea").Rows.Cast<DataRow>());
        }

        // Customer groups: a group without subgroups whose own customer still points to it is not deleted.
        [Fact]
        public void GroupWithItsOwnCustomerIsNotDeleted()
        {
            frmBase form = CrmUi.Open("crm.Group");
            TreeView tree = Ui.Find<TreeView>(form, "trvGroup");
            DataTable groups = Ui.Get<PrivoVik.Common.CDataSetBase>(form, "dsGroup").InnerTable;
            tree.SelectedNode = tree.Nodes[0];
            Ui.Call(form, "NewData");
            groups.Rows[groups.Rows.Count - 1]["group_name"] = "Oceania";
            Ui.Dialogs(() => Ui.Call(form, "SaveData"), Ok);
            NewCustomers("oceania-1");
            DataSet cust = Ui.Proxy("PrivoVik.CRM.Server.CBizVwCrmCust").SelectById("oceania-1");
            // The customer points straight at Oceania, which has no subgroups.
            cust.Tables[0].Rows[0]["cust_group"] = groups.Select("group_name='Oceania'")[0]["group_id"];
            Ui.Proxy("PrivoVik.CRM.Server.CBizVwCrmCust").Update(cust);

            Ui.Focus(Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(form, "grvGroup"), "group_name", "Oceania");
            // The refusal shows the same text as for a group whose subgroup holds a customer.
            Assert.Equal(new[] { "该客户组下的分组中还有客户，不能删除!" }, Ui.Dialogs(() => Ui.Call(form, "DeleteData"), Ok));
            // Saving after the refused delete leaves Oceania stored.
            Ui.Dialogs(() => Ui.Call(form, "SaveData"));
            Assert.Single(Ui.Rows("PrivoVik.CRM.Server.CBizCrmGroup", "group_name", "Oceania").Rows.Cast<DataRow>());
        }

        // Supplier groups: a group is added and given to a ticked supplier from the supplier list (which then
        // shows it under the group's node); the group in use is not deleted, an unused one is.
        [Fact]
        public void SupplierGroupIsSetAndCannotBeDeletedWhileUsed()
        {
            frmBase form = CrmUi.Open("scm.SupplierGroup");
            TreeView tree = Ui.Find<TreeView>(form, "trvGroup");
            var grid = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(form, "grvGroup");
            DataTable groups = Ui.Get<PrivoVik.Common.CDataSetBase>(form, "dsGroup").InnerTable;
            tree.SelectedNode = tree.Nodes[0];
            foreach (string name in new[] { "Traders", "Workshops" })
            {
                Ui.Call(form, "NewData");
                groups.Rows[groups.Rows.Count - 1]["group_name"] = name;
            }
            // The supplier group screen reports the save with a message, unlike the customer group
            // screen.
            Assert.Equal(new[] { "保存成功" }, Ui.Dialogs(() => Ui.Call(form, "SaveData"), Ok));
            string traders = groups.Select("group_name='Traders'")[0]["group_id"].ToString();

            frmBase list = CrmUi.Open("scm.Supplier.List");
            Ui.Click(list, "btnRefresh");
            CrmUi.Tick(Rows(list), "supp-2");
            // The supplier list reuses the handler name SetCustGroup; its message reports success.
            Assert.Equal(new[] { "设置客户组成功!" }, Ui.Dialogs(() => Ui.Call(list, "SetCustGroup"), Pick("cboGroup", traders), Ok));
            // The group is stored in supplier_group of the supplier's row, which CrmUi.Cust reads
            // too.
            Assert.Equal(traders, CrmUi.Cust("supp-2")["supplier_group"]);
            TreeView suppliers = Ui.Find<TreeView>(list, "trvGroup");
            suppliers.SelectedNode = suppliers.Nodes[0].Nodes.Cast<TreeNode>().Single(n => (string)n.Tag == traders);
            // The node change reloads the list; Wait comes before the rows are read.
            CrmUi.Wait(list);
            Assert.Equal(new[] { "supp-2" }, Rows(list).Rows.Cast<DataRow>().Select(r => r["cust_id"].ToString()).ToArray());

            Func<string, int> handle = name => Enumerable.Range(0, grid.RowCount).First(h => grid.GetDataRow(h)["group_name"].ToString() == name);
            tree.SelectedNode = tree.Nodes[0];
            grid.FocusedRowHandle = handle("Traders");
            // Traders is used by supp-2, so the delete is refused.
            Assert.Equal(new[] { "该供应商组存在供应商，不能删除" }, Ui.Dialogs(() => Ui.Call(form, "DeleteData"), Ok));
            grid.FocusedRowHandle = handle("Workshops");
            // Deleting the unused group raises a message here, answered by Ok, before the save
            // stores it.
            Ui.Dialogs(() => Ui.Call(form, "DeleteData"), Ok);
            Ui.Dialogs(() => Ui.Call(form, "SaveData"), Ok);
            Assert.Single(Ui.Rows("PrivoVik.CRM.Server.CBizCrmSupplierGroup", "group_name", "Traders").Rows.Cast<DataRow>());
            Assert.Empty(Ui.Rows("PrivoVik.CRM.Server.CBizCrmSupplierGroup", "group_name", "Workshops").Rows.Cast<DataRow>());
        }

        // The supplier editor: a new supplier is saved and reloads; a second one with the same alias is refused.
        [Fact]
        public void SupplierIsSavedAndAliasMustBeFree()
        {
            frmBase edit = CrmUi.Open("scm.Supplier.Edit", "action=new");
            Type(edit, "txtName", "Yiwu Bright Crafts");
            Type(edit, "txtAlias", "BRIGHT");
            string id = Ui.Get<DataRow>(edit, "drwCurrentSupplier")["cust_id"].ToString();
            // Phone is required for a supplier; the refused save stores nothing under the new id.
            Assert.Equal(new[] { "电话不能为空。\r\n" }, Ui.Dialogs(() => Ui.Call(edit, "SaveData"), Ok));
            Assert.Null(CrmUi.Cust(id));
            Type(edit, "txtTel", "0579-85550000");
            Assert.Equal(new[] { "保存成功" }, Ui.Dialogs(() => Ui.Call(edit, "SaveData"), Ok));
            Assert.Equal("T", CrmUi.Cust(id)["is_supplier"]);
            // The current row still holds the alias after the save.
            Assert.Equal("BRIGHT", Ui.Get<DataRow>(edit, "drwCurrentSupplier")["cust_alias"]);

            Ui.Dialogs(() => Ui.Call(edit, "NewSupplier"));
            Type(edit, "txtName", "Bright Copy");
            Type(edit, "txtAlias", "bright");
            Type(edit, "txtTel", "0579-85550001");
            // The alias differs only in case from the saved one and is refused, so the check
            // ignores case.
            Assert.Equal(new[] { "供应商简称已经存在,请更换!" }, Ui.Dialogs(() => Ui.Call(edit, "SaveData"), Ok));
            Assert.Empty(Ui.Rows("PrivoVik.CRM.Server.CBizCrmCustInfo", "cust_name", "Bright Copy").Rows.Cast<DataRow>());
        }

        // Other partners: the list's forwarder / yard menus search by the partner's service type; a new yard
        // without a name is refused, with one (and a linkman typed with its 电话) it is saved, reopens, and the yard
        // menu then finds it with the linkman's 电话.
        [Fact]
        public void PartnersAreListedByServiceTypeAndSaved()
        {
            frmBase list = CrmUi.Open("crm.OtherCustList");
            Func<string[]> ids = () => Rows(list).Rows.Cast<DataRow>().Select(r => r["cust_id"].ToString()).ToArray();
            // The menu items search by service type: the first lists other-1, the fourth other-2.
            Ui.Click(list, "toolStripMenuItem1");
            Assert.Equal(new[] { "other-1" }, ids());
            Ui.Click(list, "toolStripMenuItem4");
            Assert.Equal(new[] { "other-2" }, ids());

            frmBase edit = CrmUi.Open("crm.OtherCust", "action=new");
            // NewCust is called although the editor opened with action=new, giving a fresh row
            // whose id is read next.
            Ui.Call(edit, "NewCust");
            string id = Ui.Get<DataRow>(edit, "drwCurrentCust")["cust_id"].ToString();
            // Saving without a name is refused and nothing is stored.
            Assert.Equal(new[] { "单位名称不能为空!\r\n" }, Ui.Dialogs(() => Ui.Call(edit, "SaveData"), Ok));
            Type(edit, "txtName", "Qingdao Harbour Yard");
            // Enter sets the lookup's KeyValue to the yard service type.
            Ui.Enter(Ui.Find<Control>(edit, "lueServiceProviderType"), "KeyValue", "YARD");
            // A linkman row is added first, then opened for editing, where its name and phone are
            // typed.
            Ui.Click(edit, "btnAddLinkman");
            Ui.Dialogs(() => Ui.Click(edit, "btnEditLinkman"), f => Ui.Later(f, () => { Ui.Find<Control>(f, "txtName").Text = "Zhang Wei";
                Ui.Find<Control>(f, "txtTel").Text = "0532-86660001"; ((Button)Ui.Find<Control>(f, "btnOK")).PerformClick(); }));
            Assert.Equal(new[] { "保存成功!" }, Ui.Dialogs(() => Ui.Call(edit, "SaveData"), Ok));
            // The saved row is flagged as another partner.
            Assert.Equal("T", CrmUi.Cust(id)["is_other_cust"]);

            frmBase again = CrmUi.Open("crm.OtherCust", "action=edit;custid=" + id + ";");
            Assert.Equal("Qingdao Harbour Yard", Ui.Get<DataRow>(again, "drwCurrentCust")["cust_name"]);
            // The list opened at the start is still open; the yard item searches again and finds
            // only the new yard.
            Ui.Click(list, "toolStripMenuItem2");
            Assert.Equal(new[] { id }, ids());
            Assert.Equal("0532-86660001", Rows(list).Rows[0]["linkman_tel"]);  // 联系人电话: the chief linkman's 电话
        }

        // A partner's name typed and 新增 clicked while the name box still has the focus asks to save the name;
        // cancelled, the editor keeps it.
        [Fact]
        public void PartnerNameTypedThenNewAsksToSave()
        {
            frmBase edit = CrmUi.Open("crm.OtherCust", "action=edit;custid=other-1;");
            // The name is typed while the box keeps the focus, so the change has not yet been
            // written into the row.
            Ui.Type(Ui.Find<Control>(edit, "txtName"), "Ningbo Ocean Forwarding Ltd.");
            // Cancel on the save question keeps the typed name in the editor's row.
            Assert.Equal(new[] { "数据已修改，是否保存?" }, Ui.Dialogs(() => Ui.Click(edit, "btnNew"), Ui.Answer(DialogResult.Cancel)));
            Assert.Equal("Ningbo Ocean Forwarding Ltd.", Ui.Get<DataRow>(edit, "drwCurrentCust")["cust_name"]);
            Ui.Close(edit);
        }

        // A partner (forwarder) and its freight rates: the editor lists the partner's rates, adds one and saves it,
        // and the freight search finds it by port.
        [Fact]
        public void PartnerFreightRatesAreAddedAndSearched()
        {
            frmBase edit = CrmUi.Open("crm.OtherCust", "action=edit;custid=other-1;");
            Assert.Equal("Ningbo Ocean Forwarding Co.", Ui.Get<DataRow>(edit, "drwCurrentCust")["cust_name"]);
            // An empty filter loads the partner's own rates: the two seeded ones.
            Ui.Call(edit, "_SearchData", "");
            DataTable rates = Ui.Get<PrivoVik.Common.CDataSetBase>(edit, "dsTransportationData").InnerTable;
            Assert.Equal(2, rates.Rows.Count);
            // AddNewRow appends the new rate at the end of the table.
            Ui.Call(edit, "AddNewRow");
            DataRow rate = rates.Rows[rates.Rows.Count - 1];
            // Ports are stored as city ids.
            rate["start_port"] = "city-1";
            rate["end_port"] = "city-6";
            rate["shipping_company"] = "CMA CGM";
            Ui.Dialogs(() => Ui.Call(edit, "SaveTransportation"), Ok);

            // The search takes key|value pairs, with page index and page size among them.
            DataSet found = ((PrivoVik.CRM.Common.IBizOtherCustOperator)CApp.CreateObject("PrivoVik.CRM.Server.CBizOtherCustOperator"))
                .SearchTransportation("end_port|city-6;pageindex|1;pagesize|30;");
            Assert.Equal("CMA CGM", found.Tables[0].Rows.Cast<DataRow>().Single()["shipping_company"]);
            // The rate is stored under the partner that added it.
            Assert.Equal("other-1", found.Tables[0].Rows[0]["cust_id"]);
        }

        // Freight rates: the screen's search by start and end port lists the partners' matching rates.
        [Fact]
        public void FreightRatesAreSearchedByPort()
        {
            frmBase rates = CrmUi.Open("crm.FreightRate");
            // Enter sets each port lookup's KeyValue.
            Ui.Enter(Ui.Find<Control>(rates, "lkpStartPort"), "KeyValue", "city-2");
            Ui.Enter(Ui.Find<Control>(rates, "lkpEndPort"), "KeyValue", "city-5");
            Ui.Dialogs(() => Ui.Call(rates, "SearchData"));
            DataTable found = (DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(rates, "grdFreightRate").DataSource;
            // Only the rate tr-1 runs between those two ports.
            Assert.Equal(new[] { "tr-1" }, found.Rows.Cast<DataRow>().Select(r => r["transportation_id"].ToString()).ToArray());
            Assert.Equal("COSCO", found.Rows[0]["shipping_company"]);
        }

        // The linkman list searches through its filter dialog; the contact summary counts a customer's records;
        // a customer of the public pool is assigned to an owner and leaves the pool.
        [Fact]
        public void LinkmenContactsAndPublicPool()
        {
            frmBase linkmen = CrmUi.Open("crm.Linkman");
            // The filter dialog's email box takes a fragment of the address.
            Ui.Dialogs(() => Ui.Call(linkmen, "SearchData"), f => { Ui.Find<Control>(f, "txt_email").Text = "atlantic-home"; ((Button)Ui.Find<Control>(f, "btnOK")).PerformClick(); });
            DataTable found = (DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(linkmen, "grdLinkman").DataSource;
            // The names are sorted before comparing because the list's order is not fixed.
            Assert.Equal(new[] { "John Miller", "Mary Brown" }, found.Rows.Cast<DataRow>().Select(r => r["linkman_name"].ToString()).OrderBy(n => n).ToArray());
            // Both linkmen belong to the same customer, so row 0 names it.
            Assert.Equal("Atlantic Home Goods Inc.", found.Rows[0]["cust_name"]);

            frmBase sum = CrmUi.Open("crm.ContactManage");
            DataTable sums = (DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(sum, "grdContactList").DataSource;
            // cust-1 has one contact record, and its title is shown beside the count.
            Assert.Equal(1, Convert.ToInt32(sums.Select("cust_id='cust-1'")[0]["contact_sum"]));
            Assert.Equal("Price list", sums.Select("cust_id='cust-1'")[0]["contact_title"]);

            frmBase pool = CrmUi.Open("crm.OpenCust");
            DataTable open = (DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(pool, "grdOpenCust").DataSource;
            // The public pool holds only cust-4.
            Assert.Equal(new[] { "cust-4" }, open.Rows.Cast<DataRow>().Select(r => r["cust_id"].ToString()).ToArray());
            CrmUi.Tick(open, "cust-4");
            // Choosing the office off-sales sets the owner to user sales and clears is_force_cust.
            Ui.Dialogs(() => Ui.Call(pool, "SetOwner"), Pick("cboOffice", "off-sales"), Ok);
            Assert.Equal("sales", CrmUi.Cust("cust-4")["relate_user_code"]);
            Assert.Equal("F", CrmUi.Cust("cust-4")["is_force_cust"]);
            // Searching the pool again finds nothing, so cust-4 has left it.
            Ui.Call(pool, "_SearchData", "");
            Assert.Empty(((DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(pool, "grdOpenCust").DataSource).Rows.Cast<DataRow>());
        }

        // Merge: the ticked customer is the main one; the chosen duplicate's linkmen move to it and the
        // duplicate is marked merged and deleted.
        [Fact]
        public void DuplicateCustomerIsMergedIntoTheTickedOne()
        {
            frmBase list = CrmUi.Open("crm.All.List");
            Ui.Click(list, "btnRefresh");
            CrmUi.Tick(Rows(list), "cust-3");
            // Handler for the merge dialog: sets the lookup to the duplicate's id and presses OK.
            Action<Form> choose(string id) => f =>
            {
                Ui.Find<PrivoVik.Client.Controls.CLookUpEdit>(f, "lueCust").KeyValue = id;
                ((Button)Ui.Find<Control>(f, "btnOK")).PerformClick();
            };
            // The ticked cust-3 is the main customer; cust-6 is merged into it, and the result
            // message is answered by Ok.
            Ui.Dialogs(() => Ui.Call(list, "btnCustCat_Click", null, EventArgs.Empty), choose("cust-6"), Ok);
            // The duplicate's linkman lm-7 now belongs to cust-3.
            Assert.Equal("cust-3", Ui.Rows("PrivoVik.CRM.Server.CBizCrmLinkman", "linkman_id", "lm-7").Rows[0]["cust_id"]);
            DataRow merged = CrmUi.Cust("cust-6");
            Assert.Equal("T", merged["merged"]);
            // The duplicate stays stored, marked merged and pointing to cust-3.
            Assert.Equal("cust-3", merged["merge_tag_cust_id"]);
        }

        // The customer list's import dialog: without a file it refuses; a workbook is then read through the OleDb
        // Jet/ACE provider, which Mono lacks, so the error is shown and nothing is imported (README).
        [Fact]
        public void ImportDialogRefusesAMissingFileAndShowsTheProviderError()
        {
            frmBase list = CrmUi.Open("crm.All.List");
            string file = System.IO.Path.Combine(Files.Folder, "CustInfo-" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".xls");
            using (var stream = System.IO.File.Create(file))
                new NPOI.HSSF.UserModel.HSSFWorkbook().Write(stream);
            // The customer count before the import, compared after it.
            int before = Ui.Proxy("PrivoVik.CRM.Server.CBizCrmCustInfo").Select("").Tables[0].Rows.Count;
            List<string> texts = Ui.Dialogs(() => Ui.Call(list, "ImportData"), f => Ui.Later(f, () =>
            {
                // Import with no file chosen raises the missing-file message; then the path is
                // filled and the second Import raises the provider error, each answered by one Ok
                // in that order.
                Ui.Click(f, "btnImport");
                Ui.Find<Control>(f, "bteFilePath").Text = file;
                Ui.Click(f, "btnImport");
                f.Close();
            }), Ok, Ok);
            Assert.Equal(new[] { "找不到要导入的文件，请重新选择!", "OleDb is not implemented." }, texts);
            Assert.Equal(before, Ui.Proxy("PrivoVik.CRM.Server.CBizCrmCustInfo").Select("").Tables[0].Rows.Count);
        }

        // Import (server side; the client's own reading goes through the OleDb Jet/ACE providers, absent on Mono):
        // the sheet's rows become latent customers with their main linkman, a name that exists is rejected.
        [Fact]
        public void ImportTakesNewCustomersAndRejectsKnownNames()
        {
            // The import runs as user-admin.
            Ui.Login("user-admin");
            var book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            var sheet = book.CreateSheet("CustInfo");
            // A header row, then two customers: the first name is already stored and is rejected,
            // the second is new.
            string[][] cells = { new[] { "客户名称", "国家", "联系人", "邮箱" }, new[] { "Rhein Handel GmbH", "DE", "Hans", "h@x.example" },
                new[] { "Lyon Maison SARL", "FR", "Claire Petit", "claire@lyon-maison.example" } };
            for (int r = 0; r < cells.Length; r++)
            {
                var row = sheet.CreateRow(r);
                for (int c = 0; c < cells[r].Length; c++)
                    row.CreateCell(c).SetCellValue(cells[r][c]);
            }
            var bytes = new System.IO.MemoryStream();
            book.Write(bytes);
            DataSet result = ((PrivoVik.CRM.Common.IBizCustOperator)CApp.CreateObject("PrivoVik.CRM.Server.CBizCustOperator"))
                .ImportCust(Convert.ToBase64String(bytes.ToArray()), "CustInfo");
            // Table 1 lists rejected rows by spreadsheet row: the first data row is index 1, which
            // counts as row 2 with the header as row 1.
            Assert.Equal(2, result.Tables[1].Rows[0]["xlsrow"]);
            // Table 3's first cell is the count imported, here 1.
            Assert.Equal(1, result.Tables[3].Rows[0][0]);
            string id = result.Tables[2].Rows[0]["custid"].ToString();
            Assert.Equal("Lyon Maison SARL", CrmUi.Cust(id)["cust_name"]);
            // The imported customer is latent, type "1".
            Assert.Equal("1", CrmUi.Cust(id)["cust_type"]);
            // Its main linkman carries the email from the sheet.
            Assert.Equal("claire@lyon-maison.example", Ui.Rows("PrivoVik.CRM.Server.CBizCrmLinkman", "cust_id", id).Rows[0]["email"]);
        }
    }
}
