namespace PrivoVik.Quotation.Client
{
    partial class FrmQuotationEdit
    {
        /// <summary>
        /// Check editors here store "T"/"F" strings, and null shows unchecked.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // luePod
            // 
            this.luePod.TabIndex = 10;
            this.luePod.TextValue = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(578, 40);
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
            this.luePol.Location = new System.Drawing.Point(386, 35);
            this.luePol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.luePol.MultiSelect = true;
            this.luePol.Name = "luePol";
            this.luePol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luePol.Properties.CodeTableName = "bs_city";
            this.luePol.Properties.MultiSelect = true;
            this.luePol.ReadOnly = false;
            this.luePol.RemoteFilters = null;
            this.luePol.Size = new System.Drawing.Size(93, 21);
            this.luePol.TabIndex = 9;
            this.luePol.TextValue = "";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(295, 40);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 28;
            this.label12.Text = "装运港口";
            // 
            // spnActiveTerm
            // 
            this.spnActiveTerm.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnActiveTerm.Location = new System.Drawing.Point(386, 12);
            this.spnActiveTerm.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spnActiveTerm.Name = "spnActiveTerm";
            this.spnActiveTerm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnActiveTerm.Properties.DisplayFormat.FormatString = "N0";
            this.spnActiveTerm.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnActiveTerm.Properties.EditFormat.FormatString = "N0";
            this.spnActiveTerm.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnActiveTerm.Properties.MaxValue = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
            this.spnActiveTerm.Size = new System.Drawing.Size(183, 21);
            this.spnActiveTerm.TabIndex = 6;
            // 
            // lueCurrency
            // 
            this.lueCurrency.CodeTableName = "bs_codedict_Currency";
            this.lueCurrency.EditValue = "";
            this.lueCurrency.KeyValue = "";
            this.lueCurrency.LastSelectRows = null;
            this.lueCurrency.Location = new System.Drawing.Point(215, 59);
            this.lueCurrency.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lueCurrency.Name = "lueCurrency";
            this.lueCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCurrency.Properties.CodeTableName = "bs_codedict_Currency";
            this.lueCurrency.ReadOnly = false;
            this.lueCurrency.RemoteFilters = null;
            this.lueCurrency.Size = new System.Drawing.Size(67, 21);
            this.lueCurrency.TabIndex = 11;
            this.lueCurrency.TextValue = "";
            // 
            // luePriceTerm
            // 
            this.luePriceTerm.CodeTableName = "bs_codedict_PriceTerm";
            this.luePriceTerm.EditValue = "";
            this.luePriceTerm.KeyValue = "";
            this.luePriceTerm.LastSelectRows = null;
            this.luePriceTerm.Location = new System.Drawing.Point(99, 82);
            this.luePriceTerm.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.luePriceTerm.Name = "luePriceTerm";
            this.luePriceTerm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luePriceTerm.Properties.CodeTableName = "bs_codedict_PriceTerm";
            this.luePriceTerm.ReadOnly = false;
            this.luePriceTerm.RemoteFilters = null;
            this.luePriceTerm.Size = new System.Drawing.Size(183, 21);
            this.luePriceTerm.TabIndex = 14;
            this.luePriceTerm.TextValue = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 86);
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
            this.lueTrafficType.Location = new System.Drawing.Point(99, 35);
            this.lueTrafficType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lueTrafficType.Name = "lueTrafficType";
            this.lueTrafficType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueTrafficType.Properties.CodeTableName = "bs_codedict_SendType";
            this.lueTrafficType.ReadOnly = false;
            this.lueTrafficType.RemoteFilters = null;
            this.lueTrafficType.Size = new System.Drawing.Size(94, 21);
            this.lueTrafficType.TabIndex = 8;
            this.lueTrafficType.TextValue = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 19;
            this.label6.Text = "运输方式";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 14;
            this.label4.Text = "报价日期";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(295, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 12;
            this.label3.Text = "有效天数";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(578, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "出运期限";
            // 
            // gpbCust
            // 
            this.gpbCust.Controls.Add(this.txt_payment_type);
            this.gpbCust.Controls.Add(this.label55);
            this.gpbCust.Controls.Add(this.cLableMustInputMark3);
            this.gpbCust.Controls.Add(this.chkbigCust);
            this.gpbCust.Controls.Add(this.lblGrand);
            this.gpbCust.Controls.Add(this.lueGrand);
            this.gpbCust.Controls.Add(this.lue_cust_from);
            this.gpbCust.Controls.Add(this.label48);
            this.gpbCust.Controls.Add(this.lueCountry);
            this.gpbCust.Controls.Add(this.label47);
            this.gpbCust.Controls.Add(this.txtCustFax);
            this.gpbCust.Controls.Add(this.txtCustTel);
            this.gpbCust.Controls.Add(this.txtCustEmail);
            this.gpbCust.Controls.Add(this.label18);
            this.gpbCust.Controls.Add(this.label16);
            this.gpbCust.Controls.Add(this.label15);
            this.gpbCust.Controls.Add(this.lueLinkman);
            this.gpbCust.Controls.Add(this.label13);
            this.gpbCust.Controls.Add(this.lueCust);
            this.gpbCust.Controls.Add(this.label14);
            this.gpbCust.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbCust.Location = new System.Drawing.Point(0, 0);
            this.gpbCust.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gpbCust.Name = "gpbCust";
            this.gpbCust.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gpbCust.Size = new System.Drawing.Size(953, 88);
            this.gpbCust.TabIndex = 12;
            this.gpbCust.TabStop = false;
            this.gpbCust.Text = "客户";
            // 
            // txt_payment_type
            // 
            this.txt_payment_type.Location = new System.Drawing.Point(674, 62);
            this.txt_payment_type.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_payment_type.Name = "txt_payment_type";
            this.txt_payment_type.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_payment_type.Properties.Appearance.Options.UseBackColor = true;
            this.txt_payment_type.Properties.MaxLength = 50;
            this.txt_payment_type.Properties.RegexExpress = null;
            this.txt_payment_type.RegexExpress = null;
            this.txt_payment_type.Size = new System.Drawing.Size(183, 21);
            this.txt_payment_type.TabIndex = 98;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(578, 64);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(53, 12);
            this.label55.TabIndex = 97;
            this.label55.Text = "付款方式";
            // 
            // cLableMustInputMark3
            // 
            this.cLableMustInputMark3.Location = new System.Drawing.Point(61, 15);
            this.cLableMustInputMark3.Margin = new System.Windows.Forms.Padding(4);
            this.cLableMustInputMark3.Name = "cLableMustInputMark3";
            this.cLableMustInputMark3.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark3.TabIndex = 96;
            // 
            // chkbigCust
            // 
            this.chkbigCust.EditValue = "F";
            this.chkbigCust.Location = new System.Drawing.Point(798, 12);
            this.chkbigCust.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkbigCust.Name = "chkbigCust";
            this.chkbigCust.Properties.Caption = "大客户";
            this.chkbigCust.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkbigCust.Properties.ValueChecked = "T";
            this.chkbigCust.Properties.ValueUnchecked = "F";
            this.chkbigCust.Size = new System.Drawing.Size(59, 19);
            this.chkbigCust.TabIndex = 95;
            // 
            // lblGrand
            // 
            this.lblGrand.AutoSize = true;
            this.lblGrand.Location = new System.Drawing.Point(14, 65);
            this.lblGrand.Name = "lblGrand";
            this.lblGrand.Size = new System.Drawing.Size(53, 12);
            this.lblGrand.TabIndex = 70;
            this.lblGrand.Text = "客户等级";
            // 
            // lueGrand
            // 
            this.lueGrand.CodeTableName = "bs_codedict_custgrand";
            this.lueGrand.EditValue = "";
            this.lueGrand.KeyValue = "";
            this.lueGrand.LastSelectRows = null;
            this.lueGrand.Location = new System.Drawing.Point(100, 60);
            this.lueGrand.Name = "lueGrand";
            this.lueGrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueGrand.Properties.CodeTableName = "bs_codedict_custgrand";
            this.lueGrand.ReadOnly = false;
            this.lueGrand.RemoteFilters = null;
            this.lueGrand.Size = new System.Drawing.Size(183, 21);
            this.lueGrand.TabIndex = 69;
            this.lueGrand.TextValue = "";
            // 
            // lue_cust_from
            // 
            this.lue_cust_from.CodeTableName = "bs_codedict_custsource";
            this.lue_cust_from.EditValue = "";
            this.lue_cust_from.KeyValue = "";
            this.lue_cust_from.LastSelectRows = null;
            this.lue_cust_from.Location = new System.Drawing.Point(386, 60);
            this.lue_cust_from.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lue_cust_from.Name = "lue_cust_from";
            this.lue_cust_from.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lue_cust_from.Properties.CodeTableName = "bs_codedict_custsource";
            this.lue_cust_from.ReadOnly = false;
            this.lue_cust_from.RemoteFilters = null;
            this.lue_cust_from.Size = new System.Drawing.Size(183, 21);
            this.lue_cust_from.TabIndex = 30;
            this.lue_cust_from.TextValue = "";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(295, 65);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(53, 12);
            this.label48.TabIndex = 29;
            this.label48.Text = "客户来源";
            // 
            // lueCountry
            // 
            this.lueCountry.CodeTableName = "bs_countrycn";
            this.lueCountry.EditValue = "";
            this.lueCountry.KeyValue = "";
            this.lueCountry.LastSelectRows = null;
            this.lueCountry.Location = new System.Drawing.Point(674, 12);
            this.lueCountry.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lueCountry.Name = "lueCountry";
            this.lueCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCountry.Properties.CodeTableName = "bs_countrycn";
            this.lueCountry.ReadOnly = false;
            this.lueCountry.RemoteFilters = null;
            this.lueCountry.Size = new System.Drawing.Size(120, 21);
            this.lueCountry.TabIndex = 28;
            this.lueCountry.TextValue = "";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(578, 17);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(29, 12);
            this.label47.TabIndex = 27;
            this.label47.Text = "国家";
            // 
            // txtCustFax
            // 
            this.txtCustFax.Location = new System.Drawing.Point(386, 36);
            this.txtCustFax.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCustFax.Name = "txtCustFax";
            this.txtCustFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCustFax.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustFax.Properties.MaxLength = 50;
            this.txtCustFax.Properties.RegexExpress = null;
            this.txtCustFax.RegexExpress = null;
            this.txtCustFax.Size = new System.Drawing.Size(183, 21);
            this.txtCustFax.TabIndex = 3;
            // 
            // txtCustTel
            // 
            this.txtCustTel.Location = new System.Drawing.Point(100, 36);
            this.txtCustTel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCustTel.Name = "txtCustTel";
            this.txtCustTel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCustTel.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustTel.Properties.MaxLength = 50;
            this.txtCustTel.Properties.RegexExpress = null;
            this.txtCustTel.RegexExpress = null;
            this.txtCustTel.Size = new System.Drawing.Size(182, 21);
            this.txtCustTel.TabIndex = 2;
            // 
            // txtCustEmail
            // 
            this.txtCustEmail.Location = new System.Drawing.Point(674, 37);
            this.txtCustEmail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCustEmail.Name = "txtCustEmail";
            this.txtCustEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCustEmail.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustEmail.Properties.MaxLength = 100;
            this.txtCustEmail.Properties.RegexExpress = "^[\\w-]+(?:\\.[\\w-]+)*@(?:[\\w-]+\\.)+[a-zA-Z]{2,7}$";
            this.txtCustEmail.RegexExpress = "^[\\w-]+(?:\\.[\\w-]+)*@(?:[\\w-]+\\.)+[a-zA-Z]{2,7}$";
            this.txtCustEmail.Size = new System.Drawing.Size(183, 21);
            this.txtCustEmail.TabIndex = 4;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(577, 40);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 25;
            this.label18.Text = "电子邮箱";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(295, 40);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 12);
            this.label16.TabIndex = 23;
            this.label16.Text = "传真";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(14, 40);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 12);
            this.label15.TabIndex = 21;
            this.label15.Text = "电话";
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
            this.lueLinkman.TabIndex = 1;
            this.lueLinkman.TextValue = "";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(295, 17);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 20;
            this.label13.Text = "联系人";
            // 
            // lueCust
            // 
            this.lueCust.CodeTableName = "crm_info";
            this.lueCust.EditValue = "";
            this.lueCust.KeyValue = "";
            this.lueCust.LastSelectRows = null;
            this.lueCust.Location = new System.Drawing.Point(100, 12);
            this.lueCust.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lueCust.Name = "lueCust";
            this.lueCust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCust.Properties.CodeTableName = "crm_info";
            this.lueCust.ReadOnly = false;
            this.lueCust.RemoteFilters = null;
            this.lueCust.Size = new System.Drawing.Size(183, 21);
            this.lueCust.TabIndex = 0;
            this.lueCust.TextValue = "";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(14, 17);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 18;
            this.label14.Text = "客户";
            // 
            // tbpSku1
            // 
            this.tbpSku1.Controls.Add(this.groupBox2);
            this.tbpSku1.Controls.Add(this.collapsibleSplitter1);
            this.tbpSku1.Controls.Add(this.groupBox1);
            this.tbpSku1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbpSku1.Name = "tbpSku1";
            this.tbpSku1.Size = new System.Drawing.Size(953, 524);
            this.tbpSku1.Text = "产品";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.grdSkuList);
            this.groupBox2.Controls.Add(this.cToolStrip1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 229);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Size = new System.Drawing.Size(953, 295);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "报价明细";
            // 
            // grdSkuList
            // 
            this.grdSkuList.ContextMenuStrip = this.cmsMenu;
            this.grdSkuList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSkuList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdSkuList.EmbeddedNavigator.Name = "";
            this.grdSkuList.FormsUseDefaultLookAndFeel = false;
            this.grdSkuList.Location = new System.Drawing.Point(3, 41);
            this.grdSkuList.MainView = this.grvSkuList;
            this.grdSkuList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdSkuList.Name = "grdSkuList";
            this.grdSkuList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit2,
            this.repositoryItemMemoExEdit1,
            this.cRepositoryItemMemoryEdit1,
            this.cRepositoryItemMemoryEdit2,
            this.cRepositoryItemMemoryEdit3,
            this.cRepositoryItemMemoryEdit5,
            this.repositoryItemCheckEdit2,
            this.cRepositoryItemLookUpEdital,
            this.cRepositoryItemLookUpEdit3,
            this.cRepositoryItemLookUpEditfactory,
            this.cRepositoryItemLookUpEdit4,
            this.btnInvoice,
            this.cRepositoryItemLookUpEdit1,
            this.cRepositoryItemLookUpEdit6,
            this.cRepositoryItemLookUpEdit7,
            this.cRepositoryItemLookUpEdit8,
            this.cRepositoryItemLookUpEdit9,
            this.cRepositoryItemLookUpEdit5,
            this.repositoryItemImageEdit1,
            this.cRepositoryItemSpinEdit1,
            this.cRepositoryItemMemoryEdit4,
            this.btnExpres,
            this.cRepositoryItemMemoryEdit7,
            this.cRepositoryItemMemoryEdit8,
            this.cRepositoryItemMemoryEdit9,
            this.repositoryItemMemoExEdit2,
            this.cspnValue1,
            this.btnSubjoinAmount,
            this.cSpinEdit2,
            this.cSpinEdit3});
            this.grdSkuList.Size = new System.Drawing.Size(947, 252);
            this.grdSkuList.TabIndex = 6;
            this.grdSkuList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSkuList});
            this.grdSkuList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdSkuList_KeyUp);
            // 
            // cmsMenu
            // 
            this.cmsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuChangeHei,
            this.toolStripSeparator12,
            this.mnupratoExcel});
            this.cmsMenu.Name = "cmsFolder";
            this.cmsMenu.Size = new System.Drawing.Size(155, 54);
            this.toolTip1.SetToolTip(this.cmsMenu, "批量变更当前列使用方法：您可以按住Shift选择多行或按住Ctrl选择您需要的行,\r\n然后在您所需要批量变更的列点击批量变更当前列.(注意:批量变更以您选择的第\r\n一行为基准改变其他行的数据)");
            // 
            // mnuChangeHei
            // 
            this.mnuChangeHei.Name = "mnuChangeHei";
            this.mnuChangeHei.Size = new System.Drawing.Size(154, 22);
            this.mnuChangeHei.Text = "批量变更当前列";
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(151, 6);
            // 
            // mnupratoExcel
            // 
            this.mnupratoExcel.Name = "mnupratoExcel";
            this.mnupratoExcel.Size = new System.Drawing.Size(154, 22);
            this.mnupratoExcel.Text = "从Excel粘贴";
            // 
            // grvSkuList
            // 
            this.grvSkuList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn18,
            this.gridColumn75,
            this.gridColumn78,
            this.gridColumn76,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn101,
            this.gridColumn47,
            this.gridColumn46,
            this.gridColumn45,
            this.gridColumn65,
            this.gridColumn64,
            this.gridColumn63,
            this.gridColumn50,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn100,
            this.gridColumn86,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn34,
            this.gridColumn33,
            this.gridColumn98,
            this.gridColumn36,
            this.gridColumn12,
            this.gridColumn14,
            this.gridColumn01,
            this.gridColumn02,
            this.gridColumn13,
            this.gridColumn96,
            this.gridColumn97,
            this.gridColumn105,
            this.gridColumn35,
            this.gridColumn88,
            this.gridColumn9,
            this.gridColumn90,
            this.gridColumn89,
            this.gridColumn91,
            this.gridColumn92,
            this.gridColumn93,
            this.gridColumn94,
            this.gridColumn77,
            this.gridColumn68,
            this.gridColumn15,
            this.gridColumn102,
            this.gridColumn81,
            this.gridColumn69,
            this.gridColumn16,
            this.gridColumn103,
            this.gridColumn87,
            this.gridColumn73,
            this.gridColumn17,
            this.gridColumn104,
            this.gridColumn95,
            this.gridColumn82,
            this.gridColumn83,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn31,
            this.gridColumn74,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn29,
            this.gridColumn48,
            this.gridColumn49,
            this.gridColumn51,
            this.gridColumn58,
            this.gridColumn52,
            this.gridColumn59,
            this.gridColumn53,
            this.gridColumn60,
            this.gridColumn54,
            this.gridColumn55,
            this.gridColumn56,
            this.gridColumn57,
            this.gridColumn61,
            this.gridColumn62,
            this.gridColumn106,
            this.gridColumn23,
            this.gridColumn24,
            this.colpcprice,
            this.colpcpricesum,
            this.colmoremain,
            this.colexpres,
            this.colcaiprice,
            this.colvolumeprice,
            this.colprofitrate,
            this.colfactorymount,
            this.gridColumn25,
            this.collengthuint,
            this.colheightuint,
            this.colotherspeccn,
            this.colfacorprc,
            this.gridColumn32,
            this.colpackage,
            this.gridColumn80,
            this.gridColumn108,
            this.gridColumn112,
            this.gridColumn109,
            this.gridColumn113,
            this.gridColumn110,
            this.gridColumn111,
            this.gridColumn115,
            this.gridColumn116,
            this.gridColumn114});
            this.grvSkuList.GridControl = this.grdSkuList;
            this.grvSkuList.Name = "grvSkuList";
            this.grvSkuList.OptionsCustomization.AllowRowSizing = true;
            this.grvSkuList.OptionsLayout.LayoutVersion = "33";
            this.grvSkuList.OptionsNavigation.AutoFocusNewRow = true;
            this.grvSkuList.OptionsSelection.MultiSelect = true;
            this.grvSkuList.OptionsView.ColumnAutoWidth = false;
            this.grvSkuList.OptionsView.RowAutoHeight = true;
            this.grvSkuList.OptionsView.ShowFooter = true;
            this.grvSkuList.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "备注";
            this.gridColumn18.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.gridColumn18.FieldName = "remark";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn18.OptionsFilter.AllowFilter = false;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 1;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OpenText)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // gridColumn75
            // 
            this.gridColumn75.Caption = "序号";
            this.gridColumn75.ColumnEdit = this.cSpinEdit2;
            this.gridColumn75.FieldName = "sku_index";
            this.gridColumn75.Name = "gridColumn75";
            this.gridColumn75.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn75.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn75.OptionsFilter.AllowFilter = false;
            this.gridColumn75.Visible = true;
            this.gridColumn75.VisibleIndex = 0;
            // 
            // cSpinEdit2
            // 
            this.cSpinEdit2.AutoHeight = false;
            this.cSpinEdit2.Digits = 3;
            this.cSpinEdit2.DisplayFormat.FormatString = "#,##0.###";
            this.cSpinEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cSpinEdit2.EditFormat.FormatString = "#,##0.###";
            this.cSpinEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cSpinEdit2.Mask.EditMask = "#,###,###,##0.###";
            this.cSpinEdit2.Name = "cSpinEdit2";
            // 
            // gridColumn78
            // 
            this.gridColumn78.Caption = "图纸号";
            this.gridColumn78.FieldName = "picture_num";
            this.gridColumn78.Name = "gridColumn78";
            this.gridColumn78.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn78.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn78.OptionsFilter.AllowFilter = false;
            this.gridColumn78.Visible = true;
            this.gridColumn78.VisibleIndex = 2;
            // 
            // gridColumn76
            // 
            this.gridColumn76.Caption = "编号";
            this.gridColumn76.FieldName = "item";
            this.gridColumn76.Name = "gridColumn76";
            this.gridColumn76.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn76.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn76.OptionsFilter.AllowFilter = false;
            this.gridColumn76.Visible = true;
            this.gridColumn76.VisibleIndex = 3;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "石种";
            this.gridColumn1.ColumnEdit = this.cRepositoryItemMemoryEdit1;
            this.gridColumn1.FieldName = "materials";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 4;
            // 
            // cRepositoryItemMemoryEdit1
            // 
            this.cRepositoryItemMemoryEdit1.AutoHeight = false;
            this.cRepositoryItemMemoryEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemMemoryEdit1.MemoryType = "Materials";
            this.cRepositoryItemMemoryEdit1.Name = "cRepositoryItemMemoryEdit1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "客户石种";
            this.gridColumn2.ColumnEdit = this.cRepositoryItemMemoryEdit1;
            this.gridColumn2.FieldName = "materials_en";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 5;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "英文品名";
            this.gridColumn3.ColumnEdit = this.cRepositoryItemMemoryEdit2;
            this.gridColumn3.FieldName = "sku_name_en";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn3.OptionsFilter.AllowFilter = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 6;
            // 
            // cRepositoryItemMemoryEdit2
            // 
            this.cRepositoryItemMemoryEdit2.AutoHeight = false;
            this.cRepositoryItemMemoryEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemMemoryEdit2.MemoryType = "SkuNameEn";
            this.cRepositoryItemMemoryEdit2.MultiLine = true;
            this.cRepositoryItemMemoryEdit2.Name = "cRepositoryItemMemoryEdit2";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "中文品名";
            this.gridColumn4.ColumnEdit = this.cRepositoryItemMemoryEdit3;
            this.gridColumn4.FieldName = "sku_name_cn";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn4.OptionsFilter.AllowFilter = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 7;
            // 
            // cRepositoryItemMemoryEdit3
            // 
            this.cRepositoryItemMemoryEdit3.AutoHeight = false;
            this.cRepositoryItemMemoryEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemMemoryEdit3.MemoryType = "SkuName";
            this.cRepositoryItemMemoryEdit3.MultiLine = true;
            this.cRepositoryItemMemoryEdit3.Name = "cRepositoryItemMemoryEdit3";
            // 
            // gridColumn101
            // 
            this.gridColumn101.Caption = "尺寸单位";
            this.gridColumn101.ColumnEdit = this.cRepositoryItemLookUpEdit4;
            this.gridColumn101.FieldName = "size_uom";
            this.gridColumn101.Name = "gridColumn101";
            this.gridColumn101.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn101.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn101.OptionsFilter.AllowFilter = false;
            this.gridColumn101.Visible = true;
            this.gridColumn101.VisibleIndex = 8;
            // 
            // cRepositoryItemLookUpEdit4
            // 
            this.cRepositoryItemLookUpEdit4.AutoHeight = false;
            this.cRepositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit4.CodeTableName = "bs_codedict_Size_Uom";
            this.cRepositoryItemLookUpEdit4.Name = "cRepositoryItemLookUpEdit4";
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "厚度";
            this.gridColumn47.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn47.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn47.FieldName = "height";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn47.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn47.OptionsFilter.AllowFilter = false;
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 9;
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "宽度";
            this.gridColumn46.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn46.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn46.FieldName = "width";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn46.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn46.OptionsFilter.AllowFilter = false;
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 10;
            // 
            // gridColumn45
            // 
            this.gridColumn45.Caption = "长度";
            this.gridColumn45.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn45.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn45.FieldName = "length";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn45.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn45.OptionsFilter.AllowFilter = false;
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 11;
            // 
            // gridColumn65
            // 
            this.gridColumn65.Caption = "厚度(MM)";
            this.gridColumn65.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn65.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn65.FieldName = "heights";
            this.gridColumn65.Name = "gridColumn65";
            this.gridColumn65.OptionsColumn.AllowEdit = false;
            this.gridColumn65.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn65.OptionsColumn.ReadOnly = true;
            this.gridColumn65.OptionsFilter.AllowFilter = false;
            this.gridColumn65.Visible = true;
            this.gridColumn65.VisibleIndex = 12;
            // 
            // gridColumn64
            // 
            this.gridColumn64.Caption = "宽度(MM)";
            this.gridColumn64.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn64.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn64.FieldName = "widths";
            this.gridColumn64.Name = "gridColumn64";
            this.gridColumn64.OptionsColumn.AllowEdit = false;
            this.gridColumn64.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn64.OptionsColumn.ReadOnly = true;
            this.gridColumn64.OptionsFilter.AllowFilter = false;
            this.gridColumn64.Visible = true;
            this.gridColumn64.VisibleIndex = 13;
            // 
            // gridColumn63
            // 
            this.gridColumn63.Caption = "长度(MM)";
            this.gridColumn63.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn63.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn63.FieldName = "lengths";
            this.gridColumn63.Name = "gridColumn63";
            this.gridColumn63.OptionsColumn.AllowEdit = false;
            this.gridColumn63.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn63.OptionsColumn.ReadOnly = true;
            this.gridColumn63.OptionsFilter.AllowFilter = false;
            this.gridColumn63.Visible = true;
            this.gridColumn63.VisibleIndex = 14;
            // 
            // gridColumn50
            // 
            this.gridColumn50.Caption = "异型规格(英文)";
            this.gridColumn50.ColumnEdit = this.cRepositoryItemMemoryEdit8;
            this.gridColumn50.FieldName = "other_spec";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn50.OptionsFilter.AllowFilter = false;
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 15;
            // 
            // cRepositoryItemMemoryEdit8
            // 
            this.cRepositoryItemMemoryEdit8.AutoHeight = false;
            this.cRepositoryItemMemoryEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemMemoryEdit8.MemoryType = "other_spec";
            this.cRepositoryItemMemoryEdit8.MultiLine = true;
            this.cRepositoryItemMemoryEdit8.Name = "cRepositoryItemMemoryEdit8";
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.gridColumn7.Caption = "加工方式(英文)";
            this.gridColumn7.ColumnEdit = this.cRepositoryItemMemoryEdit4;
            this.gridColumn7.FieldName = "sku_model";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn7.OptionsFilter.AllowFilter = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 16;
            this.gridColumn7.Width = 99;
            // 
            // cRepositoryItemMemoryEdit4
            // 
            this.cRepositoryItemMemoryEdit4.AutoHeight = false;
            this.cRepositoryItemMemoryEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemMemoryEdit4.MemoryType = "SkuModelEn";
            this.cRepositoryItemMemoryEdit4.MultiLine = true;
            this.cRepositoryItemMemoryEdit4.Name = "cRepositoryItemMemoryEdit4";
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "加工方式(中文)";
            this.gridColumn8.ColumnEdit = this.cRepositoryItemMemoryEdit5;
            this.gridColumn8.FieldName = "sku_model_cg";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn8.OptionsFilter.AllowFilter = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 17;
            this.gridColumn8.Width = 105;
            // 
            // cRepositoryItemMemoryEdit5
            // 
            this.cRepositoryItemMemoryEdit5.AutoHeight = false;
            this.cRepositoryItemMemoryEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemMemoryEdit5.MemoryType = "SkuModel";
            this.cRepositoryItemMemoryEdit5.MultiLine = true;
            this.cRepositoryItemMemoryEdit5.Name = "cRepositoryItemMemoryEdit5";
            // 
            // gridColumn100
            // 
            this.gridColumn100.Caption = "加工方式(工厂)";
            this.gridColumn100.ColumnEdit = this.cRepositoryItemMemoryEdit5;
            this.gridColumn100.FieldName = "sku_model_cn";
            this.gridColumn100.Name = "gridColumn100";
            this.gridColumn100.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn100.OptionsFilter.AllowFilter = false;
            this.gridColumn100.Visible = true;
            this.gridColumn100.VisibleIndex = 18;
            // 
            // gridColumn86
            // 
            this.gridColumn86.Caption = "加工方式(工厂)修改过";
            this.gridColumn86.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumn86.FieldName = "is_update";
            this.gridColumn86.Name = "gridColumn86";
            this.gridColumn86.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn86.OptionsFilter.AllowFilter = false;
            this.gridColumn86.Visible = true;
            this.gridColumn86.VisibleIndex = 19;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = "T";
            this.repositoryItemCheckEdit2.ValueUnchecked = "F";
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "数量";
            this.gridColumn10.ColumnEdit = this.cSpinEdit2;
            this.gridColumn10.FieldName = "quantity";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn10.OptionsFilter.AllowFilter = false;
            this.gridColumn10.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.gridColumn10.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 20;
            this.gridColumn10.Width = 56;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "计量单位";
            this.gridColumn11.ColumnEdit = this.cRepositoryItemLookUpEdital;
            this.gridColumn11.FieldName = "main_uom";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn11.OptionsFilter.AllowFilter = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 21;
            this.gridColumn11.Width = 78;
            // 
            // cRepositoryItemLookUpEdital
            // 
            this.cRepositoryItemLookUpEdital.AutoHeight = false;
            this.cRepositoryItemLookUpEdital.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdital.CodeTableName = "bs_codedict_measureunit";
            this.cRepositoryItemLookUpEdital.Name = "cRepositoryItemLookUpEdital";
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "客户目标价";
            this.gridColumn34.ColumnEdit = this.repositoryItemSpinEdit2;
            this.gridColumn34.FieldName = "cust_price";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn34.OptionsFilter.AllowFilter = false;
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 22;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.repositoryItemSpinEdit2.DisplayFormat.FormatString = "###,###,##0.####";
            this.repositoryItemSpinEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit2.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "首次报价价格";
            this.gridColumn33.ColumnEdit = this.repositoryItemSpinEdit2;
            this.gridColumn33.FieldName = "first_price";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn33.OptionsColumn.ReadOnly = true;
            this.gridColumn33.OptionsFilter.AllowFilter = false;
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 23;
            // 
            // gridColumn98
            // 
            this.gridColumn98.Caption = "议价记录";
            this.gridColumn98.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.gridColumn98.FieldName = "price_remark";
            this.gridColumn98.Name = "gridColumn98";
            this.gridColumn98.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn98.OptionsFilter.AllowFilter = false;
            this.gridColumn98.Visible = true;
            this.gridColumn98.VisibleIndex = 24;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "装运港";
            this.gridColumn36.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.gridColumn36.FieldName = "port";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn36.OptionsFilter.AllowFilter = false;
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 25;
            // 
            // cRepositoryItemLookUpEdit1
            // 
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_city_cn";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "FOB报价单价";
            this.gridColumn12.ColumnEdit = this.cspnValue1;
            this.gridColumn12.FieldName = "price";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn12.OptionsFilter.AllowFilter = false;
            this.gridColumn12.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.gridColumn12.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 26;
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
            // gridColumn14
            // 
            this.gridColumn14.Caption = "FOB报价金额";
            this.gridColumn14.ColumnEdit = this.cspnValue1;
            this.gridColumn14.FieldName = "amount";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn14.OptionsFilter.AllowFilter = false;
        }
    }
}
