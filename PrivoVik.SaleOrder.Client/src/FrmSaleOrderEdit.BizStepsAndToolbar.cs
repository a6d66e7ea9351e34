/*
 * Runs the sale order's approval and contract workflow from toolbar buttons, plus a few grid and
 * navigation handlers, all acting on the edit form's current row drwCurrentSaleOrder. Each step
 * action checks IsEmpty and CanClose, tests the T/F flag columns that earlier steps set, and asks
 * the user through a message box or dialog. It then stamps or clears the step's flag together with
 * its user, office, date and content columns. The change is pushed with bizSoOperator.SaveData on
 * the dataset's pending changes, accepted on success or rejected on failure, and the control state
 * is refreshed. Numbered reminder tags such as "5." link each AutoRemind call with the
 * CancelAutoRemind call that undoes it.
 */
namespace PrivoVik.SaleOrder.Client {
    using System;
    using System.Data;
    using System.Windows.Forms;
    using PrivoVik.Common;
    using PrivoVik.Client.Common.Client;
    using PrivoVik.SaleOrder.Common;
    using PrivoVik.Quotation.Common;

    using PrivoVik.BaseData.Common;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Base;
    using PrivoVik.BaseData.Client;
    using PrivoVik.Quotation.Client;
    using PrivoVik.Product.Client;
    using PrivoVik.SCM.Client;
    using PrivoVik.Shipping.Common;
    using PrivoVik.Product.Common;
    using PrivoVik.SCM.Common;

    public partial class FrmSaleOrderEdit : PrivoVik.Client.Common.Client.frmBase {

