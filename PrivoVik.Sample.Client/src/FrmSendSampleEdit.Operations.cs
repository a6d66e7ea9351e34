/*
 * Implements the edit operations of the send-sample form. It loads one sample, a header row with
 * its ss_sku detail rows, into dsSample and keeps buttons and editors in step with the empty, new,
 * confirmed and locked states. Changes are written back through bizSsOperator. Before they save,
 * reload, confirm, lock or print, most actions first commit pending grid and bound-control edits
 * through EndEdit, and where needed they settle unsaved changes through CanClose. Saving fills the
 * bill number, stamps the modifier, sends only the changed rows and reloads from the server.
 * Detail rows can be added blank, picked, imported, copied or deleted, and the header amount is
 * re-summed from the detail amounts.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.BaseData.Common;
using PrivoVik.BaseData.Client;
using PrivoVik.Product.Client;

namespace PrivoVik.Sample.Client
{
    /// <summary>
    /// 用法：寄样单编辑窗体
    /// </summary>
    public partial class FrmSendSampleEdit : frmBase
    {
        #region 页面控制
        /// <summary>
        /// 刷新当前按钮和控件状态
        /// </summary>
        private void RefreshControlState()
        {
            // With no current sample, the group boxes and the document buttons are switched off.
            // btnNew, the detail-row buttons and the lock buttons are not touched here, so they
            // keep whatever state they had.
            if (this.IsEmpty)
            {
                this.gpbNO.Enabled = this.gpbCourier.Enabled = this.gpbCust.Enabled = this.gpbSender.Enabled = this.tbcSS.Enabled = false;
                this.btnAutoSchedule.Enabled = this.btnDelete.Enabled = this.btnCopy.Enabled = this.btnRefresh.Enabled = this.btnSave.Enabled = this.btnConfirm.Enabled = this.btnUnconfirm.Enabled = this.btnCancle.Enabled = this.btnPrint.Enabled = this.btnSchedule.Enabled = false;
            }
            else
            {
                this.gpbNO.Enabled = this.gpbCourier.Enabled = this.gpbCust.Enabled = this.gpbSender.Enabled = this.tbcSS.Enabled = true;

                // From here on, IsLocked alone decides which editors are read-only. IsConfirmed
                // does not lock any field; it only affects the buttons below.
                this.txtSSNo.Properties.ReadOnly = this.IsLocked;

                this.txtCourierNO.Properties.ReadOnly = this.lueCourier.ReadOnly = this.dteSendDate.ReadOnly = this.lueArea.ReadOnly = this.lueSendType.ReadOnly = this.luePayType.ReadOnly = this.spnFreight.Properties.ReadOnly = this.lueCurrencyFreight.ReadOnly = this.spnGuarante.Properties.ReadOnly = this.lueCurrencyGuarante.ReadOnly = this.lueCurrency.ReadOnly = this.IsLocked;

                //工厂信息
                this.txtFactoryLinkman.Properties.ReadOnly = this.lueSampleFactory.Properties.ReadOnly = this.lueQuoter.Properties.ReadOnly = this.txtFactoryLinkmanTel.Properties.ReadOnly = this.txtFactoryFax.Properties.ReadOnly =
                    this.txtFactoryZip.Properties.ReadOnly = this.txtFactoryTel.Properties.ReadOnly = this.txtFactoryLinkmanAddress.Properties.ReadOnly = this.txtFactoryLinkmanPhone.Properties.ReadOnly = this.IsLocked;

                //客户信息
                this.lueCust.ReadOnly = this.lueLinkman.ReadOnly = this.txtCustEmail.Properties.ReadOnly = this.txtCustTel.Properties.ReadOnly = this.txtCustFax.Properties.ReadOnly =
                    this.lueDestinationCountry.ReadOnly = this.lueDestinationCity.ReadOnly = this.txtCustZip.Properties.ReadOnly = this.txtCustAddr.Properties.ReadOnly = this.IsLocked;

                //寄件人信息
                this.lueSenderCompany.Properties.ReadOnly = this.lueSender.ReadOnly = this.txtSenderEmail.Properties.ReadOnly = this.txtSenderTel.Properties.ReadOnly = this.txtSenderFax.Properties.ReadOnly =
                    this.txtSenderZip.Properties.ReadOnly = this.txtSenderAddr.Properties.ReadOnly = this.IsLocked;

                // The order-number button is both disabled and made read-only, so while locked it
                // can be neither clicked nor edited.
                this.btnSoNo.Enabled = !this.IsLocked;
                this.btnSoNo.Properties.ReadOnly = this.dteSignDate.Properties.ReadOnly = this.dteDeliveryDate.Properties.ReadOnly = this.txtDeliveryPlace.Properties.ReadOnly = this.txtFeedbackInfo.Properties.ReadOnly = this.txtDealInfo.Properties.ReadOnly = this.txtRemark.Properties.ReadOnly = this.IsLocked;

                // The detail-row buttons and the whole SKU grid follow the same lock flag as the
                // header editors.
                this.btnAddSku.Enabled = this.btnAddSkuBySelect.Enabled = this.btnImportSku.Enabled = this.btnCopySku.Enabled = this.btnDeleteSku.Enabled = !this.IsLocked;
                CCltUtil.SetGridViewReadOnly(this.grvSku, this.IsLocked);

                // A sample that was never saved cannot be deleted, confirmed, copied, refreshed or
                // scheduled. A confirmed sample cannot be saved, cancelled, deleted or confirmed
                // again. For example, a confirmed, unlocked sample gets Unconfirm and Lock enabled
                // and Save disabled.
                this.btnDelete.Enabled = !this.IsNew && !this.IsConfirmed;
                this.btnSave.Enabled = this.btnCancle.Enabled = !this.IsConfirmed;
                this.btnConfirm.Enabled = !this.IsNew && !this.IsConfirmed;
                this.btnNew.Enabled = this.btnAutoSchedule.Enabled = this.btnRefresh.Enabled = this.btnCopy.Enabled=this.btnSchedule.Enabled = !this.IsNew;
                this.BtnUnlock.Enabled = this.IsLocked;
                this.BtnLock.Enabled = this.IsConfirmed && !this.IsLocked;

                // The office-level setting bs.ConfimPrint decides printing. With the value T only
                // confirmed samples can be printed; with any other value any saved sample can.
                if (CFunctionConfigUtil.CurrentConfig["bs.ConfimPrint", CApp.CurrentSession.OfficeID].ToString() == "T")
                {
                    this.btnPrint.Enabled = this.IsConfirmed;
                }
                else
                {
                    this.btnPrint.Enabled = !this.IsNew;
                }
                this.btnUnconfirm.Enabled = this.IsConfirmed && !this.IsLocked;
            }

            //刷新状态子界面
            this.ctlStatusList1.GetBizStatus(this.CurrentSsId, this.drwCurrentSample);

            //刷新附件子界面
            this.ctlAttachment1.GetAttachmentInfo(this.CurrentSsId, this.drwCurrentSample, false);
        }
        #endregion

        #region 数据查询

        /// <summary>
        /// 刷新客户档案数据
        /// </summary>
        private void RefreshData()
        {
            // CanClose may ask whether to save or discard. A Cancel answer stops the reload, so
            // unsaved edits are not thrown away.
            if (!this.CanClose())
                return;

            if (this.IsEmpty)
                return;

            // The id is read from the current row before SearchData clears dsSample.
            SearchData(drwCurrentSample["ss_id"].ToString());
        }

        /// <summary>
        /// 查询目标ss_id的寄样单数据
        /// </summary>
        /// <param name="ssid">ss_id</param>
        private void SearchData(string ssid)
        {
            // An empty id is ignored, and neither the loaded data nor the control state is
            // touched.
            if (ssid == null || ssid == "")
                return;

            try
            {
                DataSet dsFind = bizSsOperator.GetSampleById(ssid);
                // The dataset is cleared before the result is checked. A failed or empty load
                // therefore leaves the form without a sample instead of still showing the old one.
                dsSample.Clear();
                if (dsFind != null && dsFind.Tables["ss_header"].Rows.Count > 0)
                {
                    this.dsSample.Merge(dsFind);
                    // The customer phone and fax are cached in fields, taken from the first
                    // ss_header row of the loaded data.
                    this.custTel = this.dsSample.Tables["ss_header"].Rows[0]["cust_tel"].ToString();
                    this.custFax = this.dsSample.Tables["ss_header"].Rows[0]["cust_fax"].ToString();
                }
                else
                    CMsgUtil.ShowMessage("未能加载数据，可能数据已被删除或您没有查看权限！");
            }
            catch
            {
                // Any error while loading gets the same kind of message as a missing record, and
                // the controls are still refreshed afterwards.
                CMsgUtil.ShowMessage("未能加载数据，可能数据已被删除或您没有查权限！");
            }

            // 刷新当前子页面状态
            this.RefreshControlState();
        }

        #endregion

        #region 数据保存

        /// <summary>
        /// 保存数据
        /// </summary>
        private void SaveData()
        {
            //如果已经提交则取消
            if (this.IsEmpty || this.IsConfirmed)
                return;

            //保存数据
            if (this._SaveData())
                CMsgUtil.ShowMessage("保存成功");
        }

        /// <summary>
        /// 保存当前数据
        /// </summary>
        /// <returns>保存成功</returns>
        private bool _SaveData()
        {
            // Returns true when there is nothing to save. Callers such as CanClose therefore treat
            // an empty or confirmed sample as handled.
            if (this.IsEmpty || this.IsConfirmed)
                return true;
            // Pending grid and bound-control edits are committed first so that the checks and
            // HasChanges see them.
            EndEdit();

            // All validation messages are collected into one text and shown together; any message
            // at all blocks the save.
            string sInfo = "";
            if (this.lueQuoter.Text.ToString() == "")
                sInfo += "请选择提醒人!\r\n";

            if (this.lueCust.KeyValue == null || this.lueCust.KeyValue == "")
                sInfo += "客户不能为空!\r\n";

            if (this.lueCurrency.KeyValue == null || this.lueCurrency.KeyValue == "")
                sInfo += "样品费币别不能为空!\r\n";

            if (this.lueCurrencyFreight.KeyValue == null || this.lueCurrencyFreight.KeyValue == "")
                sInfo += "运费币别不能为空!\r\n";

            if (this.lueCurrencyGuarante.KeyValue == null || this.lueCurrencyGuarante.KeyValue == "")
                sInfo += "寄件保价金额币别不能为空!\r\n";

            //判断邮件格式
            if (this.txtCustEmail.BackColor != Color.White)
                sInfo += "邮件格式错误!\r\n";

            // The e-mail check above reads only the editor's background colour. Any colour other
            // than white counts as a format error.
            if (sInfo != "")
            {
                CMsgUtil.ShowMessage(sInfo);
                return false;
            }
            // Valid but unchanged data counts as a successful save without calling the server.
            if (!dsSample.HasChanges())
                return true;

            // The id from BeginException pairs this block with EndException on success or with
            // ShowError on failure.
            int iActID = CExceptionUtil.BeginException();

            try
            {
                //填写单号
                if (this.drwCurrentSample.RowState == DataRowState.Added && this.drwCurrentSample["ss_no"].ToString() == "")
                {
                    // Only a new header without a number gets one. The ss_no sequence is given the
                    // current office and the value that GetNo pulls from the numbering rule.
                    this.drwCurrentSample["ss_no"] = CBillSequenceUtil.GetBillSequence("ss_no",CApp.CurrentSession.OfficeID ,this.GetNo());
                    this.drwCurrentSample.EndEdit();
                }

                // An Unchanged header is stamped too. A save that touches only detail rows
                // therefore still updates the header's modifier and date, and the header row is
                // sent along with them.
                if (this.drwCurrentSample.RowState == DataRowState.Modified || this.drwCurrentSample.RowState == DataRowState.Unchanged)
                {
                    this.drwCurrentSample["modify_date"] = DateTime.Now;
                    this.drwCurrentSample["modify_user_id"] = CApp.CurrentSession.UserId;
                    this.drwCurrentSample["modify_user_code"] = CApp.CurrentSession.UserCode;
                    this.drwCurrentSample.EndEdit();
                }

                // For a new sample, the title in the host form is renamed from the old text to the
                // bill number. A number longer than 8 characters is cut to its first 8 plus an
                // ellipsis, so ABCDEFGHIJ shows as ABCDEFGH.... This happens before the server
                // call, so the title stays changed even if that call fails.
                if (this.IsNew)
                {
                    Form MyStartUpForm = this.Parent.FindForm();
                    int m = this.drwCurrentSample["ss_no"].ToString().Length;
                    if (m <= 8)
                    {
                        CCltUtil.SetText(MyStartUpForm.Controls, this.Text.Trim(), "寄样单号-" + this.drwCurrentSample["ss_no"].ToString());
                        this.Text = "寄样单号-" + this.drwCurrentSample["ss_no"].ToString();
                    }
                    else
                    {
                        CCltUtil.SetText(MyStartUpForm.Controls, this.Text.Trim(), "寄样单号-" + this.drwCurrentSample["ss_no"].ToString().Substring(0, 8) + "...");
                        this.Text = "寄样单号-" + this.drwCurrentSample["ss_no"].ToString().Substring(0, 8) + "...";
                    }
                }

                // Only changed rows are sent. AcceptChanges then marks the local copy as saved, so
                // the CanClose check inside RefreshData finds no changes and reloads without
                // prompting.
                bizSsOperator.SaveData(dsSample.GetChanges());

                dsSample.AcceptChanges();

                this.RefreshData();

                CExceptionUtil.EndException(iActID);

            }
            catch (Exception e)
            {
                // The dataset keeps its pending changes on failure, so the user can correct them
                // and save again.
                CExceptionUtil.ShowError(iActID, e);
                return false;
            }

            this.RefreshControlState();

            return true;
        }

        /// <summary>
        /// 按单号规则取得单号中引用的字段值
        /// </summary>
        /// <returns>字段值</returns>
        private string GetNo()
        {
            // Reads the numbering rule for ss_no. If the rule embeds a field reference in square
            // brackets, the method returns that field's value; otherwise it returns an empty
            // string.
            string sSequenceId = CBillSequenceUtil.GetBillSequenceid("ss_no", CApp.CurrentSession.OfficeID);
            string sValue = "";
            // Only a '[' after the first character counts, because a bracket at position 0 gives
            // IndexOf 0, which fails the test.
            if (sSequenceId.IndexOf('[') > 0)
            {
                // The text between the first '[' and the first ']' is split on '.'. For a rule
                // such as SS[crm_cust_info.cust_code], sParts holds crm_cust_info and cust_code.
                string sField = sSequenceId.Substring(sSequenceId.IndexOf('[') + 1, sSequenceId.IndexOf(']') - sSequenceId.IndexOf('[') - 1);
                string[] sParts = sField.Split(new char[] { '.' });
                // A crm_cust_info prefix reads the column from the selected customer's record, and
                // only when that column exists. Any other prefix reads the named column from the
                // current sample header, whatever the prefix says.
                if (sParts[0].ToString() == "crm_cust_info")
                {
                    DataSet dsCust = bizCust.SelectById(this.lueCust.KeyValue);
                    for (int i = 0; i < dsCust.Tables[0].Columns.Count; i++)
                    {
                        if (dsCust.Tables[0].Columns[i].ColumnName.ToString() == sParts[1].ToString())
                        {
                            sValue = dsCust.Tables[0].Rows[0][sParts[1].ToString()].ToString();
                            break;
                        }
                    }
                }
                else
                {
                    sValue = this.drwCurrentSample[sParts[1].ToString()].ToString();
                }
            }
            return sValue;
        }
        #endregion

        #region 撤销当前修改
        /// <summary>
        /// 撤销当前单据的修改
        /// </summary>
        private void CancelData()
        {
            // Edits are committed first so that values still in an open editor count as changes
            // and are rolled back too.
            this.EndEdit();

            //判断如果没有修改则直接返回
            if (this.IsEmpty || !this.dsSample.HasChanges())
                return;

            // If the user answers Cancel the edits are kept, but the controls are still refreshed
            // below.
            if (CMsgUtil.ShowQuestion("数据已修改，真的要撤销吗?", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                //撤销dsOutbound修改
                this.dsSample.RejectChanges();
            }

            // RejectChanges removes rows in the Added state, so a sample that was never saved can
            // vanish. When no sample remains, a new blank one is started.
            if (IsEmpty)
                this.NewSample();

            this.RefreshControlState();
        }
        #endregion

        #region 审核和反审核

        /// <summary>
        /// 审核/反审核单据
        /// </summary>
        /// <param name="confirm">审核或反审核</param>
        private void ConfirmSample(bool confirm)
        {
            // Unsaved edits must be saved or discarded first, because the whole dsSample is sent
            // below and would otherwise carry them along with the status change.
            if (!this.CanClose())
                return;

            if (this.IsEmpty)
                return;

            //找到odr，设置审核标志
            this.drwCurrentSample["confirmed"] = confirm ? "T" : "F";
            // The same audit fields are stamped when confirming and when unconfirming, so they
            // record the last status change, not only the confirmation.
            this.drwCurrentSample["confirmed_date"] = DateTime.Now;
            this.drwCurrentSample["confirmed_user_code"] = CApp.CurrentSession.UserCode;
            this.drwCurrentSample["confirmed_user_id"] = CApp.CurrentSession.UserId;
            this.drwCurrentSample["confirmed_office_id"] = CApp.CurrentSession.OfficeID;
            this.drwCurrentSample["confirmed_office_code"] = CApp.CurrentSession.OfficeCode;

            drwCurrentSample.EndEdit();

            int iActID = CExceptionUtil.BeginException();

            try
            {
                // The full dataset is passed rather than GetChanges. AcceptChanges follows only
                // when the server call succeeds.
                bizSsOperator.SaveData((DataSet)this.dsSample);

                this.dsSample.AcceptChanges();

                CExceptionUtil.EndException(iActID);
                //////////////////////////////////////////////增加自动生成事项的代码开始/////////////////////
                if (confirm == true)
                {
                    // The reminder is built only after the confirmation has been saved. Its alarm
                    // is set one minute after confirming, and the row is saved with dsSchedule
                    // here.
                    DataRow drNew = this.dsSchedule.InnerTable.NewRow();
                    // The reminder row gets its own id and is tied to the sample through biz_id.
                    // Its start and input times use the local clock.
                    drNew["schedule_id"] = CUtil.NewId();
                    drNew["schedule_title"] = "寄样单" + this.drwCurrentSample["ss_no"].ToString();
                    drNew["start_date"] = DateTime.Now;
                    drNew["grand"] = "2";
                    drNew["alarm_minute"] = "1";
                    drNew["need_alarm"] = "T";
                    drNew["biz_id"] = this.drwCurrentSample["ss_id"];
                    //提醒为询价单
                    drNew["biz_type"] = "qt.Quotation";
                    drNew["schedule_content"] = "请查看寄样单";
                    drNew["input_user_id"] = CApp.CurrentSession.UserId;
                    drNew["input_user_code"] = CApp.CurrentSession.UserName;
                    drNew["input_office_id"] = CApp.CurrentSession.OfficeID;
                    drNew["input_office_code"] = CApp.CurrentSession.OfficeCode;
                    drNew["input_date"] = DateTime.Now;
                    drNew["is_close"] = "F";
                    drNew["alarm_time"] = DateTime.Now.AddMinutes(1);

                    //开发人员
                    DataRow[] drActor = this.dsUser.Tables["bs_user"].Select("user_id='" + this.lueQuoter.KeyValue + "'");
                    if (drActor.Length > 0)
                    {
                        drNew["actor_id"] = drActor[0]["user_id"];
                        drNew["actor_code"] = drActor[0]["user_code"];
                        drNew["actor_office_id"] = drActor[0]["office_id"];
                        drNew["actor_office_code"] = drActor[0]["office_code"];
                    }
                    drNew.EndEdit();
                    this.dsSchedule.InnerTable.Rows.Add(drNew);
                    this.bizSchedule.Update(this.dsSchedule);
                    this.dsSchedule.AcceptChanges();
                    CMsgUtil.ShowMessage("审核成功！");
                }
                else
                {
                    CMsgUtil.ShowMessage("撤销审核成功！");
                }
                //////////////////////////////////////////////增加自动生成事项的代码结束///////////////////////////////////////////

            }
            catch (Exception e)
            {
                // RejectChanges reverts only what has not been accepted yet. If the sample save
                // itself failed, the status flag is restored. If the reminder step failed, the
                // confirmation is already saved and accepted and stays.
                this.dsSample.RejectChanges();
                CExceptionUtil.ShowError(iActID, e);
            }

            this.RefreshControlState();
        }
        /// <summary>
        /// Sets or clears the lock flag with the same flow as ConfirmSample: settle unsaved edits,
        /// stamp the lock user, office and time, save the whole dataset, and roll back on failure.
        /// A true confirm argument locks the sample and false unlocks it.
        /// </summary>
        private void LockSample(bool confirm)
        {
            if (!this.CanClose())
                return;

            if (this.IsEmpty)
                return;

            //设置锁定标志
            this.drwCurrentSample["lock"] = confirm ? "T" : "F";
            this.drwCurrentSample["lock_date"] = DateTime.Now;
            this.drwCurrentSample["lock_user_code"] = CApp.CurrentSession.UserCode;
            this.drwCurrentSample["lock_user_id"] = CApp.CurrentSession.UserId;
            this.drwCurrentSample["lock_user_office_id"] = CApp.CurrentSession.OfficeID;
            this.drwCurrentSample["lock_user_office_code"] = CApp.CurrentSession.OfficeCode;

            drwCurrentSample.EndEdit();

            int iActID = CExceptionUtil.BeginException();

            try
            {
                bizSsOperator.SaveData((DataSet)this.dsSample);

                this.dsSample.AcceptChanges();

                CExceptionUtil.EndException(iActID);

                if (confirm == true)
                {
                    CMsgUtil.ShowMessage("锁定成功！");
                }
                else
                {
                    CMsgUtil.ShowMessage("解锁成功！");
                }
            }
            catch (Exception e)
            {
                this.dsSample.RejectChanges();
                CExceptionUtil.ShowError(iActID, e);
            }

            this.RefreshControlState();
        }

        #endregion
        /// <summary>
        /// 若数据修改了且要求询问保存时，提示保存
        /// </summary>
        /// <returns></returns>
        public override bool CanClose()
        {
            //如果没有当前数据则直接返回
            if (this.IsEmpty)
                return true;

            //如果不显示保存按钮则直接返回
            if (!this.btnSave.Visible)
                return true;

            //没有改变则返回
            if (!this.bChanged)
                return true;

            // Edits still open in the grid or the bound editors are committed so that HasChanges
            // reflects them.
            this.EndEdit();

            //判断数据改变了，是否保存
            if (this.dsSample.HasChanges())
            {
                // Yes returns the save result directly, so failed validation or a failed save
                // keeps the form open. No discards the changes and goes on to the base check.
                // Cancel keeps the form open.
                DialogResult dr = CMsgUtil.ShowQuestion("数据已修改，是否保存?", MessageBoxButtons.YesNoCancel);

                if (dr == DialogResult.Yes)
                    return this._SaveData();
                else if (dr == DialogResult.No)
                    this.dsSample.RejectChanges();
                else
                    return false;
            }

            return base.CanClose();
        }

        #region 结束编辑
        /// <summary>
        /// 结束编辑
        /// </summary>
        private void EndEdit()
        {
            //如果没有当前记录则直接返回
            if (IsEmpty)
                return;

            // Moving focus to the grid and posting its editor pushes the value of an open cell
            // editor into its data row. Without this, a value still being typed would not count as
            // a change.
            this.grdSku.Select();
            this.grvSku.PostEditor();

            // Only a real data row is ended; a negative handle is not a data row.
            if (this.grvSku.FocusedRowHandle >= 0)
                this.grvSku.GetDataRow(this.grvSku.FocusedRowHandle).EndEdit();

            //结束当前编辑
            BindingContext[dsSample.InnerTable].EndCurrentEdit();
        }

        #endregion

        #region 打印数据
        /// <summary>
        /// 打印数据
        /// </summary>
        private void PrintData()
        {
            // Pending changes are settled first, because the report reads the sample from the
            // server by CurrentSsId.
            if (!CanClose())
                return;

            if (this.IsEmpty)
                return;

            DataSet ds = this.bizSsOperator.GetSamplePrintData(CurrentSsId);

            if (ds != null)
            {
                // These parameters go to the report preview along with the data. qt_id carries the
                // sample id, and qt_type names the report kind.
                Dictionary<string, string> dicParentPara = new Dictionary<string, string>();
                dicParentPara.Add("User", CApp.CurrentSession.UserName);
                dicParentPara.Add("Time", DateTime.Now.ToShortDateString());
                dicParentPara.Add("qt_id", this.drwCurrentSample["ss_id"].ToString());
                dicParentPara.Add("qt_type", "SendSample");

                // The preview form is created by type name through CApp.CreateObject and opened
                // inside the main form.
                Form frm = CApp.CreateObject("PrivoVik.Report.Client.FrmReportPreview", "SendSample", dicParentPara, ds) as Form;
                this.MainFrom.AddForm(frm, null, false);
            }
            else
            {
                CMsgUtil.ShowMessage("对不起,未找到相应数据!");
            }
        }
        #endregion

        #region Sku操作
        /// <summary>
        /// 带出货品选择器添加货品
        /// </summary>
        private void AddSkuBySelect()
        {
            // Each picked SKU becomes a new detail row linked to the current header. Only
            // descriptive and size fields are copied, with sku_model taken from the picked row's
            // sku_model_cn, and no total is recomputed here.
            if (this.IsEmpty)
                return;

            if (FrmSkuSelect.Instance.ShowMultiSelectDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (FrmSkuSelect.Instance.SkuRows == null || FrmSkuSelect.Instance.SkuRows.Count < 1)
                    return;

                foreach (DataRow drwSku in FrmSkuSelect.Instance.SkuRows)
                {
                    DataRow drNew = dsSample.Tables["ss_sku"].NewRow();
                    drNew["ss_sku_id"] = CUtil.NewId();
                    drNew["ss_id"] = this.drwCurrentSample["ss_id"];
                    //SKU信息
                    drNew["materials"] = drwSku["materials"];
                    drNew["sku_name_en"] = drwSku["sku_name_en"];
                    drNew["sku_model"] = drwSku["sku_model_cn"];
                    drNew["sku_spec"] = drwSku["sku_spec"];
                    drNew["main_uom"] = drwSku["main_uom"];
                    drNew["length"] = drwSku["length"];
                    drNew["width"] = drwSku["width"];
                    drNew["height"] = drwSku["height"];
                    drNew["length_uom"] = drwSku["length_uom"];
                    drNew["sku_name_cn"] = drwSku["sku_name_cn"];
                    drNew.EndEdit();
                    this.dsSample.Tables["ss_sku"].Rows.Add(drNew);
                }
            }
        }
        /// <summary>
        /// 添加Sku明细
        /// </summary>
        private void AddSku()
        {
            // A blank detail row gets only its own id and the header id, so its amount stays empty
            // until price and quantity are filled.
            if (this.IsEmpty)
                return;

            DataRow drNew = this.dsSample.Tables["ss_sku"].NewRow();
            drNew["ss_sku_id"] = CUtil.NewId();
            drNew["ss_id"] = drwCurrentSample["ss_id"];
            drNew.EndEdit();
            this.dsSample.Tables["ss_sku"].Rows.Add(drNew);
        }

        /// <summary>
        /// 复制Sku明细
        /// </summary>
        private void CopySku()
        {
            // Copies every selected row, not only the focused one, but does nothing when no row
            // has focus.
            if (this.grvSku.FocusedRowHandle < 0)
                return;
            int[] iRows = this.grvSku.GetSelectedRows();
            int length = iRows.Length;

            // ssSku_ColumnChangedEnable is off while copied values are written, so code that
            // checks the flag can tell these writes from user edits. It is switched back on after
            // the loop.
            ssSku_ColumnChangedEnable = false;

            for (int i = 0; i < length; i++)
            {
                DataRow drCopy = this.grvSku.GetDataRow(iRows[i]);
                DataRow drNew = this.dsSample.Tables["ss_sku"].NewRow();
                drNew["ss_sku_id"] = CUtil.NewId();
                foreach (DataColumn dc in drNew.Table.Columns)
                {
                    // A column is skipped when noCopyField contains its name in square brackets.
                    // For example, a column named remark is skipped only if the text [remark]
                    // appears there.
                    if (this.noCopyField.IndexOf("[" + dc.ColumnName + "]") < 0)
                    {
                        drNew[dc.ColumnName] = drCopy[dc.ColumnName];
                    }
                }
                drNew.EndEdit();
                this.dsSample.Tables["ss_sku"].Rows.Add(drNew);
            }

            ssSku_ColumnChangedEnable = true;
        }

        /// <summary>
        /// 导入报价明细
        /// </summary>
        private void ImportSku()
        {
            // Each row of the imported sheet becomes a detail row. A field is filled only when the
            // sheet has the matching header, so missing columns leave fields empty.
            if (this.IsEmpty)
                return;

            //打开导入窗体
            if (Product.Client.FrmSkuImportForBiz.Instance.ShowFormForCust() == System.Windows.Forms.DialogResult.OK)
            {
                if (Product.Client.FrmSkuImportForBiz.Instance.dsSku == null)
                    return;

                foreach (DataRow drw in Product.Client.FrmSkuImportForBiz.Instance.dsSku.Tables[Product.Client.FrmSkuImportForBiz.Instance.sheetName].Rows)
                {
                    DataRow drNew = dsSample.Tables["ss_sku"].NewRow();
                    drNew["ss_sku_id"] = CUtil.NewId();
                    drNew["ss_id"] = this.CurrentSsId;

                    if (drw.Table.Columns.Contains("石种"))
                        drNew["materials"] = drw["石种"];
                    if (drw.Table.Columns.Contains("英文品名"))
                        drNew["sku_name_en"] = drw["英文品名"];
                    if (drw.Table.Columns.Contains("长度"))
                        drNew["length"] = drw["长度"];
                    if (drw.Table.Columns.Contains("宽度"))
                        drNew["width"] = drw["宽度"];
                    if (drw.Table.Columns.Contains("厚度"))
                        drNew["height"] = drw["厚度"];
                    if (drw.Table.Columns.Contains("尺寸单位"))
                        drNew["length_uom"] = drw["尺寸单位"];
                    if (drw.Table.Columns.Contains("加工方式(英文)"))
                        drNew["sku_model"] = drw["加工方式(英文)"];
                    if (drw.Table.Columns.Contains("数量"))
                    {
                        // Quantity, price and amount are assigned inside empty catch blocks. A
                        // cell that the column type cannot accept leaves that field unset instead
                        // of stopping the import.
                        try
                        {
                            drNew["quantity"] = drw["数量"];
                        }
                        catch { }
                    }
                    if (drw.Table.Columns.Contains("计量单位"))
                    {
                        // The unit text is matched against code_cd in the unit dictionary, with
                        // single quotes doubled for the filter syntax. An unknown unit leaves
                        // main_uom empty.
                        DataRow[] drFind = this.dsMainUom.Tables["bs_codedict"].Select("code_cd='" + drw["计量单位"].ToString().Replace("'", "''") + "'");
                        if (drFind.Length > 0)
                            drNew["main_uom"] = drFind[0]["code_cd"];
                    }
                    if (drw.Table.Columns.Contains("单价"))
                    {
                        try
                        {
                            drNew["price"] = drw["单价"];
                        }
                        catch { }
                    }
                    if (drw.Table.Columns.Contains("金额"))
                    {
                        try
                        {
                            drNew["amount"] = drw["金额"];
                        }
                        catch { }
                    }
                    if (drw.Table.Columns.Contains("备注"))
                        drNew["remark"] = drw["备注"];
                    // Imported amounts are stored as given; no total is recomputed here.
                    this.dsSample.Tables["ss_sku"].Rows.Add(drNew);
                }
            }
        }

        /// <summary>
        /// 删除Sku明细
        /// </summary>
        private void DeleteSku()
        {
            // Does nothing when no row has focus.
            if (this.grvSku.FocusedRowHandle < 0)
                return;

            int[] iRows = this.grvSku.GetSelectedRows();
            int length = iRows.Length;
            //删除有选择的行
            if (length > 1)
            {
                // When several rows are selected, they are deleted from the last handle back, so
                // removing one does not shift the handles still to be processed. Otherwise only
                // the focused row is deleted.
                for (int i = length - 1; i >= 0; i--)
                {
                    this.grvSku.GetDataRow(iRows[i]).Delete();
                }
            }
            else//删除当前的行
            {
                this.grvSku.GetDataRow(this.grvSku.FocusedRowHandle).Delete();
            }
        }

        /// <summary>
        /// 计算sku单价
        /// </summary>
        private void ComputeSkuAmount(DataRow drwSku)
        {
            // amount = price × quantity, so 2.5 × 4 gives 10. If either value is null, amount is
            // cleared. Every path ends by re-summing the header total.
            if (this.IsEmpty)
                return;

            //如果有空值则直接返回
            if (drwSku["price"] == DBNull.Value || drwSku["quantity"] == DBNull.Value)
            {
                drwSku["amount"] = DBNull.Value;
                drwSku.EndEdit();
                CalculateTotalAmount();
                return;
            }

            // Only the literal text 0 takes this shortcut; a value such as 0.00 goes through the
            // multiplication and also gives 0.
            if (drwSku["price"].ToString() == "0" || drwSku["quantity"].ToString() == "0")
            {
                drwSku["amount"] = 0;
                drwSku.EndEdit();
                CalculateTotalAmount();
                return;
            }

            // Decimal conversion keeps the product at decimal precision rather than floating
            // point.
            decimal dPrice = System.Convert.ToDecimal(drwSku["price"]);
            decimal dQty = System.Convert.ToDecimal(drwSku["quantity"]);

            drwSku["amount"] = dPrice * dQty;
            drwSku.EndEdit();
            //重新计算sku总额
            CalculateTotalAmount();
        }

        /// <summary>
        /// 从带出选择器选择SKU
        /// </summary>
        private bool SelectSku(DataRow drwSku)
        {
            // Fills the given detail row from one SKU chosen in the picker. Returns true whenever
            // the picker closes with OK, and false when the row is null or the picker is
            // cancelled.
            if (drwSku == null)
                return false;
            if (FrmSkuSelect.Instance.ShowOneSelectDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Only the first selected row is used.
                DataRow drSku = FrmSkuSelect.Instance.SkuRows[0];
                if (drSku != null)
                {
                    drwSku["sku_id"] = drSku["sku_id"];
                    drwSku["sku_original_name"] = drSku["sku_name"];
                    drwSku["sku_code"] = drSku["sku_code"];
                    drwSku["sku_name_en"] = drSku["sku_name_en"];
                    drwSku["sku_model"] = drSku["sku_model"];
                    drwSku["sku_spec"] = drSku["sku_spec"];
                    drwSku["sku_name_en"] = drSku["sku_name_en"];
                    drwSku.EndEdit();
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 计算销售总额
        /// </summary>
        private void CalculateTotalAmount()
        {
            if (this.IsEmpty)
                return;

            // The total starts at 0 and stays 0 if the sum fails. For example, with no rows or
            // only null amounts, sum returns DBNull, which Convert.ToDecimal rejects.
            decimal dTotalAmount = 0;
            try
            {
                dTotalAmount = System.Convert.ToDecimal(this.dsSample.Tables["ss_sku"].Compute("sum(amount)", ""));
            }
            catch { }

            // The header amount becomes the sum of the detail amounts, so detail rows of 10 and
            // 5.5 give 15.5.
            drwCurrentSample["amount"] = dTotalAmount;
            drwCurrentSample.EndEdit();
        }

        #endregion

        #region 按钮事件
        #region TOOLBAR
        private void btnNew_Click(object sender, System.EventArgs e)
        {
            this.NewSample();
        }

        private void btnCopy_Click(object sender, System.EventArgs e)
        {
            // Copying needs a loaded sample and starts from the current sample id.
            if (this.IsEmpty)
                return;

            this.CopySample(this.CurrentSsId);
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            this.DeleteSample();
        }

        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            this.RefreshData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.SaveData();
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.CancelData();
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            this.ConfirmSample(true);
        }

        private void btnUnconfirm_Click(object sender, EventArgs e)
        {
            this.ConfirmSample(false);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// A blank row has no amount, so no total needs recomputing.
        /// </summary>
        private void btnAddSku_Click(object sender, EventArgs e)
        {
            this.AddSku();
        }

        /// <summary>
        /// Copying detail rows changes the sum of amounts, so the header total is recomputed right
        /// after.
        /// </summary>
        private void btnCopySku_Click(object sender, EventArgs e)
        {
            this.CopySku();
            this.CalculateTotalAmount();
        }

        private void btnDeleteSku_Click(object sender, EventArgs e)
        {
            // Deleting detail rows changes the sum of amounts, so the header total is recomputed
            // right after.
            this.DeleteSku();
            this.CalculateTotalAmount();
        }

        #endregion
    }
}
