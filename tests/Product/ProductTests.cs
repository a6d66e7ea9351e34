/*
 * Drives the product screens from their menus as a logged-in user and checks results against rows
 * read back from the server business objects through Ui.Rows, not only against what a form shows.
 * The tests cover the SKU list, editor, picker, groups, kinds, HS codes, info panel, workbook
 * import and scheme picker. Every test starts with QtUi.Login, and most end with QtUi.CloseAll.
 * They rely on shared data such as sku-1, sku-g1 and sku-g2. SelectNode, Settle and Workbook are
 * helpers for tree selection, message pumping and test files.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Product.Client;
using PrivoVik.Tests.BaseData;
using PrivoVik.Tests.Quotation;
using Xunit;

namespace PrivoVik.Tests.Product
{
    internal static class SheetExtensions
    {
        /// <summary>The row of the sheet, made when it is missing.</summary>
        public static NPOI.SS.UserModel.IRow CreateRow0(this NPOI.SS.UserModel.ISheet sheet, int r)
        {
            // Workbook fills a row cell by cell, so every call after the first must reuse the row
            // already made rather than create it again.
            return sheet.GetRow(r) ?? sheet.CreateRow(r);
        }
    }

    /// <summary>The product screens (023) from their menus against the in-process stand-in.</summary>
    [Collection("Product")]
    public class ProductTests
    {
        private static DataTable Skus(string field, string value)
        {
            // Reads the named server business object's rows whose field equals value, so asserts
            // see what was stored rather than what the form holds.
            return Ui.Rows("PrivoVik.Product.Server.CBizBsSku", field, value);
        }

        private static DataTable Shown(Form list)
        {
            // Called again after each action rather than kept, so every assert reads the table
            // bound to the grid at that moment.
            return (DataTable)Ui.Get<DevExpress.XtraGrid.GridControl>(list, "grdSku").DataSource;
        }

        internal static void SelectNode(TreeView tree, string text)
        {
            // First throws if no node has that text; when texts repeat, the first match in
            // depth-first order wins.
            TreeNode node = Flatten(tree.Nodes).First(n => n.Text == text);
            // Parents are expanded before selecting, and DoEvents lets the selection's handlers
            // run before the caller reads the list.
            for (TreeNode p = node.Parent; p != null; p = p.Parent) p.Expand();
            tree.SelectedNode = node;
            Application.DoEvents();
        }

        private static System.Collections.Generic.IEnumerable<TreeNode> Flatten(TreeNodeCollection nodes)
        {
            // Yields each node before its children, recursively over the whole tree, whether or
            // not the nodes are expanded.
            foreach (TreeNode n in nodes)
            {
                yield return n;
                foreach (TreeNode c in Flatten(n.Nodes)) yield return c;
            }
        }

        [Fact]
        public void SkuListBrowsesByGroupFiltersPagesAndDeletesTicked()
        {
            QtUi.Login();
            frmBase list = QtUi.Open("pr.Sku");
            TreeView tree = Ui.Find<TreeView>(list, "trvSkuGroup");
            SelectNode(tree, "家居用品");
            // the group and its sub-groups, not deleted ones
            Assert.Subset(new[] { "sku-g1", "sku-g11" }.ToHashSet(), Shown(list).Rows.Cast<DataRow>().Select(r => (string)r["group_id"]).ToHashSet());
            Assert.Superset(new[] { "P0001", "P0002" }.ToHashSet(), Shown(list).Rows.Cast<DataRow>().Select(r => (string)r["sku_code"]).ToHashSet());

            // With a page size of 3 and at least 4 records, page 1 of all products must hold
            // exactly 3 rows and a second page must exist.
            Ui.Get<PrivoVik.Client.Controls.CPageController>(list, "pclSku").PageSize = 3;
            SelectNode(tree, "所有产品");
            Assert.Equal(3, Shown(list).Rows.Count);
            PrivoVik.Client.Controls.CPageController pager = Ui.Get<PrivoVik.Client.Controls.CPageController>(list, "pclSku");
            Assert.True(pager.RecordCount >= 4);
            // the pager shows the page listed, and its first ">" lists the next rows
            Assert.Equal("1", Ui.Find<TextBox>(pager, "txtPage").Text);
            string[] first = Shown(list).Rows.Cast<DataRow>().Select(r => (string)r["sku_id"]).ToArray();
            Ui.Click(pager, "btnNext");
            Assert.Equal("2", Ui.Find<TextBox>(pager, "txtPage").Text);
            // No sku_id on page 2 may repeat one from page 1.
            Assert.Empty(first.Intersect(Shown(list).Rows.Cast<DataRow>().Select(r => (string)r["sku_id"])));

            // the find dialog's keys: name (Chinese or plain) in all groups
            FrmSkuFilter filter = Ui.Get<FrmSkuFilter>(list, "FrmFilter");
            Ui.Find<Control>(filter, "txtskuname").Text = "充电";
            // The name is typed into the filter form before btnFind shows it; the OK answer
            // applies it, and P0003 is expected as the only match across groups.
            Ui.Dialogs(() => Ui.Click(list, "btnFind"), Ui.Answer(DialogResult.OK));
            Assert.Equal("P0003", Shown(list).Rows.Cast<DataRow>().Single()["sku_code"]);

            // thumbnails on: the list is fetched again with the pictures' content
            Ui.Click(list, "btnSkuImg");
            // The refetched table gains a picture_content column but keeps the same filtered row.
            Assert.True(Shown(list).Columns.Contains("picture_content"));
            Assert.Equal("P0003", Shown(list).Rows.Cast<DataRow>().Single()["sku_code"]);

            // tick and delete: the row leaves the server
            string id = "sku-del-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            DataSet sku = new PrivoVik.Product.Common.CDsBsSku();
            DataRow r0 = sku.Tables[0].NewRow();
            r0["sku_id"] = id; r0["sku_code"] = "D" + id; r0["sku_name"] = "充电线 " + id; r0["group_id"] = "sku-g2"; r0["deleted"] = "F";
            sku.Tables[0].Rows.Add(r0);
            // A fresh SKU in sku-g2 is written straight through the server proxy, so the delete
            // never touches shared rows. Its name begins with the filter's search text, so
            // repeating the find lists it.
            Ui.Proxy("PrivoVik.Product.Server.CBizBsSku").Update(sku);
            Ui.Dialogs(() => Ui.Click(list, "btnFind"), Ui.Answer(DialogResult.OK));
            // With nothing ticked, delete only shows a message, dismissed by OK; all dialog texts
            // are joined and searched for it.
            Assert.Contains("请选择产品", string.Join("|", Ui.Dialogs(() => Ui.Click(list, "btnDelete"), Ui.Answer(DialogResult.OK))));
            // Ticking is done by setting the shown table's Selected column directly.
            Shown(list).Select("sku_id = '" + id + "'")[0]["Selected"] = true;
            // Yes confirms the delete and OK dismisses the following message; the untouched sku-3
            // must still be on the server.
            Ui.Dialogs(() => Ui.Click(list, "btnDelete"), Ui.Answer(DialogResult.Yes), Ui.Answer(DialogResult.OK));
            Assert.Empty(Skus("sku_id", id).Rows);
            Assert.Single(Skus("sku_id", "sku-3").Rows);
            QtUi.CloseAll();
        }
            /// <summary>
            /// The editor's current record through its dtsSku binding; tests read and set fields on
            /// it directly instead of through the controls.
            /// </summary>
            private static DataRowView Current(Form edit)
        {
            return (DataRowView)Ui.Get<BindingSource>(edit, "dtsSku").Current;
        }

        [Fact]
        public void SkuEditNewSavesWithSequenceCodeKindAttributesAndCopy()
        {
            QtUi.Login();
            FrmSkuEdit edit = new FrmSkuEdit();
            // The options string opens the editor for a new SKU with an empty group.
            QtUi.Main.AddForm(edit, "optype=new;groupid=", true);
            Application.DoEvents();
            // name and group are required: refused, nothing saved
            string first = (string)Current(edit)["sku_id"];
            string refused = string.Join("|", Ui.Dialogs(() => Ui.Click(edit, "btnSave"), Ui.Answer(DialogResult.OK)));
            Assert.Contains("品名需要填写", refused);
            Assert.Contains("所属产品组需要填写", refused);
            // The id the new record got on opening is absent from the server after both refusals.
            Assert.Empty(Skus("sku_id", first).Rows);

            Current(edit)["sku_name"] = "Glass vase";
            Current(edit)["group_id"] = "sku-g11";
            // the kind picker replaces the attributes by the chosen kind's
            Ui.Dialogs(() => Ui.Call(edit, "btnSkuKind_ButtonClick", null, null), k =>
            {
                SelectNode(Ui.Find<TreeView>(k, "xTreeView1"), "陶瓷");
                Ui.Click(k, "btnOk");
            });
            // The kind picker writes the chosen node's text into sku_kind_cd.
            Assert.Equal("陶瓷", Current(edit)["sku_kind_cd"]);
            Ui.Dialogs(() => Ui.Click(edit, "btnSave"), Ui.Answer(DialogResult.OK));
            DataRow saved = Skus("sku_id", first).Rows[0];
            // Only the prefix is checked: "SKU" followed by the current year and month as yyMM.
            Assert.StartsWith("SKU" + DateTime.Now.ToString("yyMM"), (string)saved["sku_code"]);
            // kind-g1 is the kind group of the node chosen in the picker, saved with the SKU.
            Assert.Equal("kind-g1", saved["kind_group_id"]);
            // The saved attributes are the chosen kind's two, read back in orderby order.
            Assert.Equal(new[] { "白色", "亮光" }, Ui.Rows("PrivoVik.Product.Server.CBizBsSkuAttri", "sku_id", first).Select("", "orderby").Select(r => (string)r["attri_value"]));

            // copy: a second SKU with its own code and copied attributes
            // (saving the picture key marks the SKU changed, so copy first asks to save: no)
            Ui.Dialogs(() => Ui.Click(edit, "btnCopy"), Ui.Answer(DialogResult.No));
            string second = (string)Current(edit)["sku_id"];
            // The copy gets a new id; saving it stores a second row with its own code and the same
            // two attributes.
            Assert.NotEqual(first, second);
            Ui.Dialogs(() => Ui.Click(edit, "btnSave"), Ui.Answer(DialogResult.OK));
            DataRow copy = Skus("sku_id", second).Rows[0];
            Assert.Equal("Glass vase", copy["sku_name"]);
            Assert.NotEqual(saved["sku_code"], copy["sku_code"]);
            Assert.Equal(2, Ui.Rows("PrivoVik.Product.Server.CBizBsSkuAttri", "sku_id", second).Rows.Count);

            edit.Dispose();

            // reopened for edit: the saved fields and attributes come back; a change is saved
            FrmSkuEdit again = new FrmSkuEdit();
            QtUi.Main.AddForm(again, "optype=edit;skuid=" + second, true);
            Assert.Equal(copy["sku_code"], Current(again)["sku_code"]);
            // Reopening loads the attribute rows into SkuAttriSet as well as the SKU fields.
            Assert.Equal(2, Ui.Get<DataSet>(again, "SkuAttriSet").Tables[0].Rows.Count);
            // another SKU's code is refused by the server; nothing is saved
            Current(again)["sku_code"] = saved["sku_code"];
            Assert.Contains("已存在", string.Join("|", Ui.Dialogs(() => Ui.Click(again, "btnSave"), Ui.Answer(DialogResult.OK))));
            // The refused code is not written: the server keeps the copy's code, and the form's
            // value is set back before the next save.
            Assert.Equal(copy["sku_code"], Skus("sku_id", second).Rows[0]["sku_code"]);
            Current(again)["sku_code"] = copy["sku_code"];
            Current(again)["materials"] = "钠钙玻璃";
            // a per-SKU formula needs its result column
            Ui.Click(again, "btnAddExpres");
            Assert.Contains("计算结果列不能为空", string.Join("|", Ui.Dialogs(() => Ui.Click(again, "btnSave"), Ui.Answer(DialogResult.OK))));
            // column_name fills the required result column; cust_id, the SKU's materials and its
            // name are what the lookup below searches by.
            DataRow formula = Ui.Get<DataSet>(again, "SkuExpresSet").Tables["bs_expres"].Rows[0];
            formula["column_name"] = "qt_sku.price";
            formula["cust_id"] = "cust-1";
            formula["scheme_name_en"] = "qt_sku.cost_price*1.2";
            Ui.Dialogs(() => Ui.Click(again, "btnSave"), Ui.Answer(DialogResult.OK));
            Assert.Equal("钠钙玻璃", Skus("sku_id", second).Rows[0]["materials"]);
            Assert.Equal("qt_sku.price", Ui.Rows("PrivoVik.Product.Server.CBizBsExpres", "sku_id", second).Rows[0]["column_name"]);
            // the quotation editor's formula lookup by customer, material and name finds it with the SKU's fields
            DataTable found = ((PrivoVik.Product.Common.IBizSkuManage)CApp.CreateObject("PrivoVik.Product.Server.CBizSkuManage"))
                .GetSkuList("cust|cust-1;materials|钠钙玻璃;name|Glass vase", false).Tables[2];
            // GetSkuList takes "key|value" pairs joined by ';', and its third table is expected to
            // hold this SKU with the saved materials.
            Assert.Equal("钠钙玻璃", found.Select("sku_id = '" + second + "'")[0]["materials"]);
            again.Dispose();
            QtUi.CloseAll();
        }

        [Fact]
        public void SkuEditCopyCancelledShowsTheSkuAgain()
        {
            QtUi.Login();
            FrmSkuEdit edit = new FrmSkuEdit();
            QtUi.Main.AddForm(edit, "optype=edit;skuid=sku-1", true);
            // No declines saving before the copy, so the form now holds a new id; cancelling with
            // Yes must bring back sku-1 as it was loaded.
            Ui.Dialogs(() => Ui.Click(edit, "btnCopy"), Ui.Answer(DialogResult.No));
            Assert.NotEqual("sku-1", Current(edit)["sku_id"]);
            Ui.Dialogs(() => Ui.Click(edit, "btnCancel"), Ui.Answer(DialogResult.Yes));
            Assert.Equal("sku-1", Current(edit)["sku_id"]);
            Assert.Equal("Ceramic vase", Current(edit)["sku_name"]);
            edit.Dispose();
            QtUi.CloseAll();
        }

        [Fact]
        public void SkuEditOfAMissingSkuSaysSo()
        {
            QtUi.Login();
            FrmSkuEdit edit = new FrmSkuEdit();
            // Two OK answers are queued; the test only needs the load-failure text among the
            // dialogs shown while the form opens.
            Assert.Contains("未能加载产品", string.Join("|", Ui.Dialogs(() => QtUi.Main.AddForm(edit, "optype=edit;skuid=sku-none", true),
                Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.OK))));
            edit.Dispose();
            QtUi.CloseAll();
        }
            /// <summary>
            /// Pumps messages 30 times with 10 ms sleeps, about 300 ms in all, for screens whose
            /// trees and lists fill after opening.
            /// </summary>
            private static void Settle()
        {
            for (int i = 0; i < 30; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        [Fact]
        public void SkuPickerReturnsTheTickedSkusOfAGroup()
        {
            QtUi.Login();
            // (in a lambda: Mono runs the form's static initializer, which reads the groups, when it compiles the caller)
            FrmSkuSelect picker = new Func<FrmSkuSelect>(() => FrmSkuSelect.Instance)();
            DialogResult result = DialogResult.None;
            // The callback runs while the modal picker is open; result is set only when
            // ShowMultiSelectDialog returns.
            Ui.Dialogs(() => result = picker.ShowMultiSelectDialog(), f =>
            {
                SelectNode(Ui.Find<TreeView>(f, "trvSkuGroup"), "电子产品");
                // OK with nothing ticked keeps the dialog open
                Ui.Click(f, "btnOk");
                Assert.True(f.Visible);
                // Ticks every row listed for the group, so SkuRows must match the list's row count
                // and every row must belong to sku-g2.
                foreach (DataRow r in Ui.Get<DataSet>(f, "mSkuSet").Tables[0].Rows) r["selected"] = true;
                Ui.Click(f, "btnOk");
            });
            Assert.Equal(DialogResult.OK, result);
            Assert.Superset(new[] { "P0003", "P0004" }.ToHashSet(), picker.SkuRows.Select(r => (string)r["sku_code"]).ToHashSet());
            Assert.All(picker.SkuRows, r => Assert.Equal("sku-g2", r["group_id"]));
            Assert.Equal(Ui.Get<DataSet>(picker, "mSkuSet").Tables[0].Rows.Count, picker.SkuRows.Count);
        }

        [Fact]
        public void SkuGroupsAddAndRefuseDeletingAGroupInUse()
        {
            QtUi.Login();
            frmBase form = QtUi.Open("pr.SkuGroup");
            TreeView tree = Ui.Find<TreeView>(form, "trvGroup");
            SelectNode(tree, "电子产品");
            // NewData adds the single Added row to dsGroup, which the test names before saving.
            Ui.Call(form, "NewData");
            DataTable groups = Ui.Get<DataSet>(form, "dsGroup").Tables[0];
            DataRow added = groups.Rows.Cast<DataRow>().Single(r => r.RowState == DataRowState.Added);
            added["group_name"] = "移动电源";
            string newId = (string)added["group_id"];
            Ui.Dialogs(() => Ui.Call(form, "SaveData"), Ui.Answer(DialogResult.OK));
            // The new group's parent is the group that was selected in the tree when it was added.
            Assert.Equal("sku-g2", Ui.Rows("PrivoVik.Product.Server.CBizBsSkuGroup", "group_id", newId).Rows[0]["parent_group_id"]);

            // a group holding SKUs, and one holding sub-groups, stay
            DevExpress.XtraGrid.Views.Grid.GridView view = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grvGroup");
            SelectNode(tree, "所有产品组");
            // Maps a group_id to its grid row handle; First throws if the row is not listed under
            // the current tree selection.
            Func<string, int> handle = id => Enumerable.Range(0, view.RowCount).First(i => (string)view.GetDataRow(i)["group_id"] == id);
            view.FocusedRowHandle = handle("sku-g2");
            // sku-g2 holds SKUs, so deleting it is refused and its row stays Unchanged instead of
            // being marked Deleted.
            Assert.Contains("不能删除", string.Join("|", Ui.Dialogs(() => Ui.Call(form, "DeleteData"), Ui.Answer(DialogResult.OK))));
            Assert.Equal(DataRowState.Unchanged, groups.Rows.Find("sku-g2").RowState);
            // re-parent: the new group's row dragged onto another group's node
            SelectNode(tree, "电子产品");
            view.FocusedRowHandle = handle(newId);
            TreeNode target = Flatten(tree.Nodes).First(n => n.Text == "家居用品");
            // The drop point lies two pixels inside the target node, converted to screen
            // coordinates as DragEventArgs carries them. The drop handler is called directly, with
            // no real drag.
            System.Drawing.Point at = tree.PointToScreen(new System.Drawing.Point(target.Bounds.X + 2, target.Bounds.Y + 2));
            Ui.Call(form, "trvGroup_DragDrop", tree, new DragEventArgs(null, 0, at.X, at.Y, DragDropEffects.Move, DragDropEffects.Move));
            Ui.Dialogs(() => Ui.Call(form, "SaveData"), Ui.Answer(DialogResult.OK));
            Assert.Equal("sku-g1", Ui.Rows("PrivoVik.Product.Server.CBizBsSkuGroup", "group_id", newId).Rows[0]["parent_group_id"]);
            SelectNode(tree, "家居用品");
            view.FocusedRowHandle = handle(newId);
            // The group is now empty and can be deleted; SaveData follows before the server is
            // checked.
            Ui.Call(form, "DeleteData");
            Ui.Dialogs(() => Ui.Call(form, "SaveData"), Ui.Answer(DialogResult.OK));
            Assert.Empty(Ui.Rows("PrivoVik.Product.Server.CBizBsSkuGroup", "group_id", newId).Rows);
            QtUi.CloseAll();
        }

        [Fact]
        public void SkuKindsEditGroupsAndAttributesAndDeleteAGroupWithItsAttributes()
        {
            QtUi.Login();
            frmBase form = QtUi.Open("pr.SkuKind");
            UctlSkuKind kinds = Ui.Find<UctlSkuKind>(form, "uctlSkuKind1");
            TreeView tree = Ui.Find<TreeView>(kinds, "xTreeView1");
            // Settle lets the kind tree fill before the selection, and again afterwards so the
            // selection's reload finishes.
            Settle();
            SelectNode(tree, "陶瓷");
            Settle();
            // a new kind group under the selected one; an empty name is refused first
            string group = null;
            Form edit = null;
            // Three handlers meet the dialogs in order. First the name dialog is confirmed while
            // empty. Then the refusal message is closed with OK. Last, the same name dialog is
            // given a name and confirmed again.
            string refused = string.Join("|", Ui.Dialogs(() => Ui.Click(kinds, "btnAddGroup"),
                g => { edit = g; Ui.Later(g, () => Ui.Click(g, "btnOk")); },
                w =>
                {
                    w.DialogResult = DialogResult.OK;
                    Ui.Later(edit, () => { Ui.Find<TextBox>(edit, "txtName").Text = "骨瓷"; Ui.Click(edit, "btnOk"); });
                }));
            Assert.Contains("组名称不能为空", refused);
            DataRow saved = Ui.Rows("PrivoVik.Product.Server.CBizBsSkuKindGroup", "group_name", "骨瓷").Rows[0];
            // The new kind group lands under kind-g1, the node selected before adding.
            Assert.Equal("kind-g1", saved["parent_group_id"]);
            group = (string)saved["group_id"];

            SelectNode(tree, "骨瓷");
            Settle();
            // Two clicks add two attribute rows, which are filled directly in the kind info table
            // before saving.
            Ui.Click(kinds, "btnAdd");
            Ui.Click(kinds, "btnAdd");
            DataTable info = ((DataTable)Ui.Get<BindingSource>(kinds, "dtsKindInfo").DataSource);
            info.Rows[0]["kind_name"] = "白度"; info.Rows[0]["default_value"] = "高";
            info.Rows[1]["kind_name"] = "透光"; info.Rows[1]["default_value"] = "是";
            Ui.Dialogs(() => Ui.Click(kinds, "btnSave"), Ui.Answer(DialogResult.OK));
            // Names are sorted before comparing, so the order they come back in does not matter.
            Assert.Equal(new[] { "白度", "透光" }, Ui.Rows("PrivoVik.Product.Server.CBizBsSkuKindInfo", "group_id", group).Rows.Cast<DataRow>().Select(r => (string)r["kind_name"]).OrderBy(n => n));

            // the picker hands back the chosen kind and its attributes
            Ui.Dialogs(() =>
            {
                // The picker is shown modally here; these asserts run only after the second
                // callback selects the new group and clicks OK.
                FrmSkuKindSelect select = new FrmSkuKindSelect();
                Assert.Equal(DialogResult.OK, select.ShowDialog());
                Assert.Equal(group, select.SelectGroupId);
                Assert.Equal(2, select.SkuAttribute.Tables[0].Rows.Count);
            }, k =>
            {
                Settle();
                SelectNode(Ui.Find<TreeView>(k, "xTreeView1"), "骨瓷");
                Ui.Click(k, "btnOk");
            });

            SelectNode(tree, "骨瓷");
            Settle();
            Ui.Click(kinds, "btnDeleteGroup");
            // Deleting the kind group removes its attribute rows too, checked in both server
            // tables.
            Assert.Empty(Ui.Rows("PrivoVik.Product.Server.CBizBsSkuKindGroup", "group_id", group).Rows);
            Assert.Empty(Ui.Rows("PrivoVik.Product.Server.CBizBsSkuKindInfo", "group_id", group).Rows);
            // a group with sub-groups stays
            SelectNode(tree, "电器");
            Settle();
            // kind-g2 has sub-groups, so the delete is refused with a message and its row stays on
            // the server.
            Assert.Contains("含有子信息", string.Join("|", Ui.Dialogs(() => Ui.Click(kinds, "btnDeleteGroup"), Ui.Answer(DialogResult.OK))));
            Assert.Single(Ui.Rows("PrivoVik.Product.Server.CBizBsSkuKindGroup", "group_id", "kind-g2").Rows);
            QtUi.CloseAll();
        }

        [Fact]
        public void HsDataGroupsCodesAndSelect()
        {
            QtUi.Login();
            frmBase form = QtUi.Open("pr.HsData");
            UctlHsData hs = Ui.Find<UctlHsData>(form, "uctlHsData1");
            TreeView tree = Ui.Find<TreeView>(hs, "xTreeView1");
            Settle();
            tree.SelectedNode = null;
            Ui.Dialogs(() => Ui.Click(hs, "btnAddGroup"), g =>
            {
                Ui.Find<TextBox>(g, "txtName").Text = "第94章 灯具";
                Ui.Click(g, "btnOk");
            });
            string group = (string)Ui.Rows("PrivoVik.Product.Server.CBizBsHsdataGroup", "group_name", "第94章 灯具").Rows[0]["group_id"];
            SelectNode(tree, "第94章 灯具");
            Settle();
            foreach (string code in new[] { "9405109000", "9405200000" })
            {
                // Each btnAdd makes a new current row, filled through the binding source before
                // the next is added.
                Ui.Click(hs, "btnAdd");
                DataRowView row = (DataRowView)Ui.Get<BindingSource>(hs, "dtsHsData").Current;
                row["hs_code"] = code;
                row["skuname"] = "灯具 " + code;
            }
            Ui.Dialogs(() => Ui.Click(hs, "btnSave"), Ui.Answer(DialogResult.OK));
            Assert.Equal(new[] { "9405109000", "9405200000" }, Ui.Rows("PrivoVik.Product.Server.CBizBsHsdata", "group_id", group).Rows.Cast<DataRow>().Select(r => (string)r["hs_code"]).OrderBy(c => c));

            // picking a code (the SKU editor's customs-no button)
            FrmHsData pick = new FrmHsData(true);
            DialogResult result = DialogResult.None;
            // The callback finds the row for one code and sets both the grid's focused row and the
            // binding source's position to it before btnSelect returns the code.
            Ui.Dialogs(() => result = pick.ShowForm(), f =>
            {
                UctlHsData u = Ui.Find<UctlHsData>(f, "uctlHsData1");
                Settle();
                SelectNode(Ui.Find<TreeView>(u, "xTreeView1"), "第85章 电机电气设备");
                Settle();
                DevExpress.XtraGrid.Views.Grid.GridView v = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(u, "grvKindInfo");
                int h = Enumerable.Range(0, v.RowCount).First(i => (string)v.GetDataRow(i)["hs_code"] == "8504403000");
                v.FocusedRowHandle = h;
                Ui.Get<BindingSource>(u, "dtsHsData").Position = h;
                Ui.Click(u, "btnSelect");
            });
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("8504403000", pick.HSCode);

            SelectNode(tree, "第94章 灯具");
            Settle();
            Ui.Click(hs, "btnDeleteGroup");
            Assert.Empty(Ui.Rows("PrivoVik.Product.Server.CBizBsHsdataGroup", "group_id", group).Rows);
            // Deleting the HS group also removes its codes from the server.
            Assert.Empty(Ui.Rows("PrivoVik.Product.Server.CBizBsHsdata", "group_id", group).Rows);
            QtUi.CloseAll();
        }

        [Fact]
        public void SkuInfoPanelShowsTheSkuAndItsAttributes()
        {
            QtUi.Login();
            SkuMiniInfoForm panel = SkuMiniInfoForm.GetForm();
            // GetForm returns one shared panel, so a second call must hand back the same instance.
            Assert.Same(panel, SkuMiniInfoForm.GetForm());
            panel.ShowInfo("sku-1");
            UctlPrdAttri body = panel.Controls.OfType<UctlPrdAttri>().Single();
            Assert.Equal("Ceramic vase", Ui.Get<DataSet>(body, "SkuSet").Tables[0].Rows[0]["sku_name"]);
            // Attribute names are compared in the order of their orderby column.
            Assert.Equal(new[] { "颜色", "釉面" }, Ui.Get<DataSet>(body, "SkuAttriSet").Tables[0].Select("", "orderby").Select(r => (string)r["attri_name"]));
        }
            /// <summary>
            /// Writes rows into a sheet of a new .xls file in the shared files folder. The first
            /// row always stays text, so it serves as the column captions. In later rows a cell
            /// that parses as decimal becomes a numeric cell, e.g. "45.5" becomes 45.5, and null
            /// cells are skipped so they read back empty. A second, empty sheet is added, so
            /// readers find two sheets.
            /// </summary>
            internal static string Workbook(params string[][] rows)
        {
            NPOI.HSSF.UserModel.HSSFWorkbook book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("产品");
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < rows[r].Length; c++)
                {
                    decimal n;
                    if (rows[r][c] == null) continue;
                    if (r > 0 && decimal.TryParse(rows[r][c], out n)) sheet.CreateRow0(r).CreateCell(c).SetCellValue((double)n);
                    else sheet.CreateRow0(r).CreateCell(c).SetCellValue(rows[r][c]);
                }
            book.CreateSheet("说明");
            string path = System.IO.Path.Combine(Files.Folder, "sku-import-" + Guid.NewGuid().ToString("N") + ".xls");
            using (System.IO.FileStream fs = System.IO.File.Create(path)) book.Write(fs);
            return path;
        }

        [Fact]
        public void ImportDialogReadsTheWorkbookAndSkuImportAddsSkusOnce()
        {
            QtUi.Login();
            string code = "IM" + Guid.NewGuid().ToString("N").Substring(0, 6);
            string path = Workbook(new[] { "产品编号", "产品名称", "材质", "长", "成本价" },
                new[] { code + "1", "Marble tray", "大理石", "300", "45.5" },
                new[] { code + "2", "Marble coaster", null, "100", "8" });

            // the lines' import dialog: every sheet, the header row as columns, empty cells DBNull
            FrmSkuImportForBiz dialog = new Func<FrmSkuImportForBiz>(() => FrmSkuImportForBiz.Instance)();
            DialogResult result = DialogResult.None;
            Ui.Dialogs(() => result = dialog.ShowForm("业务产品导入模板.xls"), f =>
            {
                Ui.Get<TextBox>(f, "txtFile").Text = path;
                Ui.Click(f, "btnOk");
            });
            Assert.Equal(DialogResult.OK, result);
            DataTable sheet = dialog.dsSku.Tables[dialog.sheetName];
            Assert.Equal("产品", dialog.sheetName);
            Assert.Equal(2, dialog.dsSku.Tables.Count);
            // The cell written as the number 45.5 is read back as the string "45.5".
            Assert.Equal("45.5", sheet.Rows[0]["成本价"]);
            Assert.Equal(DBNull.Value, sheet.Rows[1]["材质"]);
            // A missing file shows a message instead of throwing.
            Assert.Contains("请选择要导入的Excel文件", string.Join("|", Ui.Dialogs(() => dialog.LoadFile(path + ".none", null), Ui.Answer(DialogResult.OK))));

            // the SKU import: into the chosen group; a group is required and codes may not repeat
            FrmSkuImport import = new FrmSkuImport();
            // Import before SetGroup is refused with a message.
            Assert.Contains("请选择产品组", string.Join("|", Ui.Dialogs(() => import.Import(path, "产品"), Ui.Answer(DialogResult.OK))));
            import.SetGroup("sku-g2", "电子产品");
            Ui.Dialogs(() => import.Import(path, "产品"), Ui.Answer(DialogResult.OK));
            DataRow tray = Skus("sku_code", code + "1").Rows[0];
            Assert.Equal("Marble tray", tray["sku_name"]);
            Assert.Equal("sku-g2", tray["group_id"]);
            // cost_price comes back as a decimal, hence 45.5m.
            Assert.Equal(45.5m, tray["cost_price"]);
            // Importing the same workbook again is refused on its repeated codes, and the second
            // code still has a single row, so nothing was added twice.
            Assert.Contains("已存在", string.Join("|", Ui.Dialogs(() => import.Import(path, "产品"), Ui.Answer(DialogResult.OK))));
            Assert.Single(Skus("sku_code", code + "2").Rows);
            import.Dispose();
        }

        [Fact]
        public void SchemePickerSearchesByNoAndName()
        {
            QtUi.Login();
            int byName = -1, byNo = -1;
            // Ui.Type enters each search text before btnSearch. The row counts are read inside the
            // dialog and asserted after it closes with Cancel.
            Ui.Dialogs(() => new FrmSchemeSelect().ShowForm(), f =>
            {
                Ui.Type(Ui.Find<Control>(f, "txtschemename"), "石材");
                Ui.Click(f, "btnSearch");
                byName = ((DataTable)Ui.Get<DevExpress.XtraGrid.GridControl>(f, "grdScheme").DataSource).Rows.Count;
                Ui.Type(Ui.Find<Control>(f, "txtschemeid"), "S9");
                Ui.Click(f, "btnSearch");
                byNo = ((DataTable)Ui.Get<DevExpress.XtraGrid.GridControl>(f, "grdScheme").DataSource).Rows.Count;
                f.DialogResult = DialogResult.Cancel;
            });
            Assert.Equal(1, byName);
            // The name search finds one scheme, and the search with S9 in the number field finds
            // none.
            Assert.Equal(0, byNo);
        }
    }
}
