/*
 * Drives the sale-order editor through its approval paths and checks what each click stores. Each
 * test logs in, saves a fresh order through SoUi.AddOrder and opens it in edit mode with
 * OpenOrder. It then clicks buttons or menu items inside Ui.Dialogs, which hands the dialogs that
 * come up, in turn, to the answers given and returns their texts for the asserts. After each stage
 * the stored header is read again with SoUi.Row, and reminders are found among the schedule rows
 * whose biz_id is the order id.
 */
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
    /// <summary>Approval in the order editor (menu so.SaleOrder): approve/lock buttons and the workflow steps of its context menu.</summary>
    [Collection("Quotation")]
    public class SaleOrderWorkflowTests
    {
        /// <summary>
        /// Shared answer that closes a message box with OK, used for the success and refusal
        /// messages whose text is checked.
        /// </summary>
        private static readonly Action<Form> Ok = Ui.Answer(DialogResult.OK);

        /// <summary>A step dialog answered: its opinion, the users to remind (if it asks), then OK.</summary>
        private static Action<Form> Step(string content, string actor)
        {
            // A null content or actor leaves that field as the dialog filled it, so steps with no
            // opinion or no reminder can share this answer.
            return f =>
            {
                if (content != null) Ui.Get<TextBox>(f, "txtContent").Text = content;
                // The actor is set by key, so the value is a user id such as user-sales.
                if (actor != null) Ui.Get<CLookUpEdit>(f, "lueActor").KeyValue = actor;
                Ui.Click(f, "btnOK");
            };
        }

        private static Form OpenOrder(string id)
        {
            // The order id goes into the soid parameter of the menu's argument string.
            return QtUi.Open("so.SaleOrder", "action=edit;soid=" + id);
        }

        [Fact]
        public void EditorApprovesLocksAndWithdraws()
        {
            QtUi.Login();
            // The random six-character suffix keeps the order numbers of different runs apart.
            string id = SoUi.AddOrder("SOW" + Guid.NewGuid().ToString("N").Substring(0, 6), "cust-1");
            Form frm = OpenOrder(id);
            // Approving shows two dialogs, both answered OK. Afterwards the order can be
            // purchased, user-admin is its confirmer, and a reminder goes to user-sales, the
            // signer AddOrder sets by default.
            Assert.Contains("审核成功！", Ui.Dialogs(() => Ui.Click(frm, "btnConfirm"), Ok, Ok));
            Assert.Equal("T", SoUi.Row("CBizSoHeader", id)["can_purchase"]);
            Assert.Equal("user-admin", SoUi.Row("CBizSoHeader", id)["confirmed_user_id"]);
            Assert.Contains(Ui.Rows("PrivoVik.BaseData.Server.CBizBsSchedule", "biz_id", id).Select(), r => "user-sales".Equals(r["actor_id"]));
            // the approval's reminder note is left unsaved by the first commit: the next action asks
            Assert.Contains("锁定成功！", Ui.Dialogs(() => Ui.Click(frm, "btnLock"), Ui.Answer(DialogResult.No), Ok));
            Assert.Equal("T", SoUi.Row("CBizSoHeader", id)["lock"]);
            // Withdrawing approval sets both can_purchase, set by approving, and lock back to F.
            Assert.Contains("撤销审核成功！", Ui.Dialogs(() => Ui.Click(frm, "btnUnconfirm"), Ok));
            DataRow h = SoUi.Row("CBizSoHeader", id);
            Assert.Equal("F", h["can_purchase"]);
            Assert.Equal("F", h["lock"]);
            QtUi.CloseAll();
        }

        [Fact]
        public void WorkflowStepsFollowInOrderAndRemindTheNextActor()
        {
            QtUi.Login();
            string id = SoUi.AddOrder("SOF" + Guid.NewGuid().ToString("N").Substring(0, 6), "cust-1");
            Form frm = OpenOrder(id);
            // out of order: the purchaser can't approve before the salesman submits
            Assert.Contains("业务员还没提交审核，不能审核。", Ui.Dialogs(() => Ui.Click(frm, "mnuPurchaserConfirm"), Ok));

            // The salesman's submission stores this opinion as apply_confirm_content and reminds
            // user-admin; a confirmation message follows.
            Assert.Contains("提醒成功", Ui.Dialogs(() => Ui.Click(frm, "mnuApplyConfirm"), Step("请审核", "user-admin"), Ok));
            Assert.Contains("提醒成功", Ui.Dialogs(() => Ui.Click(frm, "mnuPurchaserConfirm"), Step("可生产", "user-sales"), Ok));
            // the purchasing manager's step, from its item of the assessment menu
            Ui.Dialogs(() => Ui.Get<ToolStripDropDownButton>(frm, "btnBizOperator").DropDownItems["mnuPurchaserMgrConfirm"].PerformClick(), Step("主管同意", null));
            // The vice manager's and manager's steps get only an opinion and OK; no further answer
            // follows them.
            Ui.Dialogs(() => Ui.Click(frm, "mnuViceManagerConfirm"), Step("同意", null));
            Ui.Dialogs(() => Ui.Click(frm, "mnuManagerConfirm"), Step("同意", null));
            // Sending the contract gives no opinion and only reminds the signer, which creates the
            // second reminder checked below.
            Assert.Contains("提醒成功", Ui.Dialogs(() => Ui.Click(frm, "mnuSentContractToCust"), Step(null, "user-sales"), Ok));
            QtUi.CloseAll();

            // Each step leaves a T flag on the header, and some steps also store their opinion or
            // user.
            DataRow h = SoUi.Row("CBizSoHeader", id);
            Assert.Equal("T", h["apply_confirm"]);
            Assert.Equal("请审核", h["apply_confirm_content"]);
            Assert.Equal("T", h["purchaser_confirm"]);
            Assert.Equal("user-admin", h["purchaser_confirm_user_id"]);
            Assert.Equal("T", h["purchaser_mgr_confirm"]);
            Assert.Equal("主管同意", h["purchaser_mgr_confirm_content"]);
            Assert.Equal("T", h["vice_manager_confirm"]);
            Assert.Equal("T", h["manager_confirm"]);
            Assert.Equal("T", h["sent_to_cust"]);
            // Only the 1. prefix of assessment_reminded is checked.
            Assert.StartsWith("1.", (string)h["assessment_reminded"]);
            DataRow[] reminders = Ui.Rows("PrivoVik.BaseData.Server.CBizBsSchedule", "biz_id", id).Select();
            Assert.Contains(reminders, r => "user-admin".Equals(r["actor_id"]) && (string)r["schedule_content"] == "请审核该销售订单");
            Assert.Contains(reminders, r => "user-sales".Equals(r["actor_id"]) && (string)r["schedule_content"] == "合同已传给客户确认");

            // reopened, the next step reads the saved state: booking still needs the checked confirmation book
            frm = OpenOrder(id);
            Assert.Contains("订单确认书还未确认，不能审核。", Ui.Dialogs(() => Ui.Click(frm, "mnuCanPurchase"), Ok));
            // Customer confirmation: Step with both values null only presses OK in the step
            // dialog.
            Ui.Dialogs(() => Ui.Click(frm, "mnuCustConfirm"), Step(null, null));
            Ui.Dialogs(() => Ui.Click(frm, "mnuOrderConfirmed"), f => Ui.Click(f, "btnOK"));
            Ui.Dialogs(() => Ui.Click(frm, "mnuIsCheck"), Step("核对无误", null));
            // With customer confirmation, order confirmation and the check saved, booking is
            // accepted, and its message reports the automatic reminder to the salesman.
            Assert.Contains("审核完成，自动提醒业务员完成！", Ui.Dialogs(() => Ui.Click(frm, "mnuCanPurchase"), Step("可订舱", null), Ok));
            QtUi.CloseAll();
            h = SoUi.Row("CBizSoHeader", id);
            Assert.Equal("T", h["cust_confirm"]);
            Assert.Equal("T", h["order_is_confirmed"]);
            Assert.Equal("核对无误", h["is_check_content"]);
            Assert.Equal("T", h["can_purchase"]);
            Assert.Equal("可订舱", h["can_purchase_content"]);
        }
    }
}
