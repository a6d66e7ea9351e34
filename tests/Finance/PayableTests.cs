/*
 * Drives the finance payable screens through the client forms and checks what their grids and
 * datasets show. NewOrder and ListTests.NewDoc write fixture documents straight to the store
 * through server proxies, and each test then logs in, opens a screen by its menu id and reads the
 * focused grid row or the store. Dialog texts caught by Ui.Dialogs are asserted empty wherever an
 * action must pass without a message. The payment generated from the summary is read from a static
 * dataset on FrmPayPurcharseEdit, not from an opened form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.BaseData.Common;
using PrivoVik.Common;
using PrivoVik.Tests.BaseData;
using Xunit;

namespace PrivoVik.Tests.Finance
{
    /// <summary>What the payable and payment screens (014) show of the purchase orders, their applications and payments.</summary>
    [Collection("BaseData")]
    public class PayableTests
    {
        /// <summary>A confirmed purchase order of supp-2 in RMB, written to the store: its id and number.</summary>
        private static string[] NewOrder(decimal amount, decimal paid)
        {
            IBizBase biz = Ui.Proxy("PrivoVik.SCM.Server.CBizScmPoHeader");
            // The returned dataset is used only for its table, which the new row is added to
            // below.
            DataSet ds = biz.SelectById("none");
            // The first six characters of a fresh Guid keep each run's order number apart from
            // earlier runs and from the seeded orders.
            string id = Guid.NewGuid().ToString(), no = "PO-T-" + id.Substring(0, 6);
            DataRow r = ds.Tables[0].NewRow();
            // Each pair is a column name and its value; amount and payed_amount come from the
            // caller, and confirmed is "T".
            foreach (object[] v in new[] { new object[] { "po_id", id }, new object[] { "po_no", no }, new object[] { "supplier_id", "supp-2" }, new object[] { "supplier_name", "深圳华力电子有限公司" },
                new object[] { "currency", "RMB" }, new object[] { "amount", amount }, new object[] { "payed_amount", paid }, new object[] { "confirmed", "T" } })
                r[(string)v[0]] = v[1];
            ds.Tables[0].Rows.Add(r);
            // The row is only in memory until Update writes it, and the screens opened afterwards
            // read it from the store.
            biz.Update(ds);
            return new[] { id, no };
        }

        // The payable summary shows on each order what is applied for, approved and not yet paid; the payment
        // generated from the order takes that application.
        [Fact]
        public void PayableSummaryShowsTheUnpaidApplicationAndGeneratesItsPayment()
        {
            Ui.Login("user-admin");
            string[] po = NewOrder(9000m, 0m);
            // The application approves 4000 for the order, of which 1000 is already paid.
            ListTests.NewDoc("fi_apply_pay", "fi_apply_pay_detail", "apply_pay_id",
                new object[] { "apply_pay_no", "AP-T-" + po[0].Substring(0, 5), "supplier_id", "supp-2", "supplier_name", "深圳华力电子有限公司", "currency", "RMB", "confirmed", "T" },
                new object[] { "po_id", po[0], "po_no", po[1], "apply_pay_amount", 4000m, "approve_pay_amount", 4000m, "approve_payed_amount", 1000m });
            Form summary = Ui.Open("fi.AccountPaySummary");
            GridView suppliers = Ui.Get<GridView>(summary, "grvSupplier");
            // Focuses the supp-2 row in RMB; First throws if the summary does not list that
            // supplier in that currency.
            suppliers.FocusedRowHandle = Enumerable.Range(0, suppliers.RowCount).First(i => suppliers.GetDataRow(i)["supplier_id"].ToString() == "supp-2" && suppliers.GetDataRow(i)["currency"].ToString() == "RMB");
            // The double click on the inner grid control loads the focused supplier's orders into
            // grvPoNo.
            Ui.Call(Ui.Get<DataGridView>(suppliers, "Dgv"), "OnDoubleClick", EventArgs.Empty);
            GridView orders = Ui.Get<GridView>(summary, "grvPoNo");
            Ui.Focus(orders, "po_id", po[0]);
            // The approved 4000 less the 1000 already paid leaves 3000 still to pay.
            Assert.Equal(3000m, orders.GetFocusedDataRow()["po_apply_amount"]);
            // An empty dialog list means generating raised no message box.
            Assert.Empty(Ui.Dialogs(() => Ui.Click(summary, "btnGeneratePayPurchase")));
            // Single fails unless the generated payment has exactly one detail line, the order's.
            DataRow line = PrivoVik.Finance.Client.FrmPayPurcharseEdit.dsFiPayPurcharse.Tables["fi_pay_purcharse_detail"].Rows.Cast<DataRow>().Single();
            // The unpaid 3000 of the application becomes the line's remaining amount.
            Assert.Equal(new object[] { po[1], 3000m }, new[] { line["po_no"], line["remain_amount"] });
            Ui.Close(summary);
        }

        // The order tab of the payable summary searches with its dates left empty.
        [Fact]
        public void PayableSummaryOrderTabSearchesWithoutDates()
        {
            Ui.Login("user-admin");
            Form summary = Ui.Open("fi.AccountPaySummary");
            // Page index 1 is the order tab; its date fields are left empty.
            Ui.Get<DevExpress.XtraTab.XtraTabControl>(summary, "tbcPurchase").SelectedTabPageIndex = 1;
            Assert.Empty(Ui.Dialogs(() => Ui.Click(summary, "btnSearch")));
            // Relies on the store already holding at least one purchase order.
            Assert.True(Ui.Get<GridView>(summary, "grvPoNo").RowCount > 0);
            Ui.Close(summary);
        }

        // The purchase pay status shows each order's paid and unpaid amounts.
        [Fact]
        public void PurchasePayStatusShowsPaidAndUnpaid()
        {
            Ui.Login("user-admin");
            string[] po = NewOrder(9000m, 2000m);
            Form status = Ui.Open("fi.PurchasePayStatus");
            Control pay = Ui.Find<Control>(status, "uctlPurchasePayStatus");
            // The order's number is unique to this run, so the search returns just its row.
            Ui.Get<Control>(pay, "txtPoNO").Text = po[1];
            Ui.Click(pay, "btnSearch");
            GridView view = Ui.Get<GridView>(pay, "grvList");
            Assert.Equal(1, view.RowCount);
            // With 9000 ordered and 2000 paid, the paid column shows 2000 and the remnant 9000 -
            // 2000 = 7000.
            Assert.Equal(new object[] { 2000m, 7000m }, new[] { view.GetDataRow(0)["local_amount"], view.GetDataRow(0)["remnant_amount"] });
            Ui.Close(status);
        }

        // The purchase payment history shows a confirmed payment's date and its check.
        [Fact]
        public void PaymentHistoryShowsTheDateAndCheckOfAConfirmedPayment()
        {
            Ui.Login("user-admin");
            // A confirmed payment with a fixed pay date, so the date and the check state can be
            // compared exactly.
            string id = ListTests.NewDoc("fi_pay_purcharse", "fi_pay_purcharse_detail", "pay_purcharse_id",
                new object[] { "pay_purcharse_no", "PP-T-" + Guid.NewGuid().ToString("N").Substring(0, 5), "supplier_id", "supp-2", "pay_date", new DateTime(2026, 11, 3), "confirmed", "T" },
                new object[] { "po_no", "PO-FI-002", "paying_amount", 100m });
            Form history = Ui.Open("fi.PayPurcharseHistory");
            GridView view = Ui.Get<GridView>(history, "grvInvoice");
            Ui.Focus(view, "pay_purcharse_id", id);
            // The history shows the pay date as invoice_date and the confirmed flag "T" as
            // check_state.
            Assert.Equal(new object[] { new DateTime(2026, 11, 3), "T" }, new[] { view.GetFocusedDataRow()["invoice_date"], view.GetFocusedDataRow()["check_state"] });
            Ui.Close(history);
        }

        // The history searched by one order lists that order's line of a payment, not the payment's other lines.
        [Fact]
        public void PaymentHistorySearchedByOrderListsThatOrdersLinesOnly()
        {
            Ui.Login("user-admin");
            // One payment with two lines for two different orders; only the second is searched
            // for.
            string id = ListTests.NewDoc("fi_pay_purcharse", "fi_pay_purcharse_detail", "pay_purcharse_id",
                new object[] { "pay_purcharse_no", "PP-T-" + Guid.NewGuid().ToString("N").Substring(0, 5), "supplier_id", "supp-1", "pay_date", DateTime.Today, "confirmed", "T" },
                new object[] { "po_id", "po-fi-2", "po_no", "PO-FI-002", "paying_amount", 2500m }, new object[] { "po_id", "po-fi-1", "po_no", "PO-FI-001", "paying_amount", 1000m });
            Form history = Ui.Open("fi.PayPurcharseHistory");
            // The find dialog is filled in after it opens: the order number is typed and OK is
            // clicked.
            Ui.Dialogs(() => Ui.Click(history, "btnFind"), f => Ui.Later(f, () => { Ui.Find<TextBox>(f, "txtpo_no").Text = "PO-FI-001"; Ui.Click(f, "btnOk"); }));
            GridView view = Ui.Get<GridView>(history, "grvInvoice");
            // Rows of other payments may be listed too, so only this payment's rows are kept
            // before comparing.
            Assert.Equal(new[] { "PO-FI-001" }, Enumerable.Range(0, view.RowCount).Select(view.GetDataRow).Where(r => r["pay_purcharse_id"].ToString() == id).Select(r => r["po_no"]));
            Ui.Close(history);
        }

        // Deleting a saved payment's only line brings its amount to 0.
        [Fact]
        public void DeletingAPaymentsOnlyLineBringsItsAmountToZero()
        {
            Ui.Login("user-admin");
            // Left unconfirmed so the editor lets the line be deleted; the header total equals its
            // only line, 1500.
            string id = ListTests.NewDoc("fi_pay_purcharse", "fi_pay_purcharse_detail", "pay_purcharse_id",
                new object[] { "pay_purcharse_no", "PP-T-" + Guid.NewGuid().ToString("N").Substring(0, 5), "supplier_id", "supp-1", "pay_date", DateTime.Today, "pay_amount", 1500m, "confirmed", "F" },
                new object[] { "po_id", "po-fi-1", "po_no", "PO-FI-001", "paying_amount", 1500m });
            Form edit = Ui.Open("fi.PayPurcharseEdit", "action=edit;pay_purcharse_id=" + id);
            // The delete acts on the focused line, so row 0 is focused first.
            Ui.Get<GridView>(edit, "grvInvoice").FocusedRowHandle = 0;
            Assert.Empty(Ui.Dialogs(() => Ui.Click(edit, "btnDeleteInVoice")));
            // The header total is recomputed from the remaining lines: 1500 - 1500 = 0.
            Assert.Equal(0m, Convert.ToDecimal(Ui.Get<DataSet>(edit, "DsFiPayPurcharse").Tables["fi_pay_purcharse"].Rows[0]["pay_amount"]));
            Ui.Close(edit);
        }

        // A pay item in a foreign currency is listed with its amount in RMB (amount x rate).
        [Fact]
        public void PayItemIsListedWithItsAmountInRmb()
        {
            Ui.Login("user-admin");
            Form edit = Ui.Open("fi.PayitemEditEdit", "action=new");
            // A fresh payee name, 100 USD at a rate of 6.8.
            foreach (string[] f in new[] { new[] { "cust_name", "Payee " + Guid.NewGuid().ToString("N").Substring(0, 6) }, new[] { "currency", "USD" }, new[] { "amount", "100" }, new[] { "chgrate", "6.8" } })
                DocumentTests.Type(edit, f[0], f[1]);
            DocumentTests.Saved(edit);
            // The id is read from the saved header before the editor closes.
            string id = Ui.Get<DataRow>(edit, "Header")["payitem_id"].ToString();
            edit.Close();
            Form list = Ui.Open("fi.PayitemList");
            GridView view = Ui.Get<GridView>(list, "grvHeader");
            Ui.Focus(view, "payitem_id", id);
            // 100 x 6.8 = 680 in RMB.
            Assert.Equal(680m, view.GetFocusedDataRow()["local_amount"]);
            list.Close();
        }

        // Purchase invoices, freight payments and purchase payments are numbered each in a series of its own.
        [Fact]
        public void InvoicesAndPaymentsAreNumberedInSeriesOfTheirOwn()
        {
            Ui.Login("user-admin");
            // One new number per key for the current office.
            string[] nos = new[] { "pay_invoice_no", "pay_freight_no", "pay_purcharse_no" }.Select(k => CBillSequenceUtil.GetBillSequence(k, CApp.CurrentSession.OfficeID, "")).ToArray();
            // With the last eight characters removed from each number, the three remaining
            // prefixes must all differ.
            Assert.Equal(3, nos.Select(n => n.Substring(0, n.Length - 8)).Distinct().Count());
        }
    }
}
