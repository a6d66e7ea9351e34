/*
 * Exercises the finance documents through their screens. Each test logs in, opens an edit form for
 * a new document and types the fields. It then checks that a save is refused with a given message
 * until the missing or inconsistent value is corrected, saves, and verifies the stored row or the
 * list. Type, Save and Saved are shared helpers, and Saved is also called from the editor tests.
 * Names and numbers carry six characters of a fresh GUID, so searches and lookups match only the
 * document made in that run.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Tests.BaseData;
using Xunit;

namespace PrivoVik.Tests.Finance
{
    /// <summary>Receipts, pay items, export rebates and letters of credit (014): lists and their edit screens.</summary>
    [Collection("BaseData")]
    public class DocumentTests
    {
        internal static void Type(Form form, string column, string text)
        {
            // The box is found by "txt" plus the field name: for example, column "currency" gives
            // txtcurrency.
            Ui.Find<TextBox>(form, "txt" + column).Text = text;
        }

        /// <summary>Save refused with a message: its text.</summary>
        internal static string Save(Form form)
        {
            // Single fails the test when the click shows no message or more than one, so Save
            // proves a refusal and returns its text.
            return Ui.Dialogs(() => Ui.Click(form, "btnSave"), Ui.Answer(DialogResult.OK)).Single();
        }

        /// <summary>Save without any message.</summary>
        internal static void Saved(Form form)
        {
            // Any message box at all, refusal or notice, fails this check.
            Assert.Empty(Ui.Dialogs(() => Ui.Click(form, "btnSave")));
        }

        // A receipt needs its items to name an order and to stay within the received amount; saved, it is
        // listed (found by its customer) with what its items received.
        [Fact]
        public void ReceiptIsSavedWithItemsAndListed()
        {
            Ui.Login("user-admin");
            Form edit = Ui.Open("fi.ReceMoneyEdit", "action=new");
            string cust = "Cust " + Guid.NewGuid().ToString("N").Substring(0, 6);
            Type(edit, "cust_name", cust);
            Type(edit, "currency", "USD");
            Type(edit, "net_amount", "1000");
            Ui.Click(edit, "btnAddLine");
            DataTable items = Ui.Get<DataSet>(edit, "Doc").Tables["fi_recemoney_item"];
            // With 1200 and no order number, the first refusal is about the empty order number.
            items.Rows[0]["amount"] = 1200m;
            Assert.Contains("订单号不能为空", Save(edit));
            items.Rows[0]["order_no"] = "SO-FI-001";
            // Now that the order is named, 1200 exceeds the net amount of 1000 typed above.
            Assert.Contains("不能大于实收金额", Save(edit));
            items.Rows[0]["amount"] = 600m;
            // 600 is within 1000, so the save goes through silently.
            Saved(edit);

            Form list = Ui.Open("fi.ReceMoneyList");
            // The search dialog is filled and confirmed from the callback once it is shown.
            Ui.Dialogs(() => Ui.Click(list, "btnSearch"), f => Ui.Later(f, () => { Ui.Find<TextBox>(f, "txtcust_name").Text = cust; Ui.Click(f, "btnOk"); }));
            GridView view = Ui.Get<GridView>(list, "grvReceMoney");
            Assert.Equal(1, view.RowCount);
            Assert.Equal(600m, view.GetDataRow(0)["rece_amount"]);
            // Worked numbers: received 600, so 1000 - 600 = 400 is still to be received.
            Assert.Equal(400m, view.GetDataRow(0)["notrece_amount"]);
            list.Close();
            edit.Close();
        }

        // A pay item is paid only once checked, cannot be unchecked once paid, nor deleted once checked.
        [Fact]
        public void PayItemIsCheckedBeforePaidAndNotDeletedOnceChecked()
        {
            Ui.Login("user-admin");
            Form edit = Ui.Open("fi.PayitemEditEdit", "action=new");
            string payee = "Payee " + Guid.NewGuid().ToString("N").Substring(0, 6);
            Type(edit, "cust_name", payee);
            Type(edit, "currency", "RMB");
            // The payee and currency alone are not enough; the amount is required.
            Assert.Contains("金额不能为空", Save(edit));
            Type(edit, "amount", "300");
            Saved(edit);
            // The key is read from the form's Header row after the save and used to fetch the
            // stored row.
            string id = Ui.Get<DataRow>(edit, "Header")["payitem_id"].ToString();
            Assert.StartsWith("PI", SlipTests.Row("PrivoVik.Finance.Server.CBizFiPayitem", id)["payitem_no"].ToString());
            edit.Close();

            Form list = Ui.Open("fi.PayitemList");
            GridView view = Ui.Get<GridView>(list, "grvHeader");
            // act focuses the row by id before every click and returns the one message the action
            // shows.
            Func<string, string> act = button => { Ui.Focus(view, "payitem_id", id); return Ui.Dialogs(() => Ui.Click(list, button), Ui.Answer(DialogResult.OK)).Single(); };
            // Payment is refused before the item is checked.
            Assert.Contains("还未审核", act("btnPayment"));
            Assert.Contains("审核成功", act("btnConfirm"));
            Assert.Contains("付款成功", act("btnPayment"));
            // While the item is paid, unchecking is refused.
            Assert.Contains("不能撤销审核", act("btnCancelConfirm"));
            Assert.Contains("撤销付款成功", act("btnCancelPayment"));
            // After the payment is cancelled the item is still checked, so delete is refused.
            Assert.Contains("不能删除", act("btnDelete"));
            DataRow row = SlipTests.Row("PrivoVik.Finance.Server.CBizFiPayitem", id);
            Assert.Equal("user-admin", row["check_user_id"]);
            // The check user is kept, and the payer is cleared by the cancelled payment.
            Assert.Equal("", row["payed_user_id"].ToString());
            list.Close();
        }

        // Confirming an export rebate posts it to the sales order of its shipment invoice; a confirmed rebate
        // is not deleted; unconfirming takes the posting back.
        [Fact]
        public void RebateConfirmPostsDrawbackToTheOrder()
        {
            Ui.Login("user-admin");
            Form edit = Ui.Open("fi.PayRebateEdit", "action=new");
            string no = "ER-T-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            Type(edit, "export_rebate_no", no);
            Type(edit, "rebate_amount", "900");
            // Number and amount alone are refused: the shipment invoice number is required.
            Assert.Contains("出货发票号不能为空", Save(edit));
            Type(edit, "ship_invoice_no", "INV-FI-002");
            Saved(edit);
            string id = Ui.Get<DataRow>(edit, "Header")["export_rebate_id"].ToString();
            edit.Close();

            Form list = Ui.Open("fi.PayRebateList");
            GridView view = Ui.Get<GridView>(list, "grvInvoice");
            // The rebate is ticked again before each action, so every button acts on this rebate
            // alone.
            SlipTests.Tick(view, "export_rebate_id", id);
            Assert.Contains("审核成功", Ui.Dialogs(() => Ui.Click(list, "btnConfirm"), Ui.Answer(DialogResult.OK)).Single());
            // Exactly one posting exists for the rebate, on the order of INV-FI-002, for the full
            // 900.
            DataRow posting = SlipTests.Postings(id).Single();
            Assert.Equal("SO-FI-002", posting["order_no"]);
            Assert.Equal(900m, posting["amount"]);
            SlipTests.Tick(view, "export_rebate_id", id);
            // First allows further messages after it; the first says the rebate is not
            // unconfirmed.
            Assert.Contains("未审核", Ui.Dialogs(() => Ui.Click(list, "btnDelete"), Ui.Answer(DialogResult.OK)).First());
            SlipTests.Tick(view, "export_rebate_id", id);
            Assert.Contains("撤销审核成功", Ui.Dialogs(() => Ui.Click(list, "btnCancelConfirm"), Ui.Answer(DialogResult.OK)).Single());
            // Unconfirming removes the posting that confirming made.
            Assert.Empty(SlipTests.Postings(id));
            list.Close();
        }

        // Rebates selected twice with 全选 and then unselected with 全不选 are no longer selected: 删除 asks for
        // a selection and the unconfirmed rebate stays.
        [Fact]
        public void RebatesSelectedTwiceThenUnselectedAreNotDeleted()
        {
            Ui.Login("user-admin");
            Form list = Ui.Open("fi.PayRebateList");
            Ui.Click(list, "btnSelect");
            Ui.Click(list, "btnSelect");
            Ui.Click(list, "btnUnSelect");
            // Two select-alls followed by one unselect leave nothing selected, so delete shows
            // only the request to select.
            Assert.Equal(new[] { "请先选择未审核的数据" }, Ui.Dialogs(() => Ui.Click(list, "btnDelete"), Ui.Answer(DialogResult.OK)));
            // The seeded rebate er-fi-1 is still stored.
            Assert.Equal(1, Ui.Rows("PrivoVik.Finance.Server.CBizFiExportRebate", "export_rebate_id", "er-fi-1").Rows.Count);
            list.Close();
        }

        // A letter of credit may not expire before it is issued; the list confirms it (then refuses to delete it).
        [Fact]
        public void CreditIsSavedConfirmedAndKeptOnceConfirmed()
        {
            Ui.Login("user-admin");
            Form edit = Ui.Open("fi.CreditEdit", "action=new");
            string no = "LC-T-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // Issue date 2026-11-01 with valid date 2026-10-01 puts expiry before issue.
            foreach (string[] f in new[] { new[] { "lc_no", no }, new[] { "cust_name", "Rhein Handel GmbH" }, new[] { "issue_date", "2026-11-01" },
                new[] { "valid_date", "2026-10-01" }, new[] { "currency", "EUR" }, new[] { "amount", "5000" } })
                Type(edit, f[0], f[1]);
            Assert.Contains("有效期不能早于开证日期", Save(edit));
            // 2027-01-31 is after the issue date, so the save passes.
            Type(edit, "valid_date", "2027-01-31");
            Saved(edit);
            string id = Ui.Get<DataRow>(edit, "Header")["lc_id"].ToString();
            edit.Close();

            Form list = Ui.Open("fi.SoLcList");
            GridView view = Ui.Get<GridView>(list, "grvHeader");
            SlipTests.Tick(view, "lc_id", id);
            Assert.Contains("审核成功", Ui.Dialogs(() => Ui.Click(list, "btnConfirm"), Ui.Answer(DialogResult.OK)).Single());
            // Confirming stores check_status "T".
            Assert.Equal("T", SlipTests.Row("PrivoVik.Finance.Server.CBizSoLcInfo", id)["check_status"]);
            SlipTests.Tick(view, "lc_id", id);
            Assert.Contains("不能删除", Ui.Dialogs(() => Ui.Click(list, "btnDelete"), Ui.Answer(DialogResult.OK)).Single());
            // The refused delete leaves the letter of credit in place.
            Assert.Single(Ui.Proxy("PrivoVik.Finance.Server.CBizSoLcInfo").SelectById(id).Tables[0].Rows);
            list.Close();
        }
    }
}
