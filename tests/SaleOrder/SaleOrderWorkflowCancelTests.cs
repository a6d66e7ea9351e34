/*
 * Drives the order editor's workflow menu on a new order: the approval steps in order, the
 * customer-issue steps, then the cancel steps in reverse, checking the refusal messages for
 * out-of-order steps and the stored header flags. Step fills the note box of a step dialog when
 * given text and presses OK. The second test marks the contract sent straight through the header
 * proxy, confirms and unconfirms the order, and checks that the amount is kept.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Tests.BaseData;
using PrivoVik.Tests.Quotation;
using Xunit;

namespace PrivoVik.Tests.SaleOrder
{
    /// <summary>Workflow steps taken back (the cancel twins of the editor's context menu) and the customer-issue steps.</summary>
    [Collection("Quotation")]
    public class SaleOrderWorkflowCancelTests
    {
        /// <summary>
        /// Both delegates are made once and reused across the tests.
        /// </summary>
        private static readonly Action<Form> Ok = Ui.Answer(DialogResult.OK), Yes = Ui.Answer(DialogResult.Yes);

        private static Action<Form> Step(string content)
        {
            return f =>
            {
                // A null content leaves the note box as the dialog filled it.
                if (content != null) Ui.Get<TextBox>(f, "txtContent").Text = content;
                Ui.Click(f, "btnOK");
            };
        }

        [Fact]
        public void StepsAreTakenBackInReverseOrderAndACustomerIssueIsRecordedAndHandled()
        {
            QtUi.Login();
            string id = SoUi.AddOrder("SOC" + Guid.NewGuid().ToString("N").Substring(0, 6), "cust-1");
            Form frm = QtUi.Open("so.SaleOrder", "action=edit;soid=" + id);
            Ui.Dialogs(() => Ui.Click(frm, "mnuApplyConfirm"), Step("请审核"));
            Ui.Dialogs(() => Ui.Click(frm, "mnuPurchaserConfirm"), Step("可生产"));
            // Taking back the purchaser manager's step before it was taken is refused.
            Assert.Contains("采购员主管未审核过，不能再审核。", Ui.Dialogs(() => Ui.Click(frm, "mnuCancelPurchaserMgrConfirm"), Ok));
            Ui.Dialogs(() => Ui.Click(frm, "mnuPurchaserMgrConfirm"), Step("主管同意"));
            Ui.Dialogs(() => Ui.Click(frm, "mnuViceManagerConfirm"), Step("同意"));
            Ui.Dialogs(() => Ui.Click(frm, "mnuManagerConfirm"), Step("同意"));

            // an issue needs the contract sent; a handling needs an issue
            Assert.Contains("合同还未发给客户确认.", Ui.Dialogs(() => Ui.Click(frm, "mnuCustIssue"), Ok));
            Ui.Dialogs(() => Ui.Click(frm, "mnuSentContractToCust"), Step(null));
            Assert.Contains("客户未提出异议.", Ui.Dialogs(() => Ui.Click(frm, "mnuDealCustIssue"), Ok));
            Ui.Dialogs(() => Ui.Click(frm, "mnuCustIssue"), Step("颜色不对"));
            Ui.Dialogs(() => Ui.Click(frm, "mnuDealCustIssue"), Step("已换料"));
            DataRow h = SoUi.Row("CBizSoHeader", id);
            Assert.Equal("T", h["cust_issue"]);
            Assert.Equal("颜色不对", h["cust_issue_content"]);
            Assert.Equal("user-admin", h["cust_issue_op_id"]);
            Assert.Equal("T", h["deal_cust_issue"]);
            Assert.Equal("已换料", h["deal_cust_issue_content"]);

            // the purchaser's approval stays while the vice manager's stands
            Assert.Contains("副总经理已审核，不能撤销审核。", Ui.Dialogs(() => Ui.Click(frm, "mnuCancelPurchaserConfirm"), Ok));
            // Steps are taken back from the last approval downward, as the refusals checked here
            // require.
            Ui.Dialogs(() => Ui.Click(frm, "mnuCancelManagerConfirm"), Yes);
            Ui.Dialogs(() => Ui.Click(frm, "mnuCancelViceManagerConfirm"), Yes);
            Ui.Dialogs(() => Ui.Click(frm, "mnuCancelPurchaserMgrConfirm"), Yes);
            // Withdrawing the submission is refused while the purchaser's approval stands.
            Assert.Contains("采购员已审核，不用撤销提交审核。", Ui.Dialogs(() => Ui.Click(frm, "mnuCancelApplyConfirm"), Ok));
            Ui.Dialogs(() => Ui.Click(frm, "mnuCancelPurchaserConfirm"), Yes);
            Ui.Dialogs(() => Ui.Click(frm, "mnuCancelApplyConfirm"), Yes);
            QtUi.CloseAll();

            h = SoUi.Row("CBizSoHeader", id);
            // Every step's flag is back to F and its user is cleared.
            foreach (string step in new[] { "manager_confirm", "vice_manager_confirm", "purchaser_mgr_confirm", "purchaser_confirm", "apply_confirm" })
            {
                Assert.Equal("F", h[step]);
                Assert.Equal(DBNull.Value, h[step + "_user_id"]);
            }
            Assert.Equal(DBNull.Value, h["apply_confirm_content"]);
            // The contract's sending is not taken back by these cancels.
            Assert.Equal("T", h["sent_to_cust"]);
        }

        // Taking back the confirmation book's submission clears what the submission wrote, not the order's total.
        [Fact]
        public void TakingBackTheConfirmationBookKeepsTheOrderTotal()
        {
            QtUi.Login();
            string id = SoUi.AddOrder("SOB" + Guid.NewGuid().ToString("N").Substring(0, 6), "cust-1");
            // The contract is marked sent straight on the header so the customer-confirmation
            // steps can run.
            DataSet sent = Ui.Proxy("PrivoVik.SaleOrder.Server.CBizSoHeader").SelectById(id);
            sent.Tables[0].Rows[0]["sent_to_cust"] = "T";
            Ui.Proxy("PrivoVik.SaleOrder.Server.CBizSoHeader").Update(sent);
            Form frm = QtUi.Open("so.SaleOrder", "action=edit;soid=" + id);
            Ui.Dialogs(() => Ui.Click(frm, "mnuCustConfirm"), Step(null));
            Ui.Dialogs(() => Ui.Click(frm, "mnuOrderConfirmed"), Step(null));
            Assert.Equal("T", SoUi.Row("CBizSoHeader", id)["order_is_confirmed"]);
            Ui.Dialogs(() => Ui.Click(frm, "mnuUnOrderConfirmed"), Yes);
            QtUi.CloseAll();
            DataRow h = SoUi.Row("CBizSoHeader", id);
            Assert.Equal("F", h["order_is_confirmed"]);
            // The header amount is still 100 after the confirmation is taken back.
            Assert.Equal(100m, Convert.ToDecimal(h["amount"]));
        }
    }
}
