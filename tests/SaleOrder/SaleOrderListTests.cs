/*
 * Exercises the order list screen on orders added with a random tag, each test opening the list
 * filtered by a customer. The first test walks one order through approve, lock, a refused
 * withdraw, unlock and withdraw, checking the stored header flags after each step, then deletes
 * both ticked orders. The second checks that the checker reset is refused for ticked orders with
 * different signers and otherwise writes the checker onto each ticked order. The third checks that
 * the filter's reset drops the approval condition given when the list was opened.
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
    /// <summary>The order list (menu so.SaleOrderList): search, approve/withdraw, lock/unlock, delete.</summary>
    [Collection("Quotation")]
    public class SaleOrderListTests
    {
        [Fact]
        public void ListSearchesApprovesLocksAndDeletesTickedOrders()
        {
            QtUi.Login();
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            string a = SoUi.AddOrder("SOL" + tag + "A", "cust-3"), b = SoUi.AddOrder("SOL" + tag + "B", "cust-3");

            Form list = QtUi.Open("so.SaleOrderList", "cust=cust-3");
            DataTable rows = SoUi.Shown(list, "grdSaleOrder");
            Assert.All(rows.Rows.Cast<DataRow>(), r => Assert.Equal("cust-3", r["cust_id"]));
            // Exactly the two orders of this run match the tag, though other orders of cust-3 may
            // be listed too.
            Assert.Equal(2, rows.Select("so_no like 'SOL" + tag + "%'").Length);

            // nothing ticked: refused with a message
            Assert.Contains("请先选择未审核的数据", Ui.Dialogs(() => Ui.Click(list, "btnConfirm"), Ui.Answer(DialogResult.OK)));
            SoUi.Tick(list, "SOL" + tag + "A");
            Ui.Dialogs(() => Ui.Click(list, "btnConfirm"), Ui.Answer(DialogResult.OK));
            Assert.Equal("T", SoUi.Row("CBizSoHeader", a)["can_purchase"]);
            Ui.Dialogs(() => Ui.Click(list, "btnLock"), Ui.Answer(DialogResult.OK));
            Assert.Equal("T", SoUi.Row("CBizSoHeader", a)["lock"]);
            // a locked order can't be withdrawn: the server refuses, the order stays approved
            Assert.Contains(Ui.Dialogs(() => Ui.Click(list, "btnUnconfirm"), Ui.Answer(DialogResult.OK)), t => t.Contains("已锁定"));
            Assert.Equal("T", SoUi.Row("CBizSoHeader", a)["can_purchase"]);
            // Unlocking has to come before the withdraw, which was refused above while the order
            // was locked.
            Ui.Dialogs(() => Ui.Click(list, "btnUnLock"), Ui.Answer(DialogResult.OK));
            Ui.Dialogs(() => Ui.Click(list, "btnUnconfirm"), Ui.Answer(DialogResult.OK));
            Assert.Equal("F", SoUi.Row("CBizSoHeader", a)["can_purchase"]);
            Assert.Equal("F", SoUi.Row("CBizSoHeader", a)["lock"]);

            // delete the ticked unapproved orders (both), after the question
            SoUi.Tick(list, "SOL" + tag + "B");
            // Two answers are given: the first for the delete question, the second for the message
            // after it.
            Ui.Dialogs(() => Ui.Click(list, "btnDelete"), Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.OK));
            Assert.Null(SoUi.Row("CBizSoHeader", a));
            Assert.Null(SoUi.Row("CBizSoHeader", b));
            QtUi.CloseAll();
        }

        [Fact]
        public void ResetCheckerSetsTheSignersCheckerOnTickedOrdersOfOneSigner()
        {
            QtUi.Login();
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            // Order C is added with a different signer from A and B.
            string a = SoUi.AddOrder("SOC" + tag + "A", "cust-2"), b = SoUi.AddOrder("SOC" + tag + "B", "cust-2"), c = SoUi.AddOrder("SOC" + tag + "C", "cust-2", "user-admin");
            Form list = QtUi.Open("so.SaleOrderList", "cust=cust-2");
            DataTable rows = SoUi.Shown(list, "grdSaleOrder");
            SoUi.Tick(list, "SOC" + tag + "A");
            SoUi.Tick(list, "SOC" + tag + "C");
            // two signers: refused
            Assert.Contains("对不起，签约人不一致，请重新选择", Ui.Dialogs(() => Ui.Click(list, "btnReset"), Ui.Answer(DialogResult.OK)));
            // Ticking C again unticks it, leaving A, and then B after the next line.
            SoUi.Tick(list, "SOC" + tag + "C");   // a second click unticks it
            SoUi.Tick(list, "SOC" + tag + "B");
            Ui.Dialogs(() => Ui.Click(list, "btnReset"), Ui.Answer(DialogResult.OK));
            Assert.Equal("user-admin", SoUi.Row("CBizSoHeader", a)["checker_id"]);   // bs_check: user-sales is checked by user-admin
            Assert.Equal("user-admin", SoUi.Row("CBizSoHeader", b)["checker_id"]);
            // C was not ticked for the accepted reset, so its checker stays empty.
            Assert.Equal(DBNull.Value, SoUi.Row("CBizSoHeader", c)["checker_id"]);
            QtUi.CloseAll();
        }

        // The filter's reset also clears the approval box that the list was opened with.
        [Fact]
        public void ResetInTheFilterClearsTheApprovalTheListWasOpenedWith()
        {
            QtUi.Login();
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            SoUi.AddOrder("SOF" + tag + "A", "cust-5", approved: true);
            SoUi.AddOrder("SOF" + tag + "B", "cust-5");
            Form list = QtUi.Open("so.SaleOrderList", "cust=cust-5;confirm=T");
            // Opened with confirm=T, the list shows the approved order A but not B.
            Assert.Empty(SoUi.Shown(list, "grdSaleOrder").Select("so_no = 'SOF" + tag + "B'"));
            Ui.Dialogs(() => Ui.Click(list, "btnSearch"), f =>
            {
                // The customer is picked again after the reset so the search stays limited to
                // cust-5.
                Ui.Click(f, "btnReset");
                SoUi.Pick(f, "lueCust", "cust-5");
                Ui.Click(f, "btnOK");
            });
            // Waited for rather than read once, until both tagged orders are listed.
            QtUi.Wait(() => SoUi.Shown(list, "grdSaleOrder").Select("so_no like 'SOF" + tag + "%'").Length == 2);
            QtUi.CloseAll();
        }
    }
}
