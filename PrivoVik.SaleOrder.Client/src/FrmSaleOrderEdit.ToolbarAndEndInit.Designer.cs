namespace PrivoVik.SaleOrder.Client
{
    public partial class FrmSaleOrderEdit
    {
        #region Components

        private void InitializeComponentPart7()

    {
				System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSaleOrderEdit));
				// 
				// chkIsProject
				// 
				this.chkIsProject.Name = "chkIsProject";
				this.chkIsProject.Properties.Caption = "是否工程单";
				this.chkIsProject.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
				this.chkIsProject.Properties.ReadOnly = true;
				this.chkIsProject.Properties.ValueChecked = "T";
				this.chkIsProject.Properties.ValueUnchecked = "F";
				this.chkIsProject.Size = new System.Drawing.Size(99, 22);
				this.chkIsProject.TabIndex = 1;
				// 
				// txtSoNo
				// 
				this.txtSoNo.Location = new System.Drawing.Point(100, 11);
				this.txtSoNo.Name = "txtSoNo";
				this.txtSoNo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
				this.txtSoNo.Properties.Appearance.Options.UseForeColor = true;
				this.txtSoNo.Properties.RegexExpress = null;
				this.txtSoNo.RegexExpress = null;
				this.txtSoNo.Size = new System.Drawing.Size(186, 21);
				this.txtSoNo.TabIndex = 0;
				// 
				// label1
				// 
				this.label1.AutoSize = true;
				this.label1.Location = new System.Drawing.Point(14, 16);
				this.label1.Name = "label1";
				this.label1.Size = new System.Drawing.Size(41, 12);
				this.label1.TabIndex = 8;
				this.label1.Text = "订单号";
				// 
				// gpbOperator
				// 
				this.gpbOperator.Controls.Add(this.txtModifyUser);
				this.gpbOperator.Controls.Add(this.txtInputUser);
				this.gpbOperator.Controls.Add(this.mmtNotShippingCase);
				this.gpbOperator.Controls.Add(this.dteModify);
				this.gpbOperator.Controls.Add(this.label112);
				this.gpbOperator.Controls.Add(this.label29);
				this.gpbOperator.Controls.Add(this.mmtShippingCase);
				this.gpbOperator.Controls.Add(this.label110);
				this.gpbOperator.Controls.Add(this.dteInput);
				this.gpbOperator.Controls.Add(this.label30);
				this.gpbOperator.Dock = System.Windows.Forms.DockStyle.Bottom;
				this.gpbOperator.Location = new System.Drawing.Point(0, 568);
				this.gpbOperator.Name = "gpbOperator";
				this.gpbOperator.Size = new System.Drawing.Size(892, 50);
				this.gpbOperator.TabIndex = 11;
				this.gpbOperator.TabStop = false;
				// 
				// txtModifyUser
				// 
				this.txtModifyUser.Location = new System.Drawing.Point(381, 12);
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
				this.txtInputUser.Location = new System.Drawing.Point(100, 12);
				this.txtInputUser.Name = "txtInputUser";
				this.txtInputUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
				this.txtInputUser.Properties.Appearance.Options.UseBackColor = true;
				this.txtInputUser.Properties.ReadOnly = true;
				this.txtInputUser.Properties.RegexExpress = null;
				this.txtInputUser.RegexExpress = null;
				this.txtInputUser.Size = new System.Drawing.Size(76, 21);
				this.txtInputUser.TabIndex = 0;
				// 
				// mmtNotShippingCase
				// 
				this.mmtNotShippingCase.Location = new System.Drawing.Point(723, 14);
				this.mmtNotShippingCase.MultiSelected = true;
				this.mmtNotShippingCase.Name = "mmtNotShippingCase";
				this.mmtNotShippingCase.Properties.AutoHeight = false;
				this.mmtNotShippingCase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
						new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
				this.mmtNotShippingCase.Properties.MaxLength = 200;
				this.mmtNotShippingCase.Properties.MemoryType = "NotShippingCase";
				this.mmtNotShippingCase.Properties.MultiLine = true;
				this.mmtNotShippingCase.Size = new System.Drawing.Size(38, 20);
				this.mmtNotShippingCase.TabIndex = 36;
				this.mmtNotShippingCase.Visible = false;
				// 
				// dteModify
				// 
				this.dteModify.CustomFormat = "MM/dd/yy";
				this.dteModify.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
				this.dteModify.EditValue = "____-__-__";
				this.dteModify.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
				this.dteModify.IsNull = true;
				this.dteModify.Location = new System.Drawing.Point(457, 12);
				this.dteModify.Name = "dteModify";
				this.dteModify.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
						new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
				this.dteModify.Properties.ReadOnly = true;
				this.dteModify.ReadOnly = true;
				this.dteModify.Size = new System.Drawing.Size(89, 21);
				this.dteModify.TabIndex = 3;
				this.dteModify.Value = null;
				// 
				// label112
				// 
				this.label112.AutoSize = true;
				this.label112.Location = new System.Drawing.Point(655, 19);
				this.label112.Name = "label112";
				this.label112.Size = new System.Drawing.Size(65, 12);
				this.label112.TabIndex = 116;
				this.label112.Text = "未出货情况";
				this.label112.Visible = false;
				// 
				// label29
				// 
				this.label29.AutoSize = true;
				this.label29.Location = new System.Drawing.Point(274, 17);
				this.label29.Name = "label29";
				this.label29.Size = new System.Drawing.Size(95, 12);
				this.label29.TabIndex = 47;
				this.label29.Text = "最后修改人/时间";
				// 
				// mmtShippingCase
				// 
				this.mmtShippingCase.Location = new System.Drawing.Point(834, 14);
				this.mmtShippingCase.MultiSelected = true;
				this.mmtShippingCase.Name = "mmtShippingCase";
				this.mmtShippingCase.Properties.AutoHeight = false;
				this.mmtShippingCase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
						new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
				this.mmtShippingCase.Properties.MaxLength = 200;
				this.mmtShippingCase.Properties.MemoryType = "ShippingCase";
				this.mmtShippingCase.Properties.MultiLine = true;
				this.mmtShippingCase.Size = new System.Drawing.Size(46, 20);
				this.mmtShippingCase.TabIndex = 34;
				this.mmtShippingCase.Visible = false;
				// 
				// label110
				// 
				this.label110.AutoSize = true;
				this.label110.Location = new System.Drawing.Point(762, 19);
				this.label110.Name = "label110";
				this.label110.Size = new System.Drawing.Size(65, 12);
				this.label110.TabIndex = 112;
				this.label110.Text = "已出货情况";
				this.label110.Visible = false;
				// 
				// dteInput
				// 
				this.dteInput.CustomFormat = "MM/dd/yy";
				this.dteInput.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
				this.dteInput.EditValue = "____-__-__";
				this.dteInput.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
				this.dteInput.IsNull = true;
				this.dteInput.Location = new System.Drawing.Point(176, 12);
				this.dteInput.Name = "dteInput";
				this.dteInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
						new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
				this.dteInput.Properties.ReadOnly = true;
				this.dteInput.ReadOnly = true;
				this.dteInput.Size = new System.Drawing.Size(89, 21);
				this.dteInput.TabIndex = 1;
				this.dteInput.Value = null;
				// 
				// label30
				// 
				this.label30.AutoSize = true;
				this.label30.Location = new System.Drawing.Point(13, 17);
				this.label30.Name = "label30";
				this.label30.Size = new System.Drawing.Size(71, 12);
				this.label30.TabIndex = 40;
				this.label30.Text = "录入人/时间";
				// 
				// tlpSaleOrder
				// 
				this.tlpSaleOrder.ImageScalingSize = new System.Drawing.Size(24, 24);
				this.tlpSaleOrder.IsStyleControl = true;
				this.tlpSaleOrder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
						this.btnNew,
						this.btnCopy,
						this.btnDelete,
						this.btnSave,
						this.btnCancle,
						this.btnRefresh,
						this.toolStripSeparator1,
						this.btnBizOperator,
						this.btnBookOrder1,
						this.btnConfirm,
						this.btnUnconfirm,
						this.btnResetOrder,
						this.btnLock,
						this.btnUnLock,
						this.toolStripSeparator2,
						this.btnPrint,
						this.toolStripSeparator3,
						this.btnNavigate,
						this.toolStripSeparator4,
						this.btnSubmittedForReview,
						this.btnSchedule,
						this.toolStripSeparator5,
						this.btnClose});
				this.tlpSaleOrder.Location = new System.Drawing.Point(0, 0);
				this.tlpSaleOrder.Name = "tlpSaleOrder";
				this.tlpSaleOrder.Size = new System.Drawing.Size(892, 43);
				this.tlpSaleOrder.TabIndex = 10;
				this.tlpSaleOrder.Text = "cToolStrip1";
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
				// toolStripSeparator1
				// 
				this.toolStripSeparator1.Name = "toolStripSeparator1";
				this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
				// 
				// btnBizOperator
				// 
				this.btnBizOperator.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
						this.mnuApplyConfirm,
						this.mnuCancelApplyConfirm,
						this.toolStripSeparator7,
						this.mnuPurchaserConfirm,
						this.mnuCancelPurchaserConfirm,
						this.toolStripSeparator8,
						this.mnuViceManagerConfirm,
						this.mnuCancelViceManagerConfirm,
						this.toolStripSeparator10,
						this.mnuManagerConfirm,
						this.mnuCancelManagerConfirm,
						this.toolStripSeparator11,
						this.mnuSentContractToCust,
						this.mnuUnSentContractToCust,
						this.mnuCustConfirm,
						this.mnuUnCustConfirm,
						this.mnuCustIssue,
						this.mnuDealCustIssue});
				this.btnBizOperator.Image = ((System.Drawing.Image)(resources.GetObject("btnBizOperator.Image")));
				this.btnBizOperator.ImageTransparentColor = System.Drawing.Color.Magenta;
				this.btnBizOperator.Name = "btnBizOperator";
				this.btnBizOperator.Size = new System.Drawing.Size(66, 40);
				this.btnBizOperator.Tag = "btnBizOperator";
				this.btnBizOperator.Text = "订单评估";
				this.btnBizOperator.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
				// 
				// mnuApplyConfirm
				// 
				this.mnuApplyConfirm.Name = "mnuApplyConfirm";
				this.mnuApplyConfirm.Size = new System.Drawing.Size(166, 22);
				this.mnuApplyConfirm.Tag = "mnuApplyConfirm";
				this.mnuApplyConfirm.Text = "提交审核";
				// 
				// mnuCancelApplyConfirm
				// 
				this.mnuCancelApplyConfirm.Name = "mnuCancelApplyConfirm";
				this.mnuCancelApplyConfirm.Size = new System.Drawing.Size(166, 22);
				this.mnuCancelApplyConfirm.Tag = "mnuCancelApplyConfirm";
				this.mnuCancelApplyConfirm.Text = "撤销提交审核";
				// 
				// toolStripSeparator7
				// 
				this.toolStripSeparator7.Name = "toolStripSeparator7";
				this.toolStripSeparator7.Size = new System.Drawing.Size(163, 6);
				// 
				// mnuPurchaserConfirm
				// 
				this.mnuPurchaserConfirm.Name = "mnuPurchaserConfirm";
				this.mnuPurchaserConfirm.Size = new System.Drawing.Size(166, 22);
				this.mnuPurchaserConfirm.Tag = "mnuPurchaserConfirm";
				this.mnuPurchaserConfirm.Text = "采购员审核";
				// 
				// mnuCancelPurchaserConfirm
				// 
				this.mnuCancelPurchaserConfirm.Name = "mnuCancelPurchaserConfirm";
				this.mnuCancelPurchaserConfirm.Size = new System.Drawing.Size(166, 22);
				this.mnuCancelPurchaserConfirm.Tag = "mnuCancelPurchaserConfirm";
				this.mnuCancelPurchaserConfirm.Text = "采购员撤销审核";
				// 
				// toolStripSeparator8
				// 
				this.toolStripSeparator8.Name = "toolStripSeparator8";
				this.toolStripSeparator8.Size = new System.Drawing.Size(163, 6);
				// 
				// mnuViceManagerConfirm
				// 
				this.mnuViceManagerConfirm.Name = "mnuViceManagerConfirm";
				this.mnuViceManagerConfirm.Size = new System.Drawing.Size(166, 22);
				this.mnuViceManagerConfirm.Tag = "mnuViceManagerConfirm";
				this.mnuViceManagerConfirm.Text = "副总经理审核";
				// 
				// mnuCancelViceManagerConfirm
				// 
				this.mnuCancelViceManagerConfirm.Name = "mnuCancelViceManagerConfirm";
				this.mnuCancelViceManagerConfirm.Size = new System.Drawing.Size(166, 22);
				this.mnuCancelViceManagerConfirm.Tag = "mnuCancelViceManagerConfirm";
				this.mnuCancelViceManagerConfirm.Text = "副总经理撤销审核";
				// 
				// toolStripSeparator10
				// 
				this.toolStripSeparator10.Name = "toolStripSeparator10";
				this.toolStripSeparator10.Size = new System.Drawing.Size(163, 6);
				// 
				// mnuManagerConfirm
				// 
				this.mnuManagerConfirm.Name = "mnuManagerConfirm";
				this.mnuManagerConfirm.Size = new System.Drawing.Size(166, 22);
				this.mnuManagerConfirm.Tag = "mnuManagerConfirm";
				this.mnuManagerConfirm.Text = "总经理审核";
				// 
				// mnuCancelManagerConfirm
				// 
				this.mnuCancelManagerConfirm.Name = "mnuCancelManagerConfirm";
				this.mnuCancelManagerConfirm.Size = new System.Drawing.Size(166, 22);
				this.mnuCancelManagerConfirm.Tag = "mnuCancelManagerConfirm";
				this.mnuCancelManagerConfirm.Text = "总经理撤销审核";
				// 
				// toolStripSeparator11
				// 
				this.toolStripSeparator11.Name = "toolStripSeparator11";
				this.toolStripSeparator11.Size = new System.Drawing.Size(163, 6);
				// 
				// mnuSentContractToCust
				// 
				this.mnuSentContractToCust.Name = "mnuSentContractToCust";
				this.mnuSentContractToCust.Size = new System.Drawing.Size(166, 22);
				this.mnuSentContractToCust.Tag = "mnuSentContractToCust";
				this.mnuSentContractToCust.Text = "合同传给客户确认";
				// 
				// mnuUnSentContractToCust
				// 
				this.mnuUnSentContractToCust.Name = "mnuUnSentContractToCust";
				this.mnuUnSentContractToCust.Size = new System.Drawing.Size(166, 22);
				this.mnuUnSentContractToCust.Tag = "mnuUnSentContractToCust";
				this.mnuUnSentContractToCust.Text = "撤销合同传给客户";
				// 
				// mnuCustConfirm
				// 
				this.mnuCustConfirm.Name = "mnuCustConfirm";
				this.mnuCustConfirm.Size = new System.Drawing.Size(166, 22);
				this.mnuCustConfirm.Tag = "mnuCustConfirm";
				this.mnuCustConfirm.Text = "客户确认合同";
				// 
				// mnuUnCustConfirm
				// 
				this.mnuUnCustConfirm.Name = "mnuUnCustConfirm";
				this.mnuUnCustConfirm.Size = new System.Drawing.Size(166, 22);
				this.mnuUnCustConfirm.Tag = "mnuUnCustConfirm";
				this.mnuUnCustConfirm.Text = "撤销客户确认合同";
				// 
				// mnuCustIssue
				// 
				this.mnuCustIssue.Name = "mnuCustIssue";
				this.mnuCustIssue.Size = new System.Drawing.Size(166, 22);
				this.mnuCustIssue.Tag = "mnuCustIssue";
				this.mnuCustIssue.Text = "客户有异议";
				// 
				// mnuDealCustIssue
				// 
				this.mnuDealCustIssue.Name = "mnuDealCustIssue";
				this.mnuDealCustIssue.Size = new System.Drawing.Size(166, 22);
				this.mnuDealCustIssue.Tag = "mnuDealCustIssue";
				this.mnuDealCustIssue.Text = "审批客户异议";
				// 
				// btnBookOrder1
				// 
				this.btnBookOrder1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
						this.mnuOrderConfirmed,
						this.mnuUnOrderConfirmed,
						this.mnuIsCheck,
						this.mnuUnIsCheck,
						this.mnuCanPurchase,
						this.mnuUnCanPurchase});
				this.btnBookOrder1.Image = ((System.Drawing.Image)(resources.GetObject("btnBookOrder1.Image")));
				this.btnBookOrder1.ImageTransparentColor = System.Drawing.Color.Magenta;
				this.btnBookOrder1.Name = "btnBookOrder1";
				this.btnBookOrder1.Size = new System.Drawing.Size(78, 40);
				this.btnBookOrder1.Tag = "btnBookOrder1";
				this.btnBookOrder1.Text = "订单确认书";
				this.btnBookOrder1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
				// 
				// mnuOrderConfirmed
				// 
				this.mnuOrderConfirmed.Name = "mnuOrderConfirmed";
				this.mnuOrderConfirmed.Size = new System.Drawing.Size(178, 22);
				this.mnuOrderConfirmed.Tag = "mnuOrderConfirmed";
				this.mnuOrderConfirmed.Text = "订单确认书核对";
				// 
				// mnuUnOrderConfirmed
				// 
				this.mnuUnOrderConfirmed.Name = "mnuUnOrderConfirmed";
				this.mnuUnOrderConfirmed.Size = new System.Drawing.Size(178, 22);
				this.mnuUnOrderConfirmed.Tag = "mnuUnOrderConfirmed";
				this.mnuUnOrderConfirmed.Text = "取消订单确认书核对";
				// 
				// mnuIsCheck
				// 
				this.mnuIsCheck.Name = "mnuIsCheck";
				this.mnuIsCheck.Size = new System.Drawing.Size(178, 22);
				this.mnuIsCheck.Tag = "mnuIsCheck";
				this.mnuIsCheck.Text = "核对确认书";
				// 
				// mnuUnIsCheck
				// 
				this.mnuUnIsCheck.Name = "mnuUnIsCheck";
				this.mnuUnIsCheck.Size = new System.Drawing.Size(178, 22);
				this.mnuUnIsCheck.Tag = "mnuUnIsCheck";
				this.mnuUnIsCheck.Text = "取消核对确认书";
				// 
				// mnuCanPurchase
				// 
				this.mnuCanPurchase.Name = "mnuCanPurchase";
				this.mnuCanPurchase.Size = new System.Drawing.Size(178, 22);
				this.mnuCanPurchase.Tag = "mnuCanPurchase";
				this.mnuCanPurchase.Text = "审核订单确认书";
				// 
				// mnuUnCanPurchase
				// 
				this.mnuUnCanPurchase.Name = "mnuUnCanPurchase";
				this.mnuUnCanPurchase.Size = new System.Drawing.Size(178, 22);
				this.mnuUnCanPurchase.Tag = "mnuUnCanPurchase";
				this.mnuUnCanPurchase.Text = "取消审核订单确认书";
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
				// btnResetOrder
				// 
				this.btnResetOrder.Image = ((System.Drawing.Image)(resources.GetObject("btnResetOrder.Image")));
				this.btnResetOrder.ImageTransparentColor = System.Drawing.Color.Magenta;
				this.btnResetOrder.Name = "btnResetOrder";
				this.btnResetOrder.Size = new System.Drawing.Size(81, 40);
				this.btnResetOrder.Tag = "btnResetOrder";
				this.btnResetOrder.Text = "重置单据状态";
				this.btnResetOrder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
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
				this.btnLock.Visible = false;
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
				this.btnUnLock.Visible = false;
				// 
				// toolStripSeparator2
				// 
				this.toolStripSeparator2.Name = "toolStripSeparator2";
				this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
				// 
				// btnPrint
				// 
				this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
				this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
				this.btnPrint.Name = "btnPrint";
				this.btnPrint.Size = new System.Drawing.Size(33, 40);
				this.btnPrint.Tag = "btnPrint";
				this.btnPrint.Text = "打印";
				this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
				// 
				// toolStripSeparator3
				// 
				this.toolStripSeparator3.Name = "toolStripSeparator3";
				this.toolStripSeparator3.Size = new System.Drawing.Size(6, 43);
				// 
				// btnNavigate
				// 
				this.btnNavigate.Image = ((System.Drawing.Image)(resources.GetObject("btnNavigate.Image")));
				this.btnNavigate.ImageTransparentColor = System.Drawing.Color.Magenta;
				this.btnNavigate.Name = "btnNavigate";
				this.btnNavigate.Size = new System.Drawing.Size(66, 40);
				this.btnNavigate.Text = "业务关联";
				this.btnNavigate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
				this.btnNavigate.Visible = false;
				// 
				// toolStripSeparator4
				// 
				this.toolStripSeparator4.Name = "toolStripSeparator4";
				this.toolStripSeparator4.Size = new System.Drawing.Size(6, 43);
				this.toolStripSeparator4.Visible = false;
				// 
				// btnSubmittedForReview
				// 
				this.btnSubmittedForReview.Image = ((System.Drawing.Image)(resources.GetObject("btnSubmittedForReview.Image")));
				this.btnSubmittedForReview.ImageTransparentColor = System.Drawing.Color.Magenta;
				this.btnSubmittedForReview.Name = "btnSubmittedForReview";
				this.btnSubmittedForReview.Size = new System.Drawing.Size(57, 40);
				this.btnSubmittedForReview.Tag = "btnSubmittedForReview";
				this.btnSubmittedForReview.Text = "提交审核";
				this.btnSubmittedForReview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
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
				this.btnClose.Tag = "btnClose";
				this.btnClose.Text = "关闭";
				this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
				// 
				// cmsQtNO
				// 
				this.cmsQtNO.Name = "cmsQtNO";
				this.cmsQtNO.Size = new System.Drawing.Size(61, 4);
				// 
				// dteModifieTime
				// 
				this.dteModifieTime.CustomFormat = "MM-dd-yy";
				this.dteModifieTime.DateValue = new System.DateTime(2009, 8, 12, 0, 0, 0, 0);
				this.dteModifieTime.EditValue = "____-__-__";
				this.dteModifieTime.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
				this.dteModifieTime.IsNull = true;
				this.dteModifieTime.Location = new System.Drawing.Point(590, 6);
				this.dteModifieTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
				this.dteModifieTime.Name = "dteModifieTime";
				this.dteModifieTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
						new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
				this.dteModifieTime.ReadOnly = false;
				this.dteModifieTime.Size = new System.Drawing.Size(94, 21);
				this.dteModifieTime.TabIndex = 12;
				this.dteModifieTime.Value = null;
				// 
				// lkpmodifier
				// 
				this.lkpmodifier.CodeTableName = "bs_user";
				this.lkpmodifier.EditValue = "";
				this.lkpmodifier.KeyValue = "";
				this.lkpmodifier.LastSelectRows = null;
				this.lkpmodifier.Location = new System.Drawing.Point(436, 6);
				this.lkpmodifier.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
				this.lkpmodifier.Name = "lkpmodifier";
				this.lkpmodifier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
						new DevExpress.XtraEditors.Controls.EditorButton()});
				this.lkpmodifier.Properties.CodeTableName = "bs_user";
				this.lkpmodifier.ReadOnly = false;
				this.lkpmodifier.RemoteFilters = null;
				this.lkpmodifier.Size = new System.Drawing.Size(87, 21);
				this.lkpmodifier.TabIndex = 11;
				this.lkpmodifier.TextValue = "";
				// 
				// btnSearch
				// 
				this.btnSearch.Location = new System.Drawing.Point(691, 2);
				this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
				this.btnSearch.Name = "btnSearch";
				this.btnSearch.Size = new System.Drawing.Size(75, 22);
				this.btnSearch.TabIndex = 10;
				this.btnSearch.Text = "查询";
				this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
				this.btnSearch.UseVisualStyleBackColor = true;
				// 
				// label97
				// 
				this.label97.AutoSize = true;
				this.label97.Location = new System.Drawing.Point(529, 8);
				this.label97.Name = "label97";
				this.label97.Size = new System.Drawing.Size(53, 12);
				this.label97.TabIndex = 9;
				this.label97.Text = "修改时间";
				// 
				// label98
				// 
				this.label98.AutoSize = true;
				this.label98.Location = new System.Drawing.Point(387, 8);
				this.label98.Name = "label98";
				this.label98.Size = new System.Drawing.Size(41, 12);
				this.label98.TabIndex = 8;
				this.label98.Text = "修改人";
				// 
				// label99
				// 
				this.label99.AutoSize = true;
				this.label99.Location = new System.Drawing.Point(273, 8);
				this.label99.Name = "label99";
				this.label99.Size = new System.Drawing.Size(41, 12);
				this.label99.TabIndex = 7;
				this.label99.Text = "现有值";
				// 
				// label100
				// 
				this.label100.AutoSize = true;
				this.label100.Location = new System.Drawing.Point(136, 8);
				this.label100.Name = "label100";
				this.label100.Size = new System.Drawing.Size(41, 12);
				this.label100.TabIndex = 6;
				this.label100.Text = "原有值";
				// 
				// label101
				// 
				this.label101.AutoSize = true;
				this.label101.Location = new System.Drawing.Point(3, 8);
				this.label101.Name = "label101";
				this.label101.Size = new System.Drawing.Size(41, 12);
				this.label101.TabIndex = 5;
				this.label101.Text = "字段名";
				// 
				// txtCurrent
				// 
				this.txtCurrent.Location = new System.Drawing.Point(322, 6);
				this.txtCurrent.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
				this.txtCurrent.Name = "txtCurrent";
				this.txtCurrent.Properties.Appearance.BackColor = System.Drawing.Color.White;
				this.txtCurrent.Properties.Appearance.Options.UseBackColor = true;
				this.txtCurrent.Properties.RegexExpress = null;
				this.txtCurrent.RegexExpress = null;
				this.txtCurrent.Size = new System.Drawing.Size(59, 21);
				this.txtCurrent.TabIndex = 2;
				// 
				// txtOriginal
				// 
				this.txtOriginal.Location = new System.Drawing.Point(185, 6);
				this.txtOriginal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
				this.txtOriginal.Name = "txtOriginal";
				this.txtOriginal.Properties.Appearance.BackColor = System.Drawing.Color.White;
				this.txtOriginal.Properties.Appearance.Options.UseBackColor = true;
				this.txtOriginal.Properties.RegexExpress = null;
				this.txtOriginal.RegexExpress = null;
				this.txtOriginal.Size = new System.Drawing.Size(73, 21);
				this.txtOriginal.TabIndex = 1;
				// 
				// txtFieldName
				// 
				this.txtFieldName.Location = new System.Drawing.Point(52, 6);
				this.txtFieldName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
				this.txtFieldName.Name = "txtFieldName";
				this.txtFieldName.Properties.Appearance.BackColor = System.Drawing.Color.White;
				this.txtFieldName.Properties.Appearance.Options.UseBackColor = true;
				this.txtFieldName.Properties.RegexExpress = null;
				this.txtFieldName.RegexExpress = null;
				this.txtFieldName.Size = new System.Drawing.Size(78, 21);
				this.txtFieldName.TabIndex = 0;
				// 
				// FrmSaleOrderEdit
				// 
				this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.AutoScrollMinSize = new System.Drawing.Size(5, 5);
				this.ClientSize = new System.Drawing.Size(892, 661);
				this.Controls.Add(this.panel1);
				this.Controls.Add(this.tlpSaleOrder);
				this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
				this.Margin = new System.Windows.Forms.Padding(4);
				this.Name = "FrmSaleOrderEdit";
				this.Tag = "FrmSaleOrderEdit";
				this.Text = "销售订单";
				this.cspnValue1.EndInit();
				this.panel1.ResumeLayout(false);
				this.tbcSaleOrder.EndInit();
				this.tbcSaleOrder.ResumeLayout(false);
				this.tbpBase.ResumeLayout(false);
				this.pnlBasicInfo.ResumeLayout(false);
				this.gpbSender.ResumeLayout(false);
				this.gpbSender.PerformLayout();
				this.lueUserFor.Properties.EndInit();
				this.lueSignerCompany.Properties.EndInit();
				this.luePurchaserOffice.Properties.EndInit();
				this.luePurcaser.Properties.EndInit();
				this.lueDesignatedReviewer.Properties.EndInit();
				this.lueSignerOffice.Properties.EndInit();
				this.txtSignerZip.Properties.EndInit();
				this.txtSignerEmail.Properties.EndInit();
				this.txtSignerFax.Properties.EndInit();
				this.txtSignerTel.Properties.EndInit();
				this.txtSignerAddr.Properties.EndInit();
				this.lueSigner.Properties.EndInit();
				this.gpbCourier.ResumeLayout(false);
				this.gpbCourier.PerformLayout();
				this.dteSoReceiveDate.Properties.EndInit();
				this.dteSoShipDate.Properties.EndInit();
				this.cspnSeaFreight.Properties.EndInit();
				this.txtOriginalArea.Properties.EndInit();
				this.cspnFumigateFreight.Properties.EndInit();
				this.txtCustSoNo.Properties.EndInit();
				this.mmtTotalBlgs.Properties.EndInit();
				this.mmtShipmentDeadlineSay.Properties.EndInit();
				this.memskumodel.Properties.EndInit();
				this.txtRemark.Properties.EndInit();
				this.chkCanBatches.Properties.EndInit();
				this.chkCanTransShipment.Properties.EndInit();
				this.txtCanBatchesSay.Properties.EndInit();
				this.txtCanTransShipmentSay.Properties.EndInit();
				this.txtrakeoffamount.Properties.EndInit();
				this.txtPreCollecteAmount.Properties.EndInit();
				this.txtPreCollecteRate.Properties.EndInit();
				this.spnRebateAmount.Properties.EndInit();
				this.spnRebate.Properties.EndInit();
				this.mmtSideMarks.Properties.EndInit();
				this.mmtQualityRequirements.Properties.EndInit();
				this.luePodCn.Properties.EndInit();
				this.luePolCn.Properties.EndInit();
				this.mmtPackingSay.Properties.EndInit();
				this.mmtMarks.Properties.EndInit();
				this.mmtInsureSay.Properties.EndInit();
				this.mmtPayTermSay.Properties.EndInit();
				this.mmtPriceTermSay.Properties.EndInit();
				this.spnAllowMoreLess.Properties.EndInit();
				this.dteSigneDate.Properties.EndInit();
				this.dteDeadLine.Properties.EndInit();
				this.spnAmount.Properties.EndInit();
				this.spnAmountRmb.Properties.EndInit();
				this.spnAmountUsd.Properties.EndInit();
				this.lueTradeType.Properties.EndInit();
				this.luePayTerm.Properties.EndInit();
				this.spnRateToRMB.Properties.EndInit();
				this.luePod.Properties.EndInit();
				this.luePol.Properties.EndInit();
				this.lueCurrency.Properties.EndInit();
				this.spnRateToUsd.Properties.EndInit();
				this.luePriceTerm.Properties.EndInit();
				this.lueTrafficType.Properties.EndInit();
				this.gpbCust.ResumeLayout(false);
				this.gpbCust.PerformLayout();
				this.lueLinkman.Properties.EndInit();
				this.txt_payment_type.Properties.EndInit();
				this.chkbigCust.Properties.EndInit();
				this.lueGrand.Properties.EndInit();
				this.lueCountry.Properties.EndInit();
				this.txtCustAddress.Properties.EndInit();
				this.txtCustZip.Properties.EndInit();
				this.txtCustEmail.Properties.EndInit();
				this.txtCustFax.Properties.EndInit();
				this.txtCustTel.Properties.EndInit();
				this.lueCust.Properties.EndInit();
				this.tbpSku.ResumeLayout(false);
				this.gpbSku.ResumeLayout(false);
				this.gpbSku.PerformLayout();
				this.grdSku.EndInit();
				this.cmsMenu.ResumeLayout(false);
				this.grvSku.EndInit();
				this.repMemMaterials.EndInit();
				this.repMemCustomMaterials.EndInit();
				this.repMemSkuNameEn.EndInit();
				this.repMemSkuName.EndInit();
				this.replueLengthUom.EndInit();
				this.repMemSkuModelEn.EndInit();
				this.repMemSkuModel.EndInit();
				this.cRepositoryItemLookUpEdit5.EndInit();
				this.cspnAmount1.EndInit();
				this.btnSubjoinAmount.EndInit();
				this.cRepositoryItemLookUpEdit7.EndInit();
				this.cRepositoryItemLookUpEdit1.EndInit();
				this.replueAreaUom.EndInit();
				this.replueVolumeUom.EndInit();
				this.cRepositoryItemLookUpEdit2.EndInit();
				this.replueWeightUom.EndInit();
				this.repositoryItemMemoExEdit1.EndInit();
				this.repositoryItemMemoExEdit3.EndInit();
				this.cspnPrice1.EndInit();
				this.imgSku.EndInit();
				this.cRepositoryItemLookUpEdit3.EndInit();
				this.repositoryItemSpinEdit1.EndInit();
				this.tlpSkuOp.ResumeLayout(false);
				this.tlpSkuOp.PerformLayout();
				this.gpbSkuProject.ResumeLayout(false);
				this.gpbSkuProject.PerformLayout();
				this.grdProject.EndInit();
				this.cmsMenu2.ResumeLayout(false);
				this.grvProject.EndInit();
				this.cspnValue.EndInit();
				this.cRepositoryItemMemoryEdit5.EndInit();
				this.cRepositoryItemMemoryEdit1.EndInit();
				this.cRepositoryItemMemoryEdit2.EndInit();
				this.replueLength_Project.EndInit();
				this.cRepositoryItemMemoryEdit3.EndInit();
				this.cRepositoryItemMemoryEdit4.EndInit();
				this.cspnAmount.EndInit();
				this.cspnPrice.EndInit();
				this.replueUnit_Project.EndInit();
				this.replueQuantity_Project.EndInit();
				this.replueArea_Project.EndInit();
				this.replueVolumn_Project.EndInit();
				this.replueSet_Project.EndInit();
				this.replueWeigth_Project.EndInit();
				this.repositoryItemMemoExEdit2.EndInit();
				this.repositoryItemImageEdit1.EndInit();
				this.repositoryItemSpinEdit5.EndInit();
				this.tlpSkuProject.ResumeLayout(false);
				this.tlpSkuProject.PerformLayout();
				this.tbpOther.ResumeLayout(false);
				this.cmeTermsContent.Properties.EndInit();
				this.tbpBizStatus.ResumeLayout(false);
				this.groupBox5.ResumeLayout(false);
				this.groupBox5.PerformLayout();
				this.lueManagerRemind.Properties.EndInit();
				this.txtManagerConfirmContent.Properties.EndInit();
				this.dteManagerConfirm.Properties.EndInit();
				this.txtManagerConfirmUser.Properties.EndInit();
				this.chkManagerConfirm.Properties.EndInit();
				this.groupBox4.ResumeLayout(false);
				this.groupBox4.PerformLayout();
				this.lueViceManagerRemind.Properties.EndInit();
				this.dteVoyageTime.Properties.EndInit();
				this.txtVoyageWeek.Properties.EndInit();
				this.txtBoatName.Properties.EndInit();
				this.lueOceanFreightCurrency.Properties.EndInit();
				this.spnFreight.Properties.EndInit();
				this.txtViceManagerConfirmContent.Properties.EndInit();
				this.dteViceManagerConfirm.Properties.EndInit();
				this.txtViceManagerConfirmUser.Properties.EndInit();
				this.chkViceManagerConfirm.Properties.EndInit();
				this.groupBox3.ResumeLayout(false);
				this.groupBox3.PerformLayout();
				this.txtPurchaserMgrConfirmContent.Properties.EndInit();
				this.dtePurchaserMgrConfirm.Properties.EndInit();
				this.txtPurchaserMgrConfirmUser.Properties.EndInit();
				this.chkPurchaserMgrConfirm.Properties.EndInit();
				this.groupBox2.ResumeLayout(false);
				this.groupBox2.PerformLayout();
				this.luePurchaserRemind.Properties.EndInit();
				this.spnCanSendDays.Properties.EndInit();
				this.spnProduceDays.Properties.EndInit();
				this.txtPurchaserConfirmContent.Properties.EndInit();
				this.dtePurchaseConfirm.Properties.EndInit();
				this.txtPurchaserConfirmUser.Properties.EndInit();
				this.chkPurchaserConfirm.Properties.EndInit();
				this.groupBox1.ResumeLayout(false);
				this.groupBox1.PerformLayout();
				this.lueApplyRemind.Properties.EndInit();
				this.mmtContainerInfo.Properties.EndInit();
				this.spnTotalWeight.Properties.EndInit();
				this.spnTotalArea.Properties.EndInit();
				this.txtProduceSay.Properties.EndInit();
				this.txtApplyConfirmContent.Properties.EndInit();
				this.dteApplyConfirm.Properties.EndInit();
				this.txtApplyConfirmUser.Properties.EndInit();
				this.chkApplyConfirm.Properties.EndInit();
				this.tbcCustomerFeedback.ResumeLayout(false);
				this.groupBox7.ResumeLayout(false);
				this.groupBox7.PerformLayout();
				this.lueDealCustIssueRemind.Properties.EndInit();
				this.dteDealCustIssue.Properties.EndInit();
				this.txtDealCustIssueUser.Properties.EndInit();
				this.txtDealCustIssueContent.Properties.EndInit();
				this.chkDealCustIssue.Properties.EndInit();
				this.groupBox9.ResumeLayout(false);
				this.groupBox9.PerformLayout();
				this.lueCustIssueRemind.Properties.EndInit();
				this.txtCustIssueContent.Properties.EndInit();
				this.dteCustIssue.Properties.EndInit();
				this.txtCustIssueOp.Properties.EndInit();
				this.chkCustIssue.Properties.EndInit();
				this.groupBox8.ResumeLayout(false);
				this.groupBox8.PerformLayout();
				this.lueCustConfirmRemind.Properties.EndInit();
				this.dteCustConfirm.Properties.EndInit();
				this.txtCustConfirmOp.Properties.EndInit();
				this.chkCustConfirm.Properties.EndInit();
				this.groupBox6.ResumeLayout(false);
				this.groupBox6.PerformLayout();
				this.lueSentContractRemind.Properties.EndInit();
				this.dteSentToCust.Properties.EndInit();
				this.txtSentToCustOp.Properties.EndInit();
				this.chkSentToCust.Properties.EndInit();
				this.tbcOrderAffirm.ResumeLayout(false);
				this.groupBox12.ResumeLayout(false);
				this.groupBox12.PerformLayout();
				this.txtPortOfEntry.Properties.EndInit();
				this.lueSpecialPurchaser.Properties.EndInit();
				this.txtcan_purchase_content.Properties.EndInit();
				this.dtecan_purchase_date.Properties.EndInit();
				this.txtcan_purchase_user.Properties.EndInit();
				this.chkcan_purchase.Properties.EndInit();
				this.groupBox13.ResumeLayout(false);
				this.groupBox13.PerformLayout();
				this.lueIsCheckRemind.Properties.EndInit();
				this.txtis_check_content.Properties.EndInit();
				this.dteis_check_date.Properties.EndInit();
				this.txtis_check_user.Properties.EndInit();
				this.chkis_check.Properties.EndInit();
				this.groupBox14.ResumeLayout(false);
				this.groupBox14.PerformLayout();
				this.lueOrderConfirmedRemind.Properties.EndInit();
				this.txtneed_document_and_description.Properties.EndInit();
				this.txtspecial_requair.Properties.EndInit();
				this.txtfreight_forward_info.Properties.EndInit();
				this.spnremain_amount.Properties.EndInit();
				this.spnpre_pay_amount.Properties.EndInit();
				this.spn_amount.Properties.EndInit();
				this.dteorder_is_confirmed_date.Properties.EndInit();
				this.txtorder_is_confirmed_user.Properties.EndInit();
				this.chk_order_confirmed.Properties.EndInit();
				this.tbpAttachment.ResumeLayout(false);
				this.tbpStatus.ResumeLayout(false);
				this.tbpHistry.ResumeLayout(false);
				this.grdHistory.EndInit();
				this.grvHistory.EndInit();
				this.panel2.ResumeLayout(false);
				this.panel2.PerformLayout();
				this.dteUpdatedate.Properties.EndInit();
				this.lkpUpdatauser.Properties.EndInit();
				this.txtcurrvalue.Properties.EndInit();
				this.txtornvalue.Properties.EndInit();
				this.txtcolname.Properties.EndInit();
				this.gpbNO.ResumeLayout(false);
				this.gpbNO.PerformLayout();
				this.lueDocumentType.Properties.EndInit();
				this.bteQtNO.Properties.EndInit();
				this.chkIsProject.Properties.EndInit();
				this.txtSoNo.Properties.EndInit();
				this.gpbOperator.ResumeLayout(false);
				this.gpbOperator.PerformLayout();
				this.txtModifyUser.Properties.EndInit();
				this.txtInputUser.Properties.EndInit();
				this.mmtNotShippingCase.Properties.EndInit();
				this.dteModify.Properties.EndInit();
				this.mmtShippingCase.Properties.EndInit();
				this.dteInput.Properties.EndInit();
				this.tlpSaleOrder.ResumeLayout(false);
				this.tlpSaleOrder.PerformLayout();
				this.dteModifieTime.Properties.EndInit();
				this.lkpmodifier.Properties.EndInit();
				this.txtCurrent.Properties.EndInit();
				this.txtOriginal.Properties.EndInit();
				this.txtFieldName.Properties.EndInit();
				this.ResumeLayout(false);
				this.PerformLayout();

    }

        #endregion
    }
}
