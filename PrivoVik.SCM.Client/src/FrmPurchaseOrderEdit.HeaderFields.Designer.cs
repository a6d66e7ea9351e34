namespace PrivoVik.SCM.Client
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;

    public partial class FrmPurchaseOrderEdit
    {
		private void InitializeComponentPart2()
        {
            this.spndiscount_amount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spndiscount_amount.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spndiscount_amount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spndiscount_amount.Properties.EditFormat.FormatString = "0.###";
            this.spndiscount_amount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spndiscount_amount.Properties.ReadOnly = true;
            this.spndiscount_amount.Size = new System.Drawing.Size(106, 21);
            this.spndiscount_amount.TabIndex = 136;
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(574, 42);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(83, 12);
            this.label40.TabIndex = 135;
            this.label40.Text = "预付比例/金额";
            this.spnpre_pay_amount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnpre_pay_amount.Location = new System.Drawing.Point(741, 36);
            this.spnpre_pay_amount.Name = "spnpre_pay_amount";
            this.spnpre_pay_amount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnpre_pay_amount.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnpre_pay_amount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnpre_pay_amount.Properties.EditFormat.FormatString = "0.###";
            this.spnpre_pay_amount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnpre_pay_amount.Size = new System.Drawing.Size(108, 21);
            this.spnpre_pay_amount.TabIndex = 134;
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(295, 42);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(71, 12);
            this.label39.TabIndex = 133;
            this.label39.Text = "折扣率/金额";
            this.spndiscount_rate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spndiscount_rate.Location = new System.Drawing.Point(377, 37);
            this.spndiscount_rate.Name = "spndiscount_rate";
            this.spndiscount_rate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spndiscount_rate.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spndiscount_rate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spndiscount_rate.Properties.EditFormat.FormatString = "0.###";
            this.spndiscount_rate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spndiscount_rate.Size = new System.Drawing.Size(76, 21);
            this.spndiscount_rate.TabIndex = 132;
            // 
            // txtYard
            // 
            this.txtYard.Location = new System.Drawing.Point(100, 82);
            this.txtYard.Name = "txtYard";
            this.txtYard.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtYard.Properties.Appearance.Options.UseBackColor = true;
            this.txtYard.Properties.RegexExpress = null;
            this.txtYard.RegexExpress = null;
            this.txtYard.Size = new System.Drawing.Size(183, 21);
            this.txtYard.TabIndex = 131;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(16, 87);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(29, 12);
            this.label38.TabIndex = 130;
            this.label38.Text = "堆场";
            // 
            // mmtPackingSay
            // 
            this.mmtPackingSay.Location = new System.Drawing.Point(100, 228);
            this.mmtPackingSay.MultiSelected = false;
            this.mmtPackingSay.Name = "mmtPackingSay";
            this.mmtPackingSay.Properties.AutoHeight = false;
            this.mmtPackingSay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.mmtPackingSay.Properties.MaxLength = 400;
            this.mmtPackingSay.Properties.MemoryType = "PackingSay";
            this.mmtPackingSay.Size = new System.Drawing.Size(749, 21);
            this.mmtPackingSay.TabIndex = 129;
            // 
            // txtspecial_requair
            // 
            this.txtspecial_requair.Location = new System.Drawing.Point(100, 204);
            this.txtspecial_requair.MultiSelected = false;
            this.txtspecial_requair.Name = "txtspecial_requair";
            this.txtspecial_requair.Properties.AutoHeight = false;
            this.txtspecial_requair.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.txtspecial_requair.Properties.MaxLength = 400;
            this.txtspecial_requair.Properties.MemoryType = "SpecialRequair";
            this.txtspecial_requair.Size = new System.Drawing.Size(749, 21);
            this.txtspecial_requair.TabIndex = 128;
            // 
            // mmtQualityRequirements
            // 
            this.mmtQualityRequirements.Location = new System.Drawing.Point(100, 180);
            this.mmtQualityRequirements.MultiSelected = false;
            this.mmtQualityRequirements.Name = "mmtQualityRequirements";
            this.mmtQualityRequirements.Properties.AutoHeight = false;
            this.mmtQualityRequirements.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.mmtQualityRequirements.Properties.MaxLength = 400;
            this.mmtQualityRequirements.Properties.MemoryType = "QualityRequirements";
            this.mmtQualityRequirements.Size = new System.Drawing.Size(749, 21);
            this.mmtQualityRequirements.TabIndex = 127;
            // 
            // lueDesignatedReviewer
            // 
            this.lueDesignatedReviewer.CodeTableName = "bs_user";
            this.lueDesignatedReviewer.EditValue = "";
            this.lueDesignatedReviewer.KeyValue = "";
            this.lueDesignatedReviewer.LastSelectRows = null;
            this.lueDesignatedReviewer.Location = new System.Drawing.Point(377, 59);
            this.lueDesignatedReviewer.MultiSelect = true;
            this.lueDesignatedReviewer.Name = "lueDesignatedReviewer";
            this.lueDesignatedReviewer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueDesignatedReviewer.Properties.CodeTableName = "bs_user";
            this.lueDesignatedReviewer.Properties.MultiSelect = true;
            this.lueDesignatedReviewer.ReadOnly = false;
            this.lueDesignatedReviewer.RemoteFilters = null;
            this.lueDesignatedReviewer.Size = new System.Drawing.Size(182, 21);
            this.lueDesignatedReviewer.TabIndex = 123;
            this.lueDesignatedReviewer.TextValue = "";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(295, 63);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(65, 12);
            this.label113.TabIndex = 122;
            this.label113.Text = "指定审核人";
            // 
            // txtremarks
            // 
            this.txtremarks.Location = new System.Drawing.Point(100, 251);
            this.txtremarks.Name = "txtremarks";
            this.txtremarks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.txtremarks.Properties.PopupStartSize = new System.Drawing.Size(747, 150);
            this.txtremarks.Properties.ShowIcon = false;
            this.txtremarks.Size = new System.Drawing.Size(747, 21);
            this.txtremarks.TabIndex = 104;
            // 
            // edtoutdock
            // 
            this.edtoutdock.Location = new System.Drawing.Point(377, 82);
            this.edtoutdock.MultiSelected = false;
            this.edtoutdock.Name = "edtoutdock";
            this.edtoutdock.Properties.AutoHeight = false;
            this.edtoutdock.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.edtoutdock.Properties.MaxLength = 200;
            this.edtoutdock.Properties.MemoryType = "OutDock";
            this.edtoutdock.Size = new System.Drawing.Size(182, 21);
            this.edtoutdock.TabIndex = 100;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(295, 87);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(53, 12);
            this.label37.TabIndex = 101;
            this.label37.Text = "出货码头";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(16, 256);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(29, 12);
            this.label36.TabIndex = 98;
            this.label36.Text = "备注";
            // 
            // lblGrand
            // 
            this.lblGrand.AutoSize = true;
            this.lblGrand.Location = new System.Drawing.Point(574, 160);
            this.lblGrand.Name = "lblGrand";
            this.lblGrand.Size = new System.Drawing.Size(53, 12);
            this.lblGrand.TabIndex = 97;
            this.lblGrand.Text = "客户等级";
            // 
            // lueGrand
            // 
            this.lueGrand.CodeTableName = "bs_codedict_custgrand";
            this.lueGrand.EditValue = "";
            this.lueGrand.KeyValue = "";
            this.lueGrand.LastSelectRows = null;
            this.lueGrand.Location = new System.Drawing.Point(666, 156);
            this.lueGrand.Name = "lueGrand";
            this.lueGrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.lueGrand.Properties.CodeTableName = "bs_codedict_custgrand";
            this.lueGrand.Properties.ReadOnly = true;
            this.lueGrand.ReadOnly = true;
            this.lueGrand.RemoteFilters = null;
            this.lueGrand.Size = new System.Drawing.Size(183, 21);
            this.lueGrand.TabIndex = 96;
            this.lueGrand.TextValue = "";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(16, 205);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(53, 12);
            this.label31.TabIndex = 94;
            this.label31.Text = "特殊要求";
            // 
            // mmtSideMark
            // 
            this.mmtSideMark.Location = new System.Drawing.Point(666, 129);
            this.mmtSideMark.MultiSelected = false;
            this.mmtSideMark.Name = "mmtSideMark";
            this.mmtSideMark.Properties.AutoHeight = false;
            this.mmtSideMark.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.mmtSideMark.Properties.MaxLength = 400;
            this.mmtSideMark.Properties.MemoryType = "Marks";
            this.mmtSideMark.Size = new System.Drawing.Size(183, 21);
            this.mmtSideMark.TabIndex = 93;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(574, 136);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(53, 12);
            this.label28.TabIndex = 92;
            this.label28.Text = "侧面唛头";
            // 
            // txtAcceptanceMeans
            // 
            this.txtAcceptanceMeans.Location = new System.Drawing.Point(100, 155);
            this.txtAcceptanceMeans.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAcceptanceMeans.Name = "txtAcceptanceMeans";
            this.txtAcceptanceMeans.Properties.MaxLength = 1000;
            this.txtAcceptanceMeans.Size = new System.Drawing.Size(459, 22);
            this.txtAcceptanceMeans.TabIndex = 91;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(16, 231);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 89;
            this.label12.Text = "包装要求";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(574, 62);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 87;
            this.label10.Text = "签约地";
            // 
            // txtSign_address
            // 
            this.txtSign_address.Location = new System.Drawing.Point(666, 59);
            this.txtSign_address.Name = "txtSign_address";
            this.txtSign_address.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSign_address.Properties.Appearance.Options.UseBackColor = true;
            this.txtSign_address.Properties.RegexExpress = null;
            this.txtSign_address.RegexExpress = null;
            this.txtSign_address.Size = new System.Drawing.Size(183, 21);
            this.txtSign_address.TabIndex = 86;
            // 
            // mmtMark
            // 
            this.mmtMark.Location = new System.Drawing.Point(666, 81);
            this.mmtMark.MultiSelected = false;
            this.mmtMark.Name = "mmtMark";
            this.mmtMark.Properties.AutoHeight = false;
            this.mmtMark.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.mmtMark.Properties.MaxLength = 400;
            this.mmtMark.Properties.MemoryType = "Marks";
            this.mmtMark.Size = new System.Drawing.Size(183, 21);
            this.mmtMark.TabIndex = 85;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 185);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 84;
            this.label8.Text = "质量要求";
            // 
            // lueCountry
            // 
            this.lueCountry.CodeTableName = "bs_countrycn";
            this.lueCountry.EditValue = "";
            this.lueCountry.KeyValue = "";
            this.lueCountry.LastSelectRows = null;
            this.lueCountry.Location = new System.Drawing.Point(666, 105);
            this.lueCountry.Name = "lueCountry";
            this.lueCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCountry.Properties.CodeTableName = "bs_countrycn";
            this.lueCountry.ReadOnly = false;
            this.lueCountry.RemoteFilters = null;
            this.lueCountry.Size = new System.Drawing.Size(183, 21);
            this.lueCountry.TabIndex = 82;
            this.lueCountry.TextValue = "";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(574, 112);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(65, 12);
            this.label47.TabIndex = 81;
            this.label47.Text = "目的港国家";
            // 
            // mmtSignAddress
            // 
            this.mmtSignAddress.Location = new System.Drawing.Point(100, 132);
            this.mmtSignAddress.MultiSelected = false;
            this.mmtSignAddress.Name = "mmtSignAddress";
            this.mmtSignAddress.Properties.AutoHeight = false;
            this.mmtSignAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.mmtSignAddress.Properties.MaxLength = 100;
            this.mmtSignAddress.Properties.MemoryType = "Quality";
            this.mmtSignAddress.Size = new System.Drawing.Size(460, 21);
            this.mmtSignAddress.TabIndex = 80;
            // 
            // mmtTrafficType
            // 
            this.mmtTrafficType.Location = new System.Drawing.Point(100, 60);
            this.mmtTrafficType.MultiSelected = false;
            this.mmtTrafficType.Name = "mmtTrafficType";
            this.mmtTrafficType.Properties.AutoHeight = false;
            this.mmtTrafficType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.mmtTrafficType.Properties.MaxLength = 200;
            this.mmtTrafficType.Properties.MemoryType = "TrafficType";
            this.mmtTrafficType.Size = new System.Drawing.Size(183, 21);
            this.mmtTrafficType.TabIndex = 9;
            // 
            // mmtDeliveryAddress
            // 
            this.mmtDeliveryAddress.Location = new System.Drawing.Point(666, 13);
            this.mmtDeliveryAddress.MultiSelected = false;
            this.mmtDeliveryAddress.Name = "mmtDeliveryAddress";
            this.mmtDeliveryAddress.Properties.AutoHeight = false;
            this.mmtDeliveryAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.mmtDeliveryAddress.Properties.MaxLength = 100;
            this.mmtDeliveryAddress.Properties.MemoryType = "Delivery";
            this.mmtDeliveryAddress.Size = new System.Drawing.Size(183, 21);
            this.mmtDeliveryAddress.TabIndex = 8;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(574, 87);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(53, 12);
            this.label34.TabIndex = 78;
            this.label34.Text = "正面唛头";
            // 
            // dteSignDate
            // 
            this.dteSignDate.CustomFormat = "MM/dd/yy";
            this.dteSignDate.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteSignDate.EditValue = "____-__-__";
            this.dteSignDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.Normal;
            this.dteSignDate.IsNull = true;
            this.dteSignDate.Location = new System.Drawing.Point(100, 13);
            this.dteSignDate.Name = "dteSignDate";
            this.dteSignDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dteSignDate.ReadOnly = false;
            this.dteSignDate.Size = new System.Drawing.Size(183, 21);
            this.dteSignDate.TabIndex = 0;
            this.dteSignDate.Value = null;
            // 
            // dteReceipt
            // 
            this.dteReceipt.CustomFormat = "MM/dd/yy";
            this.dteReceipt.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteReceipt.EditValue = "____-__-__";
            this.dteReceipt.Format = PrivoVik.Client.Controls.EDateTimeFormat.Normal;
            this.dteReceipt.IsNull = true;
            this.dteReceipt.Location = new System.Drawing.Point(377, 13);
            this.dteReceipt.Name = "dteReceipt";
            this.dteReceipt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dteReceipt.ReadOnly = false;
            this.dteReceipt.Size = new System.Drawing.Size(91, 21);
            this.dteReceipt.TabIndex = 1;
            this.dteReceipt.Value = null;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(16, 161);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 12);
            this.label26.TabIndex = 66;
            this.label26.Text = "验收方式";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 65);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 66;
            this.label7.Text = "运输方式";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(574, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 64;
            this.label6.Text = "交货地址";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 139);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 54;
            this.label3.Text = "质量标准";
            // 
            // lueCurrency
            // 
            this.lueCurrency.CodeTableName = "bs_codedict_Currency";
            this.lueCurrency.EditValue = "";
            this.lueCurrency.KeyValue = "";
            this.lueCurrency.LastSelectRows = null;
            this.lueCurrency.Location = new System.Drawing.Point(228, 37);
            this.lueCurrency.Name = "lueCurrency";
            this.lueCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCurrency.Properties.CodeTableName = "bs_codedict_Currency";
            this.lueCurrency.ReadOnly = false;
            this.lueCurrency.RemoteFilters = null;
            this.lueCurrency.Size = new System.Drawing.Size(55, 21);
            this.lueCurrency.TabIndex = 4;
            this.lueCurrency.TextValue = "";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 42);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 12);
            this.label9.TabIndex = 25;
            this.label9.Text = "总金额/币别";
            // 
            // spnAmount
            // 
            this.spnAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnAmount.Location = new System.Drawing.Point(100, 37);
            this.spnAmount.Name = "spnAmount";
            this.spnAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnAmount.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnAmount.Properties.EditFormat.FormatString = "0.###";
            this.spnAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnAmount.Properties.ReadOnly = true;
            this.spnAmount.Size = new System.Drawing.Size(128, 21);
            this.spnAmount.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 14;
            this.label4.Text = "签约日期";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(295, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "交货日期/船期";
            // 
            // gpbCust
            // 
            this.gpbCust.Controls.Add(this.txtSupplierAddress);
            this.gpbCust.Controls.Add(this.txtSupplierFax);
            this.gpbCust.Controls.Add(this.txtSupplierZip);
            this.gpbCust.Controls.Add(this.txtSupplierEmail);
            this.gpbCust.Controls.Add(this.txtSupplierTel);
            this.gpbCust.Controls.Add(this.txtSupplierCorporation);
            this.gpbCust.Controls.Add(this.txtbuildusertel);
            this.gpbCust.Controls.Add(this.label35);
            this.gpbCust.Controls.Add(this.txtbuildusercode);
            this.gpbCust.Controls.Add(this.label33);
            this.gpbCust.Controls.Add(this.btnSelectSuNo);
            this.gpbCust.Controls.Add(this.txtSupplierId);
            this.gpbCust.Controls.Add(this.label5);
            this.gpbCust.Controls.Add(this.label44);
            this.gpbCust.Controls.Add(this.label13);
            this.gpbCust.Controls.Add(this.label18);
            this.gpbCust.Controls.Add(this.label16);
            this.gpbCust.Controls.Add(this.label15);
            this.gpbCust.Controls.Add(this.label14);
            this.gpbCust.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbCust.Location = new System.Drawing.Point(0, 0);
            this.gpbCust.Name = "gpbCust";
            this.gpbCust.Size = new System.Drawing.Size(884, 101);
            this.gpbCust.TabIndex = 0;
            this.gpbCust.TabStop = false;
            this.gpbCust.Text = "供应商信息";
            // 
            // txtSupplierAddress
            // 
            this.txtSupplierAddress.Location = new System.Drawing.Point(681, 73);
            this.txtSupplierAddress.Name = "txtSupplierAddress";
            this.txtSupplierAddress.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSupplierAddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtSupplierAddress.Properties.ReadOnly = true;
            this.txtSupplierAddress.Properties.RegexExpress = null;
            this.txtSupplierAddress.RegexExpress = null;
            this.txtSupplierAddress.Size = new System.Drawing.Size(168, 21);
            this.txtSupplierAddress.TabIndex = 94;
            // 
            // txtSupplierFax
            // 
            this.txtSupplierFax.Location = new System.Drawing.Point(401, 73);
            this.txtSupplierFax.Name = "txtSupplierFax";
            this.txtSupplierFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSupplierFax.Properties.Appearance.Options.UseBackColor = true;
            this.txtSupplierFax.Properties.ReadOnly = true;
            this.txtSupplierFax.Properties.RegexExpress = null;
            this.txtSupplierFax.RegexExpress = null;
            this.txtSupplierFax.Size = new System.Drawing.Size(182, 21);
            this.txtSupplierFax.TabIndex = 93;
            // 
            // txtSupplierZip
            // 
            this.txtSupplierZip.Location = new System.Drawing.Point(100, 73);
            this.txtSupplierZip.Name = "txtSupplierZip";
            this.txtSupplierZip.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSupplierZip.Properties.Appearance.Options.UseBackColor = true;
            this.txtSupplierZip.Properties.ReadOnly = true;
            this.txtSupplierZip.Properties.RegexExpress = null;
            this.txtSupplierZip.RegexExpress = null;
            this.txtSupplierZip.Size = new System.Drawing.Size(182, 21);
            this.txtSupplierZip.TabIndex = 92;
            // 
            // txtSupplierEmail
            // 
            this.txtSupplierEmail.Location = new System.Drawing.Point(682, 46);
            this.txtSupplierEmail.Name = "txtSupplierEmail";
            this.txtSupplierEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSupplierEmail.Properties.Appearance.Options.UseBackColor = true;
            this.txtSupplierEmail.Properties.ReadOnly = true;
            this.txtSupplierEmail.Properties.RegexExpress = null;
            this.txtSupplierEmail.RegexExpress = null;
            this.txtSupplierEmail.Size = new System.Drawing.Size(168, 21);
            this.txtSupplierEmail.TabIndex = 91;
            // 
            // txtSupplierTel
            // 
            this.txtSupplierTel.Location = new System.Drawing.Point(401, 47);
            this.txtSupplierTel.Name = "txtSupplierTel";
            this.txtSupplierTel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSupplierTel.Properties.Appearance.Options.UseBackColor = true;
            this.txtSupplierTel.Properties.ReadOnly = true;
            this.txtSupplierTel.Properties.RegexExpress = null;
            this.txtSupplierTel.RegexExpress = null;
            this.txtSupplierTel.Size = new System.Drawing.Size(182, 21);
            this.txtSupplierTel.TabIndex = 90;
            // 
            // txtSupplierCorporation
            // 
            this.txtSupplierCorporation.Location = new System.Drawing.Point(100, 46);
            this.txtSupplierCorporation.Name = "txtSupplierCorporation";
            this.txtSupplierCorporation.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSupplierCorporation.Properties.Appearance.Options.UseBackColor = true;
            this.txtSupplierCorporation.Properties.ReadOnly = true;
            this.txtSupplierCorporation.Properties.RegexExpress = null;
            this.txtSupplierCorporation.RegexExpress = null;
            this.txtSupplierCorporation.Size = new System.Drawing.Size(182, 21);
            this.txtSupplierCorporation.TabIndex = 89;
            // 
            // txtbuildusertel
            // 
            this.txtbuildusertel.Location = new System.Drawing.Point(681, 18);
            this.txtbuildusertel.Name = "txtbuildusertel";
            this.txtbuildusertel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtbuildusertel.Properties.Appearance.Options.UseBackColor = true;
            this.txtbuildusertel.Properties.ReadOnly = true;
            this.txtbuildusertel.Properties.RegexExpress = null;
            this.txtbuildusertel.RegexExpress = null;
            this.txtbuildusertel.Size = new System.Drawing.Size(168, 21);
            this.txtbuildusertel.TabIndex = 88;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(592, 22);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(89, 12);
            this.label35.TabIndex = 87;
            this.label35.Text = "生产负责人手机";
            // 
            // txtbuildusercode
            // 
            this.txtbuildusercode.Location = new System.Drawing.Point(401, 18);
            this.txtbuildusercode.Name = "txtbuildusercode";
            this.txtbuildusercode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtbuildusercode.Properties.Appearance.Options.UseBackColor = true;
            this.txtbuildusercode.Properties.ReadOnly = true;
            this.txtbuildusercode.Properties.RegexExpress = null;
            this.txtbuildusercode.RegexExpress = null;
            this.txtbuildusercode.Size = new System.Drawing.Size(182, 21);
            this.txtbuildusercode.TabIndex = 85;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(295, 21);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(65, 12);
            this.label33.TabIndex = 84;
            this.label33.Text = "生产负责人";
            // 
            // btnSelectSuNo
            // 
            this.btnSelectSuNo.Location = new System.Drawing.Point(265, 16);
            this.btnSelectSuNo.Name = "btnSelectSuNo";
            this.btnSelectSuNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSelectSuNo.Size = new System.Drawing.Size(20, 21);
            this.btnSelectSuNo.TabIndex = 82;
            // 
            // txtSupplierId
            // 
            this.txtSupplierId.Location = new System.Drawing.Point(100, 16);
            this.txtSupplierId.Name = "txtSupplierId";
            this.txtSupplierId.Properties.ReadOnly = true;
            this.txtSupplierId.Properties.RegexExpress = null;
            this.txtSupplierId.RegexExpress = null;
            this.txtSupplierId.Size = new System.Drawing.Size(165, 21);
            this.txtSupplierId.TabIndex = 81;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 64;
            this.label5.Text = "联系人";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(592, 78);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(29, 12);
            this.label44.TabIndex = 62;
            this.label44.Text = "地址";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(15, 79);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 60;
            this.label13.Text = "邮编";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(592, 51);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 25;
            this.label18.Text = "电子邮箱";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(295, 79);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 12);
            this.label16.TabIndex = 23;
            this.label16.Text = "传真";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(295, 52);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 12);
            this.label15.TabIndex = 21;
            this.label15.Text = "电话";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(15, 21);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 18;
            this.label14.Text = "供应商";
            // 
            // tbpSku
            // 
            this.tbpSku.Controls.Add(this.groupBox2);
            this.tbpSku.Controls.Add(this.collapsibleSplitter1);
            this.tbpSku.Controls.Add(this.groupBox1);
            this.tbpSku.Name = "tbpSku";
            this.tbpSku.Size = new System.Drawing.Size(884, 503);
            this.tbpSku.Text = "产品";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.grdSkuList);
            this.groupBox2.Controls.Add(this.cToolStrip2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 247);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(884, 256);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "采购清单";
            // 
            // grdSkuList
            // 
            this.grdSkuList.ContextMenuStrip = this.cmsMenu;
            this.grdSkuList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSkuList.EmbeddedNavigator.Name = "";
            this.grdSkuList.FormsUseDefaultLookAndFeel = false;
            this.grdSkuList.Location = new System.Drawing.Point(3, 42);
            this.grdSkuList.MainView = this.grvSkuList;
            this.grdSkuList.Name = "grdSkuList";
            this.grdSkuList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoExEdit1,
            this.cRepositoryItemMemoryEdit1,
            this.cRepositoryItemMemoryEdit2,
            this.cRepositoryItemMemoryEdit3,
            this.repositoryItemMemoEdit2,
            this.repositoryItemSpinEdit3,
            this.cRepositoryItemLookUpEdital,
            this.cRepositoryItemLookUpEdit1,
            this.cRepositoryItemLookUpEdit2,
            this.cRepositoryItemLookUpEdit3,
            this.cRepositoryItemLookUpEdit4,
            this.cRepositoryItemLookUpEdit5,
            this.imgSku,
            this.cRepositoryItemMemoryEdit4,
            this.cRepositoryItemLookUpEdit7,
            this.repositoryItemSpinEdit5,
            this.cspnPrice1,
            this.cspnAmount1,
            this.cspnValue1,
            this.cRepositoryItemSpinEdit1,
            this.btnSubjoinAmount});
            this.grdSkuList.Size = new System.Drawing.Size(878, 211);
            this.grdSkuList.TabIndex = 9;
            this.grdSkuList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSkuList});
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
            this.mnuChangeHei.ToolTipText = "您可以按住Shift选择多行或按住Ctrl选择您需要的行,\r\n然后在您所需要批量变更的列点击批量变更当前列.(注\r\n意:批量" +
                "变更以您选择的第一行为基准改变其他行的数据)";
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
            this.gridColumn1,
            this.gridColumn38,
            this.gridColumn47,
            this.colItem,
            this.gridColumn22,
            this.colMaterialsEn,
            this.gridColumn2,
            this.gridColumn3,
            this.colskunameen,
            this.colLengthUom,
            this.colLength,
            this.gridColumn18,
            this.gridColumn17,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn53,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn40,
            this.gridColumn41,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn65,
            this.gridColumn66,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn39,
            this.colOrigin,
            this.gridColumn12,
            this.gridColumn23,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn42,
            this.gridColumn45,
            this.gridColumn34,
            this.gridColumn46,
            this.gridColumn36,
            this.gridColumn37,
            this.gridColumn64,
            this.gridColumn67,
            this.gridColumn43,
            this.gridColumn44,
            this.gridColumn35,
            this.gridColumn49,
            this.gridColumn50,
            this.gridColumn51,
            this.gridColumn52,
            this.gridColumn69,
            this.gridColumn68,
            this.gridColumn57,
            this.gridColumn61,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn58,
            this.gridColumn62,
            this.gridColumn15,
            this.gridColumn54,
            this.gridColumn59,
            this.gridColumn63,
            this.gridColumn55,
            this.gridColumn56,
            this.gridColumn60,
            this.colskulogo,
            this.gridColumn71,
            this.colpcprice,
            this.gridColumn70,
            this.colpcpricesum,
            this.colotherspec,
            this.colmoreuom,
            this.colcaiprice,
            this.colvolumeprice,
            this.colsubjoinamount,
            this.collengths,
            this.colwidths,
            this.colheights,
            this.collengthunit,
            this.colheightunit,
            this.coladdheightedge,
            this.gridColumn19});
            this.grvSkuList.GridControl = this.grdSkuList;
            this.grvSkuList.Name = "grvSkuList";
            this.grvSkuList.OptionsLayout.LayoutVersion = "18";
            this.grvSkuList.OptionsNavigation.AutoFocusNewRow = true;
            this.grvSkuList.OptionsSelection.MultiSelect = true;
            this.grvSkuList.OptionsView.ColumnAutoWidth = false;
            this.grvSkuList.OptionsView.RowAutoHeight = true;
            this.grvSkuList.OptionsView.ShowFooter = true;
            this.grvSkuList.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "序号";
            this.gridColumn1.ColumnEdit = this.cspnValue1;
            this.gridColumn1.FieldName = "sku_index";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 46;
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
            // gridColumn38
            // 
            this.gridColumn38.Caption = "唛头";
            this.gridColumn38.FieldName = "project_title";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn38.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn38.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "图纸号";
            this.gridColumn47.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.gridColumn47.FieldName = "picture_num";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn47.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn47.OptionsFilter.AllowFilter = false;
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 3;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // colItem
            // 
            this.colItem.Caption = "编号";
            this.colItem.FieldName = "item";
            this.colItem.Name = "colItem";
            this.colItem.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colItem.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colItem.OptionsFilter.AllowFilter = false;
            this.colItem.Visible = true;
            this.colItem.VisibleIndex = 2;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "project_id";
            this.gridColumn22.FieldName = "project_id";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn22.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn22.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn22.OptionsFilter.AllowFilter = false;
            // 
            // colMaterialsEn
            // 
            this.colMaterialsEn.Caption = "客户石种";
            this.colMaterialsEn.FieldName = "materials_en";
            this.colMaterialsEn.Name = "colMaterialsEn";
            this.colMaterialsEn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colMaterialsEn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMaterialsEn.OptionsFilter.AllowFilter = false;
            this.colMaterialsEn.Visible = true;
            this.colMaterialsEn.VisibleIndex = 4;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "石种";
            this.gridColumn2.ColumnEdit = this.cRepositoryItemMemoryEdit1;
            this.gridColumn2.FieldName = "materials";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 90;
            // 
            // cRepositoryItemMemoryEdit1
            // 
            this.cRepositoryItemMemoryEdit1.AutoHeight = false;
            this.cRepositoryItemMemoryEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemMemoryEdit1.MemoryType = "Materials";
            this.cRepositoryItemMemoryEdit1.Name = "cRepositoryItemMemoryEdit1";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "中文品名";
            this.gridColumn3.ColumnEdit = this.cRepositoryItemMemoryEdit2;
            this.gridColumn3.FieldName = "sku_name_cn";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn3.OptionsFilter.AllowFilter = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 5;
            this.gridColumn3.Width = 90;
            // 
            // cRepositoryItemMemoryEdit2
            // 
            this.cRepositoryItemMemoryEdit2.AutoHeight = false;
            this.cRepositoryItemMemoryEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemMemoryEdit2.MemoryType = "SkuName";
            this.cRepositoryItemMemoryEdit2.MultiLine = true;
            this.cRepositoryItemMemoryEdit2.Name = "cRepositoryItemMemoryEdit2";
            // 
            // colskunameen
            // 
            this.colskunameen.Caption = "英文品名";
            this.colskunameen.ColumnEdit = this.cRepositoryItemMemoryEdit4;
            this.colskunameen.FieldName = "sku_name_en";
            this.colskunameen.Name = "colskunameen";
            this.colskunameen.Visible = true;
            this.colskunameen.VisibleIndex = 6;
            // 
            // cRepositoryItemMemoryEdit4
            // 
            this.cRepositoryItemMemoryEdit4.AutoHeight = false;
            this.cRepositoryItemMemoryEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemMemoryEdit4.MemoryType = "SkuNameEn";
        }
    }
}
