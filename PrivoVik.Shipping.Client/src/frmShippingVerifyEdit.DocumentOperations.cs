/*
 * Drives the lifecycle of one shipment verification record on this form: creating, saving,
 * copying, deleting, undoing, locking and unlocking it, and setting which buttons and fields can
 * be used. The methods share the dataset DsSmShipVerifyHeader, with its sm_ship_verify_header and
 * sm_ship_verify_detail tables, the current header row drwCurrentSmVerify, and the IsCheck, IsNew
 * and CanEdit flags. EndCurrentEdit must run before any HasChanges test so that pending grid and
 * bound-field edits are counted. CanClose guards any step that replaces the loaded data. SaveData
 * first rolls detail progress up into project rows and the header, then posts only the changes and
 * reloads the record by shipment_id.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;

using System.Collections;
using PrivoVik.Common;
using PrivoVik.Client.Controls;
using PrivoVik.Client.Common.Client;
using PrivoVik.Shipping.Common;
using PrivoVik.BaseData.Common;
using PrivoVik.BaseData.Client;
using PrivoVik.SCM.Common;
using PrivoVik.SaleOrder.Client;

namespace PrivoVik.Shipping.Client
{
    /// <summary>
    /// 跟单验货单
    /// </summary>
    public partial class frmShippingVerifyEdit : frmBase
    {
        /// <summary>
        /// Derives every button's Enabled state and every field's read-only state from three
        /// things: whether the header table holds a row, IsCheck and IsNew. Later assignments
        /// overwrite earlier ones for the same control, so the block after the IsCheck branch
        /// decides the final state of most buttons.
        /// </summary>
        private void RefreshControlsState()
        {
            // With no header row, every action button is disabled and the header fields are made
            // read-only. The early return also skips the attachment and status refresh at the end
            // of the method.
            if (DsSmShipVerifyHeader.InnerTable.Rows.Count < 1)//当无数据时
            {
                btnLock.Enabled = btnSave.Enabled = btnCheck.Enabled = btnUnCheck.Enabled = btnDeleteBill.Enabled = btnAddProject.Enabled 
                    = btnDeleteProject.Enabled = btnAddBill.Enabled = btnDeleteBill.Enabled = btnUpdateState.Enabled = btnDelete.Enabled 
                    = btnCancle.Enabled = btnPrint.Enabled = btnCopy.Enabled = btnRefresh.Enabled = btnUnlock.Enabled = false;

                txtShipmentNo.ReadOnly = txtSoNo.Properties.ReadOnly = dtefinishtime.Properties.ReadOnly = dteSaleDate.Properties.ReadOnly = dtecustupdatetime.Properties.ReadOnly 
                    = dtepurchasedate.Properties.ReadOnly = dtereceipt_date.Properties.ReadOnly = txtbuildusertel.Properties.ReadOnly = txtresponmen.Properties.ReadOnly = cskumodel.Properties.ReadOnly
                    = cmaterials.Properties.ReadOnly = txtSupplierFax.Properties.ReadOnly = txtSupplierTel.Properties.ReadOnly = txtquantity.Properties.ReadOnly = txtgroupname.Properties.ReadOnly = btnSignerName.Properties.ReadOnly
                 = lueGrand.Properties.ReadOnly = cLubusiness_name.Properties.ReadOnly = luePurcaser.Properties.ReadOnly = luedocmen.Properties.ReadOnly = clongtime.Properties.ReadOnly = dtereadyshipdate.Properties.ReadOnly
                 = dteshipdate.Properties.ReadOnly = cupdatetime.Properties.ReadOnly = cupdatetime2.Properties.ReadOnly = cupdatetime3.Properties.ReadOnly = memremaks.Properties.ReadOnly
                 = txtproductcontent.Properties.ReadOnly = txtproductresult.Properties.ReadOnly = true;
                return;
            }
            else
            {
                // When DvProject has rows, the inspection and project panels and their splitters
                // are shown and the first bill grid column is hidden. With no project rows this is
                // reversed.
                if (DvProject.Count > 0)
                {
                    grbInspect.Visible = clpSpliter1.Visible = grbProject.Visible  = clpSpliter.Visible = true;
                    grvBill.Columns[0].Visible = false;
                }
                else
                {
                    grbInspect.Visible = clpSpliter1.Visible = grbProject.Visible = clpSpliter.Visible = false;
                    grvBill.Columns[0].Visible = true;
                }

                //查找相关进度
                btnRelateSchedule.Enabled = true;

                btnSubjoinAmount.ReadOnly = IsCheck;

                // Approved record: editing actions are switched off and Print and Unlock are
                // switched on. Several of these buttons are assigned again below.
                if (IsCheck)
                {
                    btnLock.Enabled =
                       btnSave.Enabled = btnCheck.Enabled = btnUnCheck.Enabled = btnDeleteBill.Enabled = btnAddProject.Enabled
                       = btnDeleteProject.Enabled = btnAddBill.Enabled = btnDeleteBill.Enabled = btnUpdateState.Enabled = btnDelete.Enabled
                       = btnCancle.Enabled = false;
                    btnPrint.Enabled = true;
                    btnUnlock.Enabled = true;
                }
                else
                {
                    btnLock.Enabled =  btnSave.Enabled = btnDeleteBill.Enabled = btnAddProject.Enabled
                    = btnDeleteProject.Enabled = btnAddBill.Enabled = btnDeleteBill.Enabled = btnUpdateState.Enabled =  btnCancle.Enabled = true;

                    // The bs.ConfimPrint setting is read per office. With "T", printing depends on
                    // approval; otherwise any record that is not new can be printed. No later
                    // assignment overrides this.
                    if (CFunctionConfigUtil.CurrentConfig["bs.ConfimPrint", CApp.CurrentSession.OfficeID].ToString() == "T")
                    {
                        btnPrint.Enabled = IsCheck;
                    } 
                    else {
                        btnPrint.Enabled = !IsNew;
                    }
                    
                    // In the unapproved branch these creator and responsible-person fields are
                    // still fixed read-only. The shared block below then sets the responsible
                    // fields and lueGrand to IsCheck, which is false here.
                    txtbuildusercode.Properties.ReadOnly = true;
                    txtresponmen.Properties.ReadOnly = true;
                    txtresponmentel.Properties.ReadOnly = true;
                    lueGrand.Properties.ReadOnly = true;



                    // An audit_state of "T" on the current row offers UnCheck and Refresh instead
                    // of Check. A missing row or any other value offers Check.
                    if (drwCurrentSmVerify != null && drwCurrentSmVerify["audit_state"].ToString() == "T")
                    {
                        btnCheck.Enabled = false;
                        btnUnCheck.Enabled = true;
                        btnRefresh.Enabled = true;
                    }
                    else
                    {
                        btnCheck.Enabled = true;
                        btnUnCheck.Enabled = false;
                    }
                    btnUnlock.Enabled = false;
                }

                if (drwCurrentSmVerify == null)
                {
                    btnCopy.Enabled = btnRefresh.Enabled =  false;
                }

                // This runs after both branches, so for all of these header fields IsCheck alone
                // decides read-only. An approved record locks them and an unapproved one frees
                // them, whatever the branches set before.
                cLubusiness_name.Properties.ReadOnly = luePurcaser.Properties.ReadOnly = txtShipmentNo.ReadOnly
                 = chkdiff.Properties.ReadOnly = dtereceipt_date.ReadOnly = dteSaleDate.ReadOnly 
                 = lueGrand.Properties.ReadOnly = dtepurchasedate.ReadOnly = dtecustupdatetime.ReadOnly 
                 = dtereadyshipdate.ReadOnly = dteshipdate.ReadOnly 
                 = txtquantity.Properties.ReadOnly = txtresponmen.Properties.ReadOnly
                 = txtresponmentel.Properties.ReadOnly = dtefinishtime.ReadOnly = cupdatetime.ReadOnly = cupdatetime2.ReadOnly = cupdatetime3.ReadOnly = cupdatetime4.ReadOnly
                 = cupdatetime5.ReadOnly = clongtime.ReadOnly = txtproductresult.Properties.ReadOnly
                 = txtproductcontent.Properties.ReadOnly = txtgroupname.Properties.ReadOnly = memremaks.Properties.ReadOnly = luedocmen.Properties.ReadOnly
                    = IsCheck;

                cskumodel.Enabled = btnSelectSuNo.Enabled = btnCopy.Enabled = txtSupplierTel.Enabled = txtSupplierFax.Enabled  = cmaterials.Enabled = !IsCheck;
                btnCheck.Enabled =  btnCopy.Enabled=
                btnSave.Enabled = !IsCheck;

                txtSoNo.Properties.ReadOnly = IsCheck;
                
                // The SKU, bill, inspection and project grids follow the same rule through
                // CCltUtil.SetGridViewReadOnly, so an approved record cannot be edited in any
                // grid.
                CCltUtil.SetGridViewReadOnly(grvSku, IsCheck);
                CCltUtil.SetGridViewReadOnly(grvBill, IsCheck);
                txtInputUser.Properties.ReadOnly = dteInput.ReadOnly = txtModifyUser.Properties.ReadOnly = dteModify.ReadOnly =
                txtConfirmUser.Properties.ReadOnly = dteLocked.ReadOnly = IsCheck;

                CCltUtil.SetGridViewReadOnly(grvInspect, IsCheck);
                CCltUtil.SetGridViewReadOnly(grvProject, IsCheck);

                // These final assignments fix the button state. Example: a new unsaved record
                // (IsNew true, IsCheck false) ends with Save and Cancel enabled, while Refresh,
                // Delete, Check, New, RelateSchedule, Lock, Unlock and UnCheck are disabled. A
                // saved approved record ends with Lock, Unlock and UnCheck enabled and Save,
                // Cancel, Delete and Check disabled.
                btnLock.Enabled = IsCheck;
                btnUnlock.Enabled = IsCheck;

                btnSignerName.Enabled = btnSave.Enabled = btnCancle.Enabled = !IsCheck;
                btnRefresh.Enabled = btnDelete.Enabled = !IsNew &&  !IsCheck;
                btnNew.Enabled = btnRelateSchedule.Enabled = !IsNew;

                btnCheck.Enabled = !IsNew && !IsCheck;
                btnUnCheck.Enabled = IsCheck;
            }
            // Attachment info is loaded first for the control's BizType with the approval flag.
            // When a current row exists it is loaded again keyed by shipment_id with read-only
            // off. The status list is then refreshed for currentSmVerifyID.
            ctlAttachment.GetAttachmentInfo(ctlAttachment.BizType, drwCurrentSmVerify, IsCheck);


            if (drwCurrentSmVerify != null)
            {
                ctlAttachment.GetAttachmentInfo(drwCurrentSmVerify["shipment_id"].ToString(),
                    drwCurrentSmVerify, false);
            }
            
            ctlStatusList1.GetBizStatus(currentSmVerifyID, drwCurrentSmVerify);
        }

        /// <summary>
        /// Decides whether the loaded record may be dropped. It allows this at once when the form
        /// is empty, when the Save button is hidden, or when nothing was marked changed, and it
        /// refuses when the status list refuses. Only after these checks does it ask the user.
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

            if (!ctlStatusList1.CanClose())
            {
                return false;
            }

            if (!bChanged)
            {
                return true;
            }

            // Committing pending editor values first makes HasChanges see edits still open in a
            // grid cell or bound field.
            EndCurrentEdit();
            // The save prompt appears only when the dataset has changes and CanEdit is set.
            // Otherwise the base class decides.
            if (DsSmShipVerifyHeader.HasChanges() && CanEdit)
            {
                DialogResult result = CMsgUtil.ShowQuestion("数据已修改，是否保存?", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Yes)
                {
                    // If changes remain after SaveData, the save stopped at a validation message
                    // or failed, so closing is refused and the user's edits stay in place.
                    SaveData();
                    if (DsSmShipVerifyHeader.HasChanges())
                    {
                        return false;
                    }
                }
                else if (result == DialogResult.No)
                {
                    // Choosing No discards every unsaved change in the dataset before the base
                    // check runs.
                    DsSmShipVerifyHeader.RejectChanges();
                }
                else
                {
                    // Cancel keeps the form and its data as they are.
                    return false;
                }
            }
            return base.CanClose();
        }

        private void AddNew()
        {   
            NewData();
        }

        /// <summary>
        /// Starts a blank record. It first passes through CanClose so that unsaved work can be
        /// saved or discarded before Clear empties the dataset, and it stops if the user cancels.
        /// </summary>
        private void NewData()
        {
            int exceptionId = CExceptionUtil.BeginException();
            try
            {
                if (!CanClose())
                {
                    return;
                }
                DsSmShipVerifyHeader.Clear();
                // The new header row gets a fresh id, the current user as creator, the server time
                // as input date, the not-started progress text and diff "F". It is added to the
                // table so HasChanges treats the record as new.
                DataRow dr = DsSmShipVerifyHeader.Tables["sm_ship_verify_header"].NewRow();

                dr.BeginEdit();
                dr["shipment_id"] = CUtil.NewId();
                dr["input_user_id"] = CApp.CurrentSession.UserId;
                dr["input_user_name"] = CApp.CurrentSession.UserName;
                dr["input_date"] = CCltUtil.GetServerTime();;
                dr["complete_state"] = "未跟单";
                dr["diff"] = "F";

                dr.EndEdit();
                DsSmShipVerifyHeader.Tables["sm_ship_verify_header"].Rows.Add(dr);
                // CanEdit must be true here, or CanClose would not offer to save this new record
                // later.
                CanEdit = true;

                SelectSoNo();
                Refresh();
                CExceptionUtil.EndException(exceptionId);
            }
            catch (Exception exception)
            {
                CExceptionUtil.ShowError(exceptionId, exception);
            }
        }

        /// <summary>
        /// 提交正在编辑的数据することによって最後に編集したデータを更新
        /// </summary>
        private void EndCurrentEdit()
        {

            if (IsEmpty)
            {
                return;
            }
            // Each grid is given focus and its active editor is posted, so a value typed into a
            // cell reaches its DataRow. EndEdit then commits the focused row. A negative
            // FocusedRowHandle means no data row is focused, so nothing is committed for that
            // grid.
            grdInspect.Select();
            grvInspect.PostEditor();
            if (grvInspect.FocusedRowHandle >= 0)
            {
                grvInspect.GetDataRow(grvInspect.FocusedRowHandle).EndEdit();
            }
            grdBill.Select();
            grvBill.PostEditor();
            if (grvBill.FocusedRowHandle >= 0)
            {
                grvBill.GetDataRow(grvBill.FocusedRowHandle).EndEdit();
            }
            grvSku.PostEditor();
            if (grvSku.FocusedRowHandle >= 0)
            {
                grvSku.GetDataRow(grvSku.FocusedRowHandle).EndEdit();
            }
            // Bound header fields and detail bindings are committed through their
            // BindingManagerBase. The Count test skips tables that currently have no rows to end
            // an edit on.
            BindingManagerBase bindingManager = this.BindingContext[DsSmShipVerifyHeader, "sm_ship_verify_header"];
            if (bindingManager != null && bindingManager.Count > 0)
            {
                bindingManager.EndCurrentEdit();
            }
            bindingManager = this.BindingContext[DsSmShipVerifyHeader, "sm_ship_verify_detail"];
            if (bindingManager != null && bindingManager.Count > 0)
            {
                bindingManager.EndCurrentEdit();
            }
        }

      

        /// <summary>
        /// Validates the shipment number, stamps the modifier, rolls detail progress up into
        /// project rows and the header, then sends only the changed rows to the server. On success
        /// it reloads the record. Each validation failure shows a message and returns with nothing
        /// saved.
        /// </summary>
        private void SaveData()
        {
            EndCurrentEdit();

            // A typed number on a new record must not already exist on the server. Records already
            // saved skip this lookup.
            if (drwCurrentSmVerify.RowState == DataRowState.Added && txtShipmentNo.Text.ToString() != "")
            {
                DataSet ds = ObjShipVerify.SelectByField("shipment_no", txtShipmentNo.Text.ToString());
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    CMsgUtil.ShowMessage("该跟单验货单号已经存在请重新输入!");
                    txtShipmentNo.Focus();
                    return;
                }
            }

            if (string.IsNullOrEmpty(txtShipmentNo.Text))
            {
                // A new record with an empty number receives the next "smverify_no" sequence value
                // for the current office. A saved record with an empty number is rejected.
                if (drwCurrentSmVerify.RowState == DataRowState.Added)
                {
                    //系统获取，取得单号，验证单号是否重复
                    drwCurrentSmVerify["shipment_no"] = CBillSequenceUtil.GetBillSequence("smverify_no", CApp.CurrentSession.OfficeID, string.Empty);
                    if (string.IsNullOrEmpty(txtShipmentNo.Text))
                    {
                        CMsgUtil.ShowMessage("跟单验货号不能为空");
                        txtShipmentNo.Focus();
                        return;
                    }
                }
                else
                {
                    CMsgUtil.ShowMessage("跟单验货号不能为空");
                    txtShipmentNo.Focus();
                    return;
                }
            }

            if (DsSmShipVerifyHeader.HasChanges())
            {
                string strState = "未跟单";

                try
                {
                    drwCurrentSmVerify.BeginEdit();
                    drwCurrentSmVerify["last_modifier_id"] = CApp.CurrentSession.UserId;
                    drwCurrentSmVerify["last_modifier_name"] = CApp.CurrentSession.UserName;
                    drwCurrentSmVerify["last_modified_date"] = CCltUtil.GetServerTime();

                    drwCurrentSmVerify.EndEdit();

                    string strCompleteState = string.Empty;
                    // Project roll-up, run only while the project panel is visible. For each 'P'
                    // project row it scans that project's 'S' detail rows, skips states that are
                    // null, "2" or "4", and keeps the lowest remaining numeric state. Example:
                    // details "3", "1" and "4" give "1". Details that are all "4" leave nothing,
                    // so the project gets "4". A project with no details is left unchanged.
                    if (grbProject.Visible)
                    {
                        DataRow[] drs = DvProject.Table.Select("project_type = 'P'");
                        foreach (DataRow dr in drs)
                        {
                            strCompleteState = string.Empty;
                            DataRow[] drDetails = DsSmShipVerifyHeader.Tables["sm_ship_verify_detail"].
                                Select("project_id ='" + dr["project_id"].ToString() + "' and project_type = 'S'");
                            if (drDetails.Length > 0)
                            {
                                foreach (DataRow drDetail in drDetails)
                                {
                                    if (drDetail["complete_state"] != DBNull.Value &&
                                        drDetail["complete_state"].ToString() != "4" && drDetail["complete_state"].ToString() != "2")
                                    {
                                        //判断状态
                                        if (string.IsNullOrEmpty(strCompleteState))
                                        {
                                            strCompleteState = drDetail["complete_state"] == DBNull.Value ? null : drDetail["complete_state"].ToString();
                                        }
                                        if (string.IsNullOrEmpty(strCompleteState))
                                        {
                                            dr["complete_state"] = DBNull.Value;
                                            continue;
                                        }
                                        else
                                        {
                                            //未跟单 < 跟单中 < 跟单完成
                                            if (Convert.ToInt32(strCompleteState) > Convert.ToInt32(drDetail["complete_state"].ToString()))
                                            {
                                                strCompleteState = drDetail["complete_state"].ToString();
                                            }
                                        }
                                    }
                                }
                                //加上跟单结束
                                if (!string.IsNullOrEmpty(strCompleteState))
                                {
                                    if (strCompleteState == "2" || strCompleteState == "4")
                                    {
                                        dr["complete_state"] = "4";
                                        continue;
                                    }
                                }

                                if (string.IsNullOrEmpty(strCompleteState))
                                {
                                    dr["complete_state"] = "4";
                                    continue;
                                }
                                dr["complete_state"] = strCompleteState;
                            }
                        }
                    }

                    // Header roll-up over the 'S' rows of DvList.Table. A null state counts as not
                    // started, "2" or "4" as finished, and "1" or "3" as in progress. A "5" sets
                    // the partly finished text without setting any flag.
                    if (DvList.Count < 1)
                    {
                        drwCurrentSmVerify.BeginEdit();
                        drwCurrentSmVerify["complete_state"] = "未跟单";
                        drwCurrentSmVerify.EndEdit();
                    }
                    else
                    {
                        //P项目，S工作 F 验货
                        DataRow[] drDetais = DvList.Table.Select("project_type = 'S'");
                        bool bOver = false, bNo = false, bIng = false;
                        foreach (DataRow dr in drDetais)
                        {
                            string strFlag = dr["complete_state"] == DBNull.Value ? "0" : dr["complete_state"].ToString();
                            //0为空，未跟单，1跟单中，2跟单跟结束，3该用户跟单结束

                            if (strFlag == "0")
                            {
                                strState = "未跟单";
                                bNo = true;
                            }
                            else if (strFlag == "2" || strFlag == "4")
                            {
                                strState = "已跟单";
                                bOver = true;
                            }
                            else if (strFlag == "1" || strFlag == "3")
                            {
                                strState = "跟单中";
                                bIng = true;
                            }
                                //部分跟单完成
                            else if (strFlag == "5")
                            {
                                strState = "部分跟单完成";
                            }
                        }
                        // The flags are combined after the loop. Example: states null and "4" set
                        // bNo and bOver, giving partial. States "1" and null set bIng and bNo
                        // without bOver, giving in-progress. If no flag is set, as with only "5"
                        // rows, the text from the last row in the loop is kept.
                        if ((bIng || bNo) && bOver)
                        {
                            strState = "部分跟单";
                        }
                        //未跟单
                        else if ((bNo == true) && bOver == false && bIng == false)
                        {
                            strState = "未跟单";
                        }
                            //已跟单
                        else if (bOver == true && bNo == false && bIng == false)
                        {
                            strState = "已跟单";
                        }
                            //跟单中
                        else if (bIng == true && bOver == false)
                        {
                            strState = "跟单中";
                        }
                    }
                    // State_date is stamped with the server time only when the new progress text
                    // differs from the stored one after trimming, so saving with the same state
                    // keeps the old date.
                    if (!string.IsNullOrEmpty(strState))
                    {
                        string strMyComplete=drwCurrentSmVerify["complete_state"].ToString();
                        drwCurrentSmVerify.BeginEdit();
                        drwCurrentSmVerify["complete_state"] = strState;
                        if (strMyComplete.Trim() != strState.Trim())
                        {
                            drwCurrentSmVerify["State_date"] = CCltUtil.GetServerTime();
                        }

                        drwCurrentSmVerify.EndEdit();
                    }

                    #region 保存数据
                    DataSet resultDataSet;
                    try
                    {
                        // Only GetChanges is sent. A result with at least one table counts as
                        // success: the dataset is cleared, the server copy is merged and accepted,
                        // and the record is reloaded by shipment_id. A null or empty result leaves
                        // the local changes pending, which CanClose relies on.
                        resultDataSet = ObjShipVerify.SaveData(DsSmShipVerifyHeader.GetChanges());
                        if (resultDataSet != null && resultDataSet.Tables.Count > 0)
                        {
                            CMsgUtil.ShowMessage("保存成功");
                            DsSmShipVerifyHeader.Clear();
                            DsSmShipVerifyHeader.Merge(resultDataSet);
                            DsSmShipVerifyHeader.AcceptChanges();
                            CanEdit = true;
                            RefreshData(drwCurrentSmVerify["shipment_id"].ToString());
                        }
                        else
                        {
                            CMsgUtil.ShowMessage("保存失败");
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        CMsgUtil.ShowError(ex.ToString());
                    }
                    #endregion 保存数据
                }
                catch (Exception ex)
                {
                    CMsgUtil.ShowError(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Builds an unsaved copy of an existing record. The header and its detail rows are read
        /// from the server, marked as added and given new ids, so the next save inserts them as a
        /// new record.
        /// </summary>
        private void CopyData(string shipMentId)
        {
            if (string.IsNullOrEmpty(shipMentId))
            {
                return;
            }
            string copyShipMentId = shipMentId;
            string newShipMentId = string.Empty;
            DsSmShipVerifyHeader.Clear();
            DataSet newDs = ObjShipVerify.SelectById(copyShipMentId);
            if (newDs != null && newDs.Tables.Count > 0 && newDs.Tables[0].Rows.Count > 0)
            {
                DataRow drNew = newDs.Tables[0].Rows[0];
                // SetAdded makes the loaded row count as a new insert. Then shipment_id is
                // replaced, the creator and input date are reset to the current user and server
                // time, and the audit and lock fields are cleared so the copy starts unapproved
                // and unlocked.
                drNew.SetAdded();   //设为新增状态
                drNew.BeginEdit();

                newShipMentId = CUtil.NewId();
                drNew["shipment_id"] = newShipMentId;

                foreach (DataColumn dc in newDs.Tables[0].Columns)
                {
                    if (dc.ColumnName == "shipment_id")
                    {
                        continue;
                    }

                    if (dc.ColumnName == "input_date")
                    {
                        drNew[dc.ColumnName] = CCltUtil.GetServerTime();
                    }
                    else if (dc.ColumnName == "input_user_id")
                    {
                        drNew[dc.ColumnName] = CApp.CurrentSession.UserId;
                    }
                    else if (dc.ColumnName == "input_user_name")
                    {
                        drNew[dc.ColumnName] = CApp.CurrentSession.UserName;
                    }
                    else if (dc.ColumnName == "audit_date")
                    {
                        drNew[dc.ColumnName] = DBNull.Value;
                    }
                    else if (dc.ColumnName == "auditer_id")
                    {
                        drNew[dc.ColumnName] = DBNull.Value;
                    }
                    else if (dc.ColumnName == "auditer_name")
                    {
                        drNew[dc.ColumnName] = DBNull.Value;
                    }
                    else if (dc.ColumnName == "audit_state")
                    {
                        drNew[dc.ColumnName] = DBNull.Value;
                    }
                    else if (dc.ColumnName == "lock_date")
                    {
                        drNew[dc.ColumnName] = DBNull.Value;
                    }
                    else if (dc.ColumnName == "lock_state")
                    {
                        drNew[dc.ColumnName] = DBNull.Value;
                    }
                    else if (dc.ColumnName == "lock_user_id")
                    {
                        drNew[dc.ColumnName] = DBNull.Value;
                    }
                    else if (dc.ColumnName == "lock_user_name")
                    {
                        drNew[dc.ColumnName] = DBNull.Value;
                    }
                    else
                    {
                        drNew[dc.ColumnName] = drNew[dc.ColumnName];
                    }
                    drNew.EndEdit();
                }
                DsSmShipVerifyHeader.Merge(newDs);
            }
            DataSet dsDetail = ObjShipVerifyDetail.SelectByField("shipment_id", copyShipMentId);
            if (dsDetail != null && dsDetail.Tables.Count > 0)
            {
                foreach (DataRow drDetail in dsDetail.Tables[0].Rows)
                {
                    // Each detail row gets its own new verify_id and is linked to the new header
                    // id before being merged, so the copied rows stay separate from the source
                    // record's rows.
                    drDetail.SetAdded();
                    drDetail["verify_id"] = CUtil.NewId();
                    drDetail["shipment_id"] = newShipMentId;
                    drDetail.EndEdit();
                }
                DsSmShipVerifyHeader.Merge(dsDetail);
            }
            Refresh();
        }

        /// <summary>
        /// 删除数据-删除数据?
        /// </summary>
        private void DeleteData()
        {
            // Deletes the current record and its details on the server after a confirmation. Empty
            // forms and approved records are refused before anything is asked.
            if (IsEmpty)
            {
                return;
            }

            if (IsCheck)
            {
                CMsgUtil.ShowMessage("该单已经审核，不能删除");
                return;
            }

            if (CMsgUtil.ShowQuestion("您是否确认要删除吗？", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // For a record already on the server, the distinct po_no values of its details are
                // gathered in a Hashtable. They are joined as each value followed by ';' and
                // passed with a copy of the detail rows to UpdatePoSkuState before the rows are
                // deleted. A record that was never saved skips this step.
                if (drwCurrentSmVerify.RowState != DataRowState.Added)
                {
                    DataTable dtDetail = DsSmShipVerifyHeader.Tables["sm_ship_verify_detail"].Clone();
                    //获取所有po表头ID                    
                    Hashtable hashHeader = new Hashtable();
                    foreach (DataRow dr in DsSmShipVerifyHeader.Tables["sm_ship_verify_detail"].Rows)
                    {
                        if (!hashHeader.Contains(dr["po_no"].ToString()))
                        {
                            hashHeader.Add(dr["po_no"].ToString(), dr["po_no"].ToString());
                        }
                        dtDetail.ImportRow(dr);
                    }
                    string strHeaderID = string.Empty;
                    foreach (DictionaryEntry dic in hashHeader)
                    {
                        // Each value is put in front of the text built so far. Example: with keys
                        // P1 and P2 enumerated in that order, the result is "P2;P1;". The order
                        // follows Hashtable enumeration, not the detail order.
                        strHeaderID = dic.Value.ToString() + ";" + strHeaderID;
                    }

                    ObjShipVerify.UpdatePoSkuState(strHeaderID, dtDetail);
                }

                // Header and details are marked deleted, and only those changes are sent through
                // Update. Clearing and accepting afterwards leaves the form empty with CanEdit
                // off.
                drwCurrentSmVerify.Delete();


                if (DsSmShipVerifyHeader.Tables["sm_ship_verify_detail"].Rows.Count > 0)
                {
                    foreach (DataRow dr in DsSmShipVerifyHeader.Tables["sm_ship_verify_detail"].Rows)
                    {
                        dr.Delete();
                    }
                }

                int exceptionId = CExceptionUtil.BeginException();
                try
                {
                    ObjShipVerify.Update(DsSmShipVerifyHeader.GetChanges());
                    DsSmShipVerifyHeader.Clear();
                    DsSmShipVerifyHeader.AcceptChanges();
                    CExceptionUtil.EndException(exceptionId);
                    CMsgUtil.ShowMessage("删除成功");
                    CanEdit = false;
                    Refresh();
                }
                catch (Exception exception)
                {
                    CExceptionUtil.ShowError(exceptionId, exception);
                }
            }
            Refresh();
        }

        /// <summary>
        /// 撤销-将未保存修改数据恢复
        /// </summary>
        private void CancelData()
        {
            // Pending editor values are committed first so they count as changes and are rolled
            // back too. With no changes, nothing is asked.
            EndCurrentEdit();
            if (IsEmpty || !DsSmShipVerifyHeader.HasChanges())
            {
                return;
            }
            if (CMsgUtil.ShowQuestion("数据已修改，真的要撤销吗?", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // RejectChanges removes rows that were added and never saved. If that empties the
                // form, as with an unsaved new record, a fresh blank record is started in its
                // place.
                DsSmShipVerifyHeader.RejectChanges();
                if (IsEmpty)
                {
                    NewData();
                }
            }
        }

        /// <summary>
        /// Reloads the record by id through SearchData, used after a successful save to show the
        /// server's copy.
        /// </summary>
        private void RefreshData(string currentId)
        {
            SearchData(currentId);
        }

        /// <summary>
        /// Marks a record locked. A fresh server copy is read by id, the lock state "T", server
        /// time and current user are set on it, and it is merged into the form's dataset. The whole
        /// dataset is then written with Update and accepted. Nothing happens for an empty id or an
        /// id with no row.
        /// </summary>
        private void LockData(string currentId)
        {
            if (string.IsNullOrEmpty(currentId))
            {
                return;
            }
            DataSet newDs = ObjShipVerify.SelectById(currentId);
            if (newDs != null && newDs.Tables.Count > 0 && newDs.Tables[0].Rows.Count > 0)
            {
                newDs.Tables[0].Rows[0]["lock_state"] = "T";
                newDs.Tables[0].Rows[0]["lock_date"] = CCltUtil.GetServerTime();
                newDs.Tables[0].Rows[0]["lock_user_id"] = CApp.CurrentSession.UserId;
                newDs.Tables[0].Rows[0]["lock_user_name"] = CApp.CurrentSession.UserName;
                DsSmShipVerifyHeader.Merge(newDs);

                // CanEdit is cleared before the write, so a locked record is treated as not
                // editable by CanClose's save prompt.
                CanEdit = false;
                ObjShipVerify.Update(DsSmShipVerifyHeader);
                DsSmShipVerifyHeader.AcceptChanges();
                Refresh();
            }
        }

        /// <summary>
        /// Reverses LockData. It sets lock_state "F", clears the lock date and user on a fresh
        /// server copy, writes the dataset and sets CanEdit back to true.
        /// </summary>
        private void UnLockData(string currentId)
        {
            if (string.IsNullOrEmpty(currentId))
            {
                return;
            }
            DataSet newDs = ObjShipVerify.SelectById(currentId);
            if (newDs != null && newDs.Tables.Count > 0 && newDs.Tables[0].Rows.Count > 0)
            {
                newDs.Tables[0].Rows[0]["lock_state"] = "F";
                newDs.Tables[0].Rows[0]["lock_date"] = DBNull.Value;
                newDs.Tables[0].Rows[0]["lock_user_id"] = DBNull.Value;
                newDs.Tables[0].Rows[0]["lock_user_name"] = DBNull.Value;
                DsSmShipVerifyHeader.Merge(newDs);

                CanEdit = true;
                ObjShipVerify.Update(DsSmShipVerifyHeader);
                DsSmShipVerifyHeader.AcceptChanges();
                Refresh();
            }
        }
    }
}
