/*
 * Drives the order editor's three ways of adding lines, which are from a quotation, from a
 * workbook import and from the SKU picker tree, and after each save reads the stored order lines
 * back by order id. Each test adds its own order with a random six-character suffix on the number
 * so runs don't collide, logs in first and closes all forms before reading the stored rows. The
 * quotation test also checks the header's quotation number, both in the editor's dataset before
 * saving and in the stored header after.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Tests.BaseData;
using PrivoVik.Tests.Quotation;
using Xunit;

namespace PrivoVik.Tests.SaleOrder
{
    /// <summary>Order editor (so.SaleOrder): lines taken from a quotation (FrmSelectQtSku).</summary>
    [Collection("Quotation")]
    public class SaleOrderLinesFromQuotationTests
    {
        [Fact]
        public void QuotationLinesAreAddedToAnOrderAndSaved()
        {
            QtUi.Login();
            string id = SoUi.AddOrder("SOL" + Guid.NewGuid().ToString("N").Substring(0, 6), "cust-1");
            Form frm = QtUi.Open("so.SaleOrder", "action=edit;soid=" + id);
            Ui.Dialogs(() => Ui.Click(frm, "btnAddSkuFromQt"), f => Ui.Later(f, () =>
            {
                Ui.Get<TextBox>(f, "txtNo").Text = "QT26010001";
                Ui.Call(f, "SearchData");
                Ui.Call(f, "checkall", true);
                Ui.Call(f, "Confirm");
            }), Ui.Answer(DialogResult.No));   // no quotation documents
            // The quotation number is already on the editor's in-memory header before saving;
            // StartsWith allows more text after it.
            Assert.StartsWith("QT26010001", Ui.Get<DataSet>(frm, "dsSaleOrder").Tables["so_header"].Rows[0]["qt_no"].ToString());
            Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(frm, "btnSave"), Ui.Answer(DialogResult.OK)));
            QtUi.CloseAll();

            DataRow[] lines = Ui.Rows("PrivoVik.SaleOrder.Server.CBizSoSku", "so_id", id).Select();
            // Three materials are expected, sorted so the order the server returns them in does
            // not matter.
            Assert.Equal(new[] { "Ceramic", "G603", "Wood" }, lines.Select(r => (string)r["materials"]).OrderBy(m => m));
            Assert.Equal(100m, Convert.ToDecimal(lines.Single(r => (string)r["materials"] == "Ceramic")["cal_quantity"]));   // the quotation's quantity
            Assert.StartsWith("QT26010001", SoUi.Row("CBizSoHeader", id)["qt_no"].ToString());
        }

        [Fact]
        public void LinesImportedFromAWorkbookAreAddedToAnOrderAndSaved()
        {
            QtUi.Login();
            string id = SoUi.AddOrder("SOI" + Guid.NewGuid().ToString("N").Substring(0, 6), "cust-1");
            // a workbook laid out like the import template: the header row names the columns read
            var book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            var sheet = book.CreateSheet("产品");
            string[][] cells = { new[] { "石种", "中文品名", "销售数量", "单价", "金额" }, new[] { "G682", "黄锈石板", "20", "15", "300" } };
            for (int r = 0; r < cells.Length; r++)
                for (int c = 0; c < cells[r].Length; c++)
                    (sheet.GetRow(r) ?? sheet.CreateRow(r)).CreateCell(c).SetCellValue(cells[r][c]);
            string path = System.IO.Path.Combine(Files.Folder, "so-import-" + Guid.NewGuid().ToString("N") + ".xls");
            using (var fs = System.IO.File.Create(path)) book.Write(fs);

            Form frm = QtUi.Open("so.SaleOrder", "action=edit;soid=" + id);
            Assert.Contains("导入完成！", Ui.Dialogs(() => Ui.Click(frm, "btnImportSku"), f =>
            {
                Ui.Get<TextBox>(f, "txtFile").Text = path;
                Ui.Click(f, "btnOk");
            }, Ui.Answer(DialogResult.OK)));
            Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(frm, "btnSave"), Ui.Answer(DialogResult.OK)));
            QtUi.CloseAll();
            // Filtering on materials with Single fails if the import stored the G682 row twice or
            // not at all.
            DataRow line = Ui.Rows("PrivoVik.SaleOrder.Server.CBizSoSku", "so_id", id).Select("materials = 'G682'").Single();
            Assert.Equal("黄锈石板", line["sku_name_cn"]);
            // 20 × 15 = 300 matches the workbook's own amount cell, so either source gives the
            // expected 300.
            Assert.Equal(300m, Convert.ToDecimal(line["amount"]));
        }

        [Fact]
        public void CatalogSkusPickedAreAddedAsLinesAndSaved()
        {
            QtUi.Login();
            string id = SoUi.AddOrder("SOP" + Guid.NewGuid().ToString("N").Substring(0, 6), "cust-1");
            Form frm = QtUi.Open("so.SaleOrder", "action=edit;soid=" + id);
            // the SKU picker: a group chosen in its tree, its SKUs ticked
            Ui.Dialogs(() => Ui.Click(frm, "btnAddSkuBySelect"), f =>
            {
                TreeView tree = Ui.Find<TreeView>(f, "trvSkuGroup");
                // The lambda is declared as null first because it calls itself, and a lambda can't
                // name its own variable in its initializer; it flattens the tree parent-first at
                // every depth.
                Func<TreeNodeCollection, System.Collections.Generic.IEnumerable<TreeNode>> all = null;
                all = nodes => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(all(n.Nodes)));
                TreeNode group = all(tree.Nodes).First(n => n.Text == "电子产品");
                // Ancestors are expanded so the group node is visible before it is selected.
                for (TreeNode p = group.Parent; p != null; p = p.Parent) p.Expand();
                tree.SelectedNode = group;
                // Pending window messages from the selection are processed before the picker's SKU
                // table is read and ticked.
                Application.DoEvents();
                foreach (DataRow r in Ui.Get<DataSet>(f, "mSkuSet").Tables[0].Rows) r["selected"] = true;
                Ui.Click(f, "btnOk");
            }, Ui.Answer(DialogResult.No));   // no SKU documents
            Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(frm, "btnSave"), Ui.Answer(DialogResult.OK)));
            QtUi.CloseAll();
            // Superset: the order may hold lines besides the two picked SKUs, but both of them
            // must be stored.
            Assert.Superset(new System.Collections.Generic.HashSet<string> { "sku-3", "sku-4" },
                new System.Collections.Generic.HashSet<string>(Ui.Rows("PrivoVik.SaleOrder.Server.CBizSoSku", "so_id", id).Select().Select(r => r["sku_id"].ToString())));
        }
    }
}
