/*
 * Runs the approval and confirmation steps of the sale order edit form, and the reminder schedules
 * tied to them. Each step method checks status flags on drwCurrentSaleOrder and shows a dialog or
 * question. It then stamps the current session user, office and date into the row, calls
 * AutoRemind or CancelAutoRemind, saves dsSaleOrder through bizSoOperator and calls
 * RefreshControlState. The two reminder methods write schedule rows through dsSchedule and
 * bizSchedule and keep the assessment_reminded column in step; that column is a '|'-terminated
 * list of segments, each a two-character step code followed by ';'-terminated user names.
 * BindReminded reads that column back into the per-step reminder editors.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Text;
using PrivoVik.BaseData.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Quotation.Client;
using PrivoVik.Quotation.Common;
using PrivoVik.SaleOrder.Client;
using PrivoVik.SaleOrder.Common;
using PrivoVik.SCM.Client;
using PrivoVik.SCM.Common;
using PrivoVik.Shipping.Common;
using DevExpress.XtraEditors.Repository;

namespace PrivoVik.SaleOrder.Client {
    public partial class FrmSaleOrderEdit : frmBase {

        #region 其他
        /// <summary>
        /// Removes the reminder segment of step from assessment_reminded. For steps other than 7.
        /// and 8., it also writes one cancellation schedule per user in that segment and clears the
        /// step's reminder editor. Example: with "1.u1;u2;|3.u3;|" and step "1.", the column
        /// becomes "3.u3;|" and u1 and u2 each get a schedule row. When the column is DBNull,
        /// nothing happens.
        /// </summary>
        private void CancelAutoRemind(string step) {
            if (drwCurrentSaleOrder["assessment_reminded"] == DBNull.Value) {
                return;
            }
            string userString = drwCurrentSaleOrder["assessment_reminded"].ToString();
            // Split always returns at least one element, so the length check below always passes,
            // even for an empty string.
            string[] arrCurent = userString.Split('|');
            if (arrCurent.Length > 0) {
                string curentStepUsers = "";
                foreach (string temp in arrCurent) {
                    // Only the first segment that starts with step is used. Replace then removes
                    // every identical "segment|" text from the column.
                    if (temp.StartsWith(step)) {
                        curentStepUsers = temp;

                        // Appending '|' matches the terminator that AutoRemind writes after each
                        // segment.
                        drwCurrentSaleOrder["assessment_reminded"] = drwCurrentSaleOrder["assessment_reminded"].ToString().Replace(temp + "|", "");
                        break;
                    }
                }
                // Steps 7. and 8. only lose their segment: no schedule is written and no editor is
                // cleared.
                if (step == "7." || step == "8.") {
                    return;
                }
                // No segment for this step means there is no one to notify, and the column is left
                // as it was.
                if (curentStepUsers.Length == 0) {
                    return;
                }
                // Stripping the step code leaves the ';'-terminated names, e.g. "1.u1;u2;" becomes
                // "u1;u2;".
                curentStepUsers = curentStepUsers.Replace(step, "");
                // The final ';' produces a trailing empty entry, which the length check below
                // skips.
                string[] arrUserToDelete = curentStepUsers.Split(';');

                #region setSchedule
                try {
                    // Clearing first ensures that bizSchedule.Update sends only the rows built by
                    // this call.
                    dsSchedule.Clear();

                    for (int i = 0; i < arrUserToDelete.Length; i++) {
                        if (arrUserToDelete[i].Length == 0) {
                            continue;
                        }
                        // Each user gets one open schedule row, with its alarm set one minute
                        // after now.
                        DataRow drw = dsSchedule.InnerTable.NewRow();
                        drw["schedule_id"] = CUtil.NewId();
                        drw["schedule_title"] = "销售订单" + drwCurrentSaleOrder["so_no"].ToString();
                        drw["start_date"] = DateTime.Now;
                        drw["grand"] = "2";
                        drw["alarm_minute"] = "1";
                        drw["need_alarm"] = "T";
                        drw["biz_id"] = drwCurrentSaleOrder["so_id"];
                        drw["biz_type"] = "so.SaleOrder";

                        string strSchedule = "";
                        // The editor of the step is blanked here because BindReminded only fills
                        // editors for steps still present in the column and never clears one.
                        // Codes without a case, such as "pass", get the default text.
                        switch (step) {
                            case "1.":
                                strSchedule = "采购员取消提交审核该销售订单";
                                lueApplyRemind.Text = "";
                                break;
                            case "2.":
                                strSchedule = "采购员取消提交审核该销售订单";
                                luePurchaserRemind.Text = "";
                                break;
                            case "3.":
                                strSchedule = "副总经理取消审核该销售订单";
                                lueViceManagerRemind.Text = "";
                                break;
                            case "4.":
                                strSchedule = "总经理取消审核该销售订单";
                                lueManagerRemind.Text = "";
                                break;
                            case "5.":
                                strSchedule = "取消合同已传给客户确认";
                                lueSentContractRemind.Text = "";
                                break;
                            case "6.":
                                strSchedule = "取消客户已经确认合同";
                                lueCustConfirmRemind.Text = "";
                                break;
                            case "9.":
                                strSchedule = "取消订单确认书已经核对";
                                lueOrderConfirmedRemind.Text = "";
                                break;
                            case "0.":
                                strSchedule = "取消核对确认书";
                                lueIsCheckRemind.Text = "";
                                break;
                            default:
                                strSchedule = "该销售订单取消审核";
                                break;
                        }
                        drw["schedule_content"] = strSchedule;
                        drw["input_user_id"] = CApp.CurrentSession.UserId;
                        drw["input_user_code"] = CApp.CurrentSession.UserName;
                        drw["input_office_id"] = CApp.CurrentSession.OfficeID;
                        drw["input_office_code"] = CApp.CurrentSession.OfficeCode;
                        drw["input_date"] = DateTime.Now;
                        drw["is_close"] = "F";
                        drw["alarm_time"] = DateTime.Now.AddMinutes(1);

                        // Segments store user names, not ids, so users are matched on
                        // bs_user.user_name, with quotes doubled for the Select filter. If no user
                        // matches, the row is still added, without actor fields.
                        DataRow[] arrDr = dsUser.Tables["bs_user"].Select("user_name='" + arrUserToDelete[i].Replace("'", "''") + "'");
                        if (arrDr.Length > 0) {
                            drw["actor_id"] = arrDr[0]["user_id"];
                            drw["actor_code"] = arrDr[0]["user_code"];
                            drw["actor_office_id"] = arrDr[0]["office_id"];
                            drw["actor_office_code"] = arrDr[0]["office_code"];
                        }
                        drw.EndEdit();

                        dsSchedule.InnerTable.Rows.Add(drw);
                    }
                } catch (Exception error) {
                    CMsgUtil.ShowMessage(error.ToString());
                }


                // This runs even after an error in the loop above and sends whichever rows were
                // added before it; an exception thrown here is not caught in this method.
                bizSchedule.Update(dsSchedule);
                #endregion
                // The message appears whenever a segment was found, even after an error message
                // from the catch above.
                CMsgUtil.ShowMessage("提醒成功");
            }
        }

        /// <summary>
        /// Writes one reminder schedule per ';'-separated user id in actor_id. It records the step
        /// in assessment_reminded as the step code plus the names of the users found, closed by
        /// '|'. Example: actor_id "id1;id2" and step "2.", with both ids found as n1 and n2,
        /// appends "2.n1;n2;|". A null or empty actor_id does nothing.
        /// </summary>
        private void AutoRemind(string actor_id, string step) {
            if (string.IsNullOrEmpty(actor_id)) {
                return;
            }
            // Empty entries, for example from a trailing ';', are not skipped; each still gets a
            // schedule row without actor fields.
            string[] arrActorId = actor_id.Split(';');
            //设置推动消息
            #region setSchedule
            object remindedBefore = drwCurrentSaleOrder["assessment_reminded"];
            // remindedBefore holds the column value from before this call, so the catch can put it
            // back.
            try {
                dsSchedule.Clear();
                // The new segment starts with the step code, and the names of found users are
                // appended in loop order.
                StringBuilder sb = new StringBuilder();
                sb.Append(step);
                for (int i = 0; i < arrActorId.Length; i++) {
                    DataRow drw = dsSchedule.InnerTable.NewRow();
                    drw["schedule_id"] = CUtil.NewId();
                    drw["schedule_title"] = "销售订单" + drwCurrentSaleOrder["so_no"].ToString();
                    drw["start_date"] = DateTime.Now;
                    drw["grand"] = "2";
                    drw["alarm_minute"] = "1";
                    drw["need_alarm"] = "T";
                    drw["biz_id"] = drwCurrentSaleOrder["so_id"];
                    drw["biz_type"] = "so.SaleOrder";

                    string strSchedule = "";
                    // Steps 1., 2. and 3. have no case of their own, so they get the default
                    // request text.
                    switch (step) {
                        case "pass":
                            strSchedule = "审核通过";
                            break;
                        case "4.":
                            strSchedule = "总经理已审核该销售订单";
                            break;
                        case "5.":
                            strSchedule = "合同已传给客户确认";
                            break;
                        case "6.":
                            strSchedule = "客户已经确认合同";
                            break;
                        case "7.":
                            strSchedule = "客户有异议";
                            break;
                        case "8.":
                            strSchedule = "客户异议审批完成";
                            break;
                        case "9.":
                            strSchedule = "订单确认书已经核对";
                            break;
                        case "0.":
                            strSchedule = "核对确认书";
                            break;
                        default:
                            strSchedule = "请审核该销售订单";
                            break;
                    }
                    drw["schedule_content"] = strSchedule;
                    drw["input_user_id"] = CApp.CurrentSession.UserId;
                    drw["input_user_code"] = CApp.CurrentSession.UserName;
                    drw["input_office_id"] = CApp.CurrentSession.OfficeID;
                    drw["input_office_code"] = CApp.CurrentSession.OfficeCode;
                    drw["input_date"] = DateTime.Now;
                    drw["is_close"] = "F";
                    drw["alarm_time"] = DateTime.Now.AddMinutes(1);

                    // Users are looked up by user_id. Only found users add their name to the
                    // segment, so an unknown id still yields a schedule row but leaves no trace in
                    // assessment_reminded.
                    DataRow[] arrDr = dsUser.Tables["bs_user"].Select("user_id='" + arrActorId[i].Replace("'", "''") + "'");
                    if (arrDr.Length > 0) {
                        drw["actor_id"] = arrDr[0]["user_id"];
                        drw["actor_code"] = arrDr[0]["user_code"];
                        drw["actor_office_id"] = arrDr[0]["office_id"];
                        drw["actor_office_code"] = arrDr[0]["office_code"];

                        sb.Append(arrDr[0]["user_name"]);
                        sb.Append(";");
                    }
                    drw.EndEdit();
                    // This ends any pending edit on the order row on each pass; the reminder
                    // column itself is changed only after the loop.
                    drwCurrentSaleOrder.EndEdit();

                    dsSchedule.InnerTable.Rows.Add(drw);
                }
                // Closing the segment with '|' keeps the format that CancelAutoRemind and
                // BindReminded split on.
                sb.Append("|");
                // For 7. and 8., an existing segment is replaced in place, so the column keeps one
                // entry for them; every other step is appended. The test is a plain Contains on
                // the whole string, so if it matches but no segment starts with the step, the loop
                // changes nothing.
                if (step == "7." && drwCurrentSaleOrder["assessment_reminded"].ToString().Contains("7.") ||
                    step == "8." && drwCurrentSaleOrder["assessment_reminded"].ToString().Contains("8.")) {
                    string[] arrRemind = drwCurrentSaleOrder["assessment_reminded"].ToString().Split('|');
                    foreach (string temp in arrRemind) {
                        if (temp.StartsWith(step)) {
                            drwCurrentSaleOrder["assessment_reminded"] = drwCurrentSaleOrder["assessment_reminded"].ToString().Replace(temp + "|", sb.ToString());
                            break;
                        }
                    }
                } else {
                    drwCurrentSaleOrder["assessment_reminded"] = drwCurrentSaleOrder["assessment_reminded"].ToString() + sb.ToString();
                }

                // Schedules are stored here, before the caller saves the order row; the reminder
                // column change is saved only with that later order save.
                bizSchedule.Update(dsSchedule);
            } catch (Exception error) {
                // On failure only the reminder entry of the order row is restored, so the caller
                // still saves the step. The success message below is not shown after the error.
                drwCurrentSaleOrder["assessment_reminded"] = remindedBefore;
                CMsgUtil.ShowMessage(error.ToString());
                return;
            }
            #endregion
            // The message is reached only when no exception occurred, because the catch returns.
            CMsgUtil.ShowMessage("提醒成功");
        }

        /// <summary>
        /// Fills the per-step reminder editors from assessment_reminded. Each nonempty segment is
        /// split into its first two characters as the key and the rest as the text; the first
        /// segment for a key wins. Example: "1.u1;|1.u2;|3.u3;|" sets lueApplyRemind to "u1;" and
        /// lueViceManagerRemind to "u3;". Editors of steps missing from the column keep their
        /// current text.
        /// </summary>
        private void BindReminded() {
            #region 意见提醒处理
            Dictionary<string, string> dts = new Dictionary<string, string>();
            if (drwCurrentSaleOrder == null) {
                return;
            }
            // A DBNull column becomes an empty string, which splits into one empty segment that is
            // skipped.
            string drwRemind = drwCurrentSaleOrder["assessment_reminded"].ToString();
            string[] strs = drwRemind.Split('|');
            foreach (string str in strs) {
                if (str != "" && !dts.ContainsKey(str.Substring(0, 2)))
                    dts.Add(str.Substring(0, 2), str.Substring(2));
            }
            if (dts.ContainsKey("1.")) {
                lueApplyRemind.Text = dts["1."];
            }
            if (dts.ContainsKey("2.")) {
                luePurchaserRemind.Text = dts["2."];
            }
            if (dts.ContainsKey("3.")) {
                lueViceManagerRemind.Text = dts["3."];
            }
            if (dts.ContainsKey("4.")) {
                lueManagerRemind.Text = dts["4."];
            }
            if (dts.ContainsKey("5.")) {
                lueSentContractRemind.Text = dts["5."];
            }
            if (dts.ContainsKey("6.")) {
                lueCustConfirmRemind.Text = dts["6."];
            }
            if (dts.ContainsKey("7.")) {
                lueCustIssueRemind.Text = dts["7."];
            }
            if (dts.ContainsKey("8.")) {
                lueDealCustIssueRemind.Text = dts["8."];
            }
            if (dts.ContainsKey("9.")) {
                lueOrderConfirmedRemind.Text = dts["9."];
            }
            if (dts.ContainsKey("0.")) {
                lueIsCheckRemind.Text = dts["0."];
            }
            #endregion
        }
        #endregion

        #region 业务员提交记录
        /// <summary>
        /// 提交审核
        /// </summary>
        private void SalesConfirm() {
            // Like every step method here, this does nothing unless CanClose returns true.
            if (!CanClose()) {
                return;
            }
            // The comparison ignores case. Any value other than T, including DBNull, lets the
            // submit go ahead.
            if (drwCurrentSaleOrder["apply_confirm"].ToString().ToUpper() == "T") {
                CMsgUtil.ShowMessage("已提交审核，不用再提交。");
                return;
            }
            // On any result other than OK, the row is left untouched.
            if (frmSalesConfirm.ShowForm() == DialogResult.OK) {
                // 设置记录的值
                string prexColumn = "apply_confirm";
                drwCurrentSaleOrder[prexColumn] = "T";
                drwCurrentSaleOrder[prexColumn + "_user_id"] = CApp.CurrentSession.UserId;
                drwCurrentSaleOrder[prexColumn + "_user_code"] = CApp.CurrentSession.UserCode;
                drwCurrentSaleOrder[prexColumn + "_office_id"] = CApp.CurrentSession.OfficeID;
                drwCurrentSaleOrder[prexColumn + "_office_code"] = CApp.CurrentSession.OfficeCode;
                drwCurrentSaleOrder[prexColumn + "_date"] = DateTime.Now;
                drwCurrentSaleOrder[prexColumn + "_content"] = frmSalesConfirm.Content;
                drwCurrentSaleOrder["product_says"] = frmSalesConfirm.ProductSays;
                drwCurrentSaleOrder["total_area"] = frmSalesConfirm.TotalArea;
                drwCurrentSaleOrder["total_weight"] = frmSalesConfirm.TotalWeight;
                drwCurrentSaleOrder["container_info"] = frmSalesConfirm.ContainerInfo;
                //加入消息推动
                AutoRemind(frmSalesConfirm.ActorId, "1.");
                // Ending the edit commits the field changes, so GetChanges includes them.
                drwCurrentSaleOrder.EndEdit();

                int intHandle = CExceptionUtil.BeginException();
                try {
                    //业务逻辑类保存数据
                    bizSoOperator.SaveData(dsSaleOrder.GetChanges());
                    dsSaleOrder.AcceptChanges();
                    CExceptionUtil.EndException(intHandle);
                } catch (Exception error) {
                    // RejectChanges reverts every pending edit of dsSaleOrder, including the
                    // apply_confirm stamp and the reminder column; schedule rows written by
                    // AutoRemind are not touched.
                    dsSaleOrder.RejectChanges();
                    CExceptionUtil.ShowError(intHandle, error);
                }

                // The controls are refreshed after both success and failure, so they match the
                // saved or reverted flags.
                RefreshControlState();
            }
        }
        #endregion

        #region 核对记录提交
        /// <summary>
        /// 核对记录提交
        /// </summary>
        private void OrderConfirmed() {
            if (!CanClose()) {
                return;
            }
            // A second submit is refused once the order_is_confirmed flag is T.
            if (drwCurrentSaleOrder["order_is_confirmed"].ToString().ToUpper() == "T") {
                CMsgUtil.ShowMessage("已提交核对，不用再提交。");
                return;
            }
            // The customer must have signed (cust_confirm T) before checking can be submitted;
            // UnOrderConfirmed uses the same precondition.
            if (drwCurrentSaleOrder["cust_confirm"].ToString().ToUpper() != "T") {
                CMsgUtil.ShowMessage("客户还未确认签字。");
                return;
            }
            // sumprice runs before the amount column is read below.
            sumprice();
            // A DBNull amount is passed to the dialog as 0.
            frmSaleOrderConfirmBook.Amount = Convert.ToDecimal(drwCurrentSaleOrder["amount"] == DBNull.Value ? "0" : drwCurrentSaleOrder["amount"]);
            // The dialog receives the spinner amount, the currency key and the two text boxes. On
            // OK, its edited values are written back to the row, and no _content column is set for
            // this step.
            if (frmSaleOrderConfirmBook.ShowForm(Convert.ToDecimal(spnAmount.EditValue), lueCurrency.KeyValue, txtspecial_requair.Text, txtneed_document_and_description.Text) == DialogResult.OK) {
                // 设置记录的值
                string prexColumn = "order_is_confirmed";
                drwCurrentSaleOrder[prexColumn] = "T";
                drwCurrentSaleOrder[prexColumn + "_user_id"] = CApp.CurrentSession.UserId;
                drwCurrentSaleOrder[prexColumn + "_user_code"] = CApp.CurrentSession.UserCode;
                drwCurrentSaleOrder[prexColumn + "_office_id"] = CApp.CurrentSession.OfficeID;
                drwCurrentSaleOrder[prexColumn + "_office_code"] = CApp.CurrentSession.OfficeCode;
                drwCurrentSaleOrder[prexColumn + "_date"] = DateTime.Now;
                drwCurrentSaleOrder["freight_forward_info"] = frmSaleOrderConfirmBook.FreightForward;
                drwCurrentSaleOrder["special_requair"] = frmSaleOrderConfirmBook.SpecialRequair;
                drwCurrentSaleOrder["need_document_and_description"] = frmSaleOrderConfirmBook.NeedDocument;
                drwCurrentSaleOrder["pre_pay_amount"] = frmSaleOrderConfirmBook.PrePayAmount;
                drwCurrentSaleOrder["remain_amount"] = frmSaleOrderConfirmBook.RemainAmount;
                drwCurrentSaleOrder["checker_id"] = frmSaleOrderConfirmBook.CheckerId;
                //加入消息推动
                AutoRemind(frmSaleOrderConfirmBook.ActorId, "9.");

                drwCurrentSaleOrder.EndEdit();

                int intHandle = CExceptionUtil.BeginException();
                try {
                    //业务逻辑类保存数据
                    bizSoOperator.SaveData(dsSaleOrder.GetChanges());
                    dsSaleOrder.AcceptChanges();
                    // SaveSchedule runs only when a checker was chosen, and only after the order
                    // save and AcceptChanges have succeeded.
                    if (!string.IsNullOrEmpty(frmSaleOrderConfirmBook.CheckerId)) {
                        SaveSchedule();
                    }
                    CExceptionUtil.EndException(intHandle);
                } catch (Exception error) {
                    // If SaveSchedule throws, AcceptChanges has already run, so RejectChanges has
                    // no pending order changes left to undo.
                    dsSaleOrder.RejectChanges();
                    CExceptionUtil.ShowError(intHandle, error);
                }
                RefreshControlState();
            }
        }
        #endregion

        #region 取消核对
        /// <summary>
        /// Reverts the is_check step: clears the flag and its stamp columns, cancels the "0."
        /// reminders and saves the row.
        /// </summary>
        private void UnIsCheck() {
            if (!CanClose()) {
                return;
            }
            // Only an exact F blocks here; DBNull or an empty value passes this check.
            if (drwCurrentSaleOrder["is_check"].ToString().ToUpper() == "F") {
                CMsgUtil.ShowMessage("您还未提交核对确认书，不能取消核对。");
                return;
            }
            // Undoing is refused once can_purchase is T.
            if (drwCurrentSaleOrder["can_purchase"].ToString().ToUpper() == "T") {
                CMsgUtil.ShowMessage("已经审核订单确认书，不能取消核对。");
                return;
            }
            if (CMsgUtil.ShowQuestion("是否要撤销核对？", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                drwCurrentSaleOrder["is_check"] = "F";
                drwCurrentSaleOrder["is_check_content"] = DBNull.Value;
                drwCurrentSaleOrder["is_check_date"] = DBNull.Value;
                drwCurrentSaleOrder["is_check_office_code"] = DBNull.Value;
                drwCurrentSaleOrder["is_check_office_id"] = DBNull.Value;
                drwCurrentSaleOrder["is_check_user_id"] = DBNull.Value;
                drwCurrentSaleOrder["is_check_user_code"] = DBNull.Value;
                // The cancellation schedules are written now, before the order save and regardless
                // of whether it succeeds.
                CancelAutoRemind("0.");
                drwCurrentSaleOrder.EndEdit();

                int intHandle = CExceptionUtil.BeginException();
                try {
                    //业务逻辑类保存数据
                    bizSoOperator.SaveData(dsSaleOrder.GetChanges());
                    dsSaleOrder.AcceptChanges();
                    CExceptionUtil.EndException(intHandle);
                } catch (Exception error) {
                    dsSaleOrder.RejectChanges();
                    CExceptionUtil.ShowError(intHandle, error);
                }
                RefreshControlState();
            }
        }
        #endregion
        #region 取消提交核对
        /// <summary>
        /// Reverses OrderConfirmed by clearing its flag, stamp and dialog columns, removing the
        /// "9." reminders and saving.
        /// </summary>
        private void UnOrderConfirmed() {
            if (!CanClose()) {
                return;

            }
            if (drwCurrentSaleOrder["cust_confirm"].ToString().ToUpper() != "T") {
                CMsgUtil.ShowMessage("客户还未确认签字。");
                return;
            }
            // Withdrawal is refused once is_check is T, so UnIsCheck has to run first.
            if (drwCurrentSaleOrder["is_check"].ToString().ToUpper() == "T") {
                CMsgUtil.ShowMessage("已经核对过确认书，不能撤销提交。");
                return;
            }
            // Only an exact F blocks here; DBNull or an empty flag passes this check.
            if (drwCurrentSaleOrder["order_is_confirmed"].ToString().ToUpper() == "F") {
                CMsgUtil.ShowMessage("您还未提交核对，不能撤销提交。");
                return;
            }
            if (CMsgUtil.ShowQuestion("是否要撤销提交？", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                string prexColumn = "order_is_confirmed";
                drwCurrentSaleOrder[prexColumn] = "F";
                drwCurrentSaleOrder[prexColumn + "_user_id"] = DBNull.Value;
                drwCurrentSaleOrder[prexColumn + "_user_code"] = DBNull.Value;
                drwCurrentSaleOrder[prexColumn + "_office_id"] = DBNull.Value;
                drwCurrentSaleOrder[prexColumn + "_office_code"] = DBNull.Value;
                drwCurrentSaleOrder[prexColumn + "_date"] = DBNull.Value;
                drwCurrentSaleOrder["freight_forward_info"] = DBNull.Value;
                drwCurrentSaleOrder["special_requair"] = DBNull.Value;
                drwCurrentSaleOrder["need_document_and_description"] = DBNull.Value;
                drwCurrentSaleOrder["pre_pay_amount"] = DBNull.Value;
                // amount is kept, since OrderConfirmed did not write it.
                drwCurrentSaleOrder["remain_amount"] = DBNull.Value;
                // This clears lueOrderConfirmedRemind and writes cancellation schedules for the
                // users recorded under "9.".
                CancelAutoRemind("9.");
                drwCurrentSaleOrder.EndEdit();

                int intHandle = CExceptionUtil.BeginException();
                try {
                    //业务逻辑类保存数据
                    bizSoOperator.SaveData(dsSaleOrder.GetChanges());
                    dsSaleOrder.AcceptChanges();
                    CExceptionUtil.EndException(intHandle);
                } catch (Exception error) {
                    dsSaleOrder.RejectChanges();
                    CExceptionUtil.ShowError(intHandle, error);
                }

                RefreshControlState();
            }
        }
        #endregion
        #region 采购员确认记录
        /// <summary>
        /// 采购员确认
        /// </summary>
        private void PurchaserConfirm() {
            if (!CanClose()) {
                return;
            }
            // The purchaser step needs the salesperson submit (apply_confirm T) from SalesConfirm.
            if (drwCurrentSaleOrder["apply_confirm"].ToString().ToUpper() != "T") {
                CMsgUtil.ShowMessage("业务员还没提交审核，不能审核。");
                return;
            }
            // A second purchaser approval is refused once purchaser_confirm is T.
            if (drwCurrentSaleOrder["purchaser_confirm"].ToString().ToUpper() == "T") {
                CMsgUtil.ShowMessage("采购员已审核过，不能再审核。");
                return;
            }
            if (frmPurchaserConfirm.ShowForm() == DialogResult.OK) {
                // 设置记录的值
                string prexColumn = "purchaser_confirm";
                drwCurrentSaleOrder[prexColumn] = "T";
                drwCurrentSaleOrder[prexColumn + "_user_id"] = CApp.CurrentSession.UserId;
                drwCurrentSaleOrder[prexColumn + "_user_code"] = CApp.CurrentSession.UserCode;
                drwCurrentSaleOrder[prexColumn + "_office_id"] = CApp.CurrentSession.OfficeID;
                drwCurrentSaleOrder[prexColumn + "_office_code"] = CApp.CurrentSession.OfficeCode;
                drwCurrentSaleOrder[prexColumn + "_date"] = DateTime.Now;
                drwCurrentSaleOrder[prexColumn + "_content"] = frmPurchaserConfirm.Content;
                drwCurrentSaleOrder["produce_days"] = frmPurchaserConfirm.ProduceDays;
                drwCurrentSaleOrder["can_send_days"] = frmPurchaserConfirm.CanSendDays;
                //加入消息推动
                AutoRemind(frmPurchaserConfirm.ActorId, "2.");
                drwCurrentSaleOrder.EndEdit();

                int intHandle = CExceptionUtil.BeginException();
                try {
                    //业务逻辑类保存数据
                    bizSoOperator.SaveData(dsSaleOrder.GetChanges());
                    dsSaleOrder.AcceptChanges();
                    CExceptionUtil.EndException(intHandle);
                } catch (Exception error) {
                    dsSaleOrder.RejectChanges();
                    CExceptionUtil.ShowError(intHandle, error);
                }
                RefreshControlState();
            }
        }

        #endregion

        #region 副总经理确认记录
        /// <summary>
        /// 副总经理确认
        /// </summary>
        private void ViceManagerConfirm() {
            if (!CanClose()) {
                return;
            }
            // The vice manager step needs purchaser_confirm T from PurchaserConfirm.
            if (drwCurrentSaleOrder["purchaser_confirm"].ToString().ToUpper() != "T") {
                CMsgUtil.ShowMessage("采购员还没提交审核，不能审核。");
                return;
            }
            // A second vice manager approval is refused once vice_manager_confirm is T.
            if (drwCurrentSaleOrder["vice_manager_confirm"].ToString().ToUpper() == "T") {
                CMsgUtil.ShowMessage("副总经理已审核过，不能再审核。");
                return;
            }
            if (frmViceMgrConfirm.ShowForm() == DialogResult.OK) {
                // 设置记录的值
                string prexColumn = "vice_manager_confirm";
                drwCurrentSaleOrder[prexColumn] = "T";
                drwCurrentSaleOrder[prexColumn + "_user_id"] = CApp.CurrentSession.UserId;
                drwCurrentSaleOrder[prexColumn + "_user_code"] = CApp.CurrentSession.UserCode;
                drwCurrentSaleOrder[prexColumn + "_office_id"] = CApp.CurrentSession.OfficeID;
                drwCurrentSaleOrder[prexColumn + "_office_code"] = CApp.CurrentSession.OfficeCode;
                drwCurrentSaleOrder[prexColumn + "_date"] = DateTime.Now;
                drwCurrentSaleOrder[prexColumn + "_content"] = frmViceMgrConfirm.Content;
                drwCurrentSaleOrder["ocean_freight"] = frmViceMgrConfirm.OceanFreight;
                drwCurrentSaleOrder["ocean_freight_currency"] = frmViceMgrConfirm.Currency;
                // This text matches the unfilled date mask, in which case voyage_time keeps its
                // previous value instead of being overwritten.
                if (frmViceMgrConfirm.VoyageTime != "____-__-__") {
                    drwCurrentSaleOrder["voyage_time"] = frmViceMgrConfirm.VoyageTime;
                }
                drwCurrentSaleOrder["voyage_week"] = frmViceMgrConfirm.VoyageWeek;
                drwCurrentSaleOrder["boat_name"] = frmViceMgrConfirm.BoatName;
                //加入消息推动
                AutoRemind(frmViceMgrConfirm.ActorId, "3.");
                drwCurrentSaleOrder.EndEdit();

                int intHandle = CExceptionUtil.BeginException();
                try {
                    //业务逻辑类保存数据
                    bizSoOperator.SaveData(dsSaleOrder.GetChanges());
                    dsSaleOrder.AcceptChanges();
                    CExceptionUtil.EndException(intHandle);
                } catch (Exception error) {
                    dsSaleOrder.RejectChanges();
                    CExceptionUtil.ShowError(intHandle, error);
                }

                RefreshControlState();
            }
        }
        #endregion


    }
}
