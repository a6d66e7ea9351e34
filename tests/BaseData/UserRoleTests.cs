/*
 * Drives the user and role screens through the Ui helpers and checks what the server tables hold
 * afterwards. Each test logs in first, then opens a screen by its function id or calls a server
 * object by its class name. Rows needed only by one test are made by copying an existing row under
 * a fresh id and inserting the copy. Tree nodes are found with Node and Value, which the other
 * test classes in this folder also call. The data-rights test removes role-admin's rights at its
 * end, so tests run after it still see every user.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.Permission.Client;
using Xunit;

namespace PrivoVik.Tests.BaseData
{
    /// <summary>Users (001), roles, permissions and data rights (020) against the in-process stand-in.</summary>
    [Collection("BaseData")]
    public class UserRoleTests
    {
        /// <summary>
        /// Walks every level of the tree and returns the first node the predicate accepts. A
        /// missing node throws, so the test fails at the lookup and not later on a null node.
        /// </summary>
        internal static TreeNode Node(TreeView tree, Func<TreeNode, bool> test)
        {
            // The stack starts with the top-level nodes. Popping takes the last root first, and a
            // node's children are searched before its remaining siblings. When several nodes
            // match, this order decides which one comes back, so callers keep their predicates
            // narrow.
            Stack<TreeNode> todo = new Stack<TreeNode>(tree.Nodes.Cast<TreeNode>());
            while (todo.Count > 0)
            {
                TreeNode n = todo.Pop();
                if (test(n)) return n;
                foreach (TreeNode c in n.Nodes) todo.Push(c);
            }
            // Reached only after every node has been tested and none matched.
            throw new InvalidOperationException("no such node");
        }

        /// <summary>
        /// Gives null for a plain TreeNode, so a predicate such as "off-hq".Equals(Value(n)) is
        /// simply false there and needs no cast.
        /// </summary>
        internal static object Value(TreeNode n)
        {
            return n is XTreeNode ? ((XTreeNode)n).Value : null;
        }

        // A user added under an office is saved, and the roles picked for it are written at once.
        [Fact]
        public void UserIsAddedToAnOfficeWithARole()
        {
            Ui.Login("user-admin");
            Form users = Ui.Open("bs.User");
            XTreeView offices = Ui.Get<XTreeView>(users, "trvOffice");
            offices.SelectedNode = Node(offices, n => "off-hq".Equals(Value(n)));
            // A code such as "u3f9a1c", new on each run, so the lookup by user_code below matches
            // the row this test saved.
            string code = "u" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // The handlers follow the order the test expects the dialogs: the user dialog, then
            // the save message answered OK, then the role picker.
            List<string> texts = Ui.Dialogs(() => Ui.Click(users, "btnNew"),
                f => Ui.Later(f, () =>
                {
                    Ui.Type(Ui.Get<Control>(f, "txtUserCode"), code);
                    Ui.Type(Ui.Get<Control>(f, "txtUserName"), "新用户");
                    Ui.Click(f, "btnSave");
                    // The role picker is opened after btnSave and before btnClose, with no second
                    // save, so the assertion on the role links checks that ticking roles writes
                    // them on its own.
                    Ui.Click(f, "lklRole");
                    Ui.Click(f, "btnClose");
                }),
                Ui.Answer(DialogResult.OK),
                f =>
                {
                    CheckedListBox roles = Ui.Find<CheckedListBox>(f, "lstRole");
                    // FindIndex gives -1 if the item is missing, and SetItemChecked then throws an
                    // out-of-range error, so an absent role fails the test here.
                    roles.SetItemChecked(roles.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "业务员"), true);
                    Ui.Later(f, () => Ui.Click(f, "btnOk"));
                });
            Assert.Contains("保存成功", texts);
            // Rows[0] throws if the user was never saved.
            DataRow user = Ui.Rows("PrivoVik.BaseData.Server.CBizBsUser", "user_code", code).Rows[0];
            Assert.Equal("off-hq", user["office_id"]);
            // Comparing whole sequences also proves that the user holds no role besides
            // role-sales.
            Assert.Equal(new[] { "role-sales" }, Ui.Rows("PrivoVik.Permission.Server.CBizBsRoleUser", "user_id", (string)user["user_id"])
                .Rows.Cast<DataRow>().Select(r => (string)r["role_id"]));
            Ui.Close(users);
        }

        // A user whose every role is unticked in the role picker keeps none of them.
        [Fact]
        public void UserLosesTheRolesUnticked()
        {
            Ui.Login("user-admin");
            IBizBase users = Ui.Proxy("PrivoVik.BaseData.Server.CBizBsUser");
            string id = "user-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // The user-sales row is reused as the template for the new user.
            DataSet ds = users.SelectById("user-sales");
            ds.Tables[0].Rows[0]["user_id"] = id;
            ds.Tables[0].Rows[0]["user_code"] = id;
            // AcceptChanges makes the edited row Unchanged, which SetAdded requires; marked Added,
            // it is inserted as a new row by Update instead of changing user-sales.
            ds.AcceptChanges();
            ds.Tables[0].Rows[0].SetAdded();
            users.Update(ds);
            IBizBase links = Ui.Proxy("PrivoVik.Permission.Server.CBizBsRoleUser");
            // The table returned here supplies the columns for NewRow; the link row added to it
            // gives the new user one role.
            DataSet roles = links.SelectById("none");
            DataRow link = roles.Tables[0].NewRow();
            link["role_user_id"] = "ru-" + id;
            link["user_id"] = id;
            link["role_id"] = "role-sales";
            roles.Tables[0].Rows.Add(link);
            links.Update(roles);

            Form screen = Ui.Open("bs.User");
            // Focusing the new user's row makes btnEdit open that user.
            Ui.Focus(Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(screen, "grvUser"), "user_id", id);
            Ui.Dialogs(() => Ui.Click(screen, "btnEdit"),
                f => Ui.Later(f, () =>
                {
                    Ui.Click(f, "lklRole");
                    Ui.Click(f, "btnClose");
                }),
                f =>
                {
                    CheckedListBox picked = Ui.Find<CheckedListBox>(f, "lstRole");
                    // ToList copies the checked indices first, because unticking an item changes
                    // CheckedIndices while it is being walked.
                    foreach (int i in picked.CheckedIndices.Cast<int>().ToList())
                        picked.SetItemChecked(i, false);
                    Ui.Later(f, () => Ui.Click(f, "btnOk"));
                });
            // Every link row of the user is gone, not just the ticked one.
            Assert.Empty(Ui.Rows("PrivoVik.Permission.Server.CBizBsRoleUser", "user_id", id).Rows.Cast<DataRow>());
            Ui.Close(screen);
        }

        // A role added under an office and saved appears in the tree; ticking a function for it and
        // saving gives the role that permission.
        [Fact]
        public void RoleIsAddedAndGetsAPermission()
        {
            Ui.Login("user-admin");
            Form roles = Ui.Open("sys.Role");
            XTreeView offices = Ui.Get<XTreeView>(roles, "trvOffice");
            // Tag == null narrows the match to the untagged node among those whose value is
            // off-hq.
            offices.SelectedNode = Node(offices, n => "off-hq".Equals(Value(n)) && n.Tag == null);
            // A name such as "角色1a2b" that is new on each run, so the lookup by role_name finds
            // only this role.
            string name = "角色" + Guid.NewGuid().ToString("N").Substring(0, 4);
            Ui.Click(roles, "btnAdd");
            global::DevExpress.XtraGrid.Views.Grid.GridView grid = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(roles, "grvRole");
            // The name is written into the row focused after btnAdd.
            grid.SetFocusedRowCellValue(Ui.Get<global::DevExpress.XtraGrid.Columns.GridColumn>(roles, "colrole_name"), name);
            Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(roles, "btnSave"), Ui.Answer(DialogResult.OK)));
            // The generated role_id is read back by the unique name so that the role's tree node
            // and its permission rows can be found.
            string roleId = (string)Ui.Rows("PrivoVik.Permission.Server.CBizBsRole", "role_name", name).Rows[0]["role_id"];

            // Selecting the role's own node is what puts its functions into trvPermission for
            // ticking.
            offices.SelectedNode = Node(offices, n => roleId.Equals(Value(n)));
            XTreeView functions = Ui.Get<XTreeView>(roles, "trvPermission");
            ((XTreeNode)Node(functions, n => "bs.Codedict".Equals(Value(n)))).CheckState = CheckState.Checked;
            Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(roles, "btnSave"), Ui.Answer(DialogResult.OK)));
            // Exactly one permission row, bs.Codedict, is expected for the new role.
            Assert.Equal(new[] { "bs.Codedict" }, Ui.Rows("PrivoVik.Permission.Server.CBizBsRolePermission", "role_id", roleId)
                .Rows.Cast<DataRow>().Select(r => (string)r["permission_id"]));
            Ui.Close(roles);
        }

        // Functions ticked for a role and not saved are asked about on closing; Yes saves them.
        [Fact]
        public void RoleTicksAreSavedWhenTheClosingQuestionIsAnsweredYes()
        {
            Ui.Login("user-admin");
            string roleId = "role-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            IBizBase proxy = Ui.Proxy("PrivoVik.Permission.Server.CBizBsRole");
            DataSet role = proxy.SelectById("role-sales");
            // The chained assignment sets role_id and role_name to the same new value, for example
            // "role-1a2b3c".
            role.Tables[0].Rows[0]["role_id"] = role.Tables[0].Rows[0]["role_name"] = roleId;
            role.AcceptChanges();
            role.Tables[0].Rows[0].SetAdded();
            proxy.Update(role);
            Form roles = Ui.Open("sys.Role");
            XTreeView offices = Ui.Get<XTreeView>(roles, "trvOffice");
            offices.SelectedNode = Node(offices, n => roleId.Equals(Value(n)));
            ((XTreeNode)Node(Ui.Get<XTreeView>(roles, "trvPermission"), n => "bs.Codedict".Equals(Value(n)))).CheckState = CheckState.Checked;
            // Closing with unsaved ticks brings up a question answered Yes, then the save message
            // answered OK.
            Assert.Contains("保存成功", Ui.Dialogs(() => roles.Close(), Ui.Answer(DialogResult.Yes), Ui.Answer(DialogResult.OK)));
            Assert.Equal(new[] { "bs.Codedict" }, Ui.Rows("PrivoVik.Permission.Server.CBizBsRolePermission", "role_id", roleId)
                .Rows.Cast<DataRow>().Select(r => (string)r["permission_id"]));
        }

        // A role picked shows its permissions ticked: a ticked function's box is drawn unlike an unticked one's.
        [Fact]
        public void RolePickedShowsItsPermissionsTicked()
        {
            Ui.Login("user-admin");
            Form roles = Ui.Open("sys.Role");
            XTreeView offices = Ui.Get<XTreeView>(roles, "trvOffice");
            // The first node whose value is role-sales is picked, and its users and permissions
            // load.
            offices.SelectedNode = Node(offices, n => "role-sales".Equals(Value(n)));
            // its users by name (the user list asks for the users whose deleted is "<>T")
            global::DevExpress.XtraGrid.Views.Grid.GridView users = Ui.Get<global::DevExpress.XtraGrid.GridControl>(roles, "grdRoleUser").MainView as global::DevExpress.XtraGrid.Views.Grid.GridView;
            // Row 0 shows the user's name, not the user_id stored in the column.
            Assert.Equal("业务员", users.GetRowCellDisplayText(0, "user_id"));
            // The permission tree is checked on its own tab page.
            Ui.Get<global::DevExpress.XtraTab.XtraTabControl>(roles, "tbcRole").SelectedTabPage = Ui.Get<global::DevExpress.XtraTab.XtraTabPage>(roles, "pgcPermission");
            XTreeView functions = Ui.Get<XTreeView>(roles, "trvPermission");
            // Looks up the state image that the node with the given value is drawn with.
            Func<string, System.Drawing.Bitmap> box = id => (System.Drawing.Bitmap)functions.StateImageList.Images[Node(functions, n => id.Equals(Value(n))).StateImageIndex];
            // wd.WorkDesk is expected ticked for role-sales and sm.ShippingList unticked.
            System.Drawing.Bitmap on = box("wd.WorkDesk"), off = box("sm.ShippingList");
            // Each index i is turned into x = i % width and y = i / width; with a 16 by 16 image,
            // i = 17 gives pixel (1, 1). The test passes if any pixel differs between the two
            // boxes.
            Assert.Contains(Enumerable.Range(0, on.Width * on.Height), i => on.GetPixel(i % on.Width, i / on.Width) != off.GetPixel(i % on.Width, i / on.Width));
            Ui.Close(roles);
        }

        // A role's data rights on a table of a module: the query right, a filter stored as criteria and
        // SQL, and an imported column right (listed by its caption), all saved with the role; the dialogs show
        // captions only.
        [Fact]
        public void RoleGetsDataRightsOnATable()
        {
            Ui.Login("user-admin");
            Form roles = Ui.Open("sys.Role");
            XTreeView offices = Ui.Get<XTreeView>(roles, "trvOffice");
            // Tag != null picks the tagged role-admin node rather than an untagged node with the
            // same value.
            offices.SelectedNode = Node(offices, n => "role-admin".Equals(Value(n)) && n.Tag != null);
            Ui.Get<global::DevExpress.XtraTab.XtraTabControl>(roles, "tbcRole").SelectedTabPage = Ui.Get<global::DevExpress.XtraTab.XtraTabPage>(roles, "pgcPermission");
            // Pending window messages run after the tab change, before the permission tree is
            // searched.
            Application.DoEvents();
            XTreeView functions = Ui.Get<XTreeView>(roles, "trvPermission");
            // The text is checked as well as the value, so the data-rights node is picked among
            // the grp.bs nodes.
            functions.SelectedNode = Node(functions, n => "grp.bs".Equals(Value(n)) && n.Text == "数据权限设置");
            CtlDataRightConfig rights = Ui.Get<CtlDataRightConfig>(roles, "ctlDataRight");
            // Collects what Layout.Faults reports for each of the three dialogs; it is asserted
            // empty once all three have closed.
            List<string> faults = new List<string>();

            Ui.Dialogs(() => Ui.Click(rights, "btnAddTable"), f =>
            {
                faults.AddRange(Layout.Faults(f));
                Ui.Find<ListBox>(f, "lstTable").SelectedValue = "bs_user";
                Ui.Later(f, () => Ui.Click(f, "btnOk"));
            });
            TreeView tables = Ui.Get<TreeView>(rights, "trvTable");
            // Single throws unless bs_user was added exactly once; its first child is the
            // query-right node that gets ticked.
            TreeNode query = tables.Nodes.Cast<TreeNode>().Single(n => (string)n.Tag == "bs_user").Nodes[0];
            tables.SelectedNode = query;
            query.Checked = true;
            Ui.Dialogs(() => Ui.Click(rights, "btnAddFilter"), f =>
            {
                faults.AddRange(Layout.Faults(f));
                // The filter built here is user_code = sales, picked by field id.
                Ui.Find<ComboBox>(f, "cboField").SelectedValue = "fld-user-code";
                Ui.Find<ComboBox>(f, "cboOperator").SelectedItem = "=";
                Ui.Find<TextBox>(f, "txtValue").Text = "sales";
                Ui.Later(f, () => Ui.Click(f, "btnOk"));
            });
            Ui.Dialogs(() => Ui.Click(rights, "btnImportColumn"), f =>
            {
                faults.AddRange(Layout.Faults(f));
                CheckedListBox columns = Ui.Find<CheckedListBox>(f, "lstColumn");
                // The column is picked by its caption 电话; the saved row is checked for the column
                // name tel.
                columns.SetItemChecked(columns.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "电话"), true);
                Ui.Later(f, () => Ui.Click(f, "btnOk"));
            });
            Assert.Empty(faults);
            Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(roles, "btnSave"), Ui.Answer(DialogResult.OK)));

            // The saved rights are read straight from the server object, apart from the screen.
            DataSet saved = ((PrivoVik.Permission.Common.IBizSbDataRight)CApp.CreateObject("PrivoVik.Permission.Server.CBizDataRightOperator")).SelectByRole("role-admin");
            DataRow right = saved.Tables["bs_data_right"].Rows.Cast<DataRow>().Single(r => (string)r["table_name"] == "bs_user");
            Assert.Equal("T", right["can_query"]);
            // Only the column and the value are checked within the condition, not its exact SQL
            // text.
            Assert.Contains("user_code", right["query_where_condition"].ToString());
            Assert.Contains("sales", right["query_where_condition"].ToString());
            // Exactly one filter row is expected on the picked field.
            Assert.Single(saved.Tables["bs_data_right_filter"].Rows.Cast<DataRow>().Where(r => (string)r["field_id"] == "fld-user-code"));
            Assert.Contains("tel", Ui.Rows("PrivoVik.Permission.Server.CBizBsDataRightRoleColumn", "role_id", "role-admin")
                .Rows.Cast<DataRow>().Select(r => (string)r["column_name"]));
            Ui.Close(roles);
            // the condition would hide the other users from the administrator in the tests that follow
            ((PrivoVik.Permission.Common.IBizSbDataRight)CApp.CreateObject("PrivoVik.Permission.Server.CBizDataRightOperator")).DeleteDataRightByRole("role-admin");
        }

        // Column rights imported for a role and refused at the question on leaving the role are not saved later.
        [Fact]
        public void ColumnRightsRefusedOnLeavingTheRoleAreNotSaved()
        {
            // Imports a column right for role-sales, refuses to save it on leaving the role, then
            // saves and checks that it was not written.
            Ui.Login("user-admin");
            Form roles = Ui.Open("sys.Role");
            XTreeView offices = Ui.Get<XTreeView>(roles, "trvOffice");
            offices.SelectedNode = Node(offices, n => "role-sales".Equals(Value(n)));
            Ui.Get<global::DevExpress.XtraTab.XtraTabControl>(roles, "tbcRole").SelectedTabPage = Ui.Get<global::DevExpress.XtraTab.XtraTabPage>(roles, "pgcPermission");
            Application.DoEvents();
            XTreeView functions = Ui.Get<XTreeView>(roles, "trvPermission");
            functions.SelectedNode = Node(functions, n => "grp.bs".Equals(Value(n)) && n.Text == "数据权限设置");
            CtlDataRightConfig rights = Ui.Get<CtlDataRightConfig>(roles, "ctlDataRight");
            Ui.Dialogs(() => Ui.Click(rights, "btnAddTable"), f =>
            {
                Ui.Find<ListBox>(f, "lstTable").SelectedValue = "bs_user";
                Ui.Later(f, () => Ui.Click(f, "btnOk"));
            });
            Ui.Dialogs(() => Ui.Click(rights, "btnImportColumn"), f =>
            {
                CheckedListBox columns = Ui.Find<CheckedListBox>(f, "lstColumn");
                columns.SetItemChecked(columns.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "电话"), true);
                Ui.Later(f, () => Ui.Click(f, "btnOk"));
            });
            // Leaving role-sales with unsaved changes asks 配置已修改，是否保存? exactly once, and No
            // discards the changes.
            Assert.Equal(new[] { "配置已修改，是否保存?" }, Ui.Dialogs(() => offices.SelectedNode = Node(offices, n => "role-admin".Equals(Value(n)) && n.Tag != null),
                Ui.Answer(DialogResult.No)));
            // Saving now must not bring back the changes refused on role-sales.
            Ui.Dialogs(() => Ui.Click(roles, "btnSave"), Ui.Answer(DialogResult.OK));
            // The refused column never reached role-sales' column rights.
            Assert.DoesNotContain("tel", Ui.Rows("PrivoVik.Permission.Server.CBizBsDataRightRoleColumn", "role_id", "role-sales")
                .Rows.Cast<DataRow>().Select(r => (string)r["column_name"]));
            Ui.Close(roles);
        }
    }
}
