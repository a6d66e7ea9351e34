/*
 * Drives a supplier edit form: it binds controls to the supplier dataset, loads one supplier by id
 * or starts a new row, and saves header, linkman and contact-record changes through the business
 * objects. LoadData parses the form arguments and routes to NewSupplier or SearchData. Edits live
 * in dsSupplier until EndEdit commits the pending control and grid values. _SaveData validates,
 * stamps and sends the changes, writes history, then reloads through SearchData. CanClose is asked
 * before anything that replaces the loaded data, and RefreshControlState re-enables the buttons
 * and tabs after each load or change of row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using PrivoVik.Common;
using PrivoVik.Client.Common;
using PrivoVik.Client.Common.Client;

using PrivoVik.Client.Controls;
using PrivoVik.BaseData.Client;
using PrivoVik.BaseData.Common;
using PrivoVik.CRM.Common;

namespace PrivoVik.CRM.Client
{
    public partial class FrmSupplierEdit : frmBase
    {

        #region 事件

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void SetDataBinding()
        {
            // Each Add creates a new binding, so this method should run once per form instance,
            // since Windows Forms throws when a second binding targets the same control property.
            txtName.DataBindings.Add("Text", dsSupplier.InnerTable, "cust_name");
            txtAlias.DataBindings.Add("Text", dsSupplier.InnerTable, "cust_alias");

            // Lookup editors bind both KeyValue and TextValue, so the id column and its code
            // column are written together into the same row.
            lueOffice.DataBindings.Add("KeyValue", dsSupplier.InnerTable, "relate_office_id");
            lueOffice.DataBindings.Add("TextValue", dsSupplier.InnerTable, "relate_office_code");
            lueUser.DataBindings.Add("KeyValue", dsSupplier.InnerTable, "relate_user_id");
            lueUser.DataBindings.Add("TextValue", dsSupplier.InnerTable, "relate_user_code");
            txtbuildusercode.DataBindings.Add("Text", dsSupplier.InnerTable, "build_relate_user_code");
            txtbuildusertel.DataBindings.Add("Text", dsSupplier.InnerTable, "build_relate_user_tel");
            lueUserFor.DataBindings.Add("KeyValue", dsSupplier.InnerTable, "user_for_id");
            lueUserFor.DataBindings.Add("TextValue", dsSupplier.InnerTable, "user_for");

            lueGroup.DataBindings.Add("KeyValue", dsSupplier.InnerTable, "supplier_group");
            lueType.DataBindings.Add("KeyValue", dsSupplier.InnerTable, "cust_type");

            txtCorporation.DataBindings.Add("Text", dsSupplier.InnerTable, "company_corporate");
            txtTel.DataBindings.Add("Text", dsSupplier.InnerTable, "tel");
            txtFax.DataBindings.Add("Text", dsSupplier.InnerTable, "fax");
            txtZip.DataBindings.Add("Text", dsSupplier.InnerTable, "cust_zip");
            txtAddress.DataBindings.Add("Text", dsSupplier.InnerTable, "cust_address");

            txtWebsite.DataBindings.Add("Text", dsSupplier.InnerTable, "web_site");

            lueCompanyType.DataBindings.Add("KeyValue", dsSupplier.InnerTable, "company_type");
            lueCompanySize.DataBindings.Add("KeyValue", dsSupplier.InnerTable, "company_size");
            lueAuthenticationSystem.DataBindings.Add("KeyValue", dsSupplier.InnerTable, "authentication_system");
            lueGrand.DataBindings.Add("KeyValue", dsSupplier.InnerTable, "supplier_grade");

            txtAccountBank.DataBindings.Add("Text", dsSupplier.InnerTable, "cust_account_bank");
            txtAccountName.DataBindings.Add("Text", dsSupplier.InnerTable, "cust_account_name");
            txtAccount.DataBindings.Add("Text", dsSupplier.InnerTable, "cust_account");
            txtTaxRegistration.DataBindings.Add("Text", dsSupplier.InnerTable, "tax_registration");

            txtProduct.DataBindings.Add("Text", dsSupplier.InnerTable, "supply_product");
            txtRemark.DataBindings.Add("Text", dsSupplier.InnerTable, "remark");

            lueProductType.DataBindings.Add("KeyValue", dsSupplier.InnerTable, "product_type");

            luecztype.DataBindings.Add("KeyValue", dsSupplier.InnerTable, "cz_type");

            txtInputUser.DataBindings.Add("EditValue", dsSupplier.InnerTable, "input_user_code");
            dteInput.DataBindings.Add("Value", dsSupplier.InnerTable, "input_date");

            // These bind through dsSupplier with a "vw_crm_supplier.column" data member rather
            // than InnerTable, so Windows Forms tracks them with a separate currency manager from
            // the InnerTable bindings, and EndEdit does not end that manager explicitly.
            txtCooperatorAppler.DataBindings.Add("EditValue", dsSupplier, "vw_crm_supplier.cooperator_apply_user_code");
            dteCooperatorApple.DataBindings.Add("Value", dsSupplier, "vw_crm_supplier.cooperator_apply_date");
            txtCooperatorApprover.DataBindings.Add("EditValue", dsSupplier, "vw_crm_supplier.cooperator_approve_user_code");
            dteCooperatorApprove.DataBindings.Add("Value", dsSupplier, "vw_crm_supplier.cooperator_approve_date");
            txtModifyUser.DataBindings.Add("EditValue", dsSupplier, "vw_crm_supplier.modify_user_code");
            dteModify.DataBindings.Add("Value", dsSupplier, "vw_crm_supplier.modify_date");

            chkDeleted.DataBindings.Add("EditValue", dsSupplier.InnerTable, "deleted");
            txtDeletedReason.DataBindings.Add("EditValue", dsSupplier.InnerTable, "deleted_reason");

            //绑定黑名单选择
            chkBlack.DataBindings.Add("EditValue", dsSupplier, "vw_crm_supplier.is_black");
            txtBlackReason.DataBindings.Add("EditValue", dsSupplier, "vw_crm_supplier.to_black_reason");

            // The bring and contact grids show their tables directly, while the linkman grid goes
            // through dvLinkman, whose RowFilter from SetLinkmanView decides whether deleted or
            // active linkmen are listed.
            grdBring.DataSource = dsSupplier.Tables["crm_spl_claim_bring"];
            grdLinkman.DataSource = dvLinkman;
            grdContact.DataSource = dsSupplier.Tables["crm_contact_record"];

            //为主联系人绑定数据
            txtLinkman.DataBindings.Add("Text", DsMainLinkman.Tables[0], "linkman_name");
            txtMobile.DataBindings.Add("Text", DsMainLinkman.Tables[0], "mobile");
            txtTel2.DataBindings.Add("Text", DsMainLinkman.Tables[0], "tel");
            txtEmail.DataBindings.Add("Text", DsMainLinkman.Tables[0], "email");
            txtFax2.DataBindings.Add("Text", DsMainLinkman.Tables[0], "fax");
        }
        #endregion



        #region 方法

        /// <summary>
        /// 关闭前是否要保存更改的数据
        /// </summary>
        /// 
        /// 
        /// <returns></returns>
        public override bool CanClose()
        {
            // Returns true with no prompt when the form is empty, when it is in view-only mode
            // (save button hidden) or when bChanged is false. LoadData, NewSupplier,
            // DeleteSupplier and RefreshData abort when this returns false.
            if (IsEmpty)
            {
                return true;
            }
            //如果退出不 是编辑状态 而是查看详细状态就直接退出

            if (btnSave.Visible == false)
            {
                return true;
            }
            // bChanged is checked before the dataset, so when it is false, pending dataset changes
            // are not offered for saving here.
            if (!bChanged)//是否有过改动
            {
                return true;
            }

            // Values still in an editor are not in the DataRow yet, so they must be committed
            // before HasChanges can see them.
            EndEdit();

            if (dsSupplier.HasChanges())
            {
                // Yes returns the save result, No discards and falls through to the base check,
                // and Cancel keeps the form open.
                DialogResult r = CMsgUtil.ShowQuestion("数据已修改，是否保存?", MessageBoxButtons.YesNoCancel);

                if (r == DialogResult.Yes)
                {
                    return _SaveData();
                }
                else if (r == DialogResult.No)
                {
                    // RejectChanges reverts every table in the dataset, including linkmen and
                    // contact records, not only the header row.
                    dsSupplier.RejectChanges();
                }
                else
                {
                    return false;
                }
            }

            return base.CanClose();
        }


        /// <summary>
        /// 结束编辑
        /// </summary>
        private void EndEdit()
        {
            if (IsEmpty) { return; }

            // Selecting the tab control takes focus from the active editor, so its value can reach
            // its binding before the currency manager ends the edit.
            tbcSupplier.Select();

            BindingContext[dsSupplier.InnerTable].EndCurrentEdit();

            // For each grid, PostEditor writes the open cell editor into the view, then ending the
            // focused row's edit makes its RowState and HasChanges reflect it. A negative handle
            // has no data row to end, hence the checks.
            grvLinkman.PostEditor();
            if (grvLinkman.FocusedRowHandle >= 0)
            {
                grvLinkman.GetDataRow(grvLinkman.FocusedRowHandle).EndEdit();
            }
            grvLinkman.RefreshData();

            grvContact.PostEditor();
            if (grvContact.FocusedRowHandle >= 0)
            {
                grvContact.GetDataRow(grvContact.FocusedRowHandle).EndEdit();

            }
            grvBring.PostEditor();
            if (grvBring.FocusedRowHandle >= 0)
            {
                grvBring.GetDataRow(grvBring.FocusedRowHandle).EndEdit();
            }
            grvContact.RefreshData();


        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="args"></param>
        public override void LoadData(string args)
        {
            // Asking CanClose first means unsaved work on the current supplier is saved or
            // discarded before it is replaced. On Cancel the current supplier stays loaded.
            if (!CanClose())
            {
                return;
            }

            base.LoadData(args);

            // The action defaults to "edit" and is compared in upper case, so "new" or "New" both
            // create a supplier. Any other value loads the supplier named by "custid". If that key
            // is absent, `as string` gives null and SearchData leaves the form empty.
            Hashtable htbArgs = CUtil.ParseFormArgs(args);
            string sAction = "edit";

            if (htbArgs.Contains("action"))
            {
                sAction = htbArgs["action"].ToString();
            }

            if (sAction.ToUpper() == "NEW")
            {
                // NewSupplier calls CanClose again, but after the first call saved or rejected the
                // changes, HasChanges is false, so the user is not asked twice.
                NewSupplier();
            }
            else
            {
                SearchData(htbArgs["custid"] as string);
                gpbMainLinkman.Visible = true;
            }

            tbcSupplier.SelectedTabPage = tpgInfo;
            RefreshControlState();

            // This must follow RefreshControlState, which enables the query and purchase buttons
            // for any loaded supplier. Here they are disabled again for a row that has not been
            // stored yet.
            if (IsEmpty || drwCurrentSupplier.RowState == DataRowState.Added)
            {
                btnQueInfo.Enabled = btnPurInfo.Enabled = false;
            }
            else
            {
                btnQueInfo.Enabled = btnPurInfo.Enabled = true;
            }

            // Every load returns the linkman grid to active linkmen, whatever view was shown
            // before.
            SetLinkmanView(true);
        }


        /// <summary>
        /// 生成一个新的供应商
        /// </summary>
        private void NewSupplier()
        {
            if (!CanClose()) { return; }

            // Clear removes the rows without recording deletions, so nothing of the previous
            // supplier is later sent as deleted.
            dsSupplier.Clear();

            // Only when theEmailAddress is empty is the caption among the parent form's controls
            // renamed from the current title. The form's own Text is set in both cases.
            if (theEmailAddress == "")
            {
                Form frm = this.Parent.FindForm();
                CCltUtil.SetText(frm.Controls, this.Text.Trim(), "新建供应商");
            }

            this.Text = "新建供应商";

            DataRow drwSupplier = dsSupplier.InnerTable.NewRow();

            // The same new id becomes CurrentSupplierId, so linkmen and contact records added
            // later carry it as cust_id.
            drwSupplier["cust_id"] = CurrentSupplierId = CUtil.NewId();
            // Flags are stored as "T"/"F" strings, which the "deleted='F'" style filters elsewhere
            // depend on. This row is marked as a supplier only, with every other role flag "F".
            drwSupplier["deleted"] = "F";
            drwSupplier["cust_type"] = "1";
            drwSupplier["is_black"] = "F";
            drwSupplier["is_cust"] = "F";
            drwSupplier["is_supplier"] = "T";
            drwSupplier["is_forwarder"] = "F";
            drwSupplier["is_courier"] = "F";
            drwSupplier["is_custom_broker"] = "F";
            drwSupplier["is_foreign_trader"] = "F";
            drwSupplier["is_other_cust"] = "F";
            drwSupplier["input_date"] = System.DateTime.Now;
            // Input and responsible user and office default to the current session. The office and
            // user lookups show the relate values through their bindings.
            drwSupplier["input_user_id"] = CApp.CurrentSession.UserId;
            drwSupplier["input_user_code"] = CApp.CurrentSession.UserCode;
            drwSupplier["input_office_code"] = CApp.CurrentSession.OfficeCode;
            drwSupplier["input_office_id"] = CApp.CurrentSession.OfficeID;
            drwSupplier["relate_office_id"] = CApp.CurrentSession.OfficeID;
            drwSupplier["relate_office_code"] = CApp.CurrentSession.OfficeCode;
            drwSupplier["relate_user_id"] = CApp.CurrentSession.UserId;
            drwSupplier["relate_user_code"] = CApp.CurrentSession.UserCode;

            // The row enters with RowState Added, which RefreshControlState uses to hide the email
            // tab and LoadData uses to disable the query and purchase buttons.
            dsSupplier.InnerTable.Rows.Add(drwSupplier);

            tbcSupplier.SelectedTabPage = tpgInfo;

            #region

            pnlEmail.Controls.Clear();
            pnlEmail.Controls.Clear();
            // Dropping the email control reference leaves pnlEmail empty, so btnSave_Click adds
            // EmailDetailControl again after a save on the email tab.
            mEmailDetailControl = null;
            #endregion
            RefreshControlState();

            btnQueInfo.Enabled = btnPurInfo.Enabled = false;
        }


        /// <summary>
        /// 删除供应商
        /// </summary>
        private void DeleteSupplier()
        {
            if (IsEmpty) { return; }

            if (DialogResult.Yes == CMsgUtil.ShowQuestion("是否删除当前供应商?", MessageBoxButtons.YesNo))
            {
                // A supplier never saved is dropped by RejectChanges, which removes the Added row
                // outright. A stored one is soft-deleted below instead.
                if (drwCurrentSupplier.RowState == DataRowState.Added)
                {
                    dsSupplier.RejectChanges();
                }
                else
                {
                    // CanClose first saves or discards other pending edits, so the later save
                    // carries only the deletion flag and note.
                    if (!CanClose())
                    {
                        return;
                    }

                    if (frmReasonEdit.ShowDialog() == DialogResult.OK)
                    {
                        drwCurrentSupplier["deleted"] = "T";

                        string strDeletedReason = drwCurrentSupplier["deleted_reason"].ToString();

                        // The note is appended, not replaced. With an empty existing reason it
                        // becomes "操作:删除供应商", a line with the user code and time, then the entered
                        // reason. With an existing reason, a line break is inserted before it.
                        drwCurrentSupplier["deleted_reason"] =
                            strDeletedReason
                            + (strDeletedReason == "" ? "" : "\r\n")
                            + "操作:删除供应商" + "\r\n" + "操作人:"
                            + CApp.CurrentSession.UserCode + "  时间:"
                            + System.DateTime.Now + "\r\n" + frmReasonEdit.Reason;
                        drwCurrentSupplier.EndEdit();

                        // _SaveData still runs the alias and required-field checks, so a missing
                        // name or telephone blocks the deletion. On failure RejectChanges reverts
                        // the flag and the note.
                        if (_SaveData())
                        {
                            dsSupplier.AcceptChanges();
                            CMsgUtil.ShowMessage("删除成功");
                        }
                        else
                        {
                            dsSupplier.RejectChanges();
                        }
                    }
                }
            }

            RefreshControlState();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void RefreshData()
        {
            if (IsEmpty)
            {
                return;
            }

            if (!CanClose())
            {
                return;
            }
            else
            {
                // Reloading after CanClose replaces the local copy with the stored one for the
                // same id.
                SearchData(CurrentSupplierId);
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private void SaveData()
        {
            if (IsEmpty) { return; }

            // "Saved" is also shown when there was nothing to save, because _SaveData returns true
            // in that case.
            if (_SaveData())
            {
                CMsgUtil.ShowMessage("保存成功");
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private bool _SaveData()
        {
            if (IsEmpty) { return true; }

            // The order matters. It commits editors, checks alias uniqueness, checks required
            // fields, skips if unchanged, stamps modify fields, sends the data, writes history,
            // optionally updates CRM info, then reloads.
            EndEdit();

            //检查

            string aliasCheck = "custalias|" + drwCurrentSupplier["cust_alias"].ToString();
            // An empty alias skips the check. Otherwise "custalias|<alias>" is searched and only
            // the first returned row is compared. If its cust_id is this supplier's own, as when
            // re-saving alias "ABC" unchanged, the check passes.
            if (drwCurrentSupplier["cust_alias"].ToString() != "")
            {
                DataSet aliasDs = bizSupplierOp.SearchSupplier(aliasCheck);
                if (aliasDs != null && aliasDs.Tables[0].Rows.Count > 0)
                {
                    if (drwCurrentSupplier["cust_id"].ToString() != aliasDs.Tables[0].Rows[0]["cust_id"].ToString())
                    {
                        CMsgUtil.ShowMessage("供应商简称已经存在,请更换!");
                        txtAlias.Focus();
                        return false;
                    }
                }
            }

            // The fields are validated before the change check, so an unchanged supplier with an
            // empty name or telephone still fails.
            if (!CheckNotNullValue())
            {
                return false;
            }

            // With no changes the method reports success without calling the server or reloading.
            if (!dsSupplier.HasChanges())
            {
                return true;
            }

            int nExceptionId;
            nExceptionId = CExceptionUtil.BeginException();
            try
            {
                // Only stored rows get modify stamps. Unchanged is included because a change in a
                // child table alone, such as a linkman edit, also stamps the header.
                if (drwCurrentSupplier.RowState == DataRowState.Modified ||
                    drwCurrentSupplier.RowState == DataRowState.Unchanged)
                {
                    drwCurrentSupplier["modify_user_id"] = CApp.CurrentSession.UserId;
                    drwCurrentSupplier["modify_user_code"] = CApp.CurrentSession.UserCode;
                    drwCurrentSupplier["modify_date"] = System.DateTime.Now;
                    drwCurrentSupplier.EndEdit();

                }
                #region 如果为新建客户加载LoadData
                // 如果为新建客户
                if (IsNew)
                {
                    Form frm = this.Parent.FindForm();
                    // A name of 8 characters or fewer is used whole. A 10-character name
                    // "ABCDEFGHIJ" gives "供应商-ABCDEFGH...".
                    if (drwCurrentSupplier["cust_name"].ToString().Length <= 8)//自动把标题都改成了客户-客户名称
                    {
                        CCltUtil.SetText(frm.Controls, this.Text.Trim(), "供应商-" + drwCurrentSupplier["cust_name"].ToString());
                        this.Text = "供应商-" + drwCurrentSupplier["cust_name"].ToString();
                    }
                    else
                    {
                        CCltUtil.SetText(frm.Controls, this.Text.Trim(), "供应商-" + drwCurrentSupplier["cust_name"].ToString().Substring(0, 8) + "...");
                        this.Text = "供应商-" + drwCurrentSupplier["cust_name"].ToString().Substring(0, 8) + "...";
                    }
                }
                #endregion

                // Each GetChanges call builds its own changes-only dataset, one for the save and
                // one for the history. An exception from any call below is shown and returns
                // false, leaving the local changes in place.
                bizSupplierOp.SaveData(dsSupplier.GetChanges());
                bizHistory.SaveHistory(dsSupplier.GetChanges(), CurrentSupplierId, "供应商信息");
                // The CRM update runs only when the per-office setting "crm.UpdateCustInfo" is
                // exactly "T".
                if (CFunctionConfigUtil.CurrentConfig["crm.UpdateCustInfo", CApp.CurrentSession.OfficeID].ToString() == "T")
                { bizCustOp.UpdateCrmInfo("supplier|" + drwCurrentSupplier["cust_id"].ToString()); }

                //加载供应商
                SearchData(CurrentSupplierId);

                CExceptionUtil.EndException(nExceptionId);
            }
            catch (Exception e)
            {
                CExceptionUtil.ShowError(nExceptionId, e);
                return false;
            }

            return true;
        }


        /// <summary>
        /// 查找数据
        /// </summary>
        /// 
        /// 
        /// <param name="supplierId"></param>
        private void SearchData(string supplierId)
        {
            try
            {
                // The dataset and CurrentSupplierId are cleared before anything else. A null or
                // empty id, a missing supplier or a failed call therefore leaves the form empty
                // with an empty id.
                dsSupplier.Clear();

                CurrentSupplierId = "";

                if (supplierId == null || supplierId == "")
                {
                    // This early return skips RefreshControlState, so control states stay as they
                    // were before the clear.
                    return;
                }

                DataSet ds = bizSupplierOp.GetSupplierById(supplierId);

                if (ds != null && ds.Tables["vw_crm_supplier"].Rows.Count > 0)
                {
                    // Merge is done only when the view table has a row, so an unknown id leaves
                    // only the cleared dataset.
                    dsSupplier.Merge(ds);
                    DsMainLinkman.EndInit();

                    CurrentSupplierId = supplierId;
                }

                RefreshControlState();
            }
            catch
            {
                // The catch covers the service call and the refresh. The dataset has already been
                // cleared by then.
                CMsgUtil.ShowMessage("未能加载数据，可能数据已被删除或您没有查看权限！");
            }
        }


        /// <summary>
        /// 撤消数据
        /// </summary>
        private void CancelData()
        {
            // Committing editors first makes values just typed count as changes to undo.
            // Confirming rejects changes in every table.
            EndEdit();

            if (IsEmpty || !dsSupplier.HasChanges()) { return; }

            if (CMsgUtil.ShowQuestion("是否真的要撤销修改吗?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                dsSupplier.RejectChanges();
            }

            RefreshControlState();
        }


        /// <summary>
        /// 检查必填项是否都已填
        /// </summary>
        /// 
        /// 
        /// <returns></returns>
        private bool CheckNotNullValue()
        {
            // The check reads the controls' Text, not the row, and collects both messages. With
            // both fields empty, two lines are shown at once.
            string sMsg = "";

            if (txtName.Text == "") { sMsg = "供应商名称不能为空。\r\n"; }
            if (txtTel.Text == "") { sMsg += "电话不能为空。\r\n"; }

            if (sMsg != "")
            {
                CMsgUtil.ShowMessage(sMsg);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 增加联系人
        /// </summary>
        private void AddLinkman()
        {
            if (IsEmpty) return;

            EndEdit();

            DataRow drwLinkmanTemp = dsSupplier.Tables["crm_linkman"].NewRow();
            drwLinkmanTemp["linkman_id"] = CUtil.NewId();
            drwLinkmanTemp["cust_id"] = CurrentSupplierId;
            drwLinkmanTemp["deleted"] = "F";
            drwLinkmanTemp["email"] = theEmailAddress;
            drwLinkmanTemp["linkman_name"] = theEmailContain;
            // RowCount counts only rows visible under the active-linkman filter. So if every
            // existing linkman is deleted, the new one becomes chief.
            if (grvLinkman.RowCount == 0)
            {
                drwLinkmanTemp["is_chief"] = "T";
            }
            else
            {
                drwLinkmanTemp["is_chief"] = "F";
            }

            // The dialog edits the detached row, which joins the table only on OK. _SaveData runs
            // afterwards whatever the dialog returned.
            if (frmLinkman.ShowForm(drwLinkmanTemp) == DialogResult.OK)
            {

                //初始化联系人供应商以及相应的字段

                dsSupplier.Tables["crm_linkman"].Rows.Add(drwLinkmanTemp);
            }

            _SaveData();

        }


        /// <summary>
        /// 删除联系人
        /// </summary>
        private void DeleteLinkman()
        {
            if (IsEmpty || grvLinkman.FocusedRowHandle < 0)
            {
                return;
            }

            EndEdit();

            DataRow drwLinkman;

            drwLinkman = grvLinkman.GetDataRow(grvLinkman.FocusedRowHandle);

            // A linkman that was never saved is removed outright by Delete. A stored one is
            // soft-deleted below.
            if (drwLinkman.RowState == DataRowState.Added)
            {
                drwLinkman.Delete();
                return;
            }

            // The chief linkman is blocked, so another one must be made chief first.
            if (drwLinkman["is_chief"].ToString().ToUpper() == "T")
            {
                CMsgUtil.ShowMessage("主联系人不能删除");
                return;
            }

            if (drwLinkman["deleted"].ToString().ToUpper() == "F")
            {
                // Setting deleted to "T" drops the row out of the active-linkman filter at once.
                // The change is kept locally until the next save.
                drwLinkman["deleted"] = "T";
                drwLinkman["is_chief"] = "F";
                drwLinkman.EndEdit();
            }
        }



        /// <summary>
        /// 显示已删除的联系人
        /// </summary>
        private void VisibleLinkmanDeleteData()
        {
            SetLinkmanView(false);
        }


        /// <summary>
        /// 恢复联系人
        /// </summary>
        private void RevertLinkman()
        {
            if (IsEmpty || grvLinkman.FocusedRowHandle < 0)
            {
                return;
            }
            EndEdit();

            DataRow drwLinkman = grvLinkman.GetDataRow(grvLinkman.FocusedRowHandle);
            // In the deleted view, resetting the flag makes the row leave that filter and reappear
            // in the active list.
            drwLinkman["deleted"] = "F";
            drwLinkman.EndEdit();
        }

        /// <summary>
        /// 显示未删除的联系人
        /// </summary>
        private void VisibleLinkmanNormalData()
        {
            SetLinkmanView(true);
        }

        /// <summary>
        /// 设置联系人视图
        /// </summary>
        /// <param name="normal">已删除还是未删除</param>
        private void SetLinkmanView(bool normal)
        {
            // normal true shows active linkmen and enables add, set-chief and delete. false shows
            // deleted ones with the revert and back buttons. SetChiefLinkman reads
            // btnVisibalDeleted.Visible to learn which view is shown.
            btnVisibalDeleted.Visible = normal;
            btnRevertData.Visible = btnVisibleNormal.Visible = !normal;
            btnAddLinkman.Enabled = btnSetChiefLinkman.Enabled = btnDeleteLinkman.Enabled = normal;

            if (normal)
            {
                dvLinkman.RowFilter = "deleted='F'";
            }
            else
            {
                dvLinkman.RowFilter = "deleted='T'";
            }
        }

        /// <summary>
        /// 编辑联系人
        /// </summary>
        private void EditLinkman()
        {
            if (IsEmpty || grvLinkman.FocusedRowHandle < 0)
            {
                return;
            }

            EndEdit();

            // The dialog edits the row in place. Nothing is saved here, and the change waits for
            // the next save or CanClose.
            frmLinkman.ShowForm(grvLinkman.GetDataRow(grvLinkman.FocusedRowHandle));

            grvLinkman.BestFitColumns();
        }


        /// <summary>
        /// 设置主联系人
        /// </summary>
        private void SetChiefLinkman()
        {
            if (IsEmpty) { return; }

            if (grvLinkman.FocusedRowHandle < 0)
            {
                CMsgUtil.ShowMessage("请选择联系人。");
                return;
            }

            // btnVisibalDeleted is visible only in the active-linkman view, so choosing a chief
            // from the deleted view is refused.
            if (!btnVisibalDeleted.Visible)
            {
                CMsgUtil.ShowMessage("请选择未删除联系人。");
                return;
            }

            DataRow drwLinkman = grvLinkman.GetDataRow(grvLinkman.FocusedRowHandle);

            if (drwLinkman["is_chief"].ToString().ToUpper() == "T")
            {
                CMsgUtil.ShowMessage("所选联系人已是主联系人，请选择非主联系人。");
                return;
            }

            // Every row of crm_linkman is cleared, including deleted ones outside the current
            // view. The chosen row is then the only one matching "is_chief='T'".
            DataRow[] dr = dsSupplier.Tables["crm_linkman"].Select("is_chief='T'");

            foreach (DataRow drTemp in dr)
            {
                drTemp.BeginEdit();
                drTemp["is_chief"] = "F";
                drTemp.EndEdit();
            }

            drwLinkman.BeginEdit();
            drwLinkman["is_chief"] = "T";
            drwLinkman.EndEdit();

            // Focus moves back to the first row after the flags change.
            grvLinkman.FocusedRowHandle = 0;
        }



        /// <summary>
        /// 新建联系记录
        /// </summary>
        private void AddRecord()
        {
            if (IsEmpty)
            {
                return;
            }

            EndEdit();

            // The record is prefilled with the session user, the current time and
            // CurrentSupplierId. It joins the table only on OK and is not saved here.
            DataRow drwRecord = dsSupplier.Tables["crm_contact_record"].NewRow();
            drwRecord["record_id"] = CUtil.NewId();
            drwRecord["user_id"] = CApp.CurrentSession.UserId;
            drwRecord["user_code"] = CApp.CurrentSession.UserCode;
            drwRecord["contact_time"] = System.DateTime.Now;
            drwRecord["cust_id"] = CurrentSupplierId;

            if (frmRecord.ShowForm(drwRecord) == DialogResult.OK)
            {
                //初始化联系人供应商以及相应的字段

                dsSupplier.Tables["crm_contact_record"].Rows.Add(drwRecord);
                grvContact.BestFitColumns();
            }
        }


        /// <summary>
        /// 删除联系记录
        /// </summary>
        private void DeleteRecord()
        {
            if (IsEmpty || grvContact.FocusedRowHandle < 0)
            {
                return;
            }

            EndEdit();

            DataRow drwRecord = grvContact.GetDataRow(grvContact.FocusedRowHandle);
            // Delete marks a stored record for deletion on the next save and removes an Added one
            // at once.
            drwRecord.Delete();

            // bChanged is raised so CanClose will offer to save the deletion.
            bChanged = true;

        }

        /// <summary>
        /// 编辑联系记录
        /// </summary>
        private void EditRecord()
        {
            if (IsEmpty || grvContact.FocusedRowHandle < 0)
            {
                return;
            }

            EndEdit();

            EditRecord(grvContact.GetDataRow(grvContact.FocusedRowHandle));
        }

        /// <summary>
        /// 编辑联系记录
        /// </summary>
        /// 
        /// 
        /// <param name="drwRecord"></param>
        private void EditRecord(DataRow drwRecord)
        {
            // This guards callers that pass a row directly, since GetDataRow can yield null.
            if (drwRecord == null)
            {
                return;
            }

            frmRecord.ShowForm(drwRecord);

            grvContact.BestFitColumns();
        }

        /// <summary>
        /// 刷新窗口控件状态
        /// </summary>
        private void RefreshControlState()
        {
            if (IsEmpty)  //如果没有选择供应商（全部状态都不可用）
            {
                // With no supplier loaded, the header, tabs and every action button except new and
                // close are disabled.
                gpbHeader.Enabled = tbcSupplier.Enabled = false;

                btnDeleted.Enabled = btnSave.Enabled = btnCancel.Enabled = btnRefresh.Enabled = btnNavigate.Enabled = btnVerify.Enabled = false;

                btnQueInfo.Enabled = btnPurInfo.Enabled = false;
            }
            else  //选择了供应商
            {
                gpbHeader.Enabled = tbcSupplier.Enabled = true;

                btnDeleted.Enabled = btnSave.Enabled = btnCancel.Enabled = btnRefresh.Enabled = btnNavigate.Enabled = btnVerify.Enabled = btnQueInfo.Enabled = btnPurInfo.Enabled = true;

                #region
                // The email tab is shown only for a stored supplier. It is removed for an Added
                // row and restored once the row is saved and reloaded.
                if (drwCurrentSupplier.RowState == DataRowState.Added && this.tbcSupplier.TabPages.Contains(tpgEmail))
                {
                    this.tbcSupplier.TabPages.Remove(this.tpgEmail);
                }
                if (drwCurrentSupplier.RowState != DataRowState.Added && !this.tbcSupplier.TabPages.Contains(tpgEmail))
                {
                    this.tbcSupplier.TabPages.Add(this.tpgEmail);
                }
                #endregion

                // While IsNew is set, cancel, new, delete and refresh are disabled, overriding the
                // enable just above.
                btnCancel.Enabled = btnNew.Enabled = btnDeleted.Enabled = btnRefresh.Enabled = !IsNew;
            }
            grvContact.BestFitColumns();
            grvLinkman.BestFitColumns();

            // Attachments are refreshed in both branches, using the current id, which is "" when
            // nothing is loaded.
            ctlAttachment1.GetAttachmentInfo(CurrentSupplierId, drwCurrentSupplier, false);
        }

        /// <summary>
        /// 取得导航参数
        /// </summary>
        /// 
        /// 
        /// <returns></returns>
        public override string GetNavigateParameter()
        {
            // An empty form yields "cust=" with no id.
            return "cust=" + CurrentSupplierId;
        }

        #endregion

        #region 事件

        private void btnNew_Click(object sender, EventArgs e)
        {
            NewSupplier();
        }

        private void btnDeleted_Click(object sender, EventArgs e)
        {
            DeleteSupplier();
        }

        private void btnPurInfo_Click(object sender, EventArgs e)
        {
            string g = "";
            // The target list receives the id as "cust=<id>;". The button is enabled only for a
            // stored supplier.
            g += "cust=" + drwCurrentSupplier["cust_id"] + ";";
            NavigateForm("scm.Po.PurchaseOrderList", g);
        }

        private void btnQueInfo_Click(object sender, EventArgs e)
        {
            string g = "";
            g += "cust=" + drwCurrentSupplier["cust_id"].ToString() + ";";

            NavigateForm("scm.qp.QueryPriceList", g);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CancelData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {

            #region
            SaveData();

            // Only when the email tab is open and the panel is empty, as after NewSupplier, is the
            // email control added and docked.
            if (tbcSupplier.SelectedTabPage == tpgEmail && pnlEmail.Controls.Count < 1)
            {
                pnlEmail.Controls.Add(EmailDetailControl);
                EmailDetailControl.Dock = DockStyle.Fill;
            }
            #endregion
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void lblWebSite1_Click(object sender, EventArgs e)
        {
            if (txtWebsite.Text == "")
            {
                return;
            }

            // The website text is passed as an argument to the Internet Explorer executable at a
            // fixed path. Any failure to start it shows the same URL-error message.
            try
            {
                System.Diagnostics.Process.Start("C:\\Program Files\\Internet Explorer\\iexplore.exe ", txtWebsite.Text);
            }
            catch
            {
                CMsgUtil.ShowMessage("网址不正确！");
            }
        }

        private void btnVerify_Click(object sender, EventArgs e)
        {
            if (IsEmpty)
            {
                return;
            }

            // The verify dialog receives the current supplier row itself.
            frmVerify.ShowForm(drwCurrentSupplier);
        }

        private void btnAddLinkman_Click(object sender, EventArgs e)
        {
            AddLinkman();
        }

        private void btnDeleteLinkman_Click(object sender, EventArgs e)
        {
            DeleteLinkman();
        }
        #endregion
    }
}
