/*
 * Handles saving, confirming, locking, printing and control enabling for the one sale order row
 * held in drwCurrentSaleOrder inside dsSaleOrder. Edits are first pushed from the editors into the
 * dataset by EndEdit. _SaveData then validates them, sends the changes to bizSoOperator and
 * bizHistory, accepts them and recomputes control state. ConfirmSaleOrder and Lock write "T"/"F"
 * flag columns on the row, save the whole dataset, roll back on failure and then refresh state.
 * RefreshData, ConfirmSaleOrder, Lock and PrintData first call CanClose, so pending edits are
 * saved or discarded before they act.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors.Repository;

using PrivoVik.Common;
using PrivoVik.BaseData.Common;
using PrivoVik.BaseData.Client;
using PrivoVik.Product.Common;
using PrivoVik.SaleOrder.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
namespace PrivoVik.SaleOrder.Client
{
    public partial class FrmSaleOrderEdit : frmBase
    {
        /// <summary>
        /// Derives every editor's read-only flag and every button's enabled flag from the current
        /// row's "T"/"F" text columns and the new/empty state, then applies office-level config
        /// overrides at the end.
        /// </summary>
        private void RefreshControlState()
        {
            bool readOnly = true;
            bool isConfirmed = true;

            // With no order loaded, the whole form and nearly every toolbar button is disabled;
            // only the status list, attachments and the so.ConfigOrder block below still run.
            if (IsEmpty)
            {
                gpbNO.Enabled = tbcSaleOrder.Enabled = false;
                btnBizOperator.Enabled = btnBookOrder1.Enabled = btnResetOrder.Enabled =btnLock.Enabled = btnUnLock.Enabled = btnDelete.Enabled = btnSave.Enabled = btnSubmittedForReview.Enabled = btnCancle.Enabled = btnRefresh.Enabled = btnConfirm.Enabled = btnUnconfirm.Enabled = btnPrint.Enabled = btnCopy.Enabled = btnNavigate.Enabled = btnSchedule.Enabled = false;
            }
            else
            {
                // Both isConfirmed and readOnly use the same test: true when apply_confirm is "T",
                // unless cust_issue and deal_cust_issue are "T" while sent_to_cust is not. For
                // example, "T","T","T","F" gives false, so the order stays editable until it is
                // sent to the customer.
                isConfirmed = !(drwCurrentSaleOrder["apply_confirm"].ToString().ToUpper() != "T" ||
                     (drwCurrentSaleOrder["cust_issue"].ToString().ToUpper() == "T" &&
                    drwCurrentSaleOrder["deal_cust_issue"].ToString().ToUpper() == "T" &&
                    drwCurrentSaleOrder["sent_to_cust"].ToString().ToUpper() != "T"));

                readOnly = !(drwCurrentSaleOrder["apply_confirm"].ToString().ToUpper() != "T" ||
                    (drwCurrentSaleOrder["cust_issue"].ToString().ToUpper() == "T" &&
                    drwCurrentSaleOrder["deal_cust_issue"].ToString().ToUpper() == "T" &&
                    drwCurrentSaleOrder["sent_to_cust"].ToString().ToUpper() != "T"));
                // can_purchase "T" locks the deadline date whether or not the rest of the form is
                // read-only.
                bool bPurcahse = drwCurrentSaleOrder["can_purchase"].ToString().ToUpper() == "T";
                gpbNO.Enabled = tbcSaleOrder.Enabled = true;

                txtSoNo.Properties.ReadOnly = readOnly;
                dteDeadLine.Properties.ReadOnly = bPurcahse;

                dteSigneDate.ReadOnly = dteSoShipDate.ReadOnly = dteSoReceiveDate.ReadOnly = lueTradeType.ReadOnly = lueUserFor.ReadOnly = luePurcaser.ReadOnly = lueGrand.ReadOnly = txt_payment_type.Properties.ReadOnly = mmtTotalBlgs.Properties.ReadOnly = lueTrafficType.ReadOnly = luePol.ReadOnly = luePod.ReadOnly = lueCurrency.ReadOnly = spnRateToUsd.Properties.ReadOnly = spnRateToRMB.Properties.ReadOnly = spnRebate.Properties.ReadOnly = lueCountry.ReadOnly = luePriceTerm.ReadOnly = mmtPriceTermSay.Properties.ReadOnly = luePayTerm.ReadOnly = mmtPayTermSay.Properties.ReadOnly = spnAllowMoreLess.Properties.ReadOnly = mmtPackingSay.Properties.ReadOnly = mmtQualityRequirements.Properties.ReadOnly = lueDocumentType.Properties.ReadOnly = cspnFumigateFreight.Properties.ReadOnly = cspnSeaFreight.Properties.ReadOnly = txtOriginalArea.Properties.ReadOnly = mmtMarks.Properties.ReadOnly = mmtSideMarks.Properties.ReadOnly = mmtInsureSay.Properties.ReadOnly = readOnly;
                lueCust.ReadOnly = lueLinkman.ReadOnly =  txtCustTel.Properties.ReadOnly = txtCustFax.Properties.ReadOnly = txtCustEmail.Properties.ReadOnly = txtCustZip.Properties.ReadOnly = txtCustAddress.Properties.ReadOnly = readOnly;
                lueSignerCompany.Properties.ReadOnly = lueSigner.ReadOnly = txtSignerEmail.Properties.ReadOnly = txtSignerTel.Properties.ReadOnly = txtSignerFax.Properties.ReadOnly = txtSignerZip.Properties.ReadOnly = txtSignerAddr.Properties.ReadOnly = txtCustSoNo.Properties.ReadOnly = readOnly;
                lueDesignatedReviewer.Properties.ReadOnly = txtrakeoffamount.Properties.ReadOnly = txtPreCollecteRate.Properties.ReadOnly = txtPreCollecteAmount.Properties.ReadOnly = cmeTermsContent.Properties.ReadOnly = txtRemark.Properties.ReadOnly = readOnly;
                memskumodel.Properties.ReadOnly = readOnly;
                
                ((RepositoryItemButtonEdit)bteQtNO.Properties).Buttons[0].Enabled = (!readOnly &&  bteQtNO.DataBindings.Count > 0);

                // Project grid buttons also need IsProject, so non-project orders never get them
                // even when editable.
                btnAddProject.Enabled = btnImportProject.Enabled = btnAddProjectFromQt.Enabled = btnDeleteProject.Enabled = btnCopyProject.Enabled = IsProject && !readOnly;
                mnuChangeHei.Enabled =mnupratoExcel.Enabled =mnuChangeHei2.Enabled= mnupratoExcel2.Enabled = !readOnly;
                btnAddSkuFromQt.Enabled = btnaddtosku.Enabled = btnAddSku.Enabled = btnAddSkuBySelect.Enabled = btnImportSku.Enabled = btnCopySku.Enabled = btnsumsdprice.Enabled = btnSpecModel.Enabled = btnDeleteSku.Enabled =!readOnly;

                chkCanTransShipment.Properties.ReadOnly = readOnly;
                txtCanTransShipmentSay.Properties.ReadOnly = readOnly;
                chkCanBatches.Properties.ReadOnly = readOnly;
                txtCanBatchesSay.Properties.ReadOnly = readOnly;

                // The project and SKU grids follow the same read-only rule as the header editors.
                CCltUtil.SetGridViewReadOnly(grvProject, readOnly);
                CCltUtil.SetGridViewReadOnly(grvSku, readOnly);

                // Submit and delete need an order that is already saved, because a new order has
                // nothing to submit or remove yet.
                btnSubmittedForReview.Enabled = btnDelete.Enabled = !IsNew && !readOnly;
                btnSave.Enabled = btnCancle.Enabled = !readOnly;
                // Lock needs an editable order and the IsConfirmed property; unlock is offered
                // whenever the order is read-only.
                btnLock.Enabled = !readOnly && IsConfirmed;
                btnUnLock.Enabled = readOnly;
                // Confirm needs a saved, unconfirmed order, and unconfirm is available only once
                // the local confirmed test passes.
                btnConfirm.Enabled = !IsNew && !isConfirmed;
                btnUnconfirm.Enabled = isConfirmed;

                btnRevocationTerms.Enabled=!readOnly || !IsConfirmed;
                btnSubjoinAmount.ReadOnly = readOnly;
                // When the office setting bs.ConfimPrint is "T", printing is allowed only for
                // confirmed orders; any other value always allows it.
                object oPrintConfig = CFunctionConfigUtil.CurrentConfig["bs.ConfimPrint", CApp.CurrentSession.OfficeID];
                if (oPrintConfig.ToString() == "T")
                {
                    btnPrint.Enabled = IsConfirmed;
                }
                else
                {
                    btnPrint.Enabled = true;
                }
                // Navigation, copy, schedule and similar actions need an order id, so they stay
                // off for a new order.
                btnBizOperator.Enabled = btnBookOrder1.Enabled = btnResetOrder.Enabled = btnNew.Enabled = btnCopy.Enabled = btnNavigate.Enabled = btnSchedule.Enabled = !IsNew;

                if (IsNew || IsConfirmed)
                {
                    btnRefresh.Enabled = false;
                }
                else
                {
                    btnRefresh.Enabled = true;
                }
                // The price column captions carry the currency text, for example "USD" gives
                // "单价(USD)"; a blank currency leaves the previous caption in place.
                if (lueCurrency.Text != "")
                {
                    this.gridColumn21.Caption = "单价(" + lueCurrency.Text + ")";
                    this.colPrice.Caption = "单价(" + lueCurrency.Text + ")";
                
                }
            }
            // Status and attachment panels are reloaded on every refresh, including when no order
            // is loaded.
            ctlStatusList1.GetBizStatus(CurrentSoId, drwCurrentSaleOrder);
            ctlAttachment1.GetAttachmentInfo(CurrentSoId, drwCurrentSaleOrder, false);
            // Runs after both branches, so so.ConfigOrder "T" overrides the earlier rules: refresh
            // is enabled even for new, confirmed or empty orders, and the review submission
            // controls are turned off.
            if(CFunctionConfigUtil.CurrentConfig["so.ConfigOrder", CApp.CurrentSession.OfficeID].ToString()=="T")
            {
                btnRefresh.Enabled = true;
                btnSubmittedForReview.Enabled = false;
                lueDesignatedReviewer.Enabled = false;
                this.BindReminded();
            }
        }

        /// <summary>
        /// CanClose runs first so unsaved edits are saved or discarded before the order is reloaded
        /// from the server by its so_id.
        /// </summary>
        private void RefreshData()
        {
            if (!CanClose())
                return;
            if (IsEmpty)
                return;

            SearchData(drwCurrentSaleOrder["so_id"].ToString());
        }

        /// <summary>
        /// The success message appears whenever _SaveData returns true, which also happens when
        /// there was nothing to save.
        /// </summary>
        private void SaveData()
        {
            if (IsEmpty)
                return;
            if (_SaveData())
                CMsgUtil.ShowMessage("保存成功");
        }

        /// <summary>
        /// Returns true when the form is empty, when validation passes with no changes, or after a
        /// successful save. Returns false on validation errors or on any save exception, leaving
        /// the changes pending so the user can retry.
        /// </summary>
        private bool _SaveData()
        {
            if (IsEmpty)
                return true;
            // Commits the grid and bound-editor values first; without this, the HasChanges check
            // below could miss an edit still held in an editor.
            EndEdit();
            // Errors are collected so that all missing required fields are reported in one message
            // rather than one at a time.
            StringBuilder sErrors = new StringBuilder();
            //数据的合法性检查
            if (lueCust.Text == null || lueCust.Text == "")
            {
                sErrors.Append("客户不能为空!" + "\r\n");
            }
            if (luePayTerm.Text == null || luePayTerm.Text == "")
            {
                sErrors.Append("收汇方式不能为空!" + "\r\n");
            }
            if (luePriceTerm.Text == null || luePriceTerm.Text == "")
            {
                sErrors.Append("价格条款不能为空!" + "\r\n");
            }
            if (dteSigneDate.Value == null)
            {
                sErrors.Append("签约日期不能为空!" + "\r\n");
            }
            if (sErrors.Length > 0)
            {
                CMsgUtil.ShowMessage(sErrors.ToString());
                return false;
            }
            if (!dsSaleOrder.HasChanges())
            {
                return true;
            }
            int iIndex = CExceptionUtil.BeginException();
            try
            {
                // With so.sonoauto on, a blank order number is built as prefix + customer number +
                // two-digit year + a random number from 1 to 998, e.g. prefix "SO", customer
                // "C01", year 24 and 57 give "SOC012457"; a number another order already has is
                // passed over for the next one free. It is only assigned when a customer is set.
                if (CFunctionConfigUtil.CurrentConfig["so.sonoauto", CApp.CurrentSession.OfficeID].ToString() == "T")
                {
                    if (drwCurrentSaleOrder["so_no"].ToString() == "")
                    {
                        if (drwCurrentSaleOrder["cust_id"].ToString() != "")
                        {
                            Random random = new Random();
                            // A blank customer number becomes "NEW", so prefix "SO" in year 24
                            // gives the base "SONEW24".
                            if (custNumber == "")
                            {
                                custNumber = "NEW";
                            }
                            string soNo = CFunctionConfigUtil.CurrentConfig["so.sonoautoname", CApp.CurrentSession.OfficeID].ToString() + custNumber + DateTime.Now.ToString("yy");
                            CXmlCriteria crtNo = new CXmlCriteria("so_header");
                            // Existing numbers sharing the base are fetched once from so_header,
                            // and the free-number search below runs locally against that table.
                            crtNo.Filters.Filters.Add(new CXmlFilter("so_no", "?" + soNo + "%"));
                            int total;
                            DataTable dtNo = bizSoHeader.Select(new string[] { "so_no" }, crtNo.GetXml(), out total).Tables[0];
                            // Random.Next(1, 999) yields 1 to 998, but the loop keeps counting up
                            // past a taken value, so 998 taken gives 999.
                            int number = random.Next(1, 999);
                            // Single quotes are doubled so an odd quote in the prefix or customer
                            // number cannot break the DataTable.Select filter.
                            while (dtNo.Select("so_no = '" + (soNo + number).Replace("'", "''") + "'").Length > 0)
                            {
                                number++;
                            }
                            drwCurrentSaleOrder["so_no"] = soNo + number;
                        }
                        // EndEdit still runs when no customer is set, leaving so_no blank for this
                        // save.
                        drwCurrentSaleOrder.EndEdit();
                    }
                }
                else
                {
                    // Without auto numbering, a number is drawn from the bill sequence only for
                    // newly added rows, and GetNo supplies a value taken from the customer or the
                    // order.
                    if ((drwCurrentSaleOrder.RowState == DataRowState.Added) && (drwCurrentSaleOrder["so_no"].ToString() == ""))
                    {
                        drwCurrentSaleOrder["so_no"] = CBillSequenceUtil.GetBillSequence("so_no", CApp.CurrentSession.OfficeID, GetNo());
                        drwCurrentSaleOrder.EndEdit();
                    }
                }
                // Audit fields are stamped when the header is Modified, or when it is Unchanged
                // while other rows in the dataset changed. Writing them makes the header Modified,
                // so it is saved as well.
                if (drwCurrentSaleOrder.RowState == DataRowState.Modified ||
                    drwCurrentSaleOrder.RowState == DataRowState.Unchanged)
                {
                    drwCurrentSaleOrder["modify_date"] = DateTime.Now;
                    drwCurrentSaleOrder["modify_user_id"] = CApp.CurrentSession.UserId;
                    drwCurrentSaleOrder["modify_user_code"] = CApp.CurrentSession.UserCode;
                    drwCurrentSaleOrder.EndEdit();
                }
                if (IsNew)
                {
                    Form form = this.Parent.FindForm();
                    // Numbers longer than 8 characters are cut for the tab title, so
                    // "SO2024000123" shows as "销售单号-SO202400...". SetText replaces the old title
                    // text among the parent form's controls.
                    if (drwCurrentSaleOrder["so_no"].ToString().Length <= 8)
                    {
                        CCltUtil.SetText(form.Controls, this.Text.Trim(), "销售单号-" + drwCurrentSaleOrder["so_no"].ToString());
                        this.Text = "销售单号-" + drwCurrentSaleOrder["so_no"].ToString();
                    }
                    else
                    {
                        CCltUtil.SetText(form.Controls, this.Text.Trim(), "销售单号-" + drwCurrentSaleOrder["so_no"].ToString().Substring(0, 8) + "...");
                        this.Text = "销售单号-" + drwCurrentSaleOrder["so_no"].ToString().Substring(0, 8) + "...";
                    }
                }
                // Each GetChanges call builds its own change set, and both are taken before
                // AcceptChanges clears the row states.
                bizSoOperator.SaveData(dsSaleOrder.GetChanges());
                bizHistory.SaveHistory(dsSaleOrder.GetChanges(), CurrentSoId, "销售管理");
                // The original so_no version is still readable only before AcceptChanges, so a
                // renamed order is detected here and passed as "oldvalue|A;curvalue|B".
                if (drwCurrentSaleOrder.RowState == DataRowState.Modified &&
                    drwCurrentSaleOrder["so_no",DataRowVersion.Original].ToString() != drwCurrentSaleOrder["so_no", DataRowVersion.Current].ToString())
                {
                    bizSoOperator.UpdateSoNo("oldvalue|" + drwCurrentSaleOrder["so_no", DataRowVersion.Original].ToString()
                        + ";curvalue|" + drwCurrentSaleOrder["so_no", DataRowVersion.Current].ToString());
                }
                dsSaleOrder.AcceptChanges();
                CExceptionUtil.EndException(iIndex);
            }
            catch (Exception ex)
            {
                CMsgUtil.ShowMessage(ex.Message);
                return false;
            }
            // On success the buttons are recalculated for the new saved state; the catch path
            // returns before this.
            RefreshControlState();
            return true;
        }

        /// <summary>
        /// Confirm true sets can_purchase and apply_confirm to "T", false sets both to "F". Either
        /// way the lock is cleared and the confirming user and office are stamped. The whole
        /// dataset is then saved, and any failure rejects all pending changes before the state is
        /// refreshed.
        /// </summary>
        private void ConfirmSaleOrder(bool confirm)
        {
            if (!CanClose())
                return;
            if (IsEmpty)
                return;

            drwCurrentSaleOrder["can_purchase"] = confirm ? "T" : "F";
            drwCurrentSaleOrder["apply_confirm"] = confirm ? "T" : "F";
            drwCurrentSaleOrder["lock"] = "F";
            drwCurrentSaleOrder["confirmed_date"] = DateTime.Now;
            drwCurrentSaleOrder["confirmed_user_code"] = CApp.CurrentSession.UserCode;
            drwCurrentSaleOrder["confirmed_user_id"] = CApp.CurrentSession.UserId;
            drwCurrentSaleOrder["confirmed_office_id"] = CApp.CurrentSession.OfficeID;
            drwCurrentSaleOrder["confirmed_office_code"] = CApp.CurrentSession.OfficeCode;
            drwCurrentSaleOrder.EndEdit();
            int i = CExceptionUtil.BeginException();
            try
            {
                bizSoOperator.SaveData(dsSaleOrder);
                dsSaleOrder.AcceptChanges();
                CExceptionUtil.EndException(i);
                if (confirm)
                    CMsgUtil.ShowMessage("审核成功！");
                else
                    CMsgUtil.ShowMessage("撤销审核成功！");
            }
            catch (Exception ex)
            {
                // Rolls back the flag and audit values written above so the form does not show a
                // confirmation the server never stored.
                dsSaleOrder.RejectChanges();
                CExceptionUtil.ShowError(i, ex);
            }
            RefreshControlState();
        }

        /// <summary>
        /// Writes the lock flag with the user and time, saves the dataset, and rejects the changes
        /// if the save throws. Control state is refreshed in both cases.
        /// </summary>
        private void Lock(bool IsLock)
        {
            if (!CanClose())
                return;
            if (IsEmpty)
                return;

            drwCurrentSaleOrder["lock"] = IsLock ? "T" : "F";
            drwCurrentSaleOrder["lock_date"] = DateTime.Now;
            drwCurrentSaleOrder["lock_user_code"] = CApp.CurrentSession.UserCode;
            drwCurrentSaleOrder["lock_user_id"] = CApp.CurrentSession.UserId;
            drwCurrentSaleOrder.EndEdit();
            int i = CExceptionUtil.BeginException();
            try
            {
                bizSoOperator.SaveData(dsSaleOrder);
                dsSaleOrder.AcceptChanges();
                CExceptionUtil.EndException(i);
                if (IsLock)
                    CMsgUtil.ShowMessage("锁定成功！");
                else
                    CMsgUtil.ShowMessage("解锁成功！");
            }
            catch (Exception ex)
            {
                dsSaleOrder.RejectChanges();
                CExceptionUtil.ShowError(i, ex);
            }
            RefreshControlState();
        }

        /// <summary>
        /// Print data is fetched by order id, and the preview form is created by type name with
        /// report key "SaleOrder". The so id is passed under qt_id with qt_type "so". A null result
        /// only shows a not-found message.
        /// </summary>
        private void PrintData()
        {
            if (!CanClose())
                return;
            if (IsEmpty)
                return;
            DataSet ds = bizSoOperator.GetSaleOrderPrintData(CurrentSoId);
            if (ds != null)
            {
                Dictionary<string, string> arg = new Dictionary<string, string>();
                arg.Add("User", CApp.CurrentSession.UserName);
                arg.Add("Time", DateTime.Now.ToShortDateString());
                arg.Add("qt_id", CurrentSoId);
                arg.Add("qt_type", "so");

                Form frm = CApp.CreateObject("PrivoVik.Report.Client.FrmReportPreview", new object[] { "SaleOrder", arg, ds })as Form;
                MainFrom.AddForm(frm, null, false);
            }
            else
            {
                CMsgUtil.ShowMessage("对不起,未找到相应数据!");
            }
        }

        /// <summary>
        /// Reads the bill sequence definition for so_no and, when it holds a "[table.column]" part
        /// after position 0, resolves that column. For example, "ABC[crm_cust_info.cust_code]"
        /// reads cust_code from the selected customer's first row, while any other table name reads
        /// the column from the current order row. Without brackets, with a bracket at position 0,
        /// or with no matching customer column, it returns "".
        /// </summary>
        private string GetNo()
        {
            string no = CBillSequenceUtil.GetBillSequenceid("so_no", CApp.CurrentSession.OfficeID);
            string result = "";
            if (no.IndexOf('[') > 0)
            {
                string content = no.Substring(no.IndexOf('[') + 1, no.IndexOf(']') - no.IndexOf('[') - 1);
                string[] args = content.Split('.');
                if (args[0].ToString() == "crm_cust_info")
                {
                    DataSet customerDataSet = bizCust.SelectById(lueCust.KeyValue);

                    for (int i = 0; i < customerDataSet.Tables[0].Columns.Count; i++)
                    {
                        if (customerDataSet.Tables[0].Columns[i].ColumnName.ToString() == args[1].ToString())
                        {
                            result = customerDataSet.Tables[0].Rows[0][args[1].ToString()].ToString();
                            break;
                        }
                    }
                }
                else
                {
                    result = drwCurrentSaleOrder[args[1].ToString()].ToString();
                }
            }
            return result;
        }

        /// <summary>
        /// Moving focus to the SKU grid makes the active editor lose focus. PostEditor then writes
        /// each grid's editor value, the focused rows end their edits, and the header binding
        /// commits its current edit, so every pending value reaches dsSaleOrder.
        /// </summary>
        private void EndEdit()
        {
            if (IsEmpty)
                return;
            grdSku.Select();
            grvProject.PostEditor();
            if (grvProject.FocusedRowHandle >= 0)
                grvProject.GetDataRow(grvProject.FocusedRowHandle).EndEdit();
            grvSku.PostEditor();
            if (grvSku.FocusedRowHandle >= 0)
                grvSku.GetDataRow(grvSku.FocusedRowHandle).EndEdit();
            this.BindingContext[dsSaleOrder.InnerTable].EndCurrentEdit();
        }

        /// <summary>
        /// EndEdit runs before the checks so values still held in editors count as changes. After
        /// rejecting, a newly added order may vanish, and if the form becomes empty a fresh order
        /// is started.
        /// </summary>
        private void CancelData()
        {
            EndEdit();
            if (IsEmpty)
                return;
            if (!dsSaleOrder.HasChanges())
                return;

            if (CMsgUtil.ShowQuestion("数据已修改，真的要撤销吗?", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                dsSaleOrder.RejectChanges();
                if (IsEmpty)
                    NewSaleOrder();
            }

            RefreshControlState();
        }

        /// <summary>
        /// Closes without prompting when the form is empty, saving is hidden, or bChanged is false,
        /// but only after the status list agrees. Yes returns _SaveData's result, so failed
        /// validation keeps the form open; No discards the edits; Cancel blocks closing.
        /// </summary>
        public override bool CanClose()
        {
            if (IsEmpty)
                return true;
            if (!btnSave.Visible)
                return true;
            if (!ctlStatusList1.CanClose())
                return false;
            if (!bChanged)
                return true;
            EndEdit();
            if (dsSaleOrder.HasChanges())
            {
                DialogResult result = CMsgUtil.ShowQuestion("数据已修改，是否保存?", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Yes)
                {
                    return _SaveData();
                }
                else if (result == DialogResult.No)
                {
                    dsSaleOrder.RejectChanges();
                }
                else
                    return false;
            }
            return base.CanClose();
        }
    }
}
