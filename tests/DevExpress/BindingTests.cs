using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PrivoVik.Tests.BaseData;
using PrivoVik.Tests.CRM;
using PrivoVik.Tests.Quotation;
using PrivoVik.Tests.SaleOrder;
using Xunit;

namespace PrivoVik.Tests.DevExpressReplacement
{
    /// <summary>Bound editors of the screens: they follow the row the code changes, and write back only what changed.</summary>
    [Collection("Quotation")]
    public class BindingTests
    {
        private static decimal Shown(Form frm, string editor)
        {
            return Convert.ToDecimal(Ui.Get<BaseEdit>(frm, editor).EditValue);
        }

        // Totals the screens write into the header show at once: a new sale order's 总金额 and 兑USD after two lines
        // are imported, the sample editor's 金额 after 导入产品.
        [Fact]
        public void HeaderTotalsShowTheRowsTotalAtOnce()
        {
            QtUi.Login();
            string order = QuotationEditTests.Sheet("产品", new[] { "石种", "销售数量", "单价" }, new[] { "G682", "20", "15" }, new[] { "G603", "10", "8" });
            string sample = QuotationEditTests.Sheet("报价明细", new[] { "石种", "数量", "单价" }, new[] { "G682", "4", "3.5" }, new[] { "G603", "2", "6" });
            try
            {
                Form frm = QtUi.Open("so.SaleOrderNew", "", Ui.Answer(DialogResult.No));   // not sold by set
                Ui.Dialogs(() => Ui.Click(frm, "btnImportSku"), f => { Ui.Get<TextBox>(f, "txtFile").Text = order; Ui.Click(f, "btnOk"); }, Ui.Answer(DialogResult.OK));
                DataRow header = Ui.Get<DataSet>(frm, "dsSaleOrder").Tables["so_header"].Rows[0];
                Assert.Equal(380m, Convert.ToDecimal(header["amount"]));
                Assert.Equal(380m, Shown(frm, "spnAmount"));
                Assert.Equal(Convert.ToDecimal(header["amount_usd"]), Shown(frm, "spnAmountUsd"));
                QtUi.CloseAll();

                frm = QtUi.Open("ss.Sample", "action=edit;ssid=ss-1;ssno=SS26010001");
                Ui.Dialogs(() => Ui.Click(frm, "btnImportSku"), f => { Ui.Get<TextBox>(f, "txtFile").Text = sample; Ui.Click(f, "btnOk"); });
                Assert.Equal(Convert.ToDecimal(Ui.Get<DataSet>(frm, "dsSample").Tables["ss_header"].Rows[0]["amount"]), Shown(frm, "spnAmount"));
                QtUi.CloseAll();
            }
            finally { File.Delete(order); File.Delete(sample); }
        }

        // Closing an editor right after 保存, or reopened with nothing typed, asks nothing (the quotation, the sale order;
        // the customer reopened); the mail folder manager opened and closed untouched says nothing.
        [Fact]
        public void ClosingAnUntouchedOrJustSavedEditorAsksNothing()
        {
            QtUi.Login();
            foreach (string args in new[] { "qt.Quotation|action=edit;qtid=qt-1", "so.SaleOrder|action=edit;soid=" + SoUi.AddOrder("SOB" + Guid.NewGuid().ToString("N").Substring(0, 6), "cust-1") })
            {
                string[] menu = args.Split('|');
                Form frm = QtUi.Open(menu[0], menu[1]);
                Assert.Empty(Ui.Dialogs(() => frm.Close()));
                frm = QtUi.Open(menu[0], menu[1]);
                Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(frm, "btnSave"), Ui.Answer(DialogResult.OK)));
                Assert.Empty(Ui.Dialogs(() => frm.Close()));
            }
            QtUi.CloseAll();

            Form cust = CrmUi.Open("crm.All.Edit", "action=edit;custid=cust-2;");
            Assert.Empty(Ui.Dialogs(() => cust.Close()));
            Form folders = CrmUi.Open("em.MailBoxManager");
            Assert.Empty(Ui.Dialogs(() => folders.Close()));
        }
    }
}
