namespace PrivoVik.SaleOrder.Client
{
    partial class FrmSaleOrderEdit
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            DevExpress.XtraGrid.Columns.GridColumn colSkuSettingDesc1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.mmtShippingCase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).BeginInit();
            this.tlpSaleOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteModifieTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpmodifier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOriginal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // colSkuSettingDesc1
            // 
            colSkuSettingDesc1.Caption = "销售数量";
            colSkuSettingDesc1.ColumnEdit = this.cspnValue1;
            colSkuSettingDesc1.FieldName = "cal_quantity";
            colSkuSettingDesc1.Name = "colCalQuantity";
            colSkuSettingDesc1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            colSkuSettingDesc1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colSkuSettingDesc1.OptionsFilter.AllowFilter = false;
            colSkuSettingDesc1.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            colSkuSettingDesc1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            colSkuSettingDesc1.Visible = true;
            colSkuSettingDesc1.VisibleIndex = 15;
            colSkuSettingDesc1.Width = 60;
            //
            // cspnValue1
            //
            this.cspnValue1.AutoHeight = false;
            this.cspnValue1.Digits = 3;
            this.cspnValue1.DisplayFormat.FormatString = "#,##0.###";
            this.cspnValue1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnValue1.EditFormat.FormatString = "#,##0.###";
            this.cspnValue1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnValue1.Mask.EditMask = "#,###,###,##0.###";
            this.cspnValue1.Name = "cspnValue1";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.tbcSaleOrder);
            this.panel1.Controls.Add(this.gpbNO);
            this.panel1.Controls.Add(this.gpbOperator);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 43);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(892, 618);
            this.panel1.TabIndex = 4;
            // 
            // tbcSaleOrder
            // 
            this.tbcSaleOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcSaleOrder.Location = new System.Drawing.Point(0, 36);
            this.tbcSaleOrder.Name = "tbcSaleOrder";
            this.tbcSaleOrder.SelectedTabPage = this.tbpBase;
            this.tbcSaleOrder.Size = new System.Drawing.Size(892, 532);
            this.tbcSaleOrder.TabIndex = 11;
            this.tbcSaleOrder.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpBase,
            this.tbpSku,
            this.tbpOther,
            this.tbpBizStatus,
            this.tbcCustomerFeedback,
            this.tbcOrderAffirm,
            this.tbpAttachment,
            this.tbpStatus,
            this.tbpHistry});
            this.tbcSaleOrder.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tbcSaleOrder_SelectedPageChanged);
            // 
            // tbpBase
            // 
            this.tbpBase.Controls.Add(this.pnlBasicInfo);
            this.tbpBase.Name = "tbpBase";
            this.tbpBase.Size = new System.Drawing.Size(883, 500);
            this.tbpBase.Text = "基本信息";
            // 
            // pnlBasicInfo
            // 
            this.pnlBasicInfo.AutoScroll = true;
            this.pnlBasicInfo.Controls.Add(this.gpbSender);
            this.pnlBasicInfo.Controls.Add(this.gpbCourier);
            this.pnlBasicInfo.Controls.Add(this.gpbCust);
            this.pnlBasicInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBasicInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlBasicInfo.Name = "pnlBasicInfo";
            this.pnlBasicInfo.Size = new System.Drawing.Size(883, 500);
            this.pnlBasicInfo.TabIndex = 0;
            // 
            // gpbSender
            // 
            this.gpbSender.Controls.Add(this.lueUserFor);
            this.gpbSender.Controls.Add(this.label34);
            this.gpbSender.Controls.Add(this.lueSignerCompany);
            this.gpbSender.Controls.Add(this.luePurchaserOffice);
            this.gpbSender.Controls.Add(this.luePurcaser);
            this.gpbSender.Controls.Add(this.label26);
            this.gpbSender.Controls.Add(this.lueDesignatedReviewer);
            this.gpbSender.Controls.Add(this.label113);
            this.gpbSender.Controls.Add(this.lueSignerOffice);
            this.gpbSender.Controls.Add(this.txtSignerZip);
            this.gpbSender.Controls.Add(this.label21);
            this.gpbSender.Controls.Add(this.txtSignerEmail);
            this.gpbSender.Controls.Add(this.label22);
            this.gpbSender.Controls.Add(this.txtSignerFax);
            this.gpbSender.Controls.Add(this.label23);
            this.gpbSender.Controls.Add(this.txtSignerTel);
            this.gpbSender.Controls.Add(this.label24);
            this.gpbSender.Controls.Add(this.txtSignerAddr);
            this.gpbSender.Controls.Add(this.label25);
            this.gpbSender.Controls.Add(this.lueSigner);
            this.gpbSender.Controls.Add(this.label20);
            this.gpbSender.Controls.Add(this.label19);
            this.gpbSender.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbSender.Location = new System.Drawing.Point(0, 383);
            this.gpbSender.Name = "gpbSender";
            this.gpbSender.Size = new System.Drawing.Size(883, 117);
            this.gpbSender.TabIndex = 13;
            this.gpbSender.TabStop = false;
            this.gpbSender.Text = "公司信息";
            // 
            // lueUserFor
            // 
            this.lueUserFor.CodeTableName = "bs_user";
            this.lueUserFor.EditValue = "";
            this.lueUserFor.KeyValue = "";
            this.lueUserFor.LastSelectRows = null;
            this.lueUserFor.Location = new System.Drawing.Point(673, 35);
            this.lueUserFor.MultiSelect = true;
            this.lueUserFor.Name = "lueUserFor";
            this.lueUserFor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueUserFor.Properties.CodeTableName = "bs_user";
            this.lueUserFor.Properties.MultiSelect = true;
            this.lueUserFor.ReadOnly = false;
            this.lueUserFor.RemoteFilters = null;
            this.lueUserFor.Size = new System.Drawing.Size(183, 21);
            this.lueUserFor.TabIndex = 5;
            this.lueUserFor.TextValue = "";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(580, 40);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(41, 12);
            this.label34.TabIndex = 42;
            this.label34.Text = "所属人";
            // 
            // lueSignerCompany
            // 
            this.lueSignerCompany.CodeTableName = "bs_company";
            this.lueSignerCompany.EditValue = "";
            this.lueSignerCompany.KeyValue = "";
            this.lueSignerCompany.LastSelectRows = null;
            this.lueSignerCompany.Location = new System.Drawing.Point(100, 12);
            this.lueSignerCompany.Name = "lueSignerCompany";
            this.lueSignerCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueSignerCompany.Properties.CodeTableName = "bs_company";
            this.lueSignerCompany.ReadOnly = false;
            this.lueSignerCompany.RemoteFilters = null;
            this.lueSignerCompany.Size = new System.Drawing.Size(469, 21);
            this.lueSignerCompany.TabIndex = 0;
            this.lueSignerCompany.TextValue = "";
            // 
            // luePurchaserOffice
            // 
            this.luePurchaserOffice.CodeTableName = "bs_office";
            this.luePurchaserOffice.EditValue = "";
            this.luePurchaserOffice.KeyValue = "";
            this.luePurchaserOffice.LastSelectRows = null;
            this.luePurchaserOffice.Location = new System.Drawing.Point(192, 60);
            this.luePurchaserOffice.MultiSelect = true;
            this.luePurchaserOffice.Name = "luePurchaserOffice";
            this.luePurchaserOffice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luePurchaserOffice.Properties.CodeTableName = "bs_office";
            this.luePurchaserOffice.Properties.MultiSelect = true;
            this.luePurchaserOffice.ReadOnly = false;
            this.luePurchaserOffice.RemoteFilters = null;
            this.luePurchaserOffice.Size = new System.Drawing.Size(91, 21);
            this.luePurchaserOffice.TabIndex = 7;
            this.luePurchaserOffice.TabStop = false;
            this.luePurchaserOffice.TextValue = "";
            // 
            // luePurcaser
            // 
            this.luePurcaser.CodeTableName = "bs_user";
            this.luePurcaser.EditValue = "";
            this.luePurcaser.KeyValue = "";
            this.luePurcaser.LastSelectRows = null;
            this.luePurcaser.Location = new System.Drawing.Point(100, 60);
            this.luePurcaser.MultiSelect = true;
            this.luePurcaser.Name = "luePurcaser";
            this.luePurcaser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luePurcaser.Properties.CodeTableName = "bs_user";
            this.luePurcaser.Properties.MultiSelect = true;
            this.luePurcaser.ReadOnly = false;
            this.luePurcaser.RemoteFilters = null;
            this.luePurcaser.Size = new System.Drawing.Size(92, 21);
            this.luePurcaser.TabIndex = 6;
            this.luePurcaser.TextValue = "";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(11, 66);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(71, 12);
            this.label26.TabIndex = 40;
            this.label26.Text = "采购员/部门";
            // 
            // lueDesignatedReviewer
            // 
            this.lueDesignatedReviewer.CodeTableName = "bs_user";
            this.lueDesignatedReviewer.EditValue = "";
            this.lueDesignatedReviewer.KeyValue = "";
            this.lueDesignatedReviewer.LastSelectRows = null;
            this.lueDesignatedReviewer.Location = new System.Drawing.Point(673, 61);
            this.lueDesignatedReviewer.MultiSelect = true;
            this.lueDesignatedReviewer.Name = "lueDesignatedReviewer";
            this.lueDesignatedReviewer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueDesignatedReviewer.Properties.CodeTableName = "bs_user";
            this.lueDesignatedReviewer.Properties.MultiSelect = true;
            this.lueDesignatedReviewer.ReadOnly = false;
            this.lueDesignatedReviewer.RemoteFilters = null;
            this.lueDesignatedReviewer.Size = new System.Drawing.Size(183, 21);
            this.lueDesignatedReviewer.TabIndex = 23;
            this.lueDesignatedReviewer.TextValue = "";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(581, 65);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(65, 12);
            this.label113.TabIndex = 120;
            this.label113.Text = "指定审核人";
            // 
            // lueSignerOffice
            // 
            this.lueSignerOffice.CodeTableName = "bs_office";
            this.lueSignerOffice.EditValue = "";
            this.lueSignerOffice.KeyValue = "";
            this.lueSignerOffice.LastSelectRows = null;
            this.lueSignerOffice.Location = new System.Drawing.Point(765, 12);
            this.lueSignerOffice.Name = "lueSignerOffice";
            this.lueSignerOffice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.lueSignerOffice.Properties.CodeTableName = "bs_office";
            this.lueSignerOffice.Properties.ReadOnly = true;
            this.lueSignerOffice.ReadOnly = true;
            this.lueSignerOffice.RemoteFilters = null;
            this.lueSignerOffice.Size = new System.Drawing.Size(91, 21);
            this.lueSignerOffice.TabIndex = 2;
            this.lueSignerOffice.TabStop = false;
            this.lueSignerOffice.TextValue = "";
            // 
            // txtSignerZip
            // 
            this.txtSignerZip.Location = new System.Drawing.Point(386, 60);
            this.txtSignerZip.Name = "txtSignerZip";
            this.txtSignerZip.Properties.MaxLength = 10;
            this.txtSignerZip.Properties.RegexExpress = null;
            this.txtSignerZip.RegexExpress = null;
            this.txtSignerZip.Size = new System.Drawing.Size(183, 21);
            this.txtSignerZip.TabIndex = 8;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(297, 65);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 12);
            this.label21.TabIndex = 37;
            this.label21.Text = "邮编";
            // 
            // txtSignerEmail
            // 
            this.txtSignerEmail.Location = new System.Drawing.Point(100, 86);
            this.txtSignerEmail.Name = "txtSignerEmail";
            this.txtSignerEmail.Properties.MaxLength = 100;
            this.txtSignerEmail.Properties.RegexExpress = null;
            this.txtSignerEmail.RegexExpress = null;
            this.txtSignerEmail.Size = new System.Drawing.Size(183, 21);
            this.txtSignerEmail.TabIndex = 9;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(12, 91);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.TabIndex = 35;
            this.label22.Text = "电子邮箱";
            // 
            // txtSignerFax
            // 
            this.txtSignerFax.Location = new System.Drawing.Point(386, 35);
            this.txtSignerFax.Name = "txtSignerFax";
            this.txtSignerFax.Properties.MaxLength = 50;
            this.txtSignerFax.Properties.RegexExpress = null;
            this.txtSignerFax.RegexExpress = null;
            this.txtSignerFax.Size = new System.Drawing.Size(183, 21);
            this.txtSignerFax.TabIndex = 4;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(297, 40);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(29, 12);
            this.label23.TabIndex = 33;
            this.label23.Text = "传真";
            // 
            // txtSignerTel
            // 
            this.txtSignerTel.Location = new System.Drawing.Point(100, 35);
            this.txtSignerTel.Name = "txtSignerTel";
            this.txtSignerTel.Properties.MaxLength = 50;
            this.txtSignerTel.Properties.RegexExpress = null;
            this.txtSignerTel.RegexExpress = null;
            this.txtSignerTel.Size = new System.Drawing.Size(183, 21);
            this.txtSignerTel.TabIndex = 3;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(11, 40);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(29, 12);
            this.label24.TabIndex = 31;
            this.label24.Text = "电话";
            // 
            // txtSignerAddr
            // 
            this.txtSignerAddr.Location = new System.Drawing.Point(386, 86);
            this.txtSignerAddr.Name = "txtSignerAddr";
            this.txtSignerAddr.Properties.MaxLength = 400;
            this.txtSignerAddr.Properties.RegexExpress = null;
            this.txtSignerAddr.RegexExpress = null;
            this.txtSignerAddr.Size = new System.Drawing.Size(471, 21);
            this.txtSignerAddr.TabIndex = 10;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(297, 91);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(29, 12);
            this.label25.TabIndex = 29;
            this.label25.Text = "地址";
            // 
            // lueSigner
            // 
            this.lueSigner.CodeTableName = "bs_user";
            this.lueSigner.EditValue = "";
            this.lueSigner.KeyValue = "";
            this.lueSigner.LastSelectRows = null;
            this.lueSigner.Location = new System.Drawing.Point(673, 12);
            this.lueSigner.Name = "lueSigner";
            this.lueSigner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueSigner.Properties.CodeTableName = "bs_user";
            this.lueSigner.ReadOnly = false;
            this.lueSigner.RemoteFilters = null;
            this.lueSigner.Size = new System.Drawing.Size(91, 21);
            this.lueSigner.TabIndex = 1;
            this.lueSigner.TextValue = "";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(580, 17);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(71, 12);
            this.label20.TabIndex = 22;
            this.label20.Text = "业务员/部门";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(11, 17);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 8;
            this.label19.Text = "公司名称";
            // 
            // gpbCourier
            // 
            this.gpbCourier.Controls.Add(this.dteSoReceiveDate);
            this.gpbCourier.Controls.Add(this.dteSoShipDate);
            this.gpbCourier.Controls.Add(this.label129);
            this.gpbCourier.Controls.Add(this.cspnSeaFreight);
            this.gpbCourier.Controls.Add(this.txtOriginalArea);
            this.gpbCourier.Controls.Add(this.label127);
            this.gpbCourier.Controls.Add(this.cspnFumigateFreight);
            this.gpbCourier.Controls.Add(this.label126);
            this.gpbCourier.Controls.Add(this.txtCustSoNo);
            this.gpbCourier.Controls.Add(this.label43);
            this.gpbCourier.Controls.Add(this.label125);
            this.gpbCourier.Controls.Add(this.mmtTotalBlgs);
            this.gpbCourier.Controls.Add(this.label111);
            this.gpbCourier.Controls.Add(this.mmtShipmentDeadlineSay);
            this.gpbCourier.Controls.Add(this.label109);
            this.gpbCourier.Controls.Add(this.memskumodel);
            this.gpbCourier.Controls.Add(this.label108);
            this.gpbCourier.Controls.Add(this.txtRemark);
            this.gpbCourier.Controls.Add(this.chkCanBatches);
            this.gpbCourier.Controls.Add(this.chkCanTransShipment);
            this.gpbCourier.Controls.Add(this.txtCanBatchesSay);
            this.gpbCourier.Controls.Add(this.txtCanTransShipmentSay);
            this.gpbCourier.Controls.Add(this.txtrakeoffamount);
            this.gpbCourier.Controls.Add(this.label96);
            this.gpbCourier.Controls.Add(this.label95);
            this.gpbCourier.Controls.Add(this.label40);
            this.gpbCourier.Controls.Add(this.txtPreCollecteAmount);
            this.gpbCourier.Controls.Add(this.label41);
            this.gpbCourier.Controls.Add(this.txtPreCollecteRate);
            this.gpbCourier.Controls.Add(this.label42);
            this.gpbCourier.Controls.Add(this.spnRebateAmount);
            this.gpbCourier.Controls.Add(this.spnRebate);
            this.gpbCourier.Controls.Add(this.mmtSideMarks);
            this.gpbCourier.Controls.Add(this.label39);
            this.gpbCourier.Controls.Add(this.mmtQualityRequirements);
            this.gpbCourier.Controls.Add(this.label94);
            this.gpbCourier.Controls.Add(this.cLableMustInputMark2);
            this.gpbCourier.Controls.Add(this.cLableMustInputMark3);
            this.gpbCourier.Controls.Add(this.cLableMustInputMark1);
            this.gpbCourier.Controls.Add(this.luePodCn);
            this.gpbCourier.Controls.Add(this.luePolCn);
            this.gpbCourier.Controls.Add(this.label73);
            this.gpbCourier.Controls.Add(this.mmtPackingSay);
            this.gpbCourier.Controls.Add(this.mmtMarks);
            this.gpbCourier.Controls.Add(this.mmtInsureSay);
            this.gpbCourier.Controls.Add(this.mmtPayTermSay);
            this.gpbCourier.Controls.Add(this.mmtPriceTermSay);
            this.gpbCourier.Controls.Add(this.spnAllowMoreLess);
            this.gpbCourier.Controls.Add(this.label31);
            this.gpbCourier.Controls.Add(this.label45);
            this.gpbCourier.Controls.Add(this.label27);
            this.gpbCourier.Controls.Add(this.dteSigneDate);
            this.gpbCourier.Controls.Add(this.dteDeadLine);
            this.gpbCourier.Controls.Add(this.spnAmount);
            this.gpbCourier.Controls.Add(this.spnAmountRmb);
            this.gpbCourier.Controls.Add(this.spnAmountUsd);
            this.gpbCourier.Controls.Add(this.lueTradeType);
            this.gpbCourier.Controls.Add(this.label35);
            this.gpbCourier.Controls.Add(this.label17);
            this.gpbCourier.Controls.Add(this.luePayTerm);
            this.gpbCourier.Controls.Add(this.label33);
            this.gpbCourier.Controls.Add(this.label11);
            this.gpbCourier.Controls.Add(this.spnRateToRMB);
            this.gpbCourier.Controls.Add(this.label10);
            this.gpbCourier.Controls.Add(this.luePod);
            this.gpbCourier.Controls.Add(this.label5);
            this.gpbCourier.Controls.Add(this.luePol);
            this.gpbCourier.Controls.Add(this.label12);
            this.gpbCourier.Controls.Add(this.lueCurrency);
            this.gpbCourier.Controls.Add(this.label9);
            this.gpbCourier.Controls.Add(this.spnRateToUsd);
            this.gpbCourier.Controls.Add(this.label8);
            this.gpbCourier.Controls.Add(this.luePriceTerm);
            this.gpbCourier.Controls.Add(this.label7);
            this.gpbCourier.Controls.Add(this.lueTrafficType);
            this.gpbCourier.Controls.Add(this.label6);
            this.gpbCourier.Controls.Add(this.label4);
            this.gpbCourier.Controls.Add(this.label3);
            this.gpbCourier.Controls.Add(this.label2);
            this.gpbCourier.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbCourier.Location = new System.Drawing.Point(0, 86);
            this.gpbCourier.Name = "gpbCourier";
            this.gpbCourier.Size = new System.Drawing.Size(883, 297);
            this.gpbCourier.TabIndex = 12;
            this.gpbCourier.TabStop = false;
            this.gpbCourier.Text = "订单信息";
            // 
            // dteSoReceiveDate
            // 
            this.dteSoReceiveDate.CustomFormat = "MM/dd/yy";
            this.dteSoReceiveDate.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteSoReceiveDate.EditValue = "____-__-__";
            this.dteSoReceiveDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.yyyyMMdd;
            this.dteSoReceiveDate.IsNull = true;
            this.dteSoReceiveDate.Location = new System.Drawing.Point(765, 35);
            this.dteSoReceiveDate.Name = "dteSoReceiveDate";
            this.dteSoReceiveDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dteSoReceiveDate.ReadOnly = false;
            this.dteSoReceiveDate.Size = new System.Drawing.Size(92, 21);
            this.dteSoReceiveDate.TabIndex = 129;
            this.dteSoReceiveDate.Value = null;
            // 
            // dteSoShipDate
            // 
            this.dteSoShipDate.CustomFormat = "MM/dd/yy";
            this.dteSoShipDate.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteSoShipDate.EditValue = "____-__-__";
            this.dteSoShipDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.yyyyMMdd;
            this.dteSoShipDate.IsNull = true;
            this.dteSoShipDate.Location = new System.Drawing.Point(673, 35);
            this.dteSoShipDate.Name = "dteSoShipDate";
            this.dteSoShipDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dteSoShipDate.ReadOnly = false;
            this.dteSoShipDate.Size = new System.Drawing.Size(91, 21);
            this.dteSoShipDate.TabIndex = 128;
            this.dteSoShipDate.Value = null;
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(578, 40);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(95, 12);
            this.label129.TabIndex = 127;
            this.label129.Text = "船期/目的港日期";
            // 
            // cspnSeaFreight
            // 
            this.cspnSeaFreight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cspnSeaFreight.Location = new System.Drawing.Point(97, 246);
            this.cspnSeaFreight.Name = "cspnSeaFreight";
            this.cspnSeaFreight.Properties.DisplayFormat.FormatString = "#,##0.##";
            this.cspnSeaFreight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnSeaFreight.Properties.EditFormat.FormatString = "#,##0.##";
            this.cspnSeaFreight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnSeaFreight.Properties.Mask.EditMask = "#,##0.##";
            this.cspnSeaFreight.Size = new System.Drawing.Size(194, 21);
            this.cspnSeaFreight.TabIndex = 117;
            // 
            // txtOriginalArea
            // 
            this.txtOriginalArea.Location = new System.Drawing.Point(385, 270);
            this.txtOriginalArea.Name = "txtOriginalArea";
            this.txtOriginalArea.Properties.MaxLength = 400;
            this.txtOriginalArea.Properties.RegexExpress = null;
            this.txtOriginalArea.RegexExpress = null;
            this.txtOriginalArea.Size = new System.Drawing.Size(184, 21);
            this.txtOriginalArea.TabIndex = 125;
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(299, 275);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(41, 12);
            this.label127.TabIndex = 126;
            this.label127.Text = "原产地";
            // 
            // cspnFumigateFreight
            // 
            this.cspnFumigateFreight.Digits = 0;
            this.cspnFumigateFreight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cspnFumigateFreight.Location = new System.Drawing.Point(97, 270);
            this.cspnFumigateFreight.Name = "cspnFumigateFreight";
            this.cspnFumigateFreight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.cspnFumigateFreight.Properties.Digits = 0;
            this.cspnFumigateFreight.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.cspnFumigateFreight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnFumigateFreight.Properties.EditFormat.FormatString = "#,##0.###";
            this.cspnFumigateFreight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnFumigateFreight.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.cspnFumigateFreight.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.cspnFumigateFreight.Size = new System.Drawing.Size(194, 21);
            this.cspnFumigateFreight.TabIndex = 123;
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(5, 273);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(41, 12);
            this.label126.TabIndex = 124;
            this.label126.Text = "熏蒸费";
            // 
            // txtCustSoNo
            // 
            this.txtCustSoNo.Location = new System.Drawing.Point(97, 153);
            this.txtCustSoNo.Name = "txtCustSoNo";
            this.txtCustSoNo.Properties.MaxLength = 30;
            this.txtCustSoNo.Properties.RegexExpress = null;
            this.txtCustSoNo.RegexExpress = null;
            this.txtCustSoNo.Size = new System.Drawing.Size(194, 21);
            this.txtCustSoNo.TabIndex = 6;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(3, 158);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(65, 12);
            this.label43.TabIndex = 66;
            this.label43.Text = "客户订单号";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(5, 250);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(41, 12);
            this.label125.TabIndex = 122;
            this.label125.Text = "海运费";
            // 
            // mmtTotalBlgs
            // 
            this.mmtTotalBlgs.Location = new System.Drawing.Point(385, 246);
            this.mmtTotalBlgs.MultiSelected = true;
            this.mmtTotalBlgs.Name = "mmtTotalBlgs";
            this.mmtTotalBlgs.Properties.AutoHeight = false;
            this.mmtTotalBlgs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mmtTotalBlgs.Properties.MaxLength = 200;
            this.mmtTotalBlgs.Properties.MemoryType = "TotalBlgs";
            this.mmtTotalBlgs.Properties.MultiLine = true;
            this.mmtTotalBlgs.Size = new System.Drawing.Size(185, 20);
            this.mmtTotalBlgs.TabIndex = 35;
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(298, 250);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(41, 12);
            this.label111.TabIndex = 114;
            this.label111.Text = "总柜数";
            // 
            // mmtShipmentDeadlineSay
            // 
            this.mmtShipmentDeadlineSay.Location = new System.Drawing.Point(673, 13);
            this.mmtShipmentDeadlineSay.MultiSelected = true;
            this.mmtShipmentDeadlineSay.Name = "mmtShipmentDeadlineSay";
            this.mmtShipmentDeadlineSay.Properties.AutoHeight = false;
            this.mmtShipmentDeadlineSay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mmtShipmentDeadlineSay.Properties.MaxLength = 200;
            this.mmtShipmentDeadlineSay.Properties.MemoryType = "ShipmentDeadlineSay";
            this.mmtShipmentDeadlineSay.Properties.MultiLine = true;
            this.mmtShipmentDeadlineSay.Size = new System.Drawing.Size(183, 20);
            this.mmtShipmentDeadlineSay.TabIndex = 2;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(578, 19);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(53, 12);
            this.label109.TabIndex = 110;
            this.label109.Text = "交期说明";
            // 
            // memskumodel
            // 
            this.memskumodel.Location = new System.Drawing.Point(673, 246);
            this.memskumodel.Name = "memskumodel";
            this.memskumodel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.memskumodel.Properties.MaxLength = 4000;
            this.memskumodel.Properties.ShowIcon = false;
            this.memskumodel.Size = new System.Drawing.Size(184, 21);
            this.memskumodel.TabIndex = 33;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(580, 250);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(53, 12);
            this.label108.TabIndex = 107;
            this.label108.Text = "加工方式";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(673, 270);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.txtRemark.Properties.PopupStartSize = new System.Drawing.Size(749, 150);
            this.txtRemark.Properties.ShowIcon = false;
            this.txtRemark.Size = new System.Drawing.Size(184, 21);
            this.txtRemark.TabIndex = 32;
            // 
            // chkCanBatches
            // 
            this.chkCanBatches.Location = new System.Drawing.Point(578, 222);
            this.chkCanBatches.Name = "chkCanBatches";
            this.chkCanBatches.Properties.Caption = "可否分批";
            this.chkCanBatches.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkCanBatches.Properties.ValueChecked = "T";
            this.chkCanBatches.Properties.ValueUnchecked = "F";
            this.chkCanBatches.Size = new System.Drawing.Size(75, 19);
            this.chkCanBatches.TabIndex = 105;
            // 
            // chkCanTransShipment
            // 
            this.chkCanTransShipment.Location = new System.Drawing.Point(578, 200);
            this.chkCanTransShipment.Name = "chkCanTransShipment";
            this.chkCanTransShipment.Properties.Caption = "可否转船";
            this.chkCanTransShipment.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkCanTransShipment.Properties.ValueChecked = "T";
            this.chkCanTransShipment.Properties.ValueUnchecked = "F";
            this.chkCanTransShipment.Size = new System.Drawing.Size(75, 19);
            this.chkCanTransShipment.TabIndex = 104;
            // 
            // txtCanBatchesSay
            // 
            this.txtCanBatchesSay.Location = new System.Drawing.Point(673, 222);
            this.txtCanBatchesSay.Name = "txtCanBatchesSay";
            this.txtCanBatchesSay.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCanBatchesSay.Properties.Appearance.Options.UseBackColor = true;
            this.txtCanBatchesSay.Properties.MaxLength = 50;
            this.txtCanBatchesSay.Properties.RegexExpress = null;
            this.txtCanBatchesSay.RegexExpress = null;
            this.txtCanBatchesSay.Size = new System.Drawing.Size(184, 21);
            this.txtCanBatchesSay.TabIndex = 31;
            // 
            // txtCanTransShipmentSay
            // 
            this.txtCanTransShipmentSay.Location = new System.Drawing.Point(673, 199);
            this.txtCanTransShipmentSay.Name = "txtCanTransShipmentSay";
            this.txtCanTransShipmentSay.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCanTransShipmentSay.Properties.Appearance.Options.UseBackColor = true;
            this.txtCanTransShipmentSay.Properties.MaxLength = 50;
            this.txtCanTransShipmentSay.Properties.RegexExpress = null;
            this.txtCanTransShipmentSay.RegexExpress = null;
            this.txtCanTransShipmentSay.Size = new System.Drawing.Size(184, 21);
            this.txtCanTransShipmentSay.TabIndex = 29;
            // 
            // txtrakeoffamount
            // 
            this.txtrakeoffamount.Digits = 0;
            this.txtrakeoffamount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtrakeoffamount.Location = new System.Drawing.Point(97, 106);
            this.txtrakeoffamount.Name = "txtrakeoffamount";
            this.txtrakeoffamount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtrakeoffamount.Properties.Digits = 0;
            this.txtrakeoffamount.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.txtrakeoffamount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtrakeoffamount.Properties.EditFormat.FormatString = "#,##0.###";
            this.txtrakeoffamount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtrakeoffamount.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.txtrakeoffamount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtrakeoffamount.Size = new System.Drawing.Size(194, 21);
            this.txtrakeoffamount.TabIndex = 17;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(3, 110);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(53, 12);
            this.label96.TabIndex = 80;
            this.label96.Text = "整单佣金";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(3, 87);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(71, 12);
            this.label95.TabIndex = 78;
            this.label95.Text = "折扣率/金额";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(58, 134);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(23, 12);
            this.label40.TabIndex = 76;
            this.label40.Text = "(%)";
            // 
            // txtPreCollecteAmount
            // 
            this.txtPreCollecteAmount.Digits = 3;
            this.txtPreCollecteAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPreCollecteAmount.Location = new System.Drawing.Point(387, 129);
            this.txtPreCollecteAmount.Name = "txtPreCollecteAmount";
            this.txtPreCollecteAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtPreCollecteAmount.Properties.Digits = 3;
            this.txtPreCollecteAmount.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.txtPreCollecteAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPreCollecteAmount.Properties.EditFormat.FormatString = "0.###";
            this.txtPreCollecteAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPreCollecteAmount.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,3}";
            this.txtPreCollecteAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPreCollecteAmount.Size = new System.Drawing.Size(181, 21);
            this.txtPreCollecteAmount.TabIndex = 21;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(295, 133);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(53, 12);
            this.label41.TabIndex = 74;
            this.label41.Text = "预收金额";
            // 
            // txtPreCollecteRate
            // 
            this.txtPreCollecteRate.Digits = 0;
            this.txtPreCollecteRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPreCollecteRate.Location = new System.Drawing.Point(97, 129);
            this.txtPreCollecteRate.Name = "txtPreCollecteRate";
            this.txtPreCollecteRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtPreCollecteRate.Properties.Digits = 0;
            this.txtPreCollecteRate.Properties.DisplayFormat.FormatString = "#,##0.##";
            this.txtPreCollecteRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPreCollecteRate.Properties.EditFormat.FormatString = "#,##0.##";
            this.txtPreCollecteRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPreCollecteRate.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.txtPreCollecteRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPreCollecteRate.Size = new System.Drawing.Size(194, 21);
            this.txtPreCollecteRate.TabIndex = 20;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(3, 133);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(53, 12);
            this.label42.TabIndex = 73;
            this.label42.Text = "预收比例";
            // 
            // spnRebateAmount
            // 
            this.spnRebateAmount.Digits = 0;
            this.spnRebateAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnRebateAmount.Location = new System.Drawing.Point(153, 82);
            this.spnRebateAmount.Name = "spnRebateAmount";
            this.spnRebateAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnRebateAmount.Properties.Digits = 3;
            this.spnRebateAmount.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnRebateAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnRebateAmount.Properties.EditFormat.FormatString = "#,##0.###";
            this.spnRebateAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnRebateAmount.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.spnRebateAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spnRebateAmount.Properties.ReadOnly = true;
            this.spnRebateAmount.Size = new System.Drawing.Size(138, 21);
            this.spnRebateAmount.TabIndex = 14;
            // 
            // spnRebate
            // 
            this.spnRebate.Digits = 0;
            this.spnRebate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnRebate.Location = new System.Drawing.Point(97, 82);
            this.spnRebate.Name = "spnRebate";
            this.spnRebate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnRebate.Properties.Digits = 0;
            this.spnRebate.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnRebate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnRebate.Properties.EditFormat.FormatString = "#,##0.###";
            this.spnRebate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnRebate.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.spnRebate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spnRebate.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spnRebate.Size = new System.Drawing.Size(56, 21);
            this.spnRebate.TabIndex = 13;
            // 
            // mmtSideMarks
            // 
            this.mmtSideMarks.Location = new System.Drawing.Point(673, 153);
            this.mmtSideMarks.MultiSelected = false;
            this.mmtSideMarks.Name = "mmtSideMarks";
            this.mmtSideMarks.Properties.AutoHeight = false;
            this.mmtSideMarks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mmtSideMarks.Properties.MemoryType = "Marks";
            this.mmtSideMarks.Properties.MultiLine = true;
            this.mmtSideMarks.Size = new System.Drawing.Size(184, 21);
            this.mmtSideMarks.TabIndex = 25;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(578, 158);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(53, 12);
            this.label39.TabIndex = 65;
            this.label39.Text = "侧面唛头";
            // 
            // mmtQualityRequirements
            // 
            this.mmtQualityRequirements.Location = new System.Drawing.Point(97, 199);
            this.mmtQualityRequirements.MultiSelected = true;
            this.mmtQualityRequirements.Name = "mmtQualityRequirements";
            this.mmtQualityRequirements.Properties.AutoHeight = false;
            this.mmtQualityRequirements.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mmtQualityRequirements.Properties.MaxLength = 4000;
            this.mmtQualityRequirements.Properties.MemoryType = "QualityRequirements";
            this.mmtQualityRequirements.Properties.MultiLine = true;
            this.mmtQualityRequirements.Size = new System.Drawing.Size(473, 21);
            this.mmtQualityRequirements.TabIndex = 28;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(3, 204);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(53, 12);
            this.label94.TabIndex = 64;
            this.label94.Text = "质量要求";
            // 
            // cLableMustInputMark2
            // 
            this.cLableMustInputMark2.Location = new System.Drawing.Point(355, 111);
            this.cLableMustInputMark2.Margin = new System.Windows.Forms.Padding(4);
            this.cLableMustInputMark2.Name = "cLableMustInputMark2";
            this.cLableMustInputMark2.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark2.TabIndex = 62;
            // 
            // cLableMustInputMark3
            // 
            this.cLableMustInputMark3.Location = new System.Drawing.Point(60, 16);
            this.cLableMustInputMark3.Margin = new System.Windows.Forms.Padding(4);
            this.cLableMustInputMark3.Name = "cLableMustInputMark3";
            this.cLableMustInputMark3.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark3.TabIndex = 62;
            // 
            // cLableMustInputMark1
            // 
            this.cLableMustInputMark1.Location = new System.Drawing.Point(355, 87);
            this.cLableMustInputMark1.Margin = new System.Windows.Forms.Padding(4);
            this.cLableMustInputMark1.Name = "cLableMustInputMark1";
            this.cLableMustInputMark1.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark1.TabIndex = 62;
            // 
            // luePodCn
            // 
            this.luePodCn.CodeTableName = "bs_city_cn";
            this.luePodCn.EditValue = "";
            this.luePodCn.KeyValue = "";
            this.luePodCn.LastSelectRows = null;
            this.luePodCn.Location = new System.Drawing.Point(478, 35);
            this.luePodCn.Name = "luePodCn";
            this.luePodCn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.luePodCn.Properties.CodeTableName = "bs_city_cn";
            this.luePodCn.Properties.ReadOnly = true;
            this.luePodCn.ReadOnly = true;
            this.luePodCn.RemoteFilters = null;
            this.luePodCn.Size = new System.Drawing.Size(92, 21);
            this.luePodCn.TabIndex = 6;
            this.luePodCn.TextValue = "";
            // 
            // luePolCn
            // 
            this.luePolCn.CodeTableName = "bs_city_cn";
            this.luePolCn.EditValue = "";
            this.luePolCn.KeyValue = "";
            this.luePolCn.LastSelectRows = null;
            this.luePolCn.Location = new System.Drawing.Point(190, 35);
            this.luePolCn.Name = "luePolCn";
            this.luePolCn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.luePolCn.Properties.CodeTableName = "bs_city_cn";
            this.luePolCn.Properties.ReadOnly = true;
            this.luePolCn.ReadOnly = true;
            this.luePolCn.RemoteFilters = null;
            this.luePolCn.Size = new System.Drawing.Size(101, 21);
            this.luePolCn.TabIndex = 5;
            this.luePolCn.TextValue = "";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(581, 275);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(29, 12);
            this.label73.TabIndex = 61;
            this.label73.Text = "备注";
            // 
            // mmtPackingSay
            // 
            this.mmtPackingSay.Location = new System.Drawing.Point(387, 176);
            this.mmtPackingSay.MultiSelected = true;
            this.mmtPackingSay.Name = "mmtPackingSay";
            this.mmtPackingSay.Properties.AutoHeight = false;
            this.mmtPackingSay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mmtPackingSay.Properties.MaxLength = 400;
            this.mmtPackingSay.Properties.MemoryType = "PackingSay";
            this.mmtPackingSay.Properties.MultiLine = true;
            this.mmtPackingSay.Size = new System.Drawing.Size(183, 21);
            this.mmtPackingSay.TabIndex = 27;
            // 
            // mmtMarks
            // 
            this.mmtMarks.Location = new System.Drawing.Point(387, 153);
            this.mmtMarks.MultiSelected = false;
            this.mmtMarks.Name = "mmtMarks";
            this.mmtMarks.Properties.AutoHeight = false;
            this.mmtMarks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mmtMarks.Properties.MemoryType = "Marks";
            this.mmtMarks.Properties.MultiLine = true;
            this.mmtMarks.Size = new System.Drawing.Size(182, 21);
            this.mmtMarks.TabIndex = 24;
            // 
            // mmtInsureSay
            // 
            this.mmtInsureSay.Location = new System.Drawing.Point(97, 222);
            this.mmtInsureSay.MultiSelected = true;
            this.mmtInsureSay.Name = "mmtInsureSay";
            this.mmtInsureSay.Properties.AutoHeight = false;
            this.mmtInsureSay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mmtInsureSay.Properties.MaxLength = 1000;
            this.mmtInsureSay.Properties.MemoryType = "InsureSay";
            this.mmtInsureSay.Properties.MultiLine = true;
            this.mmtInsureSay.Size = new System.Drawing.Size(473, 21);
            this.mmtInsureSay.TabIndex = 30;
            // 
            // mmtPayTermSay
            // 
            this.mmtPayTermSay.Location = new System.Drawing.Point(673, 105);
            this.mmtPayTermSay.MultiSelected = true;
            this.mmtPayTermSay.Name = "mmtPayTermSay";
            this.mmtPayTermSay.Properties.AutoHeight = false;
            this.mmtPayTermSay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mmtPayTermSay.Properties.MaxLength = 200;
            this.mmtPayTermSay.Properties.MemoryType = "PayTermSay";
            this.mmtPayTermSay.Properties.MultiLine = true;
            this.mmtPayTermSay.Size = new System.Drawing.Size(184, 20);
            this.mmtPayTermSay.TabIndex = 19;
            // 
            // mmtPriceTermSay
            // 
            this.mmtPriceTermSay.Location = new System.Drawing.Point(673, 81);
            this.mmtPriceTermSay.MultiSelected = true;
            this.mmtPriceTermSay.Name = "mmtPriceTermSay";
            this.mmtPriceTermSay.Properties.AutoHeight = false;
            this.mmtPriceTermSay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mmtPriceTermSay.Properties.MaxLength = 200;
            this.mmtPriceTermSay.Properties.MemoryType = "PriceTermSay";
            this.mmtPriceTermSay.Properties.MultiLine = true;
            this.mmtPriceTermSay.Size = new System.Drawing.Size(184, 20);
            this.mmtPriceTermSay.TabIndex = 16;
            // 
            // spnAllowMoreLess
            // 
            this.spnAllowMoreLess.Digits = 0;
            this.spnAllowMoreLess.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnAllowMoreLess.Location = new System.Drawing.Point(97, 176);
            this.spnAllowMoreLess.Name = "spnAllowMoreLess";
            this.spnAllowMoreLess.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnAllowMoreLess.Properties.Digits = 0;
            this.spnAllowMoreLess.Properties.DisplayFormat.FormatString = "#,##0.##";
            this.spnAllowMoreLess.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnAllowMoreLess.Properties.EditFormat.FormatString = "#,##0.##";
            this.spnAllowMoreLess.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnAllowMoreLess.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.spnAllowMoreLess.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spnAllowMoreLess.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.spnAllowMoreLess.Size = new System.Drawing.Size(194, 21);
            this.spnAllowMoreLess.TabIndex = 26;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(3, 181);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(83, 12);
            this.label31.TabIndex = 57;
            this.label31.Text = "允许溢短装(%)";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(295, 158);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(53, 12);
            this.label45.TabIndex = 56;
            this.label45.Text = "正面唛头";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(295, 181);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(53, 12);
            this.label27.TabIndex = 53;
            this.label27.Text = "包装要求";
            // 
            // dteSigneDate
            // 
            this.dteSigneDate.CustomFormat = "MM/dd/yy";
            this.dteSigneDate.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteSigneDate.EditValue = "____-__-__";
            this.dteSigneDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.yyyyMMdd;
            this.dteSigneDate.IsNull = true;
            this.dteSigneDate.Location = new System.Drawing.Point(97, 12);
            this.dteSigneDate.Name = "dteSigneDate";
            this.dteSigneDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dteSigneDate.ReadOnly = false;
            this.dteSigneDate.Size = new System.Drawing.Size(193, 21);
            this.dteSigneDate.TabIndex = 0;
            this.dteSigneDate.Value = null;
            // 
            // dteDeadLine
            // 
            this.dteDeadLine.CustomFormat = "MM/dd/yy";
            this.dteDeadLine.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteDeadLine.EditValue = "____-__-__";
            this.dteDeadLine.Format = PrivoVik.Client.Controls.EDateTimeFormat.yyyyMMdd;
            this.dteDeadLine.IsNull = true;
            this.dteDeadLine.Location = new System.Drawing.Point(387, 12);
            this.dteDeadLine.Name = "dteDeadLine";
            this.dteDeadLine.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dteDeadLine.ReadOnly = false;
            this.dteDeadLine.Size = new System.Drawing.Size(183, 21);
            this.dteDeadLine.TabIndex = 1;
            this.dteDeadLine.Value = null;
            // 
            // spnAmount
            // 
            this.spnAmount.Digits = 2;
            this.spnAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnAmount.Location = new System.Drawing.Point(97, 58);
            this.spnAmount.Name = "spnAmount";
            this.spnAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnAmount.Properties.Digits = 2;
            this.spnAmount.Properties.DisplayFormat.FormatString = "#,##0.##";
            this.spnAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnAmount.Properties.EditFormat.FormatString = "#,##0.##";
            this.spnAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnAmount.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.spnAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spnAmount.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.spnAmount.Properties.ReadOnly = true;
            this.spnAmount.Size = new System.Drawing.Size(126, 21);
            this.spnAmount.TabIndex = 7;
            // 
            // spnAmountRmb
            // 
            this.spnAmountRmb.Digits = 2;
            this.spnAmountRmb.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnAmountRmb.Location = new System.Drawing.Point(673, 58);
            this.spnAmountRmb.Name = "spnAmountRmb";
            this.spnAmountRmb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnAmountRmb.Properties.Digits = 2;
            this.spnAmountRmb.Properties.DisplayFormat.FormatString = "#,##0.##";
            this.spnAmountRmb.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnAmountRmb.Properties.EditFormat.FormatString = "#,##0.##";
            this.spnAmountRmb.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnAmountRmb.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.spnAmountRmb.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spnAmountRmb.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.spnAmountRmb.Properties.ReadOnly = true;
            this.spnAmountRmb.Size = new System.Drawing.Size(129, 21);
            this.spnAmountRmb.TabIndex = 11;
            // 
            // spnAmountUsd
            // 
            this.spnAmountUsd.Digits = 2;
            this.spnAmountUsd.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnAmountUsd.Location = new System.Drawing.Point(387, 58);
            this.spnAmountUsd.Name = "spnAmountUsd";
            this.spnAmountUsd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnAmountUsd.Properties.Digits = 2;
            this.spnAmountUsd.Properties.DisplayFormat.FormatString = "#,##0.##";
            this.spnAmountUsd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnAmountUsd.Properties.EditFormat.FormatString = "#,##0.##";
            this.spnAmountUsd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnAmountUsd.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.spnAmountUsd.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spnAmountUsd.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.spnAmountUsd.Properties.ReadOnly = true;
            this.spnAmountUsd.Size = new System.Drawing.Size(129, 21);
            this.spnAmountUsd.TabIndex = 9;
            // 
            // lueTradeType
            // 
            this.lueTradeType.CodeTableName = "bs_codedict_TradeType";
            this.lueTradeType.EditValue = "";
            this.lueTradeType.KeyValue = "";
            this.lueTradeType.LastSelectRows = null;
            this.lueTradeType.Location = new System.Drawing.Point(673, 129);
            this.lueTradeType.Name = "lueTradeType";
            this.lueTradeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueTradeType.Properties.CodeTableName = "bs_codedict_TradeType";
            this.lueTradeType.ReadOnly = false;
            this.lueTradeType.RemoteFilters = null;
            this.lueTradeType.Size = new System.Drawing.Size(184, 21);
            this.lueTradeType.TabIndex = 22;
            this.lueTradeType.TextValue = "";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(3, 227);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(53, 12);
            this.label35.TabIndex = 41;
            this.label35.Text = "保险说明";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(578, 110);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(77, 12);
            this.label17.TabIndex = 38;
            this.label17.Text = "收汇方式说明";
            // 
            // luePayTerm
            // 
            this.luePayTerm.CodeTableName = "bs_codedict_PayTerm";
            this.luePayTerm.EditValue = "";
            this.luePayTerm.KeyValue = "";
            this.luePayTerm.LastSelectRows = null;
            this.luePayTerm.Location = new System.Drawing.Point(387, 105);
            this.luePayTerm.Name = "luePayTerm";
            this.luePayTerm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luePayTerm.Properties.CodeTableName = "bs_codedict_PayTerm";
            this.luePayTerm.ReadOnly = false;
            this.luePayTerm.RemoteFilters = null;
            this.luePayTerm.Size = new System.Drawing.Size(182, 21);
            this.luePayTerm.TabIndex = 18;
            this.luePayTerm.TextValue = "";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(295, 110);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(53, 12);
            this.label33.TabIndex = 36;
            this.label33.Text = "收汇方式";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(578, 87);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 12);
            this.label11.TabIndex = 34;
            this.label11.Text = "价格条款说明";
            // 
            // spnRateToRMB
            // 
            this.spnRateToRMB.Digits = 0;
            this.spnRateToRMB.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnRateToRMB.Location = new System.Drawing.Point(800, 58);
            this.spnRateToRMB.Name = "spnRateToRMB";
            this.spnRateToRMB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnRateToRMB.Properties.Digits = 0;
            this.spnRateToRMB.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnRateToRMB.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnRateToRMB.Properties.EditFormat.FormatString = "0.###";
            this.spnRateToRMB.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnRateToRMB.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.spnRateToRMB.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spnRateToRMB.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.spnRateToRMB.Size = new System.Drawing.Size(57, 21);
            this.spnRateToRMB.TabIndex = 12;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(578, 63);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 12);
            this.label10.TabIndex = 32;
            this.label10.Text = "兑RMB金额/汇率";
            // 
            // luePod
            // 
            this.luePod.CodeTableName = "bs_city";
            this.luePod.EditValue = "";
            this.luePod.KeyValue = "";
            this.luePod.LastSelectRows = null;
            this.luePod.Location = new System.Drawing.Point(387, 35);
            this.luePod.Name = "luePod";
            this.luePod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luePod.Properties.CodeTableName = "bs_city";
            this.luePod.ReadOnly = false;
            this.luePod.RemoteFilters = null;
            this.luePod.Size = new System.Drawing.Size(91, 21);
            this.luePod.TabIndex = 5;
            this.luePod.TextValue = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(294, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 30;
            this.label5.Text = "目的港口";
            // 
            // luePol
            // 
            this.luePol.CodeTableName = "bs_city";
            this.luePol.EditValue = "";
            this.luePol.KeyValue = "";
            this.luePol.LastSelectRows = null;
            this.luePol.Location = new System.Drawing.Point(97, 35);
            this.luePol.Name = "luePol";
            this.luePol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luePol.Properties.CodeTableName = "bs_city";
            this.luePol.ReadOnly = false;
            this.luePol.RemoteFilters = null;
            this.luePol.Size = new System.Drawing.Size(94, 21);
            this.luePol.TabIndex = 4;
            this.luePol.TextValue = "";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(5, 39);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 28;
            this.label12.Text = "装运港口";
            // 
            // lueCurrency
            // 
            this.lueCurrency.CodeTableName = "bs_codedict_Currency";
            this.lueCurrency.EditValue = "";
            this.lueCurrency.KeyValue = "";
            this.lueCurrency.LastSelectRows = null;
            this.lueCurrency.Location = new System.Drawing.Point(223, 58);
            this.lueCurrency.Name = "lueCurrency";
            this.lueCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCurrency.Properties.CodeTableName = "bs_codedict_Currency";
            this.lueCurrency.ReadOnly = false;
            this.lueCurrency.RemoteFilters = null;
            this.lueCurrency.Size = new System.Drawing.Size(68, 21);
            this.lueCurrency.TabIndex = 8;
            this.lueCurrency.TextValue = "";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 63);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 12);
            this.label9.TabIndex = 25;
            this.label9.Text = "总金额/币别";
            // 
            // spnRateToUsd
            // 
            this.spnRateToUsd.Digits = 0;
            this.spnRateToUsd.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnRateToUsd.Location = new System.Drawing.Point(513, 58);
            this.spnRateToUsd.Name = "spnRateToUsd";
            this.spnRateToUsd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnRateToUsd.Properties.Digits = 0;
            this.spnRateToUsd.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnRateToUsd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnRateToUsd.Properties.EditFormat.FormatString = "0.###";
            this.spnRateToUsd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnRateToUsd.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.spnRateToUsd.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spnRateToUsd.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.spnRateToUsd.Size = new System.Drawing.Size(56, 21);
            this.spnRateToUsd.TabIndex = 10;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(295, 63);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 12);
            this.label8.TabIndex = 22;
            this.label8.Text = "兑USD金额/汇率";
            // 
            // luePriceTerm
            // 
            this.luePriceTerm.CodeTableName = "bs_codedict_PriceTerm";
            this.luePriceTerm.EditValue = "";
            this.luePriceTerm.KeyValue = "";
            this.luePriceTerm.LastSelectRows = null;
            this.luePriceTerm.Location = new System.Drawing.Point(387, 81);
            this.luePriceTerm.Name = "luePriceTerm";
            this.luePriceTerm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luePriceTerm.Properties.CodeTableName = "bs_codedict_PriceTerm";
            this.luePriceTerm.ReadOnly = false;
            this.luePriceTerm.RemoteFilters = null;
            this.luePriceTerm.Size = new System.Drawing.Size(182, 21);
            this.luePriceTerm.TabIndex = 15;
            this.luePriceTerm.TextValue = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(295, 86);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 21;
            this.label7.Text = "价格条款";
            // 
            // lueTrafficType
            // 
            this.lueTrafficType.CodeTableName = "bs_codedict_SendType";
            this.lueTrafficType.EditValue = "";
            this.lueTrafficType.KeyValue = "";
            this.lueTrafficType.LastSelectRows = null;
            this.lueTrafficType.Location = new System.Drawing.Point(673, 176);
            this.lueTrafficType.Name = "lueTrafficType";
            this.lueTrafficType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueTrafficType.Properties.CodeTableName = "bs_codedict_SendType";
            this.lueTrafficType.ReadOnly = false;
            this.lueTrafficType.RemoteFilters = null;
            this.lueTrafficType.Size = new System.Drawing.Size(184, 21);
            this.lueTrafficType.TabIndex = 3;
            this.lueTrafficType.TextValue = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(581, 181);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 19;
            this.label6.Text = "运输方式";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 14;
            this.label4.Text = "签约日期";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(578, 134);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 12;
            this.label3.Text = "贸易方式";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(295, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "交期要求";
            // 
            // gpbCust
            // 
            this.gpbCust.Controls.Add(this.lueLinkman);
            this.gpbCust.Controls.Add(this.label128);
            this.gpbCust.Controls.Add(this.txt_payment_type);
            this.gpbCust.Controls.Add(this.label107);
            this.gpbCust.Controls.Add(this.chkbigCust);
            this.gpbCust.Controls.Add(this.lblGrand);
            this.gpbCust.Controls.Add(this.lueGrand);
            this.gpbCust.Controls.Add(this.lueCountry);
            this.gpbCust.Controls.Add(this.label93);
            this.gpbCust.Controls.Add(this.cLableMustInputMark4);
            this.gpbCust.Controls.Add(this.txtCustAddress);
            this.gpbCust.Controls.Add(this.label44);
            this.gpbCust.Controls.Add(this.txtCustZip);
            this.gpbCust.Controls.Add(this.label13);
            this.gpbCust.Controls.Add(this.txtCustEmail);
            this.gpbCust.Controls.Add(this.label18);
            this.gpbCust.Controls.Add(this.txtCustFax);
            this.gpbCust.Controls.Add(this.label16);
            this.gpbCust.Controls.Add(this.txtCustTel);
            this.gpbCust.Controls.Add(this.label15);
            this.gpbCust.Controls.Add(this.lueCust);
            this.gpbCust.Controls.Add(this.label14);
            this.gpbCust.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbCust.Location = new System.Drawing.Point(0, 0);
            this.gpbCust.Name = "gpbCust";
            this.gpbCust.Size = new System.Drawing.Size(883, 86);
            this.gpbCust.TabIndex = 11;
            this.gpbCust.TabStop = false;
            this.gpbCust.Text = "客户";
            // 
            // lueLinkman
            // 
            this.lueLinkman.CodeTableName = "crm_linkman";
            this.lueLinkman.EditValue = "";
            this.lueLinkman.KeyValue = "";
            this.lueLinkman.LastSelectRows = null;
            this.lueLinkman.Location = new System.Drawing.Point(386, 12);
            this.lueLinkman.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lueLinkman.Name = "lueLinkman";
            this.lueLinkman.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueLinkman.Properties.CodeTableName = "crm_linkman";
            this.lueLinkman.ReadOnly = false;
            this.lueLinkman.RemoteFilters = null;
            this.lueLinkman.Size = new System.Drawing.Size(183, 21);
            this.lueLinkman.TabIndex = 100;
            this.lueLinkman.TextValue = "";
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(299, 17);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(41, 12);
            this.label128.TabIndex = 101;
            this.label128.Text = "联系人";
            // 
            // txt_payment_type
            // 
            this.txt_payment_type.Location = new System.Drawing.Point(386, 59);
            this.txt_payment_type.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_payment_type.Name = "txt_payment_type";
            this.txt_payment_type.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_payment_type.Properties.Appearance.Options.UseBackColor = true;
            this.txt_payment_type.Properties.MaxLength = 50;
            this.txt_payment_type.Properties.RegexExpress = null;
            this.txt_payment_type.RegexExpress = null;
            this.txt_payment_type.Size = new System.Drawing.Size(183, 21);
            this.txt_payment_type.TabIndex = 9;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(297, 62);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(53, 12);
            this.label107.TabIndex = 99;
            this.label107.Text = "付款方式";
            // 
            // chkbigCust
            // 
            this.chkbigCust.EditValue = "F";
            this.chkbigCust.Location = new System.Drawing.Point(763, 12);
            this.chkbigCust.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkbigCust.Name = "chkbigCust";
            this.chkbigCust.Properties.Caption = "是否大客户";
            this.chkbigCust.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkbigCust.Properties.ReadOnly = true;
            this.chkbigCust.Properties.ValueChecked = "T";
            this.chkbigCust.Properties.ValueUnchecked = "F";
            this.chkbigCust.Size = new System.Drawing.Size(90, 19);
            this.chkbigCust.TabIndex = 3;
            // 
            // lblGrand
            // 
            this.lblGrand.AutoSize = true;
            this.lblGrand.Location = new System.Drawing.Point(11, 65);
            this.lblGrand.Name = "lblGrand";
            this.lblGrand.Size = new System.Drawing.Size(53, 12);
            this.lblGrand.TabIndex = 68;
            this.lblGrand.Text = "客户等级";
            // 
            // lueGrand
            // 
            this.lueGrand.CodeTableName = "bs_codedict_custgrand";
            this.lueGrand.EditValue = "";
            this.lueGrand.KeyValue = "";
            this.lueGrand.LastSelectRows = null;
            this.lueGrand.Location = new System.Drawing.Point(97, 59);
            this.lueGrand.Name = "lueGrand";
            this.lueGrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueGrand.Properties.CodeTableName = "bs_codedict_custgrand";
            this.lueGrand.ReadOnly = false;
            this.lueGrand.RemoteFilters = null;
            this.lueGrand.Size = new System.Drawing.Size(76, 21);
            this.lueGrand.TabIndex = 7;
            this.lueGrand.TextValue = "";
            // 
            // lueCountry
            // 
            this.lueCountry.CodeTableName = "bs_countrycn";
            this.lueCountry.EditValue = "";
            this.lueCountry.KeyValue = "";
            this.lueCountry.LastSelectRows = null;
            this.lueCountry.Location = new System.Drawing.Point(672, 12);
            this.lueCountry.Name = "lueCountry";
            this.lueCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCountry.Properties.CodeTableName = "bs_countrycn";
            this.lueCountry.ReadOnly = false;
            this.lueCountry.RemoteFilters = null;
            this.lueCountry.Size = new System.Drawing.Size(91, 21);
            this.lueCountry.TabIndex = 2;
            this.lueCountry.TextValue = "";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(578, 17);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(29, 12);
            this.label93.TabIndex = 63;
            this.label93.Text = "国家";
            // 
            // cLableMustInputMark4
            // 
            this.cLableMustInputMark4.Location = new System.Drawing.Point(68, 17);
            this.cLableMustInputMark4.Margin = new System.Windows.Forms.Padding(4);
            this.cLableMustInputMark4.Name = "cLableMustInputMark4";
            this.cLableMustInputMark4.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark4.TabIndex = 62;
            // 
            // txtCustAddress
            // 
            this.txtCustAddress.Location = new System.Drawing.Point(672, 58);
            this.txtCustAddress.Name = "txtCustAddress";
            this.txtCustAddress.Properties.MaxLength = 400;
            this.txtCustAddress.Properties.RegexExpress = null;
            this.txtCustAddress.RegexExpress = null;
            this.txtCustAddress.Size = new System.Drawing.Size(184, 21);
            this.txtCustAddress.TabIndex = 10;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(579, 63);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(29, 12);
            this.label44.TabIndex = 62;
            this.label44.Text = "地址";
            // 
            // txtCustZip
            // 
            this.txtCustZip.Location = new System.Drawing.Point(213, 59);
            this.txtCustZip.Name = "txtCustZip";
            this.txtCustZip.Properties.MaxLength = 10;
            this.txtCustZip.Properties.RegexExpress = null;
            this.txtCustZip.RegexExpress = null;
            this.txtCustZip.Size = new System.Drawing.Size(77, 21);
            this.txtCustZip.TabIndex = 8;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(179, 63);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 60;
            this.label13.Text = "邮编";
            // 
            // txtCustEmail
            // 
            this.txtCustEmail.Location = new System.Drawing.Point(672, 35);
            this.txtCustEmail.Name = "txtCustEmail";
            this.txtCustEmail.Properties.MaxLength = 100;
            this.txtCustEmail.Properties.RegexExpress = null;
            this.txtCustEmail.RegexExpress = null;
            this.txtCustEmail.Size = new System.Drawing.Size(183, 21);
            this.txtCustEmail.TabIndex = 1;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(578, 40);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 25;
            this.label18.Text = "电子邮箱";
            // 
            // txtCustFax
            // 
            this.txtCustFax.Location = new System.Drawing.Point(386, 35);
            this.txtCustFax.Name = "txtCustFax";
            this.txtCustFax.Properties.MaxLength = 50;
            this.txtCustFax.Properties.RegexExpress = null;
            this.txtCustFax.RegexExpress = null;
            this.txtCustFax.Size = new System.Drawing.Size(183, 21);
            this.txtCustFax.TabIndex = 5;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(297, 40);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 12);
            this.label16.TabIndex = 23;
            this.label16.Text = "传真";
            // 
            // txtCustTel
            // 
            this.txtCustTel.Location = new System.Drawing.Point(97, 35);
            this.txtCustTel.Name = "txtCustTel";
            this.txtCustTel.Properties.MaxLength = 150;
            this.txtCustTel.Properties.RegexExpress = null;
            this.txtCustTel.RegexExpress = null;
            this.txtCustTel.Size = new System.Drawing.Size(193, 21);
            this.txtCustTel.TabIndex = 4;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(11, 40);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 12);
            this.label15.TabIndex = 21;
            this.label15.Text = "电话";
            // 
            // lueCust
            // 
            this.lueCust.CodeTableName = "crm_info_cooperate";
            this.lueCust.EditValue = "";
            this.lueCust.KeyValue = "";
            this.lueCust.LastSelectRows = null;
            this.lueCust.Location = new System.Drawing.Point(97, 12);
            this.lueCust.Name = "lueCust";
            this.lueCust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCust.Properties.CodeTableName = "crm_info_cooperate";
            this.lueCust.ReadOnly = false;
            this.lueCust.RemoteFilters = null;
            this.lueCust.Size = new System.Drawing.Size(193, 21);
            this.lueCust.TabIndex = 0;
            this.lueCust.TextValue = "";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(11, 18);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 18;
            this.label14.Text = "客户";
            // 
            // tbpSku
            // 
            this.tbpSku.Controls.Add(this.gpbSku);
            this.tbpSku.Controls.Add(this.collapsibleSplitter1);
            this.tbpSku.Controls.Add(this.gpbSkuProject);
            this.tbpSku.Name = "tbpSku";
            this.tbpSku.Size = new System.Drawing.Size(883, 500);
            this.tbpSku.Text = "产品";
            // 
            // gpbSku
            // 
            this.gpbSku.Controls.Add(this.grdSku);
            this.gpbSku.Controls.Add(this.tlpSkuOp);
            this.gpbSku.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbSku.Location = new System.Drawing.Point(0, 245);
            this.gpbSku.Name = "gpbSku";
            this.gpbSku.Size = new System.Drawing.Size(883, 255);
            this.gpbSku.TabIndex = 4;
            this.gpbSku.TabStop = false;
            this.gpbSku.Text = "产品明细";
            // 
            // grdSku
            // 
            this.grdSku.ContextMenuStrip = this.cmsMenu;
            this.grdSku.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSku.EmbeddedNavigator.Name = "";
            this.grdSku.FormsUseDefaultLookAndFeel = false;
            this.grdSku.Location = new System.Drawing.Point(3, 42);
            this.grdSku.MainView = this.grvSku;
            this.grdSku.Name = "grdSku";
            this.grdSku.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.cspnPrice1,
            this.repMemMaterials,
            this.repMemSkuNameEn,
            this.repMemSkuName,
            this.repMemSkuModelEn,
            this.repMemSkuModel,
            this.replueLengthUom,
            this.replueAreaUom,
            this.replueWeightUom,
            this.replueVolumeUom,
            this.cRepositoryItemLookUpEdit5,
            this.cRepositoryItemLookUpEdit7,
            this.cRepositoryItemLookUpEdit1,
            this.cRepositoryItemLookUpEdit2,
            this.repositoryItemMemoExEdit1,
            this.imgSku,
            this.cspnValue1,
            this.repositoryItemMemoExEdit3,
            this.repMemCustomMaterials,
            this.cRepositoryItemLookUpEdit3,
            this.cspnAmount1,
            this.btnSubjoinAmount});
            this.grdSku.Size = new System.Drawing.Size(877, 210);
            this.grdSku.TabIndex = 2;
            this.grdSku.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSku});
            // 
            // cmsMenu
            // 
            this.cmsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuChangeHei,
            this.mnupratoExcel});
            this.cmsMenu.Name = "cmsFolder";
            this.cmsMenu.Size = new System.Drawing.Size(155, 48);
            // 
            // mnuChangeHei
            // 
            this.mnuChangeHei.Name = "mnuChangeHei";
            this.mnuChangeHei.Size = new System.Drawing.Size(154, 22);
            this.mnuChangeHei.Text = "批量变更当前列";
            this.mnuChangeHei.ToolTipText = "您可以按住Shift选择多行或按住Ctrl选择您需要的行,\r\n然后在您所需要批量变更的列点击批量" +
    "变更当前列.(注\r\n意:批量变更以您选择的第一行为基准改变其他行的数据)";
            // 
            // mnupratoExcel
            // 
            this.mnupratoExcel.Name = "mnupratoExcel";
            this.mnupratoExcel.Size = new System.Drawing.Size(154, 22);
            this.mnupratoExcel.Text = "从Excel粘贴";
            // 
            // grvSku
            // 
            this.grvSku.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSkuIndex,
            this.marks,
            this.colSkuPicNum,
            this.colItem,
            this.gridColumn51,
            this.colMaterialsEn,
            this.colSkuName,
            this.colSkuNameCn,
            this.colLengthUom,
            this.colLength,
            this.colWidth,
            this.colHeight,
            this.gridColumn58,
            this.colSkuModule,
            this.colSkuModelCn,
            colSkuSettingDesc1,
            this.colMainUom,
            this.gridColumn55,
            this.gridColumn56,
            this.colPrice,
            this.colAmount,
            this.colSubjoinAmount,
            this.colQuantity,
            this.colQuantityUom,
            this.gridColumn26,
            this.gridColumn25,
            this.colArea,
            this.colAreaUom,
            this.colVolume,
            this.colVolumeUom,
            this.gridColumn57,
            this.gridColumn28,
            this.gridColumn27,
            this.colDensity,
            this.colWeight,
            this.colWeightUom,
            this.gridColumn31,
            this.gridColumn30,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn36,
            this.gridColumn37,
            this.gridColumn38,
            this.gridColumn39,
            this.gridColumn40,
            this.gridColumn47,
            this.gridColumn52,
            this.gridColumn41,
            this.gridColumn42,
            this.gridColumn48,
            this.gridColumn53,
            this.gridColumn43,
            this.gridColumn44,
            this.gridColumn49,
            this.gridColumn54,
            this.gridColumn45,
            this.gridColumn46,
            this.gridColumn50,
            this.colPoNo,
            this.gridColumn59,
            this.colrakeoffamount,
            this.colskulogo,
            this.gridColumn60,
            this.gridColumn61,
            this.colpcprice,
            this.colpcpricesum,
            this.colmoreuom,
            this.colcaiprice,
            this.colvolumeprice,
            this.Poidskg,
            this.Longueur,
            this.Epaisseur,
            this.Hauteur,
            this.CUSTCLIENT,
            this.gridColumn65,
            this.colhomecurrencyprice,
            this.collengths,
            this.colwidths,
            this.colheights,
            this.collengthunit,
            this.colheightunit,
            this.coladdheightedge,
            this.colsquarefeet,
            this.gridColumn29,
            this.gridColumn72});
        }

    }
}
