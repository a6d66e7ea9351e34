using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Client.Controls;
using PrivoVik.Tests.BaseData;
using PrivoVik.Tests.Quotation;
using Xunit;

namespace PrivoVik.Tests.SaleOrder
{
    /// <summary>The order editor (menus so.SaleOrderNew, so.SaleOrder; the list's edit).</summary>
    [Collection("Quotation")]
    public class SaleOrderEditTests
    {
        private static DataSet Data(Form frm)
        {
            return Ui.Get<DataSet>(frm, "dsSaleOrder");
        }

        [Fact]
        public void NewOrderRefusesAMissingCustomerAndSavesWithANumber()
        {
            QtUi.Login();
            Form frm = QtUi.Open("so.SaleOrderNew", "", Ui.Answer(DialogResult.No));   // not sold by set
            DataRow header = Data(frm).Tables["so_header"].Rows[0];

            // no customer: refused before anything is sent
            Assert.Contains(Ui.Dialogs(() => Ui.Click(frm, "btnSave"), Ui.Answer(DialogResult.OK)), t => t.Contains("客户不能为空"));

            SoUi.Pick(frm, "lueCust", "cust-1");
            SoUi.Pick(frm, "luePayTerm", "TT");
            SoUi.Pick(frm, "luePriceTerm", "FOB");
            Ui.Click(frm, "btnAddSku");
            DataRow line = Data(frm).Tables["so_sku"].Rows.Cast<DataRow>().Last();
            line["materials"] = "G603";
            line["quantity"] = 10m;
            line["price"] = 12.5m;
            line.EndEdit();
            Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(frm, "btnSave"), Ui.Answer(DialogResult.OK)));
            string soId = (string)header["so_id"], soNo = (string)header["so_no"];
            Assert.NotEqual("", soNo);
            Assert.Equal("Atlantic Home Goods Inc.", SoUi.Row("CBizSoHeader", soId)["cust_name"]);
            Assert.Equal(1, Ui.Rows("PrivoVik.SaleOrder.Server.CBizSoSku", "so_id", soId).Rows.Count);

            QtUi.CloseAll();
        }
    }
}
