/*
 * Builds a one-row .xls product sheet in a temporary folder and imports it from the product list.
 * During the import it picks a group in the group picker tree, then checks which group the saved
 * product got. Ui.Dialogs hands the shown forms to its handlers in turn: first the import form,
 * then the group picker opened from it, then the message box, which is answered OK. It returns the
 * texts shown. The finally block removes the folder even when an assertion fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Tests.BaseData;
using PrivoVik.Tests.Quotation;
using Xunit;

namespace PrivoVik.Tests.Product
{
    /// <summary>The product group picker (FrmSkuGroupSelect) of the product import.</summary>
    [Collection("Product")]
    public class SkuGroupPickTests
    {
        [Fact]
        public void ProductsAreImportedIntoTheGroupPickedInTheTree()
        {
            QtUi.Login();
            string dir = Path.Combine(Path.GetTempPath(), "sku-group-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // The six-hex suffix gives each run a product code of its own, so the lookup by
                // sku_code below finds the row this run imported.
                string code = "GP" + Guid.NewGuid().ToString("N").Substring(0, 6), path = Path.Combine(dir, "skus.xls");
                NPOI.HSSF.UserModel.HSSFWorkbook book = new NPOI.HSSF.UserModel.HSSFWorkbook();
                NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("产品");
                // Row 0 carries the column captions and row 1 the single product, so exactly one
                // product is imported.
                sheet.CreateRow(0).CreateCell(0).SetCellValue("产品编号");
                sheet.GetRow(0).CreateCell(1).SetCellValue("产品名称");
                sheet.CreateRow(1).CreateCell(0).SetCellValue(code);
                sheet.GetRow(1).CreateCell(1).SetCellValue("Bluetooth speaker");
                using (FileStream fs = File.Create(path)) book.Write(fs);

                Form list = QtUi.Open("pr.Sku");
                var said = Ui.Dialogs(() => Ui.Click(list, "btnImport"),
                    f => Ui.Later(f, () =>
                    {
                        Ui.Get<TextBox>(f, "txtFile").Text = path;
                        Ui.Get<ComboBox>(f, "cboSheet").Text = "产品";
                        // btnGroup opens the picker, handled by the second lambda, before
                        // btnImport runs, so the import uses the group chosen there.
                        Ui.Click(f, "btnGroup");
                        Ui.Click(f, "btnImport");
                        Ui.Click(f, "btnClose");
                    }),
                    g => Ui.Later(g, () =>
                    {
                        TreeView tree = Ui.Find<TreeView>(g, "trvSkuGroup");
                        // The group is matched by text among the children of the first root node;
                        // Single throws if no node, or more than one, is named 电子产品.
                        tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "电子产品");
                        Ui.Click(g, "btnOk");
                    }),
                    Ui.Answer(DialogResult.OK));
                Assert.Contains(said, t => t.Contains("导入成功"));
                // Picking 电子产品 must store group_id sku-g2 on the imported product.
                Assert.Equal("sku-g2", Ui.Rows("PrivoVik.Product.Server.CBizBsSku", "sku_code", code).Rows[0]["group_id"]);
                QtUi.CloseAll();
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
