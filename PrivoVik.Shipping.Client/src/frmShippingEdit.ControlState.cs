/*
 * Keeps the shipping edit form's buttons, editors and grids in step with the record's state, and
 * asks about unsaved changes before the form closes. The state comes mainly from IsCheck
 * (audited), IsLocked, IsNew and IsEmpty. RefreshControlState runs top to bottom and assigns
 * several buttons more than once, so the last assignment in the method is the one that holds;
 * lock, unlock, save, delete, cancel, check and uncheck are finally set near its end. While
 * audited, the header editors and the project, bill and position-SKU grids become read-only,
 * except that four customer contact fields stay read-only in every case. CanClose uses IsEmpty,
 * bChanged, CanEdit and the header dataset's pending changes to decide whether to prompt, save,
 * discard or refuse.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.Excel;
using PrivoVik.Client.CollapsiblePanelBar;
using DevExpress.Utils;
using PrivoVik.Product.Client;
using PrivoVik.SaleOrder.Common;
using PrivoVik.SaleOrder.Client;

namespace PrivoVik.Shipping.Client
{
    public partial class frmShippingEdit : frmBase
    {
        #region 状态判断
        /// <summary>
        /// 刷新状态除了页面的其他控件
        /// </summary>
        private void RefreshControlState()
        {
            // The inspection group box is shown only while DvProject holds at least one row; with
            // zero rows it is hidden.
            if (DvProject.Count < 1)
            {
                grbInspect.Visible = false;
            }
            else
            {
                grbInspect.Visible = true;
            }

            // IsCheck marks an audited record. The two branches below set a first pass of button
            // states, and several of these buttons are reassigned further down, so the later lines
            // win.
            if (IsCheck)
            {
                // An audited record disables every editing action, leaving only unlock enabled at
                // this point; the lock section below sets unlock again from IsLocked.
                btnAddBill.Enabled =
                      btnDeleteBill.Enabled =
                      btnUpdateState.Enabled =
                      btnCopyProduct.Enabled =
                      btdeleteposku.Enabled =
                      btnewposku.Enabled =
                      btnAddProject.Enabled =
                      btnDeleteProject.Enabled =
                      btnDelete.Enabled =
                      btnSave.Enabled =
                      btnCancle.Enabled =
                      btnCheck.Enabled =
                      btnUnCheck.Enabled =
                      btnLock.Enabled = false;
                btnUnLock.Enabled = true;
            }
            else
            {
                // This branch reads audit_state from the current row, so drwCurrentShip must be
                // set whenever the record is not audited. A value of "T" enables uncheck instead
                // of check. Both buttons are overwritten later by the IsNew, IsCheck and
                // ship-number test.
                if (drwCurrentShip["audit_state"].ToString() == "T")
                {
                    this.btnCheck.Enabled = false;
                    this.btnUnCheck.Enabled = true;
                }
                else
                {
                    this.btnCheck.Enabled = true;
                    this.btnUnCheck.Enabled = false;
                }

                // An unaudited record gets every editing, refresh and lock button enabled.
                // btnRefresh is set only in this branch, so after a refresh while audited it keeps
                // whatever state it had before.
                this.btnewposku.Enabled =
                    this.btdeleteposku.Enabled =
                     this.btnAddProject.Enabled =
                    btnDeleteProject.Enabled =
                    btnAddBill.Enabled =
                    btnCopyProduct.Enabled =
                    btnDeleteBill.Enabled =
                    btnUpdateState.Enabled =
                    btnDelete.Enabled =
                    btnRefresh.Enabled =
                    btnSave.Enabled =
                    btnCancle.Enabled =
                    btnLock.Enabled = true;
                btnUnLock.Enabled = false;
            }

            //第一部分设只读
            txtShipNo.Properties.ReadOnly =
            txtInvoiceNo.Properties.ReadOnly =
            dteShipDate.ReadOnly =
            txtrakeoffamount.Properties.ReadOnly =
            lkpOperator.ReadOnly =
            txtCompanyEmail.Properties.ReadOnly =
            txtCompanyZip.Properties.ReadOnly =
            txtCompanyAddress.Properties.ReadOnly =
            speInoviceAmount.Properties.ReadOnly =
            lkpInvocieCurrency.Properties.ReadOnly =
            btnSoNo.Properties.ReadOnly =
            btnallocationno.Properties.ReadOnly =
            txtCust.Properties.ReadOnly =
            txtCustFax.Properties.ReadOnly =
            txtCustEmail.Properties.ReadOnly =
            txtCustZip.Properties.ReadOnly =
            txtCustTel.Properties.ReadOnly =
            txtAddress.Properties.ReadOnly =
            lkpSinger.Properties.ReadOnly =
            lkpSingerOffice.Properties.ReadOnly =
            lkpCompany.Properties.ReadOnly =
            lkpPriceTerm.Properties.ReadOnly =
            mmtPriceTermSay.Properties.ReadOnly =
            lkpPayTerm.Properties.ReadOnly =
            mmtPayTermSay.Properties.ReadOnly =
            spnAmount.Properties.ReadOnly =
            lueCurrency.Properties.ReadOnly =
            spnAmountUsd.Properties.ReadOnly =
            spnRateToUsd.Properties.ReadOnly =
            spnAmountRmb.Properties.ReadOnly =
            spnRateToRmb.Properties.ReadOnly =

            txtBillNo.Properties.ReadOnly =
            txtCarrier.Properties.ReadOnly =
            spnRebate.Properties.ReadOnly =
            txtContainerType.Properties.ReadOnly =
            dteInvoice.ReadOnly =
            dteArrivalDate.ReadOnly =
            dteEstimateCostin.ReadOnly =
            lueTradeType.Properties.ReadOnly =
            dteShipment.ReadOnly =
            lueTrafficType.Properties.ReadOnly =
            luePol.Properties.ReadOnly =
            luePod.Properties.ReadOnly =
            lueTradeCountry.Properties.ReadOnly =
            chkCanBatches.Properties.ReadOnly =
            chkCanTransShipment.Properties.ReadOnly =
            mmtMarks.Properties.ReadOnly =
            mmtSideMarks.Properties.ReadOnly =
            txtContainerNo.Properties.ReadOnly =
            txtMaterails.Properties.ReadOnly =
            speSize.Properties.ReadOnly =
            txtweight.Properties.ReadOnly =
            lkpweightuom.Properties.ReadOnly =
            lkpVolumnUom.Properties.ReadOnly =
            txtRemark.Properties.ReadOnly =
            txtContainerInfo.Properties.ReadOnly =
            txtChiefProduct.Properties.ReadOnly =
            txtCanBatchesSay.Properties.ReadOnly =
            txtCanTransShipmentSay.Properties.ReadOnly =
            txtVess.Properties.ReadOnly =
            txtVoyNo.Properties.ReadOnly =
            spnTransFreight.Properties.ReadOnly =
            lkpTransCurrency.Properties.ReadOnly =
            speInsuFreight.Properties.ReadOnly =
            lkpIssCurrency.Properties.ReadOnly =
            speOtherFreight.Properties.ReadOnly =
            lkpOtherCurrency.Properties.ReadOnly =
            speShippingAmount.Properties.ReadOnly =
            lkpShippingCurrency.Properties.ReadOnly =
            dteHbl.ReadOnly =
            txtNoticeTel.Properties.ReadOnly =
            txtNotice.Properties.ReadOnly =
            txtNoticeAddress.Properties.ReadOnly =
            chkSurrendered.Properties.ReadOnly =
            chkOriginalDoc.Properties.ReadOnly =
            chkSuffocatingProve.Properties.ReadOnly =
            txtConsignee.Properties.ReadOnly =
            txtConsigneeAddr.Properties.ReadOnly =
            txtConsigneeTel.Properties.ReadOnly =
            txtConsigneeFax.Properties.ReadOnly =
            txtConsigneeLinkman.Properties.ReadOnly =
            txtNoticeLinkman.Properties.ReadOnly =
            txtNoticeFax.Properties.ReadOnly =
            lueFreightPayType.Properties.ReadOnly = IsCheck;

            // The four forwarder, fumigation and courier name lookups are disabled rather than
            // made read-only, so while audited they are greyed out and take no input, unlike the
            // read-only fields around them.
            lueAppointForwarderName.Enabled =
           lueAppointFumigationName.Enabled =
           lueAppointCourierName.Enabled =
           lueOperateForwarderName.Enabled = !IsCheck;

            // The forwarder, fumigation, courier, haulage and cost editors follow the audit state
            // as the header fields above do. The input, modify and confirm user and date fields
            // are in this list, so this method leaves them editable whenever the record is
            // unaudited.
            lueAppointForwarderLinkman.Properties.ReadOnly =
            txtAppointForwarderAddr.Properties.ReadOnly =
            txtAppointForwarderFax.Properties.ReadOnly =
            txtAppointForwarderTel.Properties.ReadOnly =
            lueOperateForwarderLinkman.Properties.ReadOnly =
            txtOperateForwarderAddr.Properties.ReadOnly =
            txtOperateForwarderFax.Properties.ReadOnly =
            txtOperateForwarderTel.Properties.ReadOnly =
            lueAppointFumigationLinkMan.Properties.ReadOnly =
            txtAppointFumigationAddr.Properties.ReadOnly =
            txtAppointFumigationFax.Properties.ReadOnly =
            txtAppointFumigationTel.Properties.ReadOnly =
            lueAppointForwarderLinkman.Properties.ReadOnly =
            txtAppointCourierAddr.Properties.ReadOnly =
            txtAppointCourierFax.Properties.ReadOnly =
            txtAppointCourierTel.Properties.ReadOnly =
            dteHaulDate.ReadOnly =
            txtHandleInfo.Properties.ReadOnly =
            txtHaulAddr.Properties.ReadOnly =
            txtHaulLinkman.Properties.ReadOnly =
            txtHaulRemark.Properties.ReadOnly =
            txtHaulTel.Properties.ReadOnly =
            txtShipmentAdviceRemark.Properties.ReadOnly =
            MEditmarks.Properties.ReadOnly =
            txtFactoryInstalled.Properties.ReadOnly =
            dteArrangeShipmentDate.ReadOnly =
            speHaulCosts.Properties.ReadOnly =
            speOperatingCosts.Properties.ReadOnly =
            speBorderQuarantineCosts.Properties.ReadOnly =
            speThcCosts.Properties.ReadOnly =
            speSealCosts.Properties.ReadOnly =
            spedocamount.Properties.ReadOnly =
            speVoyage.Properties.ReadOnly =
            speDocumentCosts.Properties.ReadOnly =
            speBookingCosts.Properties.ReadOnly =
            txtGrossWeight.Properties.ReadOnly =
            txtoverweightamount.Properties.ReadOnly =
            txthandoveramount.Properties.ReadOnly =
            txtdisinfectionamount.Properties.ReadOnly =
            txtsprayamount.Properties.ReadOnly =
            txtinspectionamount.Properties.ReadOnly =
            txtsiteamount.Properties.ReadOnly =
            txtundamount.Properties.ReadOnly =
            txtelectricityamount.Properties.ReadOnly =
            txtbackamount.Properties.ReadOnly =
            txtpackamount.Properties.ReadOnly =
            spePayCosts.Properties.ReadOnly =
            speDemurrageCosts.Properties.ReadOnly =
            speChestPackageCosts.Properties.ReadOnly =
            txtStuffingDate.ReadOnly =
            txtInputUser.Properties.ReadOnly =
            dteInput.Properties.ReadOnly =
            txtModifyUser.Properties.ReadOnly =
            dteModify.Properties.ReadOnly =
            txtTel.Properties.ReadOnly =
            txtFax.Properties.ReadOnly =
            chkConfrimed.Properties.ReadOnly =
            txtConfirmUser.Properties.ReadOnly =
            txtTotalPkgs.Properties.ReadOnly =
            txtTotalBlgs.Properties.ReadOnly =
            dteSuffocating.ReadOnly =
            memskumodel.Properties.ReadOnly =
            dteactualdeliverydate.Properties.ReadOnly =
            dteConfirm.Properties.ReadOnly = this.IsCheck;
            #region 
            // The bs.ConfimPrint setting is looked up for the session's office. When it reads "T",
            // printing is allowed only for audited records; otherwise printing is always enabled.
            // Example: a setting of "T" with IsCheck false gives a disabled print button.
            if (CFunctionConfigUtil.CurrentConfig["bs.ConfimPrint", CApp.CurrentSession.OfficeID].ToString()=="T")
            {
                btnPrint.Enabled = IsCheck;
            }
            else
            {
                btnPrint.Enabled = true;
            }
            
                // These lines run after the read-only block above, so the four customer contact
                // fields end up read-only even on an unaudited record. This replaces the IsCheck
                // value they received earlier.
                txtCustFax.Properties.ReadOnly =
                txtCustTel.Properties.ReadOnly =
                txtCustZip.Properties.ReadOnly =
                txtAddress.Properties.ReadOnly = true;
                #endregion

            //表单明细是否可编辑
            CCltUtil.SetGridViewReadOnly(grvProject, IsCheck);
            // The bill and position-SKU grids lock in step with the project grid, all following
            // the audit state.
            CCltUtil.SetGridViewReadOnly(grvBill, IsCheck);
            CCltUtil.SetGridViewReadOnly(grvposku, IsCheck);

            //单据复制不能复制
            if (drwCurrentShip == null)
            {
                // This method only ever disables btnCopy, so when a current row exists the button
                // keeps its previous state.
                btnCopy.Enabled = false;
            }

            //锁定
            btnLock.Enabled = !IsLocked && IsCheck;
            // Lock is offered only for an audited, unlocked record, and unlock only for a locked
            // one; both replace the values from the first branch. Saving, deleting and cancelling
            // are then allowed only while the record is unaudited.
            btnUnLock.Enabled = IsLocked;
            //保存
            btnSave.Enabled = btnDelete.Enabled = btnCancle.Enabled = !IsCheck;

            //审核、弃审            
            bool noShipNo = true;
            // Without a current row, noShipNo stays true, which keeps check disabled.
            if (drwCurrentShip != null)
            {
                // A row whose ship_header_no is DBNull has no shipment number.
                noShipNo = drwCurrentShip["ship_header_no"] == DBNull.Value;
            }
            // This sets the final check and uncheck state. Checking needs a record that is not
            // new, not audited and has a shipment number, while uncheck simply follows IsCheck.
            // Example: IsNew false, IsCheck false and ship_header_no set give check enabled and
            // uncheck disabled.
            btnCheck.Enabled = !IsNew && !IsCheck && !noShipNo;
            btnUnCheck.Enabled = IsCheck;

            //有输入的相关按钮
            btnSoNo.Enabled = 
                btnallocationno.Enabled =
                !IsCheck;

            // The attachment and status controls receive the header id and the current row, and
            // attachments also get the audit flag. Because of this they reload from the same
            // record each time the form state refreshes.
            ctlAttachment.GetAttachmentInfo(currentShipHeaderID, drwCurrentShip, IsCheck);
            ctlStatusList1.GetBizStatus(currentShipHeaderID, drwCurrentShip);

                // Relating a schedule needs a record that is neither new nor empty, whatever the
                // audit state.
                btnRelateSchedule.Enabled = !IsNew && !IsEmpty;
        }
        #endregion

        /// <summary>
        /// Returns true to let the form close and false to keep it open.
        /// </summary>
        public override bool CanClose()
        {
            // An empty form, or one with no tracked edits (bChanged false), closes at once without
            // a prompt and without consulting the base class.
            if (IsEmpty) return true;
            if (!bChanged) return true;
            // The prompt appears only when the header dataset has pending changes and the form is
            // editable; otherwise control falls through to the base check.
            if (DsSmShipHeader.HasChanges() && CanEdit)
            {
                DialogResult dr = CMsgUtil.ShowQuestion("数据已修改，是否保存?", MessageBoxButtons.YesNoCancel);
                if (dr == DialogResult.Yes)
                {
                    // The form closes only if SaveData returns true, so a failed save keeps it
                    // open.
                    return SaveData();
                }
                else if (dr == DialogResult.No)
                {
                    // Answering No discards the pending dataset changes and then defers to the
                    // base class.
                    DsSmShipHeader.RejectChanges();
                }
                else
                {
                    // Cancel, or closing the prompt with its close box, keeps the form open.
                    return false;
                }
            }
            // This base check is reached when there were no pending changes, the form was not
            // editable, or the user chose to discard.
            return base.CanClose();
        }
    }
}
