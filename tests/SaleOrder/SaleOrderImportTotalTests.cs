/*
 * Imports a two-row workbook into a freshly added order through the order editor, saves, then
 * reads the stored lines and header back to check that the header amount includes the imported
 * lines. The workbook file is removed in the finally block whether or not the editor steps pass,
 * and the stored rows are read only after every form is closed.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Tests.BaseData;
using PrivoVik.Tests.Quotation;
using Xunit;

namespace PrivoVik.Tests.SaleOrder
{
    /// <summary>Order editor (so.SaleOrder): lines imported from a workbook count in the order's total.</summary>
    [Collection("Quotation")]
    public class SaleOrderImportTotalTests
    {
        [Fact]
        public void ImportedLinesAreAddedToTheStoredOrderTotal()
        {
            QtUi.Login();
            string id = SoUi.AddOrder("SOT" + Guid.NewGuid().ToString("N").Substring(0, 6), "cust-1");
            string path = QuotationEditTests.Sheet("产品", new[] { "石种", "销售数量", "单价" }, new[] { "G682", "20", "15" }, new[] { "G603", "10", "8" });
            try
            {
                Form frm = QtUi.Open("so.SaleOrder", "action=edit;soid=" + id);
                Assert.Contains("导入完成！", Ui.Dialogs(() => Ui.Click(frm, "btnImportSku"), f =>
                {
                    Ui.Get<TextBox>(f, "txtFile").Text = path;
                    Ui.Click(f, "btnOk");
                }, Ui.Answer(DialogResult.OK)));
                Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(frm, "btnSave"), Ui.Answer(DialogResult.OK)));
                QtUi.CloseAll();
            }
            finally { File.Delete(path); }
            DataRow[] lines = Ui.Rows("PrivoVik.SaleOrder.Server.CBizSoSku", "so_id", id).Select();
            // Imported rows give 20 × 15 = 300 and 10 × 8 = 80; the third amount, 100, does not
            // come from the workbook, so the header must hold 80 + 100 + 300 = 480.
            Assert.Equal(new[] { 80m, 100m, 300m }, lines.Select(r => Convert.ToDecimal(r["amount"])).OrderBy(x => x));
            Assert.Equal(480m, Convert.ToDecimal(SoUi.Row("CBizSoHeader", id)["amount"]));
        }
    }
}
