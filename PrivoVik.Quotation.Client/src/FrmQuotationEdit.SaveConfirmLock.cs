/*
 * Handles saving, cancelling, confirming, locking, refreshing and printing the quotation in
 * dsQuotation, whose header row is drwCurrentQuotation, and keeps the editor's controls enabled or
 * read-only to match. EndEdit runs first in most paths so that values still in grid or form
 * editors reach the DataRows before anything reads them. _SaveData checks required fields, fills
 * first_price and price_remark on each SKU row, assigns qt_no, stamps the modifier, hands the
 * changes to bizSsOperator and bizHistory, then accepts them. CanClose guards RefreshData,
 * ConfirmQuotation, Lock and PrintData, so pending edits are saved or discarded before those act.
 * Most paths end in RefreshControlState.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using DevExpress.XtraEditors;
using PrivoVik.BaseData.Client;
using PrivoVik.Quotation.Common;
using DevExpress.XtraCharts;
using PrivoVik.BaseData.Common;
using System.Drawing.Printing;
using System.Threading;
using Zaldevan.Common.CLib;


namespace PrivoVik.Quotation.Client
{
    /// <summary>
    /// 报价单编辑
    /// </summary>
    public partial class FrmQuotationEdit : frmBase
    {
        /// <summary>
        /// Returns true when the data was saved or there was nothing to save. Returns false when a
        /// required field is empty, when no quotation number could be set, or when the save threw.
        /// </summary>
        private bool _SaveData()
        {
            // An empty or locked quotation counts as a successful save, so callers such as
            // CanClose carry on without writing anything.
            if (IsEmpty || IsLock) return true;

            // Pushes pending grid and binding edits into the rows, so the field checks and
            // HasChanges see what the user typed.
            this.EndEdit();

            // Messages are collected so that a missing customer and a missing quoter are reported
            // together in one box.
            String strEmptyMsg = "";

            if (drwCurrentQuotation["cust_name"].ToString().Trim() == "")
            {
                strEmptyMsg = strEmptyMsg + "客户不能为空.\r\n";
            }

            if (drwCurrentQuotation["quoter_name"].ToString().Trim() == "")
            {
                strEmptyMsg = strEmptyMsg + "指定报价人不能为空.\r\n";
            }

            // This check runs before BeingSave is set, so returning here leaves nothing to reset.
            if (strEmptyMsg != "")
            {
                CMsgUtil.ShowMessage(strEmptyMsg);
                return false;
            }

            // With no changes the method returns early and skips RefreshControlState.
            if (!dsQuotation.HasChanges())
            {
                return true;
            }
            // BeingSave must be cleared again on every exit below: the empty-number return, the
            // success path and the catch.
            this.BeingSave = true;

            //自动带出第一次报价根据SKU更改第一次报价
            string pricetermsay = luePriceTerm.Text.ToString();
            // Walks the rows of grvSkuList. The price term text picks the source column: "FOB" or
            // "FOB AND CNF" use price, and "CNF" uses foreign_cnf_price. Rows are left untouched
            // for any other term.
            for (int i = 0; i < grvSkuList.RowCount; i++)
            {
                if (pricetermsay == "FOB" || pricetermsay == "FOB AND CNF")
                {
                    // A first_price that reads as empty or exactly "0" counts as unset. It takes
                    // the current price, and a DBNull price becomes 0.
                    if (grvSkuList.GetDataRow(i)["first_price"].ToString() == "" || grvSkuList.GetDataRow(i)["first_price"].ToString() == "0")
                    {
                        grvSkuList.GetDataRow(i)["first_price"] = Convert.ToDecimal(grvSkuList.GetDataRow(i)["price"] == DBNull.Value ? "0" : grvSkuList.GetDataRow(i)["price"]);
                    }
                    this.dsQuotation.Tables[1].Select("sku_id='" + grvSkuList.GetDataRow(i)["sku_id"] + "'");

                    // price_remark holds past prices, each followed by \r\n. After replacing \r\n
                    // with spaces, the trailing separator leaves an empty last element, so
                    // arr[Length-2] is the latest entry. For example, "10\r\n12\r\n" becomes
                    // ["10","12",""]. A price of 12 adds nothing, while 15 appends "15\r\n". An
                    // empty remark splits to [""], whose length is 1.
                    string[] arr = grvSkuList.GetDataRow(i)["price_remark"].ToString().Replace("\r\n", " ").Split(' ');
                    if (arr.Length <= 1 || arr[arr.Length - 2] != grvSkuList.GetDataRow(i)["price"].ToString())
                    {
                        // Only a price above zero is appended. DBNull maps to false, which
                        // Convert.ToDecimal turns into 0, so it is skipped.
                        if (Convert.ToDecimal(grvSkuList.GetDataRow(i)["price"] == DBNull.Value ? false : grvSkuList.GetDataRow(i)["price"]) > 0)
                            grvSkuList.GetDataRow(i)["price_remark"] = grvSkuList.GetDataRow(i)["price_remark"].ToString() + grvSkuList.GetDataRow(i)["price"].ToString() + "\r\n";
                    }
                }
                else if (pricetermsay == "CNF")
                {
                    // Same first-price rule as the FOB branch, sourced from foreign_cnf_price.
                    if (grvSkuList.GetDataRow(i)["first_price"].ToString() == "" || grvSkuList.GetDataRow(i)["first_price"].ToString() == "0")
                    {
                        grvSkuList.GetDataRow(i)["first_price"] = Convert.ToDecimal(grvSkuList.GetDataRow(i)["foreign_cnf_price"] == DBNull.Value ? "0" : grvSkuList.GetDataRow(i)["foreign_cnf_price"]);
                    }
                    this.dsQuotation.Tables[1].Select("sku_id='" + grvSkuList.GetDataRow(i)["sku_id"] + "'");

                    string[] arr = grvSkuList.GetDataRow(i)["price_remark"].ToString().Replace("\r\n", " ").Split(' ');
                    // Same latest-entry comparison as the FOB branch, against foreign_cnf_price.
                    if (arr.Length <= 1 || arr[arr.Length-2] != grvSkuList.GetDataRow(i)["foreign_cnf_price"].ToString())
                    {
                        if (Convert.ToDecimal(grvSkuList.GetDataRow(i)["foreign_cnf_price"] == DBNull.Value ? false : grvSkuList.GetDataRow(i)["foreign_cnf_price"]) > 0)
                        grvSkuList.GetDataRow(i)["price_remark"] = grvSkuList.GetDataRow(i)["price_remark"].ToString() + grvSkuList.GetDataRow(i)["foreign_cnf_price"].ToString() + "\r\n";
                    }
                }
            }
            

            // Opens an exception scope. Each exit path must close it with EndException or
            // ShowError, passing nExp.
            int nExp = CExceptionUtil.BeginException();
            try
            {
                #region 确定报价号

                // When the office's qt.qtnoauto setting is "T", the number is built locally from
                // the qt.qtnoautoname prefix, the yyMMdd date, "-", the customer number, "-", and
                // a random value from 1 to 998.
                if (CFunctionConfigUtil.CurrentConfig["qt.qtnoauto", CApp.CurrentSession.OfficeID].ToString() == "T")
                { 
                    if (drwCurrentQuotation["qt_no"].ToString() == "")
                    {
                        // A number is generated only once a customer is chosen. Otherwise qt_no
                        // stays empty and the check after the region rejects the save.
                        if (drwCurrentQuotation["cust_id"].ToString() != "")
                        {
                            Random rd = new Random();
                            // A missing customer number is written as "NEW" in the generated
                            // quotation number.
                            if (custNumber == null || custNumber == "")
                            {
                                custNumber = "NEW";
                            }
                            // If the customer number contains the prefix, as many leading
                            // characters as the prefix is long are dropped, so the prefix does not
                            // appear twice.
                            if (custNumber.Contains(CFunctionConfigUtil.CurrentConfig["qt.qtnoautoname", CApp.CurrentSession.OfficeID].ToString()))
                            {
                                custNumber = custNumber.Substring(CFunctionConfigUtil.CurrentConfig["qt.qtnoautoname", CApp.CurrentSession.OfficeID].ToString().Length, custNumber.Length - (CFunctionConfigUtil.CurrentConfig["qt.qtnoautoname", CApp.CurrentSession.OfficeID].ToString().Length));
                            }
                            drwCurrentQuotation["qt_no"] = CFunctionConfigUtil.CurrentConfig["qt.qtnoautoname", CApp.CurrentSession.OfficeID].ToString() + DateTime.Now.ToString("yyMMdd") + "-" + custNumber + "-" + rd.Next(1, 999);
                        }
                        drwCurrentQuotation.EndEdit();
                    }
                }
                else
                
                if (drwCurrentQuotation.RowState == DataRowState.Added &&
                    drwCurrentQuotation["qt_no"].ToString() == "")
                {
                    
                    //获取新的报价流水号

                    drwCurrentQuotation["qt_no"] = CBillSequenceUtil.GetBillSequence("qt_no", CApp.CurrentSession.OfficeID,GetNo());
                    // In the other branch, a newly added row without a number takes the next
                    // office sequence value from CBillSequenceUtil. EndEdit commits the assignment
                    // to the row.
                    drwCurrentQuotation.EndEdit();
                }
                #endregion
                // Both numbering branches can leave qt_no empty. No finally block is used, so
                // BeingSave and the exception scope are released by hand before returning false.
                if (drwCurrentQuotation["qt_no"].ToString().Length <= 0)
                {
                    CMsgUtil.ShowMessage("报价单号不能为空，请填入报价单号或者检查报价单号生成规则");
                    this.BeingSave = false;
                    CExceptionUtil.EndException(nExp);
                    return false;
                }

                //当数据被修改时，增加修改者信息
                if (drwCurrentQuotation.RowState == DataRowState.Modified || drwCurrentQuotation.RowState == DataRowState.Unchanged)
                {
                    // Only rows that are not newly added get modifier stamps. An Unchanged header,
                    // where only SKU tables were edited, becomes Modified once these fields are
                    // set.
                    drwCurrentQuotation["modify_date"] = DateTime.Now;
                    drwCurrentQuotation["modify_user_id"] = CApp.CurrentSession.UserId;
                    drwCurrentQuotation["modify_user_code"] = CApp.CurrentSession.UserCode;

                    drwCurrentQuotation.EndEdit();

                }
                CheckQuoteState();
        

                #region 新建时，改名

                // For a new quotation the caption becomes "报价单号-" plus the number, cut to its
                // first 8 characters plus "..." when longer. For example, a 12-character number
                // shows 8 characters and "...".
                if (this.IsNew)
                {
                    Form parentForm = this.Parent.FindForm();

                    if (this.drwCurrentQuotation["qt_no"].ToString().Length <= 8)
                    {
                        // CCltUtil.SetText finds the parent form's text by the current this.Text,
                        // so it must run before this.Text is overwritten.
                        CCltUtil.SetText(parentForm.Controls, this.Text.Trim(), "报价单号-" + this.drwCurrentQuotation["qt_no"].ToString());
                        this.Text = "报价单号-" + this.drwCurrentQuotation["qt_no"].ToString();
                    }
                    else
                    {
                        // Same caption update as above, using the shortened number.
                        CCltUtil.SetText(parentForm.Controls, this.Text.Trim(), "报价单号-" + this.drwCurrentQuotation["qt_no"].ToString().Substring(0, 8) + "...");
                        this.Text = "报价单号-" + this.drwCurrentQuotation["qt_no"].ToString().Substring(0, 8) + "...";
                    }
                }

                #endregion

                // Each GetChanges call builds a fresh change set. Both calls must come before
                // AcceptChanges, because afterwards there are no changes left to return.
                this.bizSsOperator.SaveData(this.dsQuotation.GetChanges());
                this.bizHistory.SaveHistory(this.dsQuotation.GetChanges(), this.CurrentQtId, "销售管理");
                // Marks all rows unchanged, so HasChanges becomes false and CanClose will not
                // prompt again.
                this.dsQuotation.AcceptChanges();

                this.BeingSave = false;
                CExceptionUtil.EndException(nExp);
            }
            catch (Exception ex)
            {
                // The changes are not accepted, so the generated number, SKU price fields and
                // modifier stamps stay pending in the dataset.
                CExceptionUtil.ShowError(nExp, ex);
                this.BeingSave = false;
                return false;
            }

            // Controls are refreshed only after a successful save.
            RefreshControlState();

            return true;
        }
        /// <summary>
        /// Sets control states in three modes. An empty form disables everything. A quote-only view
        /// makes every control read-only, sets the workflow buttons and returns early. Otherwise
        /// IsLock decides what can be edited.
        /// </summary>
        private void RefreshControlState()
        {
            if (IsEmpty)
            {
                gpbNO.Enabled = gpbCourier.Enabled = gpbCust.Enabled = gpbSender.Enabled = tbcQuotation.Enabled = false; 

                btnSave.Enabled = btnDelete.Enabled = btnRefresh.Enabled = btnConfirm.Enabled = btnUnconfirm.Enabled = btnChangeStatus.Enabled = btnAddQueryPrice.Enabled = btnPrint.Enabled = btnCancle.Enabled = btnCopy.Enabled = btnautocg.Enabled = btnautoyw.Enabled = btnSchedule.Enabled = false;
            }
            else
            {
                // The early return in this branch also skips the history tab, the column hiding,
                // and the status and attachment reload at the end of the method.
                if (IsQuote)
                {
                    //报价参数，只能查看
                    CCltUtil.SetControlReadOnly(this.Controls, IsQuote);
                    CCltUtil.SetGridViewReadOnly(SkuView2, IsQuote);
                    CCltUtil.SetGridViewReadOnly(grvSkuList, IsQuote);

                    // The button rules give the workflow order confirm → lock and unlock →
                    // unconfirm. Lock needs a confirmed, unlocked quotation. Unconfirm needs a
                    // confirmed one that is not locked.
                    btnLock.Enabled = !IsLock && IsConfirmed;
                    btnUnLock.Enabled = IsLock;

                    btnChangeStatus.Enabled = btnDelete.Enabled = (!IsNew && !IsConfirmed);
                    btnSave.Enabled = btnCancle.Enabled = (!IsLock);
                    btnConfirm.Enabled = (!IsNew && !IsConfirmed);
                    btnUnconfirm.Enabled = (IsConfirmed && !IsLock);
                    return;
                }
                else
                {

                    // Re-enables the group boxes and tab control that an empty form disables.
                    gpbNO.Enabled = gpbCourier.Enabled = gpbCust.Enabled = gpbSender.Enabled = tbcQuotation.Enabled = true;
                    this.txtQtNo.Properties.ReadOnly = IsLock;

                    // Every header field in this chain becomes read-only exactly when the
                    // quotation is locked.
                    spnFOBYT.Properties.ReadOnly = spnProfit.Properties.ReadOnly = spnWorkCharge.Properties.ReadOnly = spnFreightHeft.Properties.ReadOnly = spnDensity.Properties.ReadOnly = spnAttrition.Properties.ReadOnly = spnDrip.Properties.ReadOnly = spnSlip.Properties.ReadOnly = txtQtNo.Properties.ReadOnly = dteQuoteDate.ReadOnly = spnActiveTerm.Properties.ReadOnly = mmtDeadLine.Properties.ReadOnly = lueTrafficType.ReadOnly = luePol.ReadOnly = luePod.ReadOnly = lueCurrency.ReadOnly = spnRateToRMB.Properties.ReadOnly = luePriceTerm.ReadOnly = mmtPriceTermSay.Properties.ReadOnly = luePayTerm.ReadOnly = mmtPayTermSay.Properties.ReadOnly = mmtInsureSay.Properties.ReadOnly = mmtPackingSay.Properties.ReadOnly = spnOceanShipping.Properties.ReadOnly =
                    lueQpStatus.ReadOnly = lueCountry.ReadOnly= lue_cust_from.ReadOnly= lueCust.ReadOnly = txtCustTel.Properties.ReadOnly = txtCustFax.Properties.ReadOnly = cmeCustMarks.Properties.ReadOnly = txtCustEmail.Properties.ReadOnly = lueQpStatus.ReadOnly = IsLock;
                    lueQuoterCompany.Properties.ReadOnly=lueQuoter.ReadOnly = txtQuoterEmail.Properties.ReadOnly =txtQuoterTel.Properties.ReadOnly =txtQuoterFax.Properties.ReadOnly = txtQuoterZip.Properties.ReadOnly = lueOperation.Properties.ReadOnly = lueUserFor.Properties.ReadOnly = lueDocumentType.ReadOnly=txtQuoterAddr.Properties.ReadOnly = IsLock;
                    lueDesignatedReviewer.Properties.ReadOnly = mmtQualityRequirements.Properties.ReadOnly = mmtShippingRequirements.Properties.ReadOnly = mmtRemark.Properties.ReadOnly = IsLock;
                    mnuChangeHei.Enabled=mnupratoExcel.Enabled= mnuChangeHei2.Enabled = mnupratoExcel2.Enabled = !IsLock;
                
                    // SKU editing buttons are available only while the quotation is unlocked.
                    btnAddSkuList.Enabled = btnAddQueryPrice.Enabled = btnAddSkuBySelectList.Enabled = btnDeleteSkuList.Enabled = btnCopySkuList.Enabled = btnImportSkuList.Enabled = btnGenerateSkuList.Enabled = btnPrice.Enabled = btnaddtosku.Enabled = btnAddSku.Enabled = btnDeleteSku.Enabled = btnSpecModel.Enabled = btnGenerateCostInfo.Enabled = btnCopySku.Enabled = !IsLock;

                    CCltUtil.SetGridViewReadOnly(SkuView2, IsLock);
                    CCltUtil.SetGridViewReadOnly(grvSkuList, IsLock);

                    btnLock.Enabled = !IsLock && IsConfirmed;
                    btnUnLock.Enabled = IsLock;

                    btnDelete.Enabled = (!IsNew && !IsConfirmed);
                    btnSave.Enabled = btnCancle.Enabled = (!IsLock);
                    btnConfirm.Enabled = (!IsNew && !IsConfirmed);
                    btnUnconfirm.Enabled = (IsConfirmed && !IsLock);

                    btnautoyw.Enabled = btnautocg.Enabled = btnAddQueryPrice.Enabled = btnChangeStatus.Enabled = (!IsNew && !IsLock);

                    // When the office's bs.ConfimPrint setting is "T", only confirmed quotations
                    // can be printed. Otherwise any saved quotation can be printed.
                    if (CFunctionConfigUtil.CurrentConfig["bs.ConfimPrint", CApp.CurrentSession.OfficeID].ToString() == "T")
                    {
                        btnPrint.Enabled = IsConfirmed;
                    }
                    else
                    {
                        btnPrint.Enabled = (!IsNew);
                    }

                    // These customer fields are forced read-only after the chain above. This order
                    // matters: moved earlier, IsLock would override it.
                    txtCustFax.Properties.ReadOnly = txtCustTel.Properties.ReadOnly = true;
                    lueCountry.Properties.ReadOnly = true;
                    lueGrand.Properties.ReadOnly = true;
                    lue_cust_from.Properties.ReadOnly = true;
                    chkbigCust.Properties.ReadOnly = true;

                    //已经报价的时候可以发邮件
                    btnSendEmail.Enabled = IsLock;
                }

                // These actions need a saved quotation, so they stay disabled while IsNew.
                btnNew.Enabled = btnRefresh.Enabled = btnCopy.Enabled =  btnSchedule.Enabled = !IsNew;

                if (IsNew)
                {
                    // The history tab is hidden for an unsaved quotation and shown again
                    // otherwise.
                    tbcQuotation.TabPages.Remove(tbcHistory);
                }
                else
                {
                    tbcQuotation.TabPages.Add(tbcHistory);
                }
                this.colexpres.Visible = false;
            }
            // Status and attachment panels reload whenever a header row exists, and the attachment
            // panel is editable only when unlocked.
            if (drwCurrentQuotation!=null)
            {
                 ctlStatusList1.GetBizStatus(CurrentQtId, drwCurrentQuotation);
                 ctlAttachment1.GetAttachmentInfo(CurrentQtId, drwCurrentQuotation, IsLock, drwCurrentQuotation["cust_email"].ToString());
            }
        }
        /// <summary>
        /// Reloads the current quotation by its qt_id. CanClose runs first so pending edits are
        /// saved or dropped, and choosing Cancel there aborts the reload.
        /// </summary>
        private void RefreshData()
        {
            if (!CanClose())
            {
                return;
            }
            if (IsEmpty) 
            {
                return;
            }

            SearchData(this.drwCurrentQuotation["qt_id"].ToString());
        }
        private void CancelData()
        {
            this.EndEdit();
            // Does nothing when there is no data or no pending change, so no question is asked.
            if (this.IsEmpty || !dsQuotation.HasChanges())		//数据集没有数据改动时，则回滚
            {
                return;
            }

            if (CMsgUtil.ShowQuestion("数据已修改，真的要撤销吗?", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // Rejecting changes removes added rows. If that leaves the form empty, a fresh
                // quotation is started.
                dsQuotation.RejectChanges();
                if (IsEmpty) NewQuotation();
            }

            RefreshControlState();
        }
        /// <summary>
        /// Sets or clears the confirmed flag and stamps the user, office and time, then saves. On
        /// failure, RejectChanges reverts the stamps. A message is shown only when confirmation is
        /// withdrawn.
        /// </summary>
        private void ConfirmQuotation(bool confirm)
        {
            if (!CanClose())
            {
                return;
            }
            if (IsEmpty) 
            {
                return;
            }

            this.drwCurrentQuotation["confirmed"] = (confirm) ? "T" : "F";
            this.drwCurrentQuotation["confirmed_date"] = DateTime.Now;
            this.drwCurrentQuotation["confirmed_user_code"] = CApp.CurrentSession.UserCode;
            this.drwCurrentQuotation["confirmed_user_id"] = CApp.CurrentSession.UserId;
            this.drwCurrentQuotation["confirmed_office_id"] = CApp.CurrentSession.OfficeID;
            this.drwCurrentQuotation["confirmed_office_code"] = CApp.CurrentSession.OfficeCode;
            drwCurrentQuotation.EndEdit();

            int nExp = CExceptionUtil.BeginException();
            try
            {
                // The whole dataset is passed, not just its changes. CanClose has already settled
                // any other pending edits.
                this.bizSsOperator.SaveData(this.dsQuotation);
                this.dsQuotation.AcceptChanges();
                CExceptionUtil.EndException(nExp);

                if (!confirm)
                {
                    CMsgUtil.ShowMessage("撤销审核成功！");
                }
            }
            catch (Exception ex)
            {
                this.dsQuotation.RejectChanges();
                CExceptionUtil.ShowError(nExp, ex);
            }

            RefreshControlState();
        }
        /// <summary>
        /// The parameter shadows the IsLock property inside this method, so each IsLock here means
        /// the requested state. The lock flag and stamps are saved the same way as in
        /// ConfirmQuotation.
        /// </summary>
        private void Lock(Boolean IsLock)
        {
            if (!CanClose())
            {
                return;
            }
            if (IsEmpty) 
            {
                return;
            }

            this.drwCurrentQuotation["lock"] = (IsLock) ? "T" : "F";
            this.drwCurrentQuotation["lock_user_id"] = CApp.CurrentSession.UserId;
            this.drwCurrentQuotation["lock_user_code"] = CApp.CurrentSession.UserCode;
            this.drwCurrentQuotation["lock_date"] = DateTime.Now;
            drwCurrentQuotation.EndEdit();

            int nExp = CExceptionUtil.BeginException();
            try
            {
                this.bizSsOperator.SaveData(this.dsQuotation);
                this.dsQuotation.AcceptChanges();
                CExceptionUtil.EndException(nExp);
                if (IsLock)
                {
                    CMsgUtil.ShowMessage("锁定成功！");
                }
                else
                {
                    // The success message follows the requested state.
                    CMsgUtil.ShowMessage("解锁成功！");
                }
            }
            catch (Exception ex)
            {
                this.dsQuotation.RejectChanges();
                CExceptionUtil.ShowError(nExp, ex);
            }

            RefreshControlState();
        }
        /// <summary>
        /// Returns true without asking when the form is empty, the save button is hidden, or
        /// bChanged is false. Yes returns the result of _SaveData. No discards the changes and
        /// defers to the base class. Cancel returns false and keeps the form open.
        /// </summary>
        public override bool CanClose()
        {
            if (IsEmpty)
            {
                return true;
            }
            if (!btnSave.Visible)
            {
                return true;
            }
            if (!bChanged)
            {
                return true;
            }
            
            // Flushes open editors so HasChanges reflects the latest input before the question.
            EndEdit();

            if (dsQuotation.HasChanges())
            {
                DialogResult dlgResult = CMsgUtil.ShowQuestion("数据已修改，是否保存?", MessageBoxButtons.YesNoCancel);
                if (dlgResult == DialogResult.Yes)
                {
                    return _SaveData();
                }
                else if (dlgResult == DialogResult.No)
                {
                    dsQuotation.RejectChanges();
                }
                else
                {
                    return false;
                }
            }

            return base.CanClose();
        }

        /// <summary>
        /// Calls CanClose first so the printout reflects saved data, then loads print data for
        /// CurrentQtId. The dictionary supplies session and quotation values to the report preview,
        /// which is created by type name and added to the main form. A null result shows a
        /// not-found message.
        /// </summary>
        private void PrintData()
        {
            if (!CanClose())
            {
                return;
            }
            if (IsEmpty) 
            {
                return;
            }

            DataSet ds = bizSsOperator.GetQuotationPrintData(CurrentQtId);
            if (ds != null)
            {
                Dictionary<string, string> dict = new Dictionary<string, string>();
                dict.Add("用户名", CApp.CurrentSession.UserCode);
                dict.Add("中文名", CApp.CurrentSession.UserName);
                dict.Add("英文名", CApp.CurrentSession.UserNameEn);
                dict.Add("Email", CApp.CurrentSession.Email);
                dict.Add("电话", CApp.CurrentSession.Tel);
                dict.Add("部门", CApp.CurrentSession.OfficeCode);
                dict.Add("当前系统时间", DateTime.Now.ToShortDateString());
                dict.Add("qt_id", CurrentQtId);
                dict.Add("qt_type", "qt");
                dict.Add("EmailTo", drwCurrentQuotation["cust_email"].ToString());
                Form frm = CApp.CreateObject("PrivoVik.Report.Client.FrmReportPreview", "Quotation", dict, ds) as Form;
                MainFrom.AddForm(frm);
            }
            else 
            {
                CMsgUtil.ShowMessage("对不起,未找到相应数据!");
            }             
        }
        
        /// <summary>
        /// Commits pending edits in the order SKU grid, SKU list grid, header binding. Each grid is
        /// selected, its active cell editor is posted, and its focused DataRow is ended. A negative
        /// FocusedRowHandle has no DataRow, so that step is skipped.
        /// </summary>
        private void EndEdit()
        {
            if (IsEmpty)
            {
                return;
            }
            grdSku.Select();
            SkuView2.PostEditor();
            if (SkuView2.FocusedRowHandle >= 0)
            {
                SkuView2.GetDataRow(SkuView2.FocusedRowHandle).EndEdit();
            }
            grdSkuList.Select();
            grvSkuList.PostEditor();
            if (grvSkuList.FocusedRowHandle >= 0)
            {
                grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle).EndEdit();
            }
            // Ends the edit on the binding for dsQuotation.InnerTable, so values typed into bound
            // controls reach their row.
            this.BindingContext[this.dsQuotation.InnerTable].EndCurrentEdit();
        }
    }
}