        /// <summary>
        /// Undoes the approval step named by type. Only the six case labels lead anywhere; any
        /// other value leaves fieldname empty and the method returns without a prompt. Most cases
        /// first check the flags so a step can't be withdrawn while a later one still stands; for
        /// example, purchaser_confirm and purchaser_mgr_confirm are refused once
        /// vice_manager_confirm is T.
        /// </summary>
        private void CancelBizConfirm(string type) {
            // A null or empty type, or an empty form, ends the call before CanClose is even asked.
            if (type == null || type == "" || this.IsEmpty) {
                return;
            }
            // When CanClose returns false nothing in the row is touched; every step action in this
            // file begins with this same gate.
            if (! CanClose()) return;

            string fieldname = "";
            switch (type) {
                case "apply_confirm":
                    // Flags are compared after ToUpper, so a stored "t" also counts as set, while
                    // a DBNull flag becomes an empty string and counts as not set.
                    if (drwCurrentSaleOrder["purchaser_confirm"].ToString().ToUpper() == "T") {
                        CMsgUtil.ShowMessage("采购员已审核，不用撤销提交审核。");
                        return;
                    }
                    fieldname = type;
                    break;
                case "purchaser_confirm":
                    if (drwCurrentSaleOrder["vice_manager_confirm"].ToString().ToUpper() == "T") {
                        CMsgUtil.ShowMessage("副总经理已审核，不能撤销审核。");
                        return;
                    }
                    // Withdrawal goes on only when purchaser_confirm is currently T.
                    if (drwCurrentSaleOrder["purchaser_confirm"].ToString().ToUpper() != "T") {
                        CMsgUtil.ShowMessage("采购员已审核过，不能撤销审核。");
                        return;
                    }
                    fieldname = type;
                    break;
                case "purchaser_mgr_confirm":
                    if (drwCurrentSaleOrder["vice_manager_confirm"].ToString().ToUpper() == "T") {
                        CMsgUtil.ShowMessage("副总经理已审核，不能撤销审核。");
                        return;
                    }
                    if (drwCurrentSaleOrder["purchaser_mgr_confirm"].ToString().ToUpper() != "T") {
                        CMsgUtil.ShowMessage("采购员主管未审核过，不能再审核。");
                        return;
                    }
                    fieldname = type;
                    break;


                case "vice_manager_confirm":
                    if (drwCurrentSaleOrder["vice_manager_confirm"].ToString().ToUpper() != "T") {
                        CMsgUtil.ShowMessage("副总经理未审核过，不能撤销审核。");
                        return;
                    }
                    fieldname = type;
                    break;
                case "manager_confirm":
                    if (drwCurrentSaleOrder["manager_confirm"].ToString().ToUpper() != "T") {
                        CMsgUtil.ShowMessage("总经理未审核过，不能撤销审核。");
                        return;
                    }
                    fieldname = type;
                    break;
                case "can_purchase":
                    if (drwCurrentSaleOrder["can_purchase"].ToString().ToUpper() != "T") {
                        CMsgUtil.ShowMessage("还未允许采购下单，不用撤销。");
                        return;
                    }
                    fieldname = type;
                    break;
            }
            // Reached with an empty fieldname only when type matched none of the cases above.
            if (fieldname == "") {
                return;
            }
            if (CMsgUtil.ShowQuestion("是否要撤销审核？", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                type = fieldname;

                // Every approval step owns the same column family: the flag plus _user_id,
                // _user_code, _office_id, _office_code, _date and _content. Clearing them by
                // suffix returns the step to its unapproved state.
                drwCurrentSaleOrder[type] = "F";
                drwCurrentSaleOrder[type + "_user_id"] = DBNull.Value;
                drwCurrentSaleOrder[type + "_user_code"] = DBNull.Value;
                drwCurrentSaleOrder[type + "_office_id"] = DBNull.Value;
                drwCurrentSaleOrder[type + "_office_code"] = DBNull.Value;
                drwCurrentSaleOrder[type + "_date"] = DBNull.Value;
                drwCurrentSaleOrder[type + "_content"] = System.DBNull.Value;

                // Some steps also clear data captured at approval time and cancel their matching
                // reminder. For example, vice_manager_confirm nulls the ocean freight, voyage and
                // boat columns and cancels tag "3.". purchaser_mgr_confirm and can_purchase fall
                // to default and clear only the common columns.
                switch (type) {
                    case "apply_confirm":   
                        drwCurrentSaleOrder["product_says"] = DBNull.Value;
                        drwCurrentSaleOrder["container_info"] = DBNull.Value;
                        drwCurrentSaleOrder["total_area"] = DBNull.Value;
                        drwCurrentSaleOrder["total_weight"] = DBNull.Value;
                        this.CancelAutoRemind("1.");
                        break;
                    case "purchaser_confirm":                        
                        drwCurrentSaleOrder["produce_days"] = DBNull.Value;
                        drwCurrentSaleOrder["can_send_days"] = DBNull.Value;
                        this.CancelAutoRemind("2.");
                        break;
                    case "vice_manager_confirm":
                        drwCurrentSaleOrder["ocean_freight"] = DBNull.Value;
                        drwCurrentSaleOrder["ocean_freight_currency"] = DBNull.Value;
                        drwCurrentSaleOrder["voyage_week"] = DBNull.Value;
                        drwCurrentSaleOrder["voyage_time"] = DBNull.Value;
                        drwCurrentSaleOrder["boat_name"] = DBNull.Value;
                        this.CancelAutoRemind("3.");
                        break;
                    case "manager_confirm":
                        this.CancelAutoRemind("4.");
                        break;
                    default:
                        break;

                }
                // EndEdit commits the row edit so that GetChanges below picks up the modified
                // values.
                drwCurrentSaleOrder.EndEdit();

                int _exID = CExceptionUtil.BeginException();
                try {
                    // Only pending changes are sent. AcceptChanges afterwards marks them as
                    // stored, so a later save doesn't send them again.
                    this.bizSoOperator.SaveData(this.dsSaleOrder.GetChanges());
                    this.dsSaleOrder.AcceptChanges();
                    CExceptionUtil.EndException(_exID);
                }
                catch (Exception ex) {
                    // RejectChanges rolls back every pending change in dsSaleOrder, the cleared
                    // flag included, so the form shows the stored state again. The error is
                    // reported under the same exception id that BeginException returned.
                    this.dsSaleOrder.RejectChanges();
                    CExceptionUtil.ShowError(_exID, ex);
                }
                // Runs after both success and failure, so the buttons match whatever flags the row
                // now holds.
                this.RefreshControlState();


            }
        }

        /// <summary>
        /// Grants purchasing (can_purchase T) once the order confirmation has been checked
        /// (is_check T) and only if it hasn't been granted yet. frmBookingConfirm supplies the
        /// content, special purchaser and port of entry, which are stored with the session user's
        /// stamp.
        /// </summary>
        private void BookingConfirm() {            
            if (this.IsEmpty) {
                return;
            }
            if (! base.CanClose()) return;
            if (this.drwCurrentSaleOrder["is_check"].ToString().ToUpper() != "T") {
                CMsgUtil.ShowMessage("订单确认书还未确认，不能审核。");
                return;
            }
            if (this.drwCurrentSaleOrder["can_purchase"].ToString().ToUpper() == "T") {
                CMsgUtil.ShowMessage("订单确认书已审核,不用再审核。");
                return;
            }
            // Nothing is written unless the dialog returns OK.
            if (frmBookingConfirm.ShowForm() == DialogResult.OK) {
                string type = "can_purchase";
                this.drwCurrentSaleOrder[type] = "T";
                this.drwCurrentSaleOrder[type + "_user_id"] = CApp.CurrentSession.UserId;
                this.drwCurrentSaleOrder[type + "_user_code"] = CApp.CurrentSession.UserCode;
                this.drwCurrentSaleOrder[type + "_office_id"] = CApp.CurrentSession.OfficeID;
                this.drwCurrentSaleOrder[type + "_office_code"] = CApp.CurrentSession.OfficeCode;
                this.drwCurrentSaleOrder[type + "_date"] = DateTime.Now;
                this.drwCurrentSaleOrder[type + "_content"] = this.frmBookingConfirm.Content;
                this.drwCurrentSaleOrder["special_purchaser_id"] = this.frmBookingConfirm.SpecialPurchaserId;
                this.drwCurrentSaleOrder["special_purchaser_code"] = this.frmBookingConfirm.SpecialPurchaserCode;
                this.drwCurrentSaleOrder["port_of_entry"] = this.frmBookingConfirm.PortOfEntry;
                this.drwCurrentSaleOrder.EndEdit();

                int _exID = CExceptionUtil.BeginException();
                try {
                    this.bizSoOperator.SaveData(this.dsSaleOrder.GetChanges());
                    this.dsSaleOrder.AcceptChanges();
                    CExceptionUtil.EndException(_exID);
                }
                catch (Exception ex) {
                    // On failure the return skips the reminders below, so schedule entries are
                    // only written for an approval that was saved.
                    this.dsSaleOrder.RejectChanges();
                    CExceptionUtil.ShowError(_exID, ex);
                    this.RefreshControlState();
                    return;
                }

                //审核后，自动通知下单业务员和采购员
                AutoSchedule(drwCurrentSaleOrder["apply_confirm_user_id"].ToString());
                // The applying user and the purchaser each get their own schedule row. Each
                // AutoSchedule call clears dsSchedule first, so the two rows are saved one after
                // the other.
                AutoSchedule(drwCurrentSaleOrder["purchaser_confirm_user_id"].ToString());
                CMsgUtil.ShowMessage("审核完成，自动提醒业务员完成！");
                this.RefreshControlState();
            }
        }

        /// <summary>
        /// Writes one reminder row to the schedule store for the user id passed in actors. The row
        /// is titled with the order's so_no and tied to the order through biz_id and biz_type, and
        /// its alarm is set one minute after now. When no bs_user row matches the id, the row is
        /// still saved but without actor columns. Any exception is shown as a message and not
        /// rethrown, so a failed reminder leaves the already saved approval in place.
        /// </summary>
        private void AutoSchedule(string actors) {
            try {
                // Clearing first means Update only sees the row built here, not rows left over
                // from an earlier call.
                dsSchedule.Clear();
                DataRow _drw = this.dsSchedule.InnerTable.NewRow();
                _drw["schedule_id"] = CUtil.NewId();
                _drw["schedule_title"] = "销售单" + drwCurrentSaleOrder["so_no"].ToString() + "订单确认书已审核！";
                _drw["start_date"] = System.DateTime.Now;
                _drw["grand"] = "2";
                _drw["alarm_minute"] = "1";
                _drw["need_alarm"] = "T";
                _drw["biz_id"] = this.drwCurrentSaleOrder["so_id"];
                _drw["biz_type"] = "so.SaleOrder";
                _drw["schedule_content"] = "订单确认书已审核";
                _drw["input_user_id"] = CApp.CurrentSession.UserId;
                _drw["input_user_code"] = CApp.CurrentSession.UserName;
                _drw["input_office_id"] = CApp.CurrentSession.OfficeID;
                _drw["input_office_code"] = CApp.CurrentSession.OfficeCode;
                _drw["input_date"] = System.DateTime.Now;
                _drw["is_close"] = "F";
                _drw["alarm_time"] = System.DateTime.Now.AddMinutes(1);

                // Only the first matching user row is used to fill the actor columns.
                DataRow[] _drs = dsUser.Tables["bs_user"].Select("user_id='" + actors + "'");
                if (_drs.Length > 0) {
                    _drw["actor_id"] = _drs[0]["user_id"];
                    _drw["actor_code"] = _drs[0]["user_code"];
                    _drw["actor_office_id"] = _drs[0]["office_id"];
                    _drw["actor_office_code"] = _drs[0]["office_code"];
                }
                _drw.EndEdit();
                this.dsSchedule.InnerTable.Rows.Add(_drw);
                this.bizSchedule.Update(dsSchedule);
            }catch(Exception ex){
                CMsgUtil.ShowMessage(ex.ToString());
            }
        }
        /// <summary>
        /// Reverses BookingConfirm. It requires is_check T, then clears the can_purchase stamp
        /// columns together with the special purchaser and port of entry that BookingConfirm
        /// stored. The reminders AutoSchedule wrote are not removed here.
        /// </summary>
        private void UnBookingConfirm() {
            if (this.IsEmpty) {
                return;
            }
            if (!base.CanClose()) return;
            if (this.drwCurrentSaleOrder["is_check"].ToString().ToUpper() != "T") {
                CMsgUtil.ShowMessage("订单确认书还未核对，不能撤销审核。");
                return;
            }
            // Only an explicit F blocks the withdrawal; a null flag becomes an empty string and
            // passes this check.
            if (this.drwCurrentSaleOrder["can_purchase"].ToString().ToUpper() == "F") {
                CMsgUtil.ShowMessage("订单确认书未审核,不能撤销审核。");
                return;
            }
            if (CMsgUtil.ShowQuestion("是否要撤销审核？", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                string type = "can_purchase";
                this.drwCurrentSaleOrder[type] = "F";
                this.drwCurrentSaleOrder[type + "_user_id"] = DBNull.Value;
                this.drwCurrentSaleOrder[type + "_user_code"] = DBNull.Value;
                this.drwCurrentSaleOrder[type + "_office_id"] = DBNull.Value;
                this.drwCurrentSaleOrder[type + "_office_code"] = DBNull.Value;
                this.drwCurrentSaleOrder[type + "_date"] = DBNull.Value;
                this.drwCurrentSaleOrder[type + "_content"] = System.DBNull.Value;
                this.drwCurrentSaleOrder["special_purchaser_id"] = DBNull.Value;
                this.drwCurrentSaleOrder["special_purchaser_code"] = DBNull.Value;
                this.drwCurrentSaleOrder["port_of_entry"] = DBNull.Value;
                this.drwCurrentSaleOrder.EndEdit();

                int _exID = CExceptionUtil.BeginException();
                try {
                    this.bizSoOperator.SaveData(this.dsSaleOrder.GetChanges());
                    this.dsSaleOrder.AcceptChanges();
                    CExceptionUtil.EndException(_exID);
                }
                catch (Exception ex) {
                    this.dsSaleOrder.RejectChanges();
                    CExceptionUtil.ShowError(_exID, ex);
                }
                this.RefreshControlState();
            }
        }
        /// <summary>
        ///合同发给客户，自动提醒
        /// </summary>
        private void SentContractToCust() {
            if (this.IsEmpty) {
                return;
            }
            if (!base.CanClose()) return;
            // A contract can only be sent once vice_manager_confirm is T.
            if (this.drwCurrentSaleOrder["vice_manager_confirm"].ToString().ToUpper() != "T") {
                CMsgUtil.ShowMessage("副总经理未审核,合同不能发给客户.");
                return;
            }
            // frmRemind is shared with CustConfirmContract, so its caption is set before each
            // showing; its ActorId picks the user to remind.
            frmRemind.FormText = "合同传回给客户签字确认";
            if (frmRemind.ShowDialog() == DialogResult.OK) {
                string type = "sent_to_cust";
                this.drwCurrentSaleOrder[type] = "T";
                this.drwCurrentSaleOrder[type + "_op_id"] = CApp.CurrentSession.UserId;
                this.drwCurrentSaleOrder[type + "_op_code"] = CApp.CurrentSession.UserCode;
                this.drwCurrentSaleOrder[type + "_op_office_id"] = CApp.CurrentSession.OfficeID;
                this.drwCurrentSaleOrder[type + "_op_office_code"] = CApp.CurrentSession.OfficeCode;
                this.drwCurrentSaleOrder[type + "_date"] = DateTime.Now;
                // Sending resets the customer-side flags to F, so a resend starts the
                // confirmation, objection and objection-handling steps over.
                this.drwCurrentSaleOrder["cust_confirm"] = "F";
                this.drwCurrentSaleOrder["cust_issue"] = "F";
                this.drwCurrentSaleOrder["deal_cust_issue"] = "F";
                // Tag "5." is the one UnSentContractToCust cancels. The reminder is requested
                // before the save below runs.
                this.AutoRemind(frmRemind.ActorId, "5.");
                this.drwCurrentSaleOrder.EndEdit();

                int _exID = CExceptionUtil.BeginException();
                try {
                    this.bizSoOperator.SaveData(this.dsSaleOrder.GetChanges());
                    this.dsSaleOrder.AcceptChanges();
                    CExceptionUtil.EndException(_exID);
                }
                catch (Exception ex) {
                    this.dsSaleOrder.RejectChanges();
                    CExceptionUtil.ShowError(_exID, ex);
                }
                this.RefreshControlState();
            }
        }

        /// <summary>
        /// Withdraws the send as long as the customer hasn't confirmed. Only an explicit F in
        /// sent_to_cust blocks it. The customer flags that sending reset to F are left as they are.
        /// </summary>
        private void UnSentContractToCust() {
            if (this.IsEmpty) {
                return;
            }
            if (!base.CanClose()) return;
            if (this.drwCurrentSaleOrder["sent_to_cust"].ToString().ToUpper() == "F") {
                CMsgUtil.ShowMessage("合同还未发给客户,不能撤销。");
                return;
            }
            if (this.drwCurrentSaleOrder["cust_confirm"].ToString().ToUpper() == "T") {
                CMsgUtil.ShowMessage("客户已经签字回传合同了,不能撤销。");
                return;
            }
            if (CMsgUtil.ShowQuestion("确定要撤销么?", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                string type = "sent_to_cust";
                this.drwCurrentSaleOrder[type] = "F";
                this.drwCurrentSaleOrder[type + "_op_id"] = DBNull.Value;
                this.drwCurrentSaleOrder[type + "_op_code"] = DBNull.Value;
                this.drwCurrentSaleOrder[type + "_op_office_id"] = DBNull.Value;
                this.drwCurrentSaleOrder[type + "_op_office_code"] = DBNull.Value;
                this.drwCurrentSaleOrder[type + "_date"] = DBNull.Value;
                this.CancelAutoRemind("5.");
                this.drwCurrentSaleOrder.EndEdit();

                int _exID = CExceptionUtil.BeginException();
                try {
                    this.bizSoOperator.SaveData(this.dsSaleOrder.GetChanges());
                    this.dsSaleOrder.AcceptChanges();
                    CExceptionUtil.EndException(_exID);
                }
                catch (Exception ex) {
                    this.dsSaleOrder.RejectChanges();
                    CExceptionUtil.ShowError(_exID, ex);
                }
                this.RefreshControlState();
            }
        }

        /// <summary>
        /// Records the customer's signed return of the contract. It requires sent_to_cust T and
        /// cust_confirm not yet T, and reminds the user picked in frmRemind with tag "6.". The
        /// contract steps stamp _op_ columns instead of the _user_ columns the approval steps use.
        /// </summary>
        private void CustConfirmContract() {
            if (this.IsEmpty) {
                return;
            }
            if (!base.CanClose()) return;
            if (this.drwCurrentSaleOrder["sent_to_cust"].ToString().ToUpper() != "T") {
                CMsgUtil.ShowMessage("合同还未发给客户确认.");
                return;
            }
            if (this.drwCurrentSaleOrder["cust_confirm"].ToString().ToUpper() == "T") {
                CMsgUtil.ShowMessage("客户合同已经签字回传了.");
                return;
            }
            frmRemind.FormText = "客户确认合同";
            if (frmRemind.ShowDialog() == DialogResult.OK) {
                string type = "cust_confirm";
                this.drwCurrentSaleOrder[type] = "T";
                this.drwCurrentSaleOrder[type + "_op_id"] = CApp.CurrentSession.UserId;
                this.drwCurrentSaleOrder[type + "_op_code"] = CApp.CurrentSession.UserCode;
                this.drwCurrentSaleOrder[type + "_op_office_id"] = CApp.CurrentSession.OfficeID;
                this.drwCurrentSaleOrder[type + "_op_office_code"] = CApp.CurrentSession.OfficeCode;
                this.drwCurrentSaleOrder[type + "_date"] = DateTime.Now;
                this.AutoRemind(frmRemind.ActorId, "6.");
                this.drwCurrentSaleOrder.EndEdit();

                int _exID = CExceptionUtil.BeginException();
                try {
                    this.bizSoOperator.SaveData(this.dsSaleOrder.GetChanges());
                    this.dsSaleOrder.AcceptChanges();
                    CExceptionUtil.EndException(_exID);
                }
                catch (Exception ex) {
                    this.dsSaleOrder.RejectChanges();
                    CExceptionUtil.ShowError(_exID, ex);
                }
                this.RefreshControlState();
            }
        }

        /// <summary>
        /// Undoing the customer confirmation is refused once order_is_confirmed is T. Besides its
        /// own stamp, this resets cust_issue and deal_cust_issue to F, and it cancels only the "6."
        /// reminder.
        /// </summary>
        private void UnCustConfirmContract() {
            if (this.IsEmpty) {
                return;
            }
            if (!base.CanClose()) return;

            if (this.drwCurrentSaleOrder["order_is_confirmed"].ToString().ToUpper() == "T") {
                CMsgUtil.ShowMessage("已提交订单确认书，不能撤销。");
                return;
            }

            if (this.drwCurrentSaleOrder["cust_confirm"].ToString().ToUpper() == "F") {
                CMsgUtil.ShowMessage("客户合同还未签字回传,不能撤销。");
                return;
            }
            if (CMsgUtil.ShowQuestion("确定要撤销确认吗?", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                string type = "cust_confirm";
                this.drwCurrentSaleOrder[type] = "F";
                this.drwCurrentSaleOrder["deal_cust_issue"] = "F";
                this.drwCurrentSaleOrder["cust_issue"] = "F";
                this.drwCurrentSaleOrder[type + "_op_id"] = DBNull.Value;
                this.drwCurrentSaleOrder[type + "_op_code"] = DBNull.Value;
                this.drwCurrentSaleOrder[type + "_op_office_id"] = DBNull.Value;
                this.drwCurrentSaleOrder[type + "_op_office_code"] = DBNull.Value;
                this.drwCurrentSaleOrder[type + "_date"] = DBNull.Value;
                this.CancelAutoRemind("6.");
                this.drwCurrentSaleOrder.EndEdit();

                int _exID = CExceptionUtil.BeginException();
                try {
                    this.bizSoOperator.SaveData(this.dsSaleOrder.GetChanges());
                    this.dsSaleOrder.AcceptChanges();
                    CExceptionUtil.EndException(_exID);
                }
                catch (Exception ex) {
                    this.dsSaleOrder.RejectChanges();
                    CExceptionUtil.ShowError(_exID, ex);
                }
                this.RefreshControlState();
            }
        }

        /// <summary>
        /// Records a customer objection against a contract that has been sent. cust_issue isn't
        /// checked first, so recording a second objection overwrites the previous stamp and
        /// content.
        /// </summary>
        private void CustIssue() {
            if (this.IsEmpty) {
                return;
            }
            if (!base.CanClose()) return;

            if (this.drwCurrentSaleOrder["sent_to_cust"].ToString().ToUpper() != "T") {
                CMsgUtil.ShowMessage("合同还未发给客户确认.");
                return;
            }

            // frmConfirm.ShowForm is given the step name. On OK, its Content goes into the row and
            // its ActorId receives the "7." reminder.
            if (frmConfirm.ShowForm("cust_issue") == DialogResult.OK) {
                string type = "cust_issue";
                this.drwCurrentSaleOrder[type] = "T";
                this.drwCurrentSaleOrder[type + "_op_id"] = CApp.CurrentSession.UserId;
                this.drwCurrentSaleOrder[type + "_op_code"] = CApp.CurrentSession.UserCode;
                this.drwCurrentSaleOrder[type + "_op_office_id"] = CApp.CurrentSession.OfficeID;
                this.drwCurrentSaleOrder[type + "_op_office_code"] = CApp.CurrentSession.OfficeCode;
                this.drwCurrentSaleOrder[type + "_date"] = DateTime.Now;
                this.drwCurrentSaleOrder[type + "_content"] = this.frmConfirm.Content;
                this.AutoRemind(frmConfirm.ActorId, "7.");
                this.drwCurrentSaleOrder.EndEdit();

                int _exID = CExceptionUtil.BeginException();
                try {
                    this.bizSoOperator.SaveData(this.dsSaleOrder.GetChanges());
                    this.dsSaleOrder.AcceptChanges();
                    CExceptionUtil.EndException(_exID);
                }
                catch (Exception ex) {
                    this.dsSaleOrder.RejectChanges();
                    CExceptionUtil.ShowError(_exID, ex);
                }
                this.RefreshControlState();
            }
        }
        /// <summary>
        /// Records how a customer objection was handled. This is allowed only after CustIssue has
        /// set cust_issue to T, and the handling reminds the chosen user with tag "8.".
        /// </summary>
        private void DealCustIssue() {
            if (this.IsEmpty) {
                return;
            }
            if (!base.CanClose()) return;


            if (this.drwCurrentSaleOrder["cust_issue"].ToString().ToUpper() != "T") {
                CMsgUtil.ShowMessage("客户未提出异议.");
                return;
            }

            if (this.frmConfirm.ShowForm("deal_cust_issue") == DialogResult.OK) {
                string type = "deal_cust_issue";
                this.drwCurrentSaleOrder[type] = "T";
                this.drwCurrentSaleOrder[type + "_op_id"] = CApp.CurrentSession.UserId;
                this.drwCurrentSaleOrder[type + "_op_code"] = CApp.CurrentSession.UserCode;
                this.drwCurrentSaleOrder[type + "_op_office_id"] = CApp.CurrentSession.OfficeID;
                this.drwCurrentSaleOrder[type + "_op_office_code"] = CApp.CurrentSession.OfficeCode;
                this.drwCurrentSaleOrder[type + "_date"] = DateTime.Now;
                this.drwCurrentSaleOrder[type + "_content"] = this.frmConfirm.Content;
                this.AutoRemind(frmConfirm.ActorId, "8.");
                this.drwCurrentSaleOrder.EndEdit();

                int _exID = CExceptionUtil.BeginException();
                try {
                    this.bizSoOperator.SaveData(this.dsSaleOrder.GetChanges());
                    this.dsSaleOrder.AcceptChanges();
                    CExceptionUtil.EndException(_exID);
                }
                catch (Exception ex) {
                    this.dsSaleOrder.RejectChanges();
                    CExceptionUtil.ShowError(_exID, ex);
                }
                this.RefreshControlState();
            }
        }

        /// <summary>
        /// Marks the contract void when cancel is true, or lifts the void when it is false; the
        /// prompt text is chosen by the same flag.
        /// </summary>
        private void CancelOrder(bool cancel) {
            if (this.IsEmpty) {
                return;
            }
            if (!base.CanClose()) return;
            DialogResult _result;
            if (cancel) {
                _result = CMsgUtil.ShowQuestion("是否要将合同作废吗?", MessageBoxButtons.YesNo);
            }
            else {
                _result = CMsgUtil.ShowQuestion("是否要撤销合同作废吗?", MessageBoxButtons.YesNo);
            }
            if (_result == DialogResult.Yes) {
                string type = "";
                this.drwCurrentSaleOrder[type] = cancel ? "T" : "F";
                // With cancel true, the session user, office and current time are stamped; with
                // false, the same columns get DBNull.
                this.drwCurrentSaleOrder[type + "_op_id"] = cancel ? (object)CApp.CurrentSession.UserId : DBNull.Value;
                this.drwCurrentSaleOrder[type + "_op_code"] = cancel ? (object)CApp.CurrentSession.UserCode : DBNull.Value;
                this.drwCurrentSaleOrder[type + "_op_office_id"] = cancel ? (object)CApp.CurrentSession.OfficeID : DBNull.Value;
                this.drwCurrentSaleOrder[type + "_op_office_code"] = cancel ? (object)CApp.CurrentSession.OfficeCode : DBNull.Value;
                this.drwCurrentSaleOrder[type + "_date"] = cancel ? (object)DateTime.Now : DBNull.Value;
                // frmConfirm isn't shown in this method, so Content is whatever that dialog held
                // from its last use, in both directions.
                this.drwCurrentSaleOrder[type + "_content"] = this.frmConfirm.Content;
                this.drwCurrentSaleOrder.EndEdit();

                int _exID = CExceptionUtil.BeginException();
                try {
                    this.bizSoOperator.SaveData(this.dsSaleOrder.GetChanges());
                    this.dsSaleOrder.AcceptChanges();
                    CExceptionUtil.EndException(_exID);
                }
                catch (Exception ex) {
                    this.dsSaleOrder.RejectChanges();
                    CExceptionUtil.ShowError(_exID, ex);
                }
                this.RefreshControlState();
            }
        }
        /// <summary>
        /// Adds a blank so_item row keyed by a new id and linked to the current order. It stays a
        /// pending change in dsSaleOrder until the form saves.
        /// </summary>
        private void AddItem() {
            if (this.IsEmpty) {
                return;
            }
            DataRow drwItem = this.dsSaleOrder.Tables["so_item"].NewRow();
            drwItem["item_id"] = CUtil.NewId();
            drwItem["so_id"] = this.CurrentSoId;
            drwItem.EndEdit();
            this.dsSaleOrder.Tables["so_item"].Rows.Add(drwItem);
        }

        /// <summary>
        /// Builds the navigation string; for example, so_id 42 and so_no S-7 give
        /// "soid=42;sono=S-7". An empty form gives an empty string.
        /// </summary>
        public override string GetNavigateParameter() {
            if (this.IsEmpty) {
                return "";
            }
            return "soid=" + drwCurrentSaleOrder["so_id"].ToString() +";sono=" + drwCurrentSaleOrder["so_no"].ToString();
        }
        #region 样板里控件事件

        private void btnNew_Click(object sender, EventArgs e) {
            this.NewSaleOrder();
        }

        private void btnCopy_Click(object sender, EventArgs e) {
            if (this.IsEmpty) {
                return;
            }
            // EndEdit commits pending editor values first so the copy picks them up; sumprice then
            // runs on the copied order.
            EndEdit();
            this.CopySaleOrder(this.CurrentSoId);
            this.sumprice();
        }

        private void btnDelete_Click(object sender, EventArgs e) {
            this.DeleteSaleOrder();
        }

        private void btnRefresh_Click(object sender, EventArgs e) {
            this.RefreshData();
        }

        private void btnSave_Click(object sender, EventArgs e) {
            this.SaveData();
        }

        private void btnCancle_Click(object sender, EventArgs e) {
            this.CancelData();
        }

        private void btnConfirm_Click(object sender, EventArgs e) {
            this.ConfirmSaleOrder(true);
            // Runs right after ConfirmSaleOrder returns and reminds both the signer and the input
            // user. Both ids are passed as one semicolon-joined string, with the tag "pass".
            this.AutoRemind(this.drwCurrentSaleOrder["signer_id"].ToString()
                + ";"
                + this.drwCurrentSaleOrder["input_user_id"].ToString(),"pass");
        }

        private void btnLock_Click(object sender, EventArgs e) {
            this.Lock(true);
        }

        private void btnUnLock_Click(object sender, EventArgs e) {
            this.Lock(false);
        }

        private void btnUnConfirm_Click(object sender, EventArgs e) {
            this.ConfirmSaleOrder(false);
        }

        #endregion

        #region 鉴定书录入里的
        /// <summary>
        /// Performs the same action as btnUnConfirm_Click, wired to a different button.
        /// </summary>
        private void btnUnconfirm_Click(object sender, EventArgs e) {
            this.ConfirmSaleOrder(false);
        }

        private void btnClose_Click(object sender, EventArgs e) {
            // The form closes only when CanClose agrees.
            if (this.CanClose()) {
                this.Close();
            }
        }
        #endregion

		private void btnSchedule_Click(object sender, System.EventArgs e) {
            // Opens the related schedule form for the current order row.
            this.frmRelateSchedule.ShowForm(this.drwCurrentSaleOrder);
		}

      
        private void btnDeleteProject_Click(object sender, System.EventArgs e) {
            // After deleting, the handler below is called with null event args. This skips the SKU
            // info pane update but still refilters dvSku to the newly focused project.
            this.DeleteProject();
            this.sumprice();
            grvProject_FocusedRowChanged(this.grvProject, null); //非常重要，删除后刷新相应的明细表
        }

        private void btnAddProject_Click(object sender, System.EventArgs e) {
            this.AddProject();
        }

        private void grvProject_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
            // The info pane is refreshed only when it is visible, the event args are present and a
            // real data row is focused. The args are null when the call comes from the delete
            // handler.
            if (SkuMiniInfoForm.GetForm().Visible && e != null && grvProject.GetDataRow(e.FocusedRowHandle) != null) {
                string skuId = this.grvProject.GetDataRow(e.FocusedRowHandle)["sku_id"].ToString();
                SkuMiniInfoForm.GetForm().ShowInfo(skuId);
            }

            if (this.IsProject) {
                // With no focused project row, "1<>1" is a filter no row can satisfy, so the SKU
                // list is shown empty.
                if (this.grvProject.FocusedRowHandle < 0) {
                    this.dvSku.RowFilter = "1<>1";
                }
                else {
                    // Shows only type S SKUs whose project_id equals the focused project's
                    // so_sku_id. Outside project mode, every type S row is shown instead.
                    this.dvSku.RowFilter = "project_type='S' and project_id='" + this.grvProject.GetDataRow(this.grvProject.FocusedRowHandle)["so_sku_id"].ToString() + "'";
                }
            }
            else {
                this.dvSku.RowFilter = "project_type='S'";
            }
            // GenIndex runs after every refilter, whichever branch set the filter.
            this.GenIndex();
        }

        private void btnAddProjectFromQt_Click(object sender, System.EventArgs e) {
            // soSku_ColumnChanged is detached during the import and sumprice so it doesn't fire
            // for each value written, then attached again. Each -= is paired with exactly one +=,
            // which keeps the handler from being attached twice.
            dsSaleOrder.Tables["so_sku"].ColumnChanged -= new System.Data.DataColumnChangeEventHandler(this.soSku_ColumnChanged);
            this.AddProjectFromQt();
            this.sumprice();
            dsSaleOrder.Tables["so_sku"].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.soSku_ColumnChanged);
        }

        private void btnCopyProject_Click(object sender, System.EventArgs e) {
            // Commits pending editor values so that CopyProject works from what the user typed.
            EndEdit();
            this.CopyProject();
            this.sumprice();
        }

        private void grvProject_DoubleClick(object sender, System.EventArgs e) {
            // Negative row handles are not data rows in the DevExpress grid (group rows, for
            // example), so double clicks on them are ignored.
            if (this.grvProject.FocusedRowHandle >= 0) {
                this.EditSubjoinAmount("Project");
            }
        }

    }
}
