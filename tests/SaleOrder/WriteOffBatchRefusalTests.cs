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
    /// <summary>Write-off numbers (so.WriteOffNo): a batch change that is refused changes nothing, shown or stored; the number stays ticked. A batch change with no status chosen keeps the status.</summary>
    [Collection("Quotation")]
    public class WriteOffBatchRefusalTests
    {
        [Fact]
        public void RefusedBatchChangeLeavesTheRowsAndTheNextUseStoresNothingOfIt()
        {
            QtUi.Login();
            int from = new Random().Next(500000, 599990);
            string a = from.ToString().PadLeft(9, '0'), b = (from + 1).ToString().PadLeft(9, '0');
            Form frm = QtUi.Open("so.WriteOffNo");
            Ui.Dialogs(() => Ui.Click(frm, "btnBuy"), f =>
            {
                Ui.Get<TextBox>(f, "txtFrom").Text = from.ToString();
                Ui.Get<CSpinEdit>(f, "spnNum").Text = "2";
                Ui.Click(f, "btnOK");
            });
            DataTable t = Ui.Get<DataSet>(frm, "dsWONo").Tables[0];
            var grv = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(frm, "grvList");
            Action<string> focus = no => Ui.Focus(grv, "allocation_no", no);
            focus(a);
            Ui.Dialogs(() => Ui.Click(frm, "btnUse"), f => { Ui.Get<TextBox>(f, "txtSoNo").Text = "SO-WO-" + from; Ui.Get<TextBox>(f, "txtInvoiceNo").Text = "INV-WO-" + from; Ui.Click(f, "btnOK"); });

            // back to blank, clearing the use (allowed) and the receiving back (not allowed for a number in use): refused
            DataRow row = t.Select("allocation_no = '" + a + "'").Single();
            row["Selected"] = true;
            Assert.Contains(Ui.Dialogs(() => Ui.Click(frm, "btnBatchUpdate"), f =>
            {
                Ui.Get<ComboBox>(f, "cboStatus").SelectedIndex = 1;
                Ui.Get<CheckBox>(f, "chkUse").Checked = true;
                Ui.Get<CheckBox>(f, "chkReceiveBack").Checked = true;
                Ui.Click(f, "btnOK");
            }, Ui.Answer(DialogResult.OK)), m => m.Contains("不能清空收回数据：" + a));
            Assert.Equal(new object[] { "U", "SO-WO-" + from, "INV-WO-" + from }, new[] { row["allocation_status"], row["so_no"], row["invoice_no"] });
            Assert.NotEqual(DBNull.Value, row["use_date"]);
            Assert.True((bool)row["Selected"]);

            // the next change (another number used) sends nothing of the refused one
            focus(b);
            Ui.Dialogs(() => Ui.Click(frm, "btnUse"), f => { Ui.Get<TextBox>(f, "txtInvoiceNo").Text = "INV-WO-" + (from + 1); Ui.Click(f, "btnOK"); });
            DataRow stored = Ui.Rows("PrivoVik.SaleOrder.Server.CBizRpAllocationEvent", "allocation_no", a).Rows[0];
            Assert.Equal(new object[] { "U", "SO-WO-" + from, "INV-WO-" + from }, new[] { stored["allocation_status"], stored["so_no"], stored["invoice_no"] });
            Assert.NotEqual(DBNull.Value, stored["use_date"]);

            // clearing the use of the other number with no status chosen clears it and keeps its status
            row["Selected"] = false;
            t.Select("allocation_no = '" + b + "'").Single()["Selected"] = true;
            Ui.Dialogs(() => Ui.Click(frm, "btnBatchUpdate"), f =>
            {
                Ui.Get<ComboBox>(f, "cboStatus").SelectedIndex = 0;
                Ui.Get<CheckBox>(f, "chkUse").Checked = true;
                Ui.Get<CheckBox>(f, "chkReceiveBack").Checked = false;
                Ui.Click(f, "btnOK");
            });
            stored = Ui.Rows("PrivoVik.SaleOrder.Server.CBizRpAllocationEvent", "allocation_no", b).Rows[0];
            Assert.Equal(new object[] { "U", DBNull.Value }, new[] { stored["allocation_status"], stored["invoice_no"] });
            QtUi.CloseAll();
        }
    }
}
