/*
 * Drives the base-data screens and dialogs as a logged-in user and checks what they store. Each
 * test opens a screen by menu key through Ui.Open, or builds a dialog itself, then clicks named
 * controls. The message boxes met on the way are answered by the handlers passed to Ui.Dialogs, in
 * the order they appear, and the texts it returns are compared with the expected messages. Results
 * are read back through server proxies or CApp.CreateObject. Records a test creates itself get ids
 * from NewName, so a rerun is unlikely to hit an id left from an earlier run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.BaseData.Client;
using PrivoVik.BaseData.Common;
using PrivoVik.Common;
using Xunit;

namespace PrivoVik.Tests.BaseData
{
    /// <summary>The base-data screens (001) and their dialogs against the in-process stand-in.</summary>
    [Collection("BaseData")]
    public class BaseDataScreenTests
    {
        /// <summary>Adds a row of column/value pairs.</summary>
        private static DataRow Row(DataTable table, params object[] pairs)
        {
            // pairs alternates column name and value, so ("a", 1, "b", 2) sets a=1 and b=2; an odd
            // count makes pairs[i + 1] throw. The row is added to the table, so it is in the Added
            // state when the test passes its set to Update.
            DataRow row = table.NewRow();
            for (int i = 0; i < pairs.Length; i += 2) row[(string)pairs[i]] = pairs[i + 1];
            table.Rows.Add(row);
            return row;
        }

        private static string NewName(string prefix)
        {
            // The result is the prefix plus the first six hex characters of a new Guid, e.g.
            // "off-" plus six characters; OfficeWithUsersKeepsItsSubOffices relies on that length
            // when it takes Substring(4, 3).
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        // Every base-data and permission menu item opens its screen and loads its rows.
        [Theory]
        [InlineData("wd.Schedule"), InlineData("wd.Task"), InlineData("bs.User"), InlineData("bs.Office"), InlineData("bs.CompanyInfo")]
        [InlineData("bs.Codedict"), InlineData("bs.Country"), InlineData("bs.City"), InlineData("bs.Rate"), InlineData("bs.BillSequence")]
        [InlineData("bs.StatusDefine"), InlineData("bs.Attachment"), InlineData("sys.Role"), InlineData("sys.FunctionConfig")]
        [InlineData("sys.Menuitem"), InlineData("sys.ClientManage"), InlineData("sys.Check")]
        public void MenuOpensItsScreen(string menu)
        {
            // Ui.Open runs inside Ui.Dialogs with no handlers, so any message box raised while the
            // screen loads shows up in texts and fails Assert.Empty. An exception is kept in fault
            // and asserted afterwards.
            Ui.Login("user-admin");
            Form screen = null;
            List<string> texts = new List<string>();
            Exception fault = null;
            texts = Ui.Dialogs(() =>
            {
                try { screen = Ui.Open(menu); }
                catch (Exception e) { fault = e; }
            });
            Assert.Null(fault);
            Assert.Empty(texts);
            Assert.True(screen.Visible);
            // Closing the screen is expected to dispose it, which IsDisposed checks.
            Ui.Close(screen);
            Assert.True(screen.IsDisposed);
        }

        // A new code type is stored at once; an empty id and an id in use are refused.
        [Fact]
        public void CodeTypeIsAddedAndNeedsAFreeId()
        {
            Ui.Login("user-admin");
            Form codes = Ui.Open("bs.Codedict");
            string id = NewName("Type ");
            // The first handler drives the new-type dialog; the two Ui.Answer handlers dismiss the
            // two refusal boxes in the order they appear.
            List<string> texts = Ui.Dialogs(() => Ui.Click(codes, "mnuNewType"),
                f => Ui.Later(f, () =>
                {
                    // First OK with both boxes empty gives the first message. The id "Currency",
                    // already in use, gives the second. Then the fresh id is accepted, with the
                    // name from the second try still in its box.
                    Ui.Click(f, "btnOk");
                    Ui.Find<TextBox>(f, "txt_type_id").Text = "Currency";
                    Ui.Find<TextBox>(f, "txt_type_name").Text = "重复";
                    Ui.Click(f, "btnOk");
                    Ui.Find<TextBox>(f, "txt_type_id").Text = id;
                    Ui.Click(f, "btnOk");
                }),
                Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.OK));
            Assert.Equal(new[] { "类型编号和类型名称不能为空!", "类型编号已存在!" }, texts);
            // The name typed for the refused attempt is the one stored with the new type.
            DataRow type = Ui.Rows("PrivoVik.BaseData.Server.CBizBsCodetype", "type_id", id).Rows[0];
            Assert.Equal("重复", type["type_name"]);
            // code_grand is compared as text, whatever its column type.
            Assert.Equal("1", type["code_grand"].ToString());
            // The new id must be the Tag of a node one level below the roots of trvType.
            Assert.Contains(id, Ui.Get<TreeView>(codes, "trvType").Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Select(n => (string)n.Tag));
            Ui.Close(codes);
        }

        // A status type added from the tree is saved with the other definitions and read back.
        [Fact]
        public void StatusTypeIsDefined()
        {
            Ui.Login("user-admin");
            Form status = Ui.Open("bs.StatusDefine");
            string id = NewName("st.");
            // Here the fields are set directly in the handler and only the OK click is deferred
            // through Ui.Later.
            Ui.Dialogs(() => Ui.Click(status, "mnuAddType"), f =>
            {
                Ui.Find<TextBox>(f, "txt_type_id").Text = id;
                Ui.Find<TextBox>(f, "txt_type_name").Text = "出货状态";
                Ui.Find<TextBox>(f, "txt_table_name").Text = "sm_shipping";
                Ui.Find<TextBox>(f, "txt_key_field_name").Text = "shipping_id";
                Ui.Later(f, () => Ui.Click(f, "btnOk"));
            });
            // The new type is stored only by btnSave; its confirmation box is answered OK.
            Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(status, "btnSave"), Ui.Answer(DialogResult.OK)));
            DataSet defined = ((IBizStatusOperator)CApp.CreateObject("PrivoVik.BaseData.Server.CBizStatusOperator")).GetStatusDefine();
            Assert.Equal("sm_shipping", defined.Tables["bs_status_type"].Select("type_id='" + id + "'")[0]["table_name"]);
            // This only checks that status values exist; they are not tied to the new type here.
            Assert.NotEmpty(defined.Tables["bs_status_value"].Rows.Cast<DataRow>());
            Ui.Close(status);
        }

        // A client machine is edited in its dialog (remark, disabled) and saved, then deleted.
        [Fact]
        public void ClientMachineIsEditedAndDeleted()
        {
            Ui.Login("user-admin");
            // The machine row is inserted through the proxy, so the list has a row to edit.
            // SelectById("none") is used only to get the table's shape to add to.
            IBizBase clients = Ui.Proxy("PrivoVik.BaseData.Server.CBizBsClientverify");
            string id = NewName("pc-");
            DataSet ds = clients.SelectById("none");
            Row(ds.Tables[0], "client_id", id, "username", "admin", "hostname", "host-" + id, "verifycode", "1234", "isdisable", "F");
            clients.Update(ds);

            Form list = Ui.Open("sys.ClientManage");
            var grid = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(list, "grvClient");
            // Single throws unless exactly one grid row has the id, so btnEdit acts on the
            // inserted machine.
            grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).Single(h => (string)grid.GetDataRow(h)["client_id"] == id);
            // The trailing Ui.Answer answers Yes to a message box raised during the edit.
            Ui.Dialogs(() => Ui.Click(list, "btnEdit"), f => Ui.Later(f, () =>
            {
                Ui.Type(Ui.Find<TextBox>(f, "txt_remark"), "财务室");
                // Clicking the check box is what turns isdisable from F to T in the stored row.
                Ui.Click(f, "chkDisable");
                Ui.Click(f, "btnSave");
                Ui.Click(f, "btnClose");
            }), Ui.Answer(DialogResult.Yes));
            DataRow saved = clients.SelectById(id).Tables[0].Rows[0];
            Assert.Equal("财务室", saved["remark"]);
            Assert.Equal("T", saved["isdisable"]);

            // No handler is given for the delete; the row's absence is checked straight through
            // the proxy.
            Ui.Click(list, "btnDelete");
            Assert.Empty(clients.SelectById(id).Tables[0].Rows.Cast<DataRow>());
            Ui.Close(list);
        }

        // The surcharge dialog of a quotation line: new lines belong to the line, amount = quantity x
        // price, a line without a name is refused, and the line's total comes back.
        [Fact]
        public void SkuSurchargesAddUpForTheLine()
        {
            Ui.Login("user-admin");
            // dsAll holds the lines of every SKU. The sku-2 row with amount 100 must not count
            // toward sku-1's total.
            DataSet all = new CDsBsSkuBizCost();
            Row(all.Tables["bs_sku_biz_cost"], "sku_cost_id", "c-other", "biz_sku_id", "sku-2", "biz_id", "qt-1", "biz_type", "QT", "cost_name_cn", "其他行", "amount", 100m);
            FrmSkuBizCost dialog = new FrmSkuBizCost();
            dialog.bizType = "QT";
            dialog.bizId = "qt-1";
            dialog.bizSkuId = "sku-1";
            dialog.dsAll = all;
            DialogResult result = DialogResult.None;
            List<string> texts = Ui.Dialogs(() => result = dialog.ShowDialog(),
                f => Ui.Later(f, () =>
                {
                    // lines as the grid adds them: a new row of the dialog's table, then its cells
                    DataTable lines = all.Tables["bs_sku_biz_cost"];
                    // Row a gets quantity and price but no amount; the dialog works it out as 2 x
                    // 3.5 = 7.
                    DataRow a = lines.NewRow();
                    a["cost_name_cn"] = "包装费";
                    a["quantity"] = 2m;
                    a["price"] = 3.5m;
                    lines.Rows.Add(a);
                    // Row b gets only amount 5. The first OK finds it without a name and shows the
                    // refusal; after the name is set, the second OK closes the dialog.
                    DataRow b = lines.NewRow();
                    lines.Rows.Add(b);
                    b["amount"] = 5m;
                    Ui.Click(f, "btnOk");
                    b["cost_name_cn"] = "运费";
                    Ui.Click(f, "btnOk");
                }),
                Ui.Answer(DialogResult.OK));
            Assert.Equal(new[] { "费用名称不能为空!" }, texts);
            Assert.Equal(DialogResult.OK, result);
            // 12 = 7 for row a + 5 for row b, with the 100 of sku-2 left out.
            Assert.Equal(12m, dialog.decSubjoinAmount);
            Assert.Equal("F", dialog.IsChangeCostPrice);
            // The two new rows got biz_sku_id sku-1 and biz_type QT from the dialog's properties,
            // since the test never set them.
            DataRow[] mine = all.Tables["bs_sku_biz_cost"].Select("biz_sku_id='sku-1'");
            Assert.Equal(2, mine.Length);
            Assert.All(mine, r => Assert.Equal("QT", r["biz_type"]));
            Assert.Equal(7m, mine.Single(r => (string)r["cost_name_cn"] == "包装费")["amount"]);
        }

        // The schedules of a business record: one added from its dialog takes the record's id and the
        // title made from the record by the schedule config, and is listed for that record only.
        [Fact]
        public void RecordSchedulesAreAddedAndListed()
        {
            Ui.Login("user-admin");
            // The record is read from the server so ShowForm gets a full task-2 row.
            DataRow task = Ui.Proxy("PrivoVik.BaseData.Server.CBizBsTask").SelectById("task-2").Tables[0].Rows[0];
            FrmRelateSchedule related = new FrmRelateSchedule();
            related.BizType = "bs.tasklist";
            // The first handler works on the related-schedule form: btnAdd opens the schedule
            // dialog, which the second handler fills and confirms, then btnClose closes the list.
            Ui.Dialogs(() => related.ShowForm(task),
                f => Ui.Later(f, () =>
                {
                    Ui.Click(related, "btnAdd");
                    Ui.Click(related, "btnClose");
                }),
                f =>
                {
                    // Ui.Enter sets the KeyValue of the actor lookup to user-sales, the actor
                    // checked below.
                    Ui.Enter(Ui.Get<Control>(f, "lueActorMulti"), "KeyValue", "user-sales");
                    Ui.Later(f, () => Ui.Click(f, "btnOk"));
                });
            // SearchSchedule takes key|value pairs, each ended by ';'.
            DataSet found = ((IBizScheduleOperator)CApp.CreateObject("PrivoVik.BaseData.Server.CBizScheduleOperator")).SearchSchedule("bizType|bs.tasklist;bizId|task-2;");
            DataRow schedule = found.Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal("任务提醒: 客户回访", schedule["schedule_title"]);
            Assert.Equal("user-sales", schedule["actor_id"]);
            // task-1 finds nothing, so the new schedule is tied to task-2 only.
            Assert.Empty(((IBizScheduleOperator)CApp.CreateObject("PrivoVik.BaseData.Server.CBizScheduleOperator")).SearchSchedule("bizType|bs.tasklist;bizId|task-1;").Tables[0].Rows.Cast<DataRow>());
        }

        // A rate is added under a home currency; a currency pair that has a rate already is refused.
        [Fact]
        public void RateIsAddedOncePerCurrencyPair()
        {
            Ui.Login("user-admin");
            Form rates = Ui.Open("bs.Rate");
            TreeView currencies = Ui.Get<TreeView>(rates, "Currency_treeView");
            // RMB is picked by name among the children of the first root; the saved rate has it as
            // its domestic currency.
            currencies.SelectedNode = currencies.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Name == "RMB");
            List<string> texts = Ui.Dialogs(() => Ui.Click(rates, "btnNew"),
                f => Ui.Later(f, () =>
                {
                    // USD already has a rate under RMB, so the first save is refused. CAD with a
                    // rate of 5.1 is then saved.
                    Ui.Get<Control>(f, "Original_comboBox").Text = "USD";
                    Ui.Click(f, "bt_save");
                    Ui.Get<Control>(f, "Original_comboBox").Text = "CAD";
                    Ui.Get<RadioButton>(f, "rate_radio").Checked = true;
                    Ui.Get<PrivoVik.Client.Controls.CSpinEdit>(f, "Rate_textBox").Value = 5.1m;
                    Ui.Click(f, "bt_save");
                }),
                Ui.Answer(DialogResult.OK));
            Assert.Equal(new[] { "原币已经存在, 请重新选择" }, texts);
            DataRow rate = Ui.Proxy("PrivoVik.BaseData.Server.CBizBsRate").Select("").Tables[0].Select("Foreign_currency='CAD'").Single();
            Assert.Equal("RMB", rate["domestic_currency"]);
            // Compared as decimal, so the stored numeric type of change_rate does not matter.
            Assert.Equal(5.1m, Convert.ToDecimal(rate["change_rate"]));
            Ui.Close(rates);
        }

        // The tasks list opened from the work desk shows the user's open tasks (principal, status 0 or 1).
        [Fact]
        public void TaskListShowsTheOpenTasksOfAPrincipal()
        {
            Ui.Login("user-admin");
            // The second argument is a filter of key=value pairs split by ';', with a comma list
            // for the statuses.
            Form list = Ui.Open("wd.Task", "principal=user-admin;task_status=0,1");
            // DataSource is read by reflection on the control. It can be a DataView or a
            // DataTable, and the next line handles both.
            object source = Ui.Get<Control>(list, "grdList").GetType().GetProperty("DataSource").GetValue(Ui.Get<Control>(list, "grdList"), null);
            DataTable shown = source is DataView ? ((DataView)source).ToTable() : (DataTable)source;
            Assert.Contains("task-1", shown.Rows.Cast<DataRow>().Select(r => (string)r["task_id"]));
            Assert.All(shown.Rows.Cast<DataRow>(), r =>
            {
                Assert.Equal("user-admin", r["principal_id"]);
                // task_status is compared as a string, so it must be stored as "0" or "1".
                Assert.Contains((string)r["task_status"], new[] { "0", "1" });
            });
            Ui.Close(list);
        }

        // A country entered in the grid is saved; deleting it afterwards only flags it as deleted.
        [Fact]
        public void CountryIsSavedThenSoftDeleted()
        {
            Ui.Login("user-admin");
            Form countries = Ui.Open("bs.Country");
            string name = NewName("国");
            // btnNew adds one unsaved row to the screen's data set.
            Ui.Click(countries, "btnNew");
            DataTable grid = Ui.Get<DataSet>(countries, "dsCountry").Tables["bs_country"];
            // DataViewRowState.Added finds only rows not yet saved; Single fails unless btnNew
            // added exactly one.
            DataRow added = grid.Select("", "", DataViewRowState.Added).Single();
            added["country_name"] = name;
            added["country_name_en"] = "Testland";
            added["country_2code"] = "TL";
            Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(countries, "btnSave"), Ui.Answer(DialogResult.OK)));
            IBizBase proxy = Ui.Proxy("PrivoVik.BaseData.Server.CBizBsCountry");
            DataRow saved = proxy.SelectByField("country_name", name).Tables[0].Rows.Cast<DataRow>().Single();
            // A fresh save stores deleted as F.
            Assert.Equal("F", saved["deleted"]);

            var view = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(countries, "grvCountry");
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(h => (string)view.GetDataRow(h)["country_name"] == name);
            // The delete reaches the server with the save that follows. Afterwards the row is
            // still there, with deleted set to T.
            Ui.Click(countries, "btnDelete");
            Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(countries, "btnSave"), Ui.Answer(DialogResult.OK)));
            Assert.Equal("T", proxy.SelectByField("country_name", name).Tables[0].Rows[0]["deleted"]);
            Ui.Close(countries);
        }

        // An office that still has users is not deleted.
        [Fact]
        public void OfficeWithUsersIsNotDeleted()
        {
            Ui.Login("user-admin");
            Form offices = Ui.Open("bs.Office");
            PrivoVik.Client.Controls.XTreeView tree = Ui.Get<PrivoVik.Client.Controls.XTreeView>(offices, "trvOffice");
            // Depth-first walk of the whole tree for the node whose Value is off-sales. The loop
            // stops as soon as that node is selected.
            Stack<TreeNode> todo = new Stack<TreeNode>(tree.Nodes.Cast<TreeNode>());
            while (todo.Count > 0 && tree.SelectedNode == null)
            {
                TreeNode n = todo.Pop();
                if ("off-sales".Equals(((PrivoVik.Client.Controls.XTreeNode)n).Value)) tree.SelectedNode = n;
                foreach (TreeNode c in n.Nodes) todo.Push(c);
            }
            // Yes confirms the delete question; OK dismisses the refusal.
            List<string> texts = Ui.Dialogs(() => Ui.Click(offices, "btnDelete"), Ui.Answer(DialogResult.Yes), Ui.Answer(DialogResult.OK));
            Assert.Contains("组织业务部存在用户,无法直接删除!", texts);
            // off-sales is still stored after the refusal.
            Assert.Single(Ui.Proxy("PrivoVik.BaseData.Server.CBizBsOffice").SelectById("off-sales").Tables[0].Rows.Cast<DataRow>());
            Ui.Close(offices);
        }

        // An office that still has users keeps its sub-offices too when its delete is refused.
        [Fact]
        public void OfficeWithUsersKeepsItsSubOffices()
        {
            Ui.Login("user-admin");
            IBizBase proxy = Ui.Proxy("PrivoVik.BaseData.Server.CBizBsOffice");
            DataSet ds = proxy.SelectById("none");
            string id = NewName("off-");
            // The sub-office sits under parent 0101 with a class_id of 0101 plus the first three
            // characters after "off-", e.g. off-a1b2c3 gives 0101a1b.
            Row(ds.Tables[0], "office_id", id, "class_id", "0101" + id.Substring(4, 3), "parent_id", "0101", "office_code", id, "office_name", "外贸一组", "active", "T", "deleted", "F");
            proxy.Update(ds);
            Form offices = Ui.Open("bs.Office");
            PrivoVik.Client.Controls.XTreeView tree = Ui.Get<PrivoVik.Client.Controls.XTreeView>(offices, "trvOffice");
            Stack<TreeNode> todo = new Stack<TreeNode>(tree.Nodes.Cast<TreeNode>());
            while (todo.Count > 0 && tree.SelectedNode == null)
            {
                TreeNode n = todo.Pop();
                if ("off-sales".Equals(((PrivoVik.Client.Controls.XTreeNode)n).Value)) tree.SelectedNode = n;
                foreach (TreeNode c in n.Nodes) todo.Push(c);
            }
            List<string> texts = Ui.Dialogs(() => Ui.Click(offices, "btnDelete"), Ui.Answer(DialogResult.Yes), Ui.Answer(DialogResult.OK));
            // Exactly these two boxes appear, so no other message comes up.
            Assert.Equal(new[] { "确定要删除当前组织吗?", "组织业务部存在用户,无法直接删除!" }, texts);
            // The sub-office survives the refused delete of its parent.
            Assert.Single(proxy.SelectById(id).Tables[0].Rows.Cast<DataRow>());
            Ui.Close(offices);
            // The inserted sub-office is read back and deleted through the proxy, leaving the
            // office tree as before.
            ds = proxy.SelectById(id);
            ds.Tables[0].Rows[0].Delete();
            proxy.Update(ds);
        }

        // The shared folders are read into a tree of Folder nodes, each child knowing its parent.
        [Fact]
        public void SharedFoldersFormATree()
        {
            Ui.Login("user-admin");
            IBizBase folders = Ui.Proxy("PrivoVik.BaseData.Server.CBizBsAttachmentFolder");
            DataSet ds = folders.SelectById("none");
            string child = NewName("fld-");
            // The new folder hangs under fld-share-1 with biz_type and biz_id both share, the pair
            // CreateFolderTree is asked for below.
            Row(ds.Tables[0], "folder_id", child, "folder_name", "报价模板", "parent_id", "fld-share-1", "biz_type", "share", "biz_id", "share");
            folders.Update(ds);
            Folder root = AttachmentUtility.CreateFolderTree("share", "share", false, false);
            Folder top = root.ChildFolders.Single(f => f.Id == "fld-share-1");
            Assert.Equal("公共资料", top.Name);
            // Assert.Same requires the child's Parent to be the very same Folder instance as top,
            // not an equal copy.
            Assert.Same(top, top.ChildFolders.Single(f => f.Id == child).Parent);
        }
    }
}
