using System.Windows.Forms;
using PrivoVik.Client.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace PrivoVik.Quotation.Client
{
    public partial class FrmQuotationEdit : PrivoVik.Client.Common.Client.frmBase
    {
        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQuotationEdit));
            // 
            // txtModifyUser
            // 
            this.txtModifyUser.Name = "txtModifyUser";
            this.txtModifyUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtModifyUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtModifyUser.Properties.ReadOnly = true;
            this.txtModifyUser.Properties.RegexExpress = null;
            this.txtModifyUser.RegexExpress = null;
            this.txtModifyUser.Size = new System.Drawing.Size(76, 21);
            this.txtModifyUser.TabIndex = 2;
            // 
            // txtInputUser
            // 
            this.txtInputUser.Location = new System.Drawing.Point(99, 12);
            this.txtInputUser.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtInputUser.Name = "txtInputUser";
            this.txtInputUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtInputUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtInputUser.Properties.ReadOnly = true;
            this.txtInputUser.Properties.RegexExpress = null;
            this.txtInputUser.RegexExpress = null;
            this.txtInputUser.Size = new System.Drawing.Size(76, 21);
            this.txtInputUser.TabIndex = 0;
            // 
            // dteModify
            // 
            this.dteModify.CustomFormat = "MM/dd/yy";
            this.dteModify.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteModify.EditValue = "____-__-__";
            this.dteModify.Format = PrivoVik.Client.Controls.EDateTimeFormat.Default;
            this.dteModify.IsNull = true;
            this.dteModify.Location = new System.Drawing.Point(457, 12);
            this.dteModify.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dteModify.Name = "dteModify";
            this.dteModify.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteModify.Properties.ReadOnly = true;
            this.dteModify.ReadOnly = true;
            this.dteModify.Size = new System.Drawing.Size(89, 21);
            this.dteModify.TabIndex = 3;
            this.dteModify.Value = null;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(279, 17);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(95, 12);
            this.label37.TabIndex = 36;
            this.label37.Text = "最后修改人/时间";
            // 
            // dteConfirm
            // 
            this.dteConfirm.CustomFormat = "MM/dd/yy";
            this.dteConfirm.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteConfirm.EditValue = "____-__-__";
            this.dteConfirm.Format = PrivoVik.Client.Controls.EDateTimeFormat.Default;
            this.dteConfirm.IsNull = true;
            this.dteConfirm.Location = new System.Drawing.Point(773, 12);
            this.dteConfirm.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dteConfirm.Name = "dteConfirm";
            this.dteConfirm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteConfirm.Properties.ReadOnly = true;
            this.dteConfirm.ReadOnly = true;
            this.dteConfirm.Size = new System.Drawing.Size(89, 21);
            this.dteConfirm.TabIndex = 6;
            this.dteConfirm.Value = null;
            // 
            // dteInput
            // 
            this.dteInput.CustomFormat = "MM/dd/yy";
            this.dteInput.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteInput.EditValue = "____-__-__";
            this.dteInput.Format = PrivoVik.Client.Controls.EDateTimeFormat.Default;
            this.dteInput.IsNull = true;
            this.dteInput.Location = new System.Drawing.Point(175, 12);
            this.dteInput.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dteInput.Name = "dteInput";
            this.dteInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteInput.Properties.ReadOnly = true;
            this.dteInput.ReadOnly = true;
            this.dteInput.Size = new System.Drawing.Size(89, 21);
            this.dteInput.TabIndex = 1;
            this.dteInput.Value = null;
            // 
            // chkConfrimed
            // 
            this.chkConfrimed.Enabled = false;
            this.chkConfrimed.Location = new System.Drawing.Point(564, 13);
            this.chkConfrimed.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkConfrimed.Name = "chkConfrimed";
            this.chkConfrimed.Properties.Caption = "审核";
            this.chkConfrimed.Properties.ValueChecked = "T";
            this.chkConfrimed.Properties.ValueUnchecked = "F";
            this.chkConfrimed.Size = new System.Drawing.Size(50, 19);
            this.chkConfrimed.TabIndex = 4;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(618, 17);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(71, 12);
            this.label32.TabIndex = 30;
            this.label32.Text = "审核人/时间";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(12, 17);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(71, 12);
            this.label30.TabIndex = 26;
            this.label30.Text = "录入人/时间";
            // 
            // tlpQuotation
            // 
            this.tlpQuotation.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpQuotation.IsStyleControl = true;
            this.tlpQuotation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnCopy,
            this.btnDelete,
            this.btnRefresh,
            this.btnSave,
            this.btnCancle,
            this.btnChangeStatus,
            this.btnchangeQtStatus,
            this.toolStripSeparator1,
            this.btnConfirm,
            this.btnUnconfirm,
            this.btnLock,
            this.btnUnLock,
            this.toolStripSeparator2,
            this.btnSendEmail,
            this.btnPrint,
            this.toolStripSeparator3,
            this.btnSchedule,
            this.btnautoyw,
            this.btnautocg,
            this.toolStripSeparator5,
            this.btnClose});
            this.tlpQuotation.Location = new System.Drawing.Point(0, 0);
            this.tlpQuotation.Name = "tlpQuotation";
            this.tlpQuotation.Size = new System.Drawing.Size(962, 43);
            this.tlpQuotation.TabIndex = 10;
            this.tlpQuotation.Text = "cToolStrip1";
            // 
            // btnNew
            // 
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(33, 40);
            this.btnNew.Tag = "btnNew";
            this.btnNew.Text = "新增";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCopy
            // 
            this.btnCopy.Image = ((System.Drawing.Image)(resources.GetObject("btnCopy.Image")));
            this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(33, 40);
            this.btnCopy.Tag = "btnCopy";
            this.btnCopy.Text = "复制";
            this.btnCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Tag = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Tag = "btnRefresh";
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnSave
            // 
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(33, 40);
            this.btnSave.Tag = "btnSave";
            this.btnSave.Text = "保存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCancle
            // 
            this.btnCancle.Image = ((System.Drawing.Image)(resources.GetObject("btnCancle.Image")));
            this.btnCancle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(33, 40);
            this.btnCancle.Tag = "btnCancle";
            this.btnCancle.Text = "撤消";
            this.btnCancle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnChangeStatus
            // 
            this.btnChangeStatus.Image = global::PrivoVik.Quotation.Client.Properties.Resources.跳转至;
            this.btnChangeStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChangeStatus.Name = "btnChangeStatus";
            this.btnChangeStatus.Size = new System.Drawing.Size(81, 40);
            this.btnChangeStatus.Tag = "btnChangeStatus";
            this.btnChangeStatus.Text = "重置单据状态";
            this.btnChangeStatus.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnchangeQtStatus
            // 
            this.btnchangeQtStatus.Image = global::PrivoVik.Quotation.Client.Properties.Resources.编辑;
            this.btnchangeQtStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnchangeQtStatus.Name = "btnchangeQtStatus";
            this.btnchangeQtStatus.Size = new System.Drawing.Size(81, 40);
            this.btnchangeQtStatus.Tag = "btnchangeQtStatus";
            this.btnchangeQtStatus.Text = "修改单据状态";
            this.btnchangeQtStatus.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnchangeQtStatus.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirm.Image")));
            this.btnConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(33, 40);
            this.btnConfirm.Tag = "btnConfirm";
            this.btnConfirm.Text = "审核";
            this.btnConfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnUnconfirm
            // 
            this.btnUnconfirm.Image = ((System.Drawing.Image)(resources.GetObject("btnUnconfirm.Image")));
            this.btnUnconfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnconfirm.Name = "btnUnconfirm";
            this.btnUnconfirm.Size = new System.Drawing.Size(57, 40);
            this.btnUnconfirm.Tag = "btnUnconfirm";
            this.btnUnconfirm.Text = "撤销审核";
            this.btnUnconfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnLock
            // 
            this.btnLock.Image = ((System.Drawing.Image)(resources.GetObject("btnLock.Image")));
            this.btnLock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLock.Name = "btnLock";
            this.btnLock.Size = new System.Drawing.Size(33, 40);
            this.btnLock.Tag = "btnLock";
            this.btnLock.Text = "锁定";
            this.btnLock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnUnLock
            // 
            this.btnUnLock.Image = ((System.Drawing.Image)(resources.GetObject("btnUnLock.Image")));
            this.btnUnLock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnLock.Name = "btnUnLock";
            this.btnUnLock.Size = new System.Drawing.Size(33, 40);
            this.btnUnLock.Tag = "btnUnLock";
            this.btnUnLock.Text = "解锁";
            this.btnUnLock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.Image = ((System.Drawing.Image)(resources.GetObject("btnSendEmail.Image")));
            this.btnSendEmail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSendEmail.Name = "btnSendEmail";
            this.btnSendEmail.Size = new System.Drawing.Size(33, 40);
            this.btnSendEmail.Text = "邮件";
            this.btnSendEmail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnPrint
            // 
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(33, 40);
            this.btnPrint.Text = "打印";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 43);
            // 
            // btnSchedule
            // 
            this.btnSchedule.Image = ((System.Drawing.Image)(resources.GetObject("btnSchedule.Image")));
            this.btnSchedule.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSchedule.Name = "btnSchedule";
            this.btnSchedule.Size = new System.Drawing.Size(57, 40);
            this.btnSchedule.Text = "日程提醒";
            this.btnSchedule.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnautoyw
            // 
            this.btnautoyw.Image = ((System.Drawing.Image)(resources.GetObject("btnautoyw.Image")));
            this.btnautoyw.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnautoyw.Name = "btnautoyw";
            this.btnautoyw.Size = new System.Drawing.Size(57, 40);
            this.btnautoyw.Tag = "btnautoyw";
            this.btnautoyw.Text = "提交报价";
            this.btnautoyw.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnautocg
            // 
            this.btnautocg.Image = ((System.Drawing.Image)(resources.GetObject("btnautocg.Image")));
            this.btnautocg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnautocg.Name = "btnautocg";
            this.btnautocg.Size = new System.Drawing.Size(57, 40);
            this.btnautocg.Tag = "btnautocg";
            this.btnautocg.Text = "提交审核";
            this.btnautocg.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 43);
            // 
            // btnClose
            // 
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 50000;
            this.toolTip1.ForeColor = System.Drawing.Color.ForestGreen;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "小提示：";
            // 
            // FrmQuotationEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = false;
            this.ClientSize = new System.Drawing.Size(962, 684);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tlpQuotation);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrmQuotationEdit";
            this.Tag = "FrmQuotationEdit";
            this.Text = "报价单";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcQuotation)).EndInit();
            this.tbcQuotation.ResumeLayout(false);
            this.tbpBase.ResumeLayout(false);
            this.gpbOther.ResumeLayout(false);
            this.gpbOther.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mmtShippingRequirements.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtQualityRequirements.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtPackingSay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtInsureSay.Properties)).EndInit();
            this.gpbSender.ResumeLayout(false);
            this.gpbSender.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueQpStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDesignatedReviewer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOperationOffice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOperation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueQuoterOffice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueQuoter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueQuoterCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUserFor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuoterAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuoterZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuoterFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuoterTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuoterEmail.Properties)).EndInit();
            this.gpbCourier.ResumeLayout(false);
            this.gpbCourier.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmeCustMarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnFastnessPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnSlip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnDrip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAttrition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnDensity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnProfit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnFOBYT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnFreightHeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnWorkCharge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnOceanShipping.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTrafficTypecn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePodcn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePolcn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtPayTermSay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtPriceTermSay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtDeadLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQuoteDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePayTerm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnRateToRMB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnActiveTerm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePriceTerm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTrafficType.Properties)).EndInit();
            this.gpbCust.ResumeLayout(false);
            this.gpbCust.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_payment_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkbigCust.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_cust_from.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLinkman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).EndInit();
            this.tbpSku1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSkuList)).EndInit();
            this.cmsMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvSkuList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdital)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnValue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEditfactory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnExpres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubjoinAmount)).EndInit();
            this.cToolStrip1.ResumeLayout(false);
            this.cToolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSku)).EndInit();
            this.cmsMenu2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SkuView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cSpinValue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemoExEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemSkuNameEn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemSkuName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cSpinValue3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit10)).EndInit();
            this.tlpSkuOp.ResumeLayout(false);
            this.tlpSkuOp.PerformLayout();
            this.tbpAttachment.ResumeLayout(false);
            this.tbpStatus.ResumeLayout(false);
            this.tbcHistory.ResumeLayout(false);
            this.grbHistory.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHistory)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteModifieTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpmodifier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOriginal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldName.Properties)).EndInit();
            this.gpbNO.ResumeLayout(false);
            this.gpbNO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkKeepQuoteState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDocumentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_IsRes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsProject.Properties)).EndInit();
            this.gpbOperator.ResumeLayout(false);
            this.gpbOperator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteModify.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfrimed.Properties)).EndInit();
            this.tlpQuotation.ResumeLayout(false);
            this.tlpQuotation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
