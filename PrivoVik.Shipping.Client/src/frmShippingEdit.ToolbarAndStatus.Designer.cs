namespace PrivoVik.Shipping.Client
{
    partial class frmShippingEdit
    {
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShippingEdit));
            this.ctlAttachment.TabIndex = 0;
            this.btnLock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnLock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(33, 40);
            this.btnNew.Tag = "btnNew";
            this.btnNew.Text = "新增";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCopy.Image = ((System.Drawing.Image)(resources.GetObject("btnCopy.Image")));
            this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(33, 40);
            this.btnCopy.Text = "复制";
            this.btnCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCopy.Visible = false;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Tag = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Tag = "btnRefresh";
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(33, 40);
            this.btnSave.Tag = "btnSave";
            this.btnSave.Text = "保存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCancle.Image = ((System.Drawing.Image)(resources.GetObject("btnCancle.Image")));
            this.btnCancle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(33, 40);
            this.btnCancle.Tag = "btnCancle";
            this.btnCancle.Text = "撤消";
            this.btnCancle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            this.btnCheck.Image = ((System.Drawing.Image)(resources.GetObject("btnCheck.Image")));
            this.btnCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(33, 40);
            this.btnCheck.Tag = "btnConfirm";
            this.btnCheck.Text = "审核";
            this.btnCheck.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUnCheck.Image = ((System.Drawing.Image)(resources.GetObject("btnUnCheck.Image")));
            this.btnUnCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnCheck.Name = "btnUnCheck";
            this.btnUnCheck.Size = new System.Drawing.Size(57, 40);
            this.btnUnCheck.Tag = "btnUnconfirm";
            this.btnUnCheck.Text = "撤销审核";
            this.btnUnCheck.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 43);
            this.btnLock.Image = global::PrivoVik.Shipping.Client.Properties.Resources.锁定;
            this.btnLock.Name = "btnLock";
            this.btnLock.Size = new System.Drawing.Size(33, 40);
            this.btnLock.Tag = "btnLock";
            this.btnLock.Text = "锁定";
            this.btnLock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnLock.Visible = false;
            this.btnUnLock.Image = global::PrivoVik.Shipping.Client.Properties.Resources.解锁;
            this.btnUnLock.Name = "btnUnLock";
            this.btnUnLock.Size = new System.Drawing.Size(33, 40);
            this.btnUnLock.Tag = "btnUnLock";
            this.btnUnLock.Text = "解锁";
            this.btnUnLock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUnLock.Visible = false;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            this.btnNavigate.Image = ((System.Drawing.Image)(resources.GetObject("btnNavigate.Image")));
            this.btnNavigate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNavigate.Name = "btnNavigate";
            this.btnNavigate.Size = new System.Drawing.Size(66, 40);
            this.btnNavigate.Text = "业务关联";
            this.btnNavigate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnNavigate.Visible = false;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(33, 40);
            this.btnPrint.Text = "打印";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 43);
            this.btnRelateSchedule.Image = ((System.Drawing.Image)(resources.GetObject("btnRelateSchedule.Image")));
            this.btnRelateSchedule.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRelateSchedule.Name = "btnRelateSchedule";
            this.btnRelateSchedule.Size = new System.Drawing.Size(57, 40);
            this.btnRelateSchedule.Text = "日程提醒";
            this.btnRelateSchedule.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 43);
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbpStatus.Controls.Add(this.ctlStatusList1);
            this.ctlStatusList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlStatusList1.Location = new System.Drawing.Point(0, 0);
            this.ctlStatusList1.Name = "ctlStatusList1";
            this.ctlStatusList1.Size = new System.Drawing.Size(867, 557);
            this.ctlStatusList1.StatusTypeId = "sm.Shipping";
            this.ctlStatusList1.TabIndex = 0;
            this.tbpStatus.Name = "tbpStatus";
            this.tbpStatus.Size = new System.Drawing.Size(867, 557);
            this.tbpStatus.Text = "状态";
            this.gpbNO.Controls.Add(this.lueDocumentType);
            this.gpbNO.Controls.Add(this.label129);
            this.gpbNO.Controls.Add(this.cLableMustInputMark2);
            this.gpbNO.Controls.Add(this.lkpOperator);
            this.gpbNO.Controls.Add(this.label48);
            this.gpbNO.Controls.Add(this.dteShipDate);
            this.gpbNO.Controls.Add(this.label36);
            this.gpbNO.Controls.Add(this.txtShipNo);
            this.gpbNO.Controls.Add(this.label1);
            this.gpbNO.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbNO.Location = new System.Drawing.Point(0, 0);
            this.gpbNO.Name = "gpbNO";
            this.gpbNO.Size = new System.Drawing.Size(876, 36);
            this.gpbNO.TabIndex = 0;
            this.gpbNO.TabStop = false;
            // 
            // lueDocumentType
            // 
            this.lueDocumentType.CodeTableName = "bs_codedict_DocumentType";
            this.lueDocumentType.EditValue = "";
            this.lueDocumentType.KeyValue = "";
            this.lueDocumentType.LastSelectRows = null;
            this.lueDocumentType.Location = new System.Drawing.Point(486, 11);
            this.lueDocumentType.Name = "lueDocumentType";
            this.lueDocumentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueDocumentType.Properties.CodeTableName = "bs_codedict_DocumentType";
            this.lueDocumentType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.lueDocumentType.ReadOnly = false;
            this.lueDocumentType.RemoteFilters = null;
            this.lueDocumentType.Size = new System.Drawing.Size(147, 21);
            this.lueDocumentType.TabIndex = 105;
            this.lueDocumentType.TextValue = "";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(427, 16);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(53, 12);
            this.label129.TabIndex = 104;
            this.label129.Text = "业务类型";
            // 
            // cLableMustInputMark2
            // 
            this.cLableMustInputMark2.Location = new System.Drawing.Point(80, 16);
            this.cLableMustInputMark2.Name = "cLableMustInputMark2";
            this.cLableMustInputMark2.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark2.TabIndex = 76;
            // 
            // lkpOperator
            // 
            this.lkpOperator.CodeTableName = "bs_user";
            this.lkpOperator.EditValue = "";
            this.lkpOperator.KeyValue = "";
            this.lkpOperator.LastSelectRows = null;
            this.lkpOperator.Location = new System.Drawing.Point(689, 10);
            this.lkpOperator.Name = "lkpOperator";
            this.lkpOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpOperator.Properties.CodeTableName = "bs_user";
            this.lkpOperator.ReadOnly = false;
            this.lkpOperator.RemoteFilters = null;
            this.lkpOperator.Size = new System.Drawing.Size(127, 21);
            this.lkpOperator.TabIndex = 2;
            this.lkpOperator.TextValue = "";
            this.lkpOperator.Visible = false;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(642, 16);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(41, 12);
            this.label48.TabIndex = 20;
            this.label48.Text = "业务员";
            this.label48.Visible = false;
            // 
            // dteShipDate
            // 
            this.dteShipDate.CustomFormat = "MM/dd/yy";
            this.dteShipDate.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteShipDate.EditValue = "____-__-__";
            this.dteShipDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.CustomFormat;
            this.dteShipDate.IsNull = true;
            this.dteShipDate.Location = new System.Drawing.Point(296, 11);
            this.dteShipDate.Name = "dteShipDate";
            this.dteShipDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteShipDate.ReadOnly = false;
            this.dteShipDate.Size = new System.Drawing.Size(127, 21);
            this.dteShipDate.TabIndex = 1;
            this.dteShipDate.Value = null;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(232, 16);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(65, 12);
            this.label36.TabIndex = 16;
            this.label36.Text = "出货单日期";
            // 
            // txtShipNo
            // 
            this.txtShipNo.Location = new System.Drawing.Point(103, 11);
            this.txtShipNo.Name = "txtShipNo";
            this.txtShipNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtShipNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtShipNo.Properties.MaxLength = 50;
            this.txtShipNo.Properties.RegexExpress = null;
            this.txtShipNo.RegexExpress = null;
            this.txtShipNo.Size = new System.Drawing.Size(127, 21);
            this.txtShipNo.TabIndex = 0;
            this.txtShipNo.ToolTip = "新增或复制时,单号将会在保存时自动生成";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "出货单单号";
            // 
            // gpbOperator
            // 
            this.gpbOperator.Controls.Add(this.txtConfirmUser);
            this.gpbOperator.Controls.Add(this.txtModifyUser);
            this.gpbOperator.Controls.Add(this.txtInputUser);
            this.gpbOperator.Controls.Add(this.dteModify);
            this.gpbOperator.Controls.Add(this.label37);
            this.gpbOperator.Controls.Add(this.dteConfirm);
            this.gpbOperator.Controls.Add(this.dteInput);
            this.gpbOperator.Controls.Add(this.chkConfrimed);
            this.gpbOperator.Controls.Add(this.label32);
            this.gpbOperator.Controls.Add(this.label30);
            this.gpbOperator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpbOperator.Location = new System.Drawing.Point(0, 625);
            this.gpbOperator.Name = "gpbOperator";
            this.gpbOperator.Size = new System.Drawing.Size(876, 27);
            this.gpbOperator.TabIndex = 17;
            this.gpbOperator.TabStop = false;
            // 
            // txtConfirmUser
            // 
            this.txtConfirmUser.Location = new System.Drawing.Point(697, 3);
            this.txtConfirmUser.Name = "txtConfirmUser";
            this.txtConfirmUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtConfirmUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtConfirmUser.Properties.ReadOnly = true;
            this.txtConfirmUser.Properties.RegexExpress = null;
            this.txtConfirmUser.RegexExpress = null;
            this.txtConfirmUser.Size = new System.Drawing.Size(76, 21);
            this.txtConfirmUser.TabIndex = 5;
            // 
            // txtModifyUser
            // 
            this.txtModifyUser.Location = new System.Drawing.Point(381, 3);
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
            this.txtInputUser.Location = new System.Drawing.Point(99, 3);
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
            this.dteModify.Format = PrivoVik.Client.Controls.EDateTimeFormat.CustomFormat;
            this.dteModify.IsNull = true;
            this.dteModify.Location = new System.Drawing.Point(457, 3);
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
            this.label37.Location = new System.Drawing.Point(279, 8);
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
            this.dteConfirm.Format = PrivoVik.Client.Controls.EDateTimeFormat.CustomFormat;
            this.dteConfirm.IsNull = true;
            this.dteConfirm.Location = new System.Drawing.Point(773, 3);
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
            this.dteInput.Format = PrivoVik.Client.Controls.EDateTimeFormat.CustomFormat;
            this.dteInput.IsNull = true;
            this.dteInput.Location = new System.Drawing.Point(175, 3);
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
            this.chkConfrimed.Location = new System.Drawing.Point(564, 4);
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
            this.label32.Location = new System.Drawing.Point(618, 8);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(71, 12);
            this.label32.TabIndex = 30;
            this.label32.Text = "审核人/时间";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(12, 6);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(71, 12);
            this.label30.TabIndex = 26;
            this.label30.Text = "录入人/时间";
            // 
            // tlpOperator
            // 
            this.tlpOperator.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpOperator.IsStyleControl = true;
            this.tlpOperator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnCopy,
            this.btnDelete,
            this.btnRefresh,
            this.btnSave,
            this.btnCancle,
            this.toolStripSeparator1,
            this.btnCheck,
            this.btnUnCheck,
            this.toolStripSeparator4,
            this.btnLock,
            this.btnUnLock,
            this.toolStripSeparator2,
            this.btnNavigate,
            this.btnPrint,
            this.toolStripSeparator3,
            this.btnRelateSchedule,
            this.toolStripSeparator5,
            this.btnClose});
            this.tlpOperator.Location = new System.Drawing.Point(0, 0);
            this.tlpOperator.Name = "tlpOperator";
            this.tlpOperator.Size = new System.Drawing.Size(876, 43);
            this.tlpOperator.TabIndex = 10;
            this.tlpOperator.Tag = "tlpOperator";
            this.tlpOperator.Text = "cToolStrip1";
            // 
            // frmShippingEdit
            // 
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(876, 695);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tlpOperator);
            this.Name = "frmShippingEdit";
            this.Tag = "frmShippingEdit";
            this.Text = "出货单";
            ((System.ComponentModel.ISupportInitialize)(this.lueOperateForwarderName.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcShipping)).EndInit();
            this.tbcShipping.ResumeLayout(false);
            this.tbpBase.ResumeLayout(false);
            this.collapsiblePanel1.ResumeLayout(false);
            this.collapsiblePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueTradeCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTrafficType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiefProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtSideMarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterails.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCanBatches.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCanTransShipment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCanBatchesSay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCanTransShipmentSay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContainerType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalBlgs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVolumnUom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrossWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtweight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSuffocatingProve.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOriginalDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSurrendered.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSuffocating.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalPkgs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteHbl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpweightuom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteArrivalDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTradeType.Properties)).EndInit();
            this.gpbSender.ResumeLayout(false);
            this.gpbSender.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSingerOffice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSinger.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyEmail.Properties)).EndInit();
            this.gpbCourier.ResumeLayout(false);
            this.gpbCourier.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ShippmentCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteactualdeliverydate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memskumodel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtrakeoffamount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnRebateAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnRebate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speShippingAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpShippingCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtPayTermSay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtPriceTermSay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPayTerm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPriceTerm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtMarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteShipment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAmountRmb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnRateToRmb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAmountUsd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnRateToUsd.Properties)).EndInit();
            this.gpbCust.ResumeLayout(false);
            this.gpbCust.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnallocationno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCust.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speInoviceAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpInvocieCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSoNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustEmail.Properties)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            this.collapsiblePanel2.ResumeLayout(false);
            this.collapsiblePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spePayCosts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speDemurrageCosts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speChestPackageCosts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIssCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speInsuFreight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speHaulCosts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speBookingCosts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spedocamount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speSealCosts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speDocumentCosts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFreightPayType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpOtherCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnTransFreight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speOtherFreight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTransCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speThcCosts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speBorderQuarantineCosts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speOperatingCosts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdisinfectionamount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtoverweightamount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txthandoveramount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsprayamount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtinspectionamount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsiteamount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtundamount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtelectricityamount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbackamount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpackamount.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtContainerNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MEditmarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStuffingDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEstimateCostin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoyNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVess.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContainerInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarrier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteArrangeShipmentDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactoryInstalled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speVoyage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHaulRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipmentAdviceRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandleInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteHaulDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHaulTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHaulLinkman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHaulAddr.Properties)).EndInit();
            this.gpbYard.ResumeLayout(false);
            this.gpbYard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueAppointCourierName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppointCourierAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppointCourierFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppointCourierTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAppointCourierLinkMan.Properties)).EndInit();
            this.gpbFumigation.ResumeLayout(false);
            this.gpbFumigation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppointFumigationAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAppointFumigationName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppointFumigationFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppointFumigationTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAppointFumigationLinkMan.Properties)).EndInit();
            this.gpbOperateForword.ResumeLayout(false);
            this.gpbOperateForword.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperateForwarderAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperateForwarderFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperateForwarderTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOperateForwarderLinkman.Properties)).EndInit();
            this.gpbAppointForword.ResumeLayout(false);
            this.gpbAppointForword.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueAppointForwarderName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppointForwarderAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppointForwarderFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppointForwarderTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAppointForwarderLinkman.Properties)).EndInit();
            this.gpbNotice.ResumeLayout(false);
            this.gpbNotice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoticeFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoticeLinkman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConsigneeFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConsigneeLinkman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoticeAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConsigneeAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoticeTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConsigneeTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConsignee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotice.Properties)).EndInit();
            this.tbpTransportationData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Transportation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvTransportation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_start_prot)).EndInit();
            this.tbpSku1.ResumeLayout(false);
            this.grbSkuDetail.ResumeLayout(false);
            this.grbSkuDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBill)).EndInit();
            this.cmsSkuDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnPo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpmeMaterials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpmeSkuName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpmeSkuModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCompleteState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpmeRemarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpShipState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpmeRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            this.tlpBill.ResumeLayout(false);
            this.tlpBill.PerformLayout();
            this.grbInspect.ResumeLayout(false);
            this.grbInspect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tlpSkuProject.ResumeLayout(false);
            this.tlpSkuProject.PerformLayout();
            this.tbppofreight.ResumeLayout(false);
            this.tbppofreight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdposku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvposku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemTextEdit2)).EndInit();
            this.cToolStrip1.ResumeLayout(false);
            this.cToolStrip1.PerformLayout();
            this.tbpAttachment.ResumeLayout(false);
            this.tbpStatus.ResumeLayout(false);
            this.gpbNO.ResumeLayout(false);
            this.gpbNO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueDocumentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteShipDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipNo.Properties)).EndInit();
            this.gpbOperator.ResumeLayout(false);
            this.gpbOperator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteModify.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfrimed.Properties)).EndInit();
            this.tlpOperator.ResumeLayout(false);
            this.tlpOperator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
