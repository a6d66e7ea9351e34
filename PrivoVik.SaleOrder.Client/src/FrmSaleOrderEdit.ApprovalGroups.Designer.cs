namespace PrivoVik.SaleOrder.Client
{
    public partial class FrmSaleOrderEdit : PrivoVik.Client.Common.Client.frmBase
    {
        private void InitializeComponentPart5()
        {
            this.lueOceanFreightCurrency.Properties.CodeTableName = "bs_codedict_Currency";
            this.lueOceanFreightCurrency.Properties.ReadOnly = true;
            this.lueOceanFreightCurrency.ReadOnly = true;
            this.lueOceanFreightCurrency.RemoteFilters = null;
            this.lueOceanFreightCurrency.Size = new System.Drawing.Size(47, 21);
            this.lueOceanFreightCurrency.TabIndex = 14;
            this.lueOceanFreightCurrency.TextValue = "";
            // 
            // spnFreight
            // 
            this.spnFreight.Digits = 0;
            this.spnFreight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnFreight.Location = new System.Drawing.Point(180, 39);
            this.spnFreight.Name = "spnFreight";
            this.spnFreight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnFreight.Properties.Digits = 0;
            this.spnFreight.Properties.DisplayFormat.FormatString = "0.##";
            this.spnFreight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnFreight.Properties.EditFormat.FormatString = "#.##";
            this.spnFreight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnFreight.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.spnFreight.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spnFreight.Properties.ReadOnly = true;
            this.spnFreight.Size = new System.Drawing.Size(139, 21);
            this.spnFreight.TabIndex = 13;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(94, 43);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(89, 12);
            this.label76.TabIndex = 12;
            this.label76.Text = "报给客户海运费";
            // 
            // txtViceManagerConfirmContent
            // 
            this.txtViceManagerConfirmContent.Location = new System.Drawing.Point(471, 36);
            this.txtViceManagerConfirmContent.Name = "txtViceManagerConfirmContent";
            this.txtViceManagerConfirmContent.Properties.ReadOnly = true;
            this.txtViceManagerConfirmContent.Size = new System.Drawing.Size(379, 95);
            this.txtViceManagerConfirmContent.TabIndex = 6;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(381, 44);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(29, 12);
            this.label57.TabIndex = 5;
            this.label57.Text = "内容";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(381, 17);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(29, 12);
            this.label58.TabIndex = 4;
            this.label58.Text = "时间";
            // 
            // dteViceManagerConfirm
            // 
            this.dteViceManagerConfirm.CustomFormat = "MM/dd/yy";
            this.dteViceManagerConfirm.DateValue = new System.DateTime(2009, 1, 9, 0, 0, 0, 0);
            this.dteViceManagerConfirm.EditValue = "____-__-__";
            this.dteViceManagerConfirm.Format = PrivoVik.Client.Controls.EDateTimeFormat.YMD;
            this.dteViceManagerConfirm.IsNull = true;
            this.dteViceManagerConfirm.Location = new System.Drawing.Point(471, 12);
            this.dteViceManagerConfirm.Name = "dteViceManagerConfirm";
            this.dteViceManagerConfirm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteViceManagerConfirm.Properties.ReadOnly = true;
            this.dteViceManagerConfirm.ReadOnly = true;
            this.dteViceManagerConfirm.Size = new System.Drawing.Size(186, 21);
            this.dteViceManagerConfirm.TabIndex = 3;
            this.dteViceManagerConfirm.Value = null;
            // 
            // txtViceManagerConfirmUser
            // 
            this.txtViceManagerConfirmUser.Location = new System.Drawing.Point(180, 15);
            this.txtViceManagerConfirmUser.Name = "txtViceManagerConfirmUser";
            this.txtViceManagerConfirmUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtViceManagerConfirmUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtViceManagerConfirmUser.Properties.ReadOnly = true;
            this.txtViceManagerConfirmUser.Properties.RegexExpress = null;
            this.txtViceManagerConfirmUser.RegexExpress = null;
            this.txtViceManagerConfirmUser.Size = new System.Drawing.Size(186, 21);
            this.txtViceManagerConfirmUser.TabIndex = 1;
            // 
            // chkViceManagerConfirm
            // 
            this.chkViceManagerConfirm.Location = new System.Drawing.Point(9, 16);
            this.chkViceManagerConfirm.Name = "chkViceManagerConfirm";
            this.chkViceManagerConfirm.Properties.Caption = "审核";
            this.chkViceManagerConfirm.Properties.ReadOnly = true;
            this.chkViceManagerConfirm.Properties.ValueChecked = "T";
            this.chkViceManagerConfirm.Properties.ValueUnchecked = "F";
            this.chkViceManagerConfirm.Size = new System.Drawing.Size(75, 19);
            this.chkViceManagerConfirm.TabIndex = 2;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(97, 17);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(53, 12);
            this.label59.TabIndex = 0;
            this.label59.Text = "副总经理";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtPurchaserMgrConfirmContent);
            this.groupBox3.Controls.Add(this.label54);
            this.groupBox3.Controls.Add(this.label55);
            this.groupBox3.Controls.Add(this.dtePurchaserMgrConfirm);
            this.groupBox3.Controls.Add(this.txtPurchaserMgrConfirmUser);
            this.groupBox3.Controls.Add(this.chkPurchaserMgrConfirm);
            this.groupBox3.Controls.Add(this.label56);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox3.Location = new System.Drawing.Point(0, 491);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(883, 9);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "采购部主管";
            this.groupBox3.Visible = false;
            // 
            // txtPurchaserMgrConfirmContent
            // 
            this.txtPurchaserMgrConfirmContent.Location = new System.Drawing.Point(180, 43);
            this.txtPurchaserMgrConfirmContent.Name = "txtPurchaserMgrConfirmContent";
            this.txtPurchaserMgrConfirmContent.Properties.ReadOnly = true;
            this.txtPurchaserMgrConfirmContent.Size = new System.Drawing.Size(670, 40);
            this.txtPurchaserMgrConfirmContent.TabIndex = 6;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(97, 48);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(29, 12);
            this.label54.TabIndex = 5;
            this.label54.Text = "内容";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(381, 18);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(29, 12);
            this.label55.TabIndex = 4;
            this.label55.Text = "时间";
            // 
            // dtePurchaserMgrConfirm
            // 
            this.dtePurchaserMgrConfirm.CustomFormat = "MM/dd/yy";
            this.dtePurchaserMgrConfirm.DateValue = new System.DateTime(2009, 1, 9, 0, 0, 0, 0);
            this.dtePurchaserMgrConfirm.EditValue = "____-__-__";
            this.dtePurchaserMgrConfirm.Format = PrivoVik.Client.Controls.EDateTimeFormat.YMD;
            this.dtePurchaserMgrConfirm.IsNull = true;
            this.dtePurchaserMgrConfirm.Location = new System.Drawing.Point(464, 13);
            this.dtePurchaserMgrConfirm.Name = "dtePurchaserMgrConfirm";
            this.dtePurchaserMgrConfirm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dtePurchaserMgrConfirm.Properties.ReadOnly = true;
            this.dtePurchaserMgrConfirm.ReadOnly = true;
            this.dtePurchaserMgrConfirm.Size = new System.Drawing.Size(186, 21);
            this.dtePurchaserMgrConfirm.TabIndex = 3;
            this.dtePurchaserMgrConfirm.Value = null;
            // 
            // txtPurchaserMgrConfirmUser
            // 
            this.txtPurchaserMgrConfirmUser.Location = new System.Drawing.Point(180, 13);
            this.txtPurchaserMgrConfirmUser.Name = "txtPurchaserMgrConfirmUser";
            this.txtPurchaserMgrConfirmUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPurchaserMgrConfirmUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtPurchaserMgrConfirmUser.Properties.ReadOnly = true;
            this.txtPurchaserMgrConfirmUser.Properties.RegexExpress = null;
            this.txtPurchaserMgrConfirmUser.RegexExpress = null;
            this.txtPurchaserMgrConfirmUser.Size = new System.Drawing.Size(186, 21);
            this.txtPurchaserMgrConfirmUser.TabIndex = 1;
            // 
            // chkPurchaserMgrConfirm
            // 
            this.chkPurchaserMgrConfirm.Location = new System.Drawing.Point(9, 15);
            this.chkPurchaserMgrConfirm.Name = "chkPurchaserMgrConfirm";
            this.chkPurchaserMgrConfirm.Properties.Caption = "审核";
            this.chkPurchaserMgrConfirm.Properties.ReadOnly = true;
            this.chkPurchaserMgrConfirm.Properties.ValueChecked = "T";
            this.chkPurchaserMgrConfirm.Properties.ValueUnchecked = "F";
            this.chkPurchaserMgrConfirm.Size = new System.Drawing.Size(75, 19);
            this.chkPurchaserMgrConfirm.TabIndex = 2;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(95, 20);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(65, 12);
            this.label56.TabIndex = 0;
            this.label56.Text = "采购部主管";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.luePurchaserRemind);
            this.groupBox2.Controls.Add(this.label115);
            this.groupBox2.Controls.Add(this.spnCanSendDays);
            this.groupBox2.Controls.Add(this.label37);
            this.groupBox2.Controls.Add(this.spnProduceDays);
            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Controls.Add(this.txtPurchaserConfirmContent);
            this.groupBox2.Controls.Add(this.label51);
            this.groupBox2.Controls.Add(this.label52);
            this.groupBox2.Controls.Add(this.dtePurchaseConfirm);
            this.groupBox2.Controls.Add(this.txtPurchaserConfirmUser);
            this.groupBox2.Controls.Add(this.chkPurchaserConfirm);
            this.groupBox2.Controls.Add(this.label53);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 139);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(883, 90);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "采购员";
            // 
            // luePurchaserRemind
            // 
            this.luePurchaserRemind.CodeTableName = "bs_user";
            this.luePurchaserRemind.EditValue = "";
            this.luePurchaserRemind.KeyValue = "";
            this.luePurchaserRemind.LastSelectRows = null;
            this.luePurchaserRemind.Location = new System.Drawing.Point(729, 18);
            this.luePurchaserRemind.MultiSelect = true;
            this.luePurchaserRemind.Name = "luePurchaserRemind";
            this.luePurchaserRemind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.luePurchaserRemind.Properties.CodeTableName = "bs_user";
            this.luePurchaserRemind.Properties.MultiSelect = true;
            this.luePurchaserRemind.Properties.ReadOnly = true;
            this.luePurchaserRemind.ReadOnly = true;
            this.luePurchaserRemind.RemoteFilters = null;
            this.luePurchaserRemind.Size = new System.Drawing.Size(121, 21);
            this.luePurchaserRemind.TabIndex = 129;
            this.luePurchaserRemind.TextValue = "";
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(659, 21);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(65, 12);
            this.label115.TabIndex = 128;
            this.label115.Text = "指定提醒人";
            // 
            // spnCanSendDays
            // 
            this.spnCanSendDays.Digits = 0;
            this.spnCanSendDays.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnCanSendDays.Location = new System.Drawing.Point(180, 63);
            this.spnCanSendDays.Name = "spnCanSendDays";
            this.spnCanSendDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnCanSendDays.Properties.Digits = 0;
            this.spnCanSendDays.Properties.DisplayFormat.FormatString = "#,##0天";
            this.spnCanSendDays.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnCanSendDays.Properties.EditFormat.FormatString = "0天";
            this.spnCanSendDays.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnCanSendDays.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.spnCanSendDays.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spnCanSendDays.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.spnCanSendDays.Properties.ReadOnly = true;
            this.spnCanSendDays.Size = new System.Drawing.Size(186, 21);
            this.spnCanSendDays.TabIndex = 29;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(97, 68);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(53, 12);
            this.label37.TabIndex = 30;
            this.label37.Text = "出货日期";
            // 
            // spnProduceDays
            // 
            this.spnProduceDays.Digits = 0;
            this.spnProduceDays.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnProduceDays.Location = new System.Drawing.Point(180, 39);
            this.spnProduceDays.Name = "spnProduceDays";
            this.spnProduceDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnProduceDays.Properties.Digits = 0;
            this.spnProduceDays.Properties.DisplayFormat.FormatString = "#,##0天";
            this.spnProduceDays.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnProduceDays.Properties.EditFormat.FormatString = "0天";
            this.spnProduceDays.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnProduceDays.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.spnProduceDays.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spnProduceDays.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.spnProduceDays.Properties.ReadOnly = true;
            this.spnProduceDays.Size = new System.Drawing.Size(186, 21);
            this.spnProduceDays.TabIndex = 27;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(97, 44);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(53, 12);
            this.label38.TabIndex = 28;
            this.label38.Text = "生产时间";
            // 
            // txtPurchaserConfirmContent
            // 
            this.txtPurchaserConfirmContent.Location = new System.Drawing.Point(471, 43);
            this.txtPurchaserConfirmContent.Name = "txtPurchaserConfirmContent";
            this.txtPurchaserConfirmContent.Properties.ReadOnly = true;
            this.txtPurchaserConfirmContent.Size = new System.Drawing.Size(381, 40);
            this.txtPurchaserConfirmContent.TabIndex = 6;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(381, 48);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(29, 12);
            this.label51.TabIndex = 5;
            this.label51.Text = "内容";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(381, 21);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(29, 12);
            this.label52.TabIndex = 4;
            this.label52.Text = "时间";
            // 
            // dtePurchaseConfirm
            // 
            this.dtePurchaseConfirm.CustomFormat = "MM/dd/yy";
            this.dtePurchaseConfirm.DateValue = new System.DateTime(2009, 1, 9, 0, 0, 0, 0);
            this.dtePurchaseConfirm.EditValue = "____-__-__";
            this.dtePurchaseConfirm.Format = PrivoVik.Client.Controls.EDateTimeFormat.YMD;
            this.dtePurchaseConfirm.IsNull = true;
            this.dtePurchaseConfirm.Location = new System.Drawing.Point(471, 16);
            this.dtePurchaseConfirm.Name = "dtePurchaseConfirm";
            this.dtePurchaseConfirm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dtePurchaseConfirm.Properties.ReadOnly = true;
            this.dtePurchaseConfirm.ReadOnly = true;
            this.dtePurchaseConfirm.Size = new System.Drawing.Size(186, 21);
            this.dtePurchaseConfirm.TabIndex = 3;
            this.dtePurchaseConfirm.Value = null;
            // 
            // txtPurchaserConfirmUser
            // 
            this.txtPurchaserConfirmUser.Location = new System.Drawing.Point(180, 16);
            this.txtPurchaserConfirmUser.Name = "txtPurchaserConfirmUser";
            this.txtPurchaserConfirmUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPurchaserConfirmUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtPurchaserConfirmUser.Properties.ReadOnly = true;
            this.txtPurchaserConfirmUser.Properties.RegexExpress = null;
            this.txtPurchaserConfirmUser.RegexExpress = null;
            this.txtPurchaserConfirmUser.Size = new System.Drawing.Size(186, 21);
            this.txtPurchaserConfirmUser.TabIndex = 1;
            // 
            // chkPurchaserConfirm
            // 
            this.chkPurchaserConfirm.Location = new System.Drawing.Point(9, 16);
            this.chkPurchaserConfirm.Name = "chkPurchaserConfirm";
            this.chkPurchaserConfirm.Properties.Caption = "审核";
            this.chkPurchaserConfirm.Properties.ReadOnly = true;
            this.chkPurchaserConfirm.Properties.ValueChecked = "T";
            this.chkPurchaserConfirm.Properties.ValueUnchecked = "F";
            this.chkPurchaserConfirm.Size = new System.Drawing.Size(75, 19);
            this.chkPurchaserConfirm.TabIndex = 2;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(97, 19);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(41, 12);
            this.label53.TabIndex = 0;
            this.label53.Text = "采购员";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lueApplyRemind);
            this.groupBox1.Controls.Add(this.label114);
            this.groupBox1.Controls.Add(this.mmtContainerInfo);
            this.groupBox1.Controls.Add(this.label46);
            this.groupBox1.Controls.Add(this.spnTotalWeight);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.spnTotalArea);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.txtProduceSay);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.txtApplyConfirmContent);
            this.groupBox1.Controls.Add(this.label50);
            this.groupBox1.Controls.Add(this.label49);
            this.groupBox1.Controls.Add(this.dteApplyConfirm);
            this.groupBox1.Controls.Add(this.txtApplyConfirmUser);
            this.groupBox1.Controls.Add(this.chkApplyConfirm);
            this.groupBox1.Controls.Add(this.label48);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(883, 139);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "业务部";
            // 
            // lueApplyRemind
            // 
            this.lueApplyRemind.CodeTableName = "bs_user";
            this.lueApplyRemind.EditValue = "";
            this.lueApplyRemind.KeyValue = "";
            this.lueApplyRemind.LastSelectRows = null;
            this.lueApplyRemind.Location = new System.Drawing.Point(731, 16);
            this.lueApplyRemind.MultiSelect = true;
            this.lueApplyRemind.Name = "lueApplyRemind";
            this.lueApplyRemind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.lueApplyRemind.Properties.CodeTableName = "bs_user";
            this.lueApplyRemind.Properties.MultiSelect = true;
            this.lueApplyRemind.Properties.ReadOnly = true;
            this.lueApplyRemind.ReadOnly = true;
            this.lueApplyRemind.RemoteFilters = null;
            this.lueApplyRemind.Size = new System.Drawing.Size(121, 21);
            this.lueApplyRemind.TabIndex = 127;
            this.lueApplyRemind.TextValue = "";
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(661, 19);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(65, 12);
            this.label114.TabIndex = 126;
            this.label114.Text = "指定提醒人";
            // 
            // mmtContainerInfo
            // 
            this.mmtContainerInfo.Location = new System.Drawing.Point(180, 112);
            this.mmtContainerInfo.MultiSelected = false;
            this.mmtContainerInfo.Name = "mmtContainerInfo";
            this.mmtContainerInfo.Properties.AutoHeight = false;
            this.mmtContainerInfo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OpenText, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.mmtContainerInfo.Properties.MemoryType = "ContainerInfo";
            this.mmtContainerInfo.Properties.ReadOnly = true;
            this.mmtContainerInfo.Size = new System.Drawing.Size(186, 21);
            this.mmtContainerInfo.TabIndex = 60;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(97, 121);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(65, 12);
            this.label46.TabIndex = 61;
            this.label46.Text = "集装箱信息";
            // 
            // spnTotalWeight
            // 
            this.spnTotalWeight.Digits = 0;
            this.spnTotalWeight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnTotalWeight.Location = new System.Drawing.Point(180, 89);
            this.spnTotalWeight.Name = "spnTotalWeight";
            this.spnTotalWeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnTotalWeight.Properties.Digits = 0;
            this.spnTotalWeight.Properties.DisplayFormat.FormatString = "#,##0.###T";
            this.spnTotalWeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnTotalWeight.Properties.EditFormat.FormatString = "0.###T";
            this.spnTotalWeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnTotalWeight.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.spnTotalWeight.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spnTotalWeight.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.spnTotalWeight.Properties.ReadOnly = true;
            this.spnTotalWeight.Size = new System.Drawing.Size(186, 21);
            this.spnTotalWeight.TabIndex = 25;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(97, 94);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(41, 12);
            this.label36.TabIndex = 26;
            this.label36.Text = "总重量";
            // 
            // spnTotalArea
            // 
            this.spnTotalArea.Digits = 0;
            this.spnTotalArea.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnTotalArea.Location = new System.Drawing.Point(180, 65);
            this.spnTotalArea.Name = "spnTotalArea";
            this.spnTotalArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnTotalArea.Properties.Digits = 0;
            this.spnTotalArea.Properties.DisplayFormat.FormatString = "#,##0.###M2";
            this.spnTotalArea.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnTotalArea.Properties.EditFormat.FormatString = "0.###";
            this.spnTotalArea.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnTotalArea.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.spnTotalArea.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spnTotalArea.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.spnTotalArea.Properties.ReadOnly = true;
            this.spnTotalArea.Size = new System.Drawing.Size(186, 21);
            this.spnTotalArea.TabIndex = 23;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(97, 70);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(53, 12);
            this.label32.TabIndex = 24;
            this.label32.Text = "总平方数";
            // 
            // txtProduceSay
            // 
            this.txtProduceSay.Location = new System.Drawing.Point(180, 41);
            this.txtProduceSay.Name = "txtProduceSay";
            this.txtProduceSay.Properties.ReadOnly = true;
            this.txtProduceSay.Size = new System.Drawing.Size(670, 21);
            this.txtProduceSay.TabIndex = 8;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(97, 43);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(53, 12);
            this.label28.TabIndex = 7;
            this.label28.Text = "产品描述";
            // 
            // txtApplyConfirmContent
            // 
            this.txtApplyConfirmContent.Location = new System.Drawing.Point(471, 66);
            this.txtApplyConfirmContent.Name = "txtApplyConfirmContent";
            this.txtApplyConfirmContent.Properties.ReadOnly = true;
            this.txtApplyConfirmContent.Size = new System.Drawing.Size(381, 67);
            this.txtApplyConfirmContent.TabIndex = 6;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(381, 74);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(29, 12);
            this.label50.TabIndex = 5;
            this.label50.Text = "备注";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(381, 19);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(29, 12);
            this.label49.TabIndex = 4;
            this.label49.Text = "时间";
            // 
            // dteApplyConfirm
            // 
            this.dteApplyConfirm.CustomFormat = "MM/dd/yy";
            this.dteApplyConfirm.DateValue = new System.DateTime(2009, 1, 9, 0, 0, 0, 0);
            this.dteApplyConfirm.EditValue = "____-__-__";
            this.dteApplyConfirm.Format = PrivoVik.Client.Controls.EDateTimeFormat.YMD;
            this.dteApplyConfirm.IsNull = true;
            this.dteApplyConfirm.Location = new System.Drawing.Point(471, 15);
            this.dteApplyConfirm.Name = "dteApplyConfirm";
            this.dteApplyConfirm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteApplyConfirm.Properties.ReadOnly = true;
            this.dteApplyConfirm.ReadOnly = true;
            this.dteApplyConfirm.Size = new System.Drawing.Size(186, 21);
            this.dteApplyConfirm.TabIndex = 3;
            this.dteApplyConfirm.Value = null;
            // 
            // txtApplyConfirmUser
            // 
            this.txtApplyConfirmUser.Location = new System.Drawing.Point(180, 16);
            this.txtApplyConfirmUser.Name = "txtApplyConfirmUser";
            this.txtApplyConfirmUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtApplyConfirmUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtApplyConfirmUser.Properties.ReadOnly = true;
            this.txtApplyConfirmUser.Properties.RegexExpress = null;
            this.txtApplyConfirmUser.RegexExpress = null;
            this.txtApplyConfirmUser.Size = new System.Drawing.Size(186, 21);
            this.txtApplyConfirmUser.TabIndex = 1;
            // 
            // chkApplyConfirm
            // 
            this.chkApplyConfirm.Location = new System.Drawing.Point(9, 16);
            this.chkApplyConfirm.Name = "chkApplyConfirm";
            this.chkApplyConfirm.Properties.Caption = "提交审批";
            this.chkApplyConfirm.Properties.ReadOnly = true;
            this.chkApplyConfirm.Properties.ValueChecked = "T";
            this.chkApplyConfirm.Properties.ValueUnchecked = "F";
            this.chkApplyConfirm.Size = new System.Drawing.Size(75, 19);
            this.chkApplyConfirm.TabIndex = 2;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(97, 19);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(41, 12);
            this.label48.TabIndex = 0;
            this.label48.Text = "业务员";
            // 
            // tbcCustomerFeedback
            // 
            this.tbcCustomerFeedback.Controls.Add(this.groupBox7);
            this.tbcCustomerFeedback.Controls.Add(this.groupBox9);
            this.tbcCustomerFeedback.Controls.Add(this.groupBox8);
            this.tbcCustomerFeedback.Controls.Add(this.groupBox6);
            this.tbcCustomerFeedback.Name = "tbcCustomerFeedback";
            this.tbcCustomerFeedback.Size = new System.Drawing.Size(883, 500);
            this.tbcCustomerFeedback.Text = "客户反馈";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.lueDealCustIssueRemind);
            this.groupBox7.Controls.Add(this.label121);
            this.groupBox7.Controls.Add(this.label71);
            this.groupBox7.Controls.Add(this.dteDealCustIssue);
            this.groupBox7.Controls.Add(this.txtDealCustIssueUser);
            this.groupBox7.Controls.Add(this.label72);
            this.groupBox7.Controls.Add(this.txtDealCustIssueContent);
            this.groupBox7.Controls.Add(this.label70);
            this.groupBox7.Controls.Add(this.chkDealCustIssue);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox7.Location = new System.Drawing.Point(0, 227);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(883, 273);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "审批客户异议";
            // 
            // lueDealCustIssueRemind
            // 
            this.lueDealCustIssueRemind.CodeTableName = "bs_user";
            this.lueDealCustIssueRemind.EditValue = "";
            this.lueDealCustIssueRemind.KeyValue = "";
            this.lueDealCustIssueRemind.LastSelectRows = null;
            this.lueDealCustIssueRemind.Location = new System.Drawing.Point(751, 12);
            this.lueDealCustIssueRemind.MultiSelect = true;
            this.lueDealCustIssueRemind.Name = "lueDealCustIssueRemind";
            this.lueDealCustIssueRemind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.lueDealCustIssueRemind.Properties.CodeTableName = "bs_user";
            this.lueDealCustIssueRemind.Properties.MultiSelect = true;
            this.lueDealCustIssueRemind.Properties.ReadOnly = true;
            this.lueDealCustIssueRemind.ReadOnly = true;
            this.lueDealCustIssueRemind.RemoteFilters = null;
            this.lueDealCustIssueRemind.Size = new System.Drawing.Size(121, 21);
            this.lueDealCustIssueRemind.TabIndex = 133;
            this.lueDealCustIssueRemind.TextValue = "";
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(680, 17);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(65, 12);
            this.label121.TabIndex = 132;
            this.label121.Text = "指定提醒人";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(403, 17);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(53, 12);
            this.label71.TabIndex = 14;
            this.label71.Text = "审批时间";
            // 
            // dteDealCustIssue
            // 
            this.dteDealCustIssue.CustomFormat = "MM/dd/yy";
            this.dteDealCustIssue.DateValue = new System.DateTime(2009, 1, 9, 0, 0, 0, 0);
            this.dteDealCustIssue.EditValue = "____-__-__";
            this.dteDealCustIssue.Format = PrivoVik.Client.Controls.EDateTimeFormat.YMD;
            this.dteDealCustIssue.IsNull = true;
            this.dteDealCustIssue.Location = new System.Drawing.Point(486, 12);
            this.dteDealCustIssue.Name = "dteDealCustIssue";
            this.dteDealCustIssue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteDealCustIssue.Properties.ReadOnly = true;
            this.dteDealCustIssue.ReadOnly = true;
            this.dteDealCustIssue.Size = new System.Drawing.Size(186, 21);
            this.dteDealCustIssue.TabIndex = 13;
            this.dteDealCustIssue.Value = null;
            // 
            // txtDealCustIssueUser
            // 
            this.txtDealCustIssueUser.Location = new System.Drawing.Point(205, 12);
            this.txtDealCustIssueUser.Name = "txtDealCustIssueUser";
            this.txtDealCustIssueUser.Properties.ReadOnly = true;
            this.txtDealCustIssueUser.Properties.RegexExpress = null;
            this.txtDealCustIssueUser.RegexExpress = null;
            this.txtDealCustIssueUser.Size = new System.Drawing.Size(186, 21);
            this.txtDealCustIssueUser.TabIndex = 12;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(132, 17);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(41, 12);
            this.label72.TabIndex = 11;
            this.label72.Text = "审批人";
            // 
            // txtDealCustIssueContent
            // 
            this.txtDealCustIssueContent.Location = new System.Drawing.Point(205, 39);
            this.txtDealCustIssueContent.Name = "txtDealCustIssueContent";
            this.txtDealCustIssueContent.Properties.ReadOnly = true;
            this.txtDealCustIssueContent.Size = new System.Drawing.Size(467, 78);
            this.txtDealCustIssueContent.TabIndex = 10;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(132, 43);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(53, 12);
            this.label70.TabIndex = 9;
            this.label70.Text = "处理意见";
            // 
            // chkDealCustIssue
            // 
            this.chkDealCustIssue.Location = new System.Drawing.Point(12, 18);
            this.chkDealCustIssue.Name = "chkDealCustIssue";
            this.chkDealCustIssue.Properties.Caption = "已审批客户异议";
            this.chkDealCustIssue.Properties.ReadOnly = true;
            this.chkDealCustIssue.Properties.ValueChecked = "T";
            this.chkDealCustIssue.Properties.ValueUnchecked = "F";
            this.chkDealCustIssue.Size = new System.Drawing.Size(114, 19);
            this.chkDealCustIssue.TabIndex = 0;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.lueCustIssueRemind);
            this.groupBox9.Controls.Add(this.label120);
            this.groupBox9.Controls.Add(this.txtCustIssueContent);
            this.groupBox9.Controls.Add(this.label69);
            this.groupBox9.Controls.Add(this.label67);
            this.groupBox9.Controls.Add(this.dteCustIssue);
            this.groupBox9.Controls.Add(this.txtCustIssueOp);
            this.groupBox9.Controls.Add(this.label68);
            this.groupBox9.Controls.Add(this.chkCustIssue);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox9.Location = new System.Drawing.Point(0, 92);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(883, 135);
            this.groupBox9.TabIndex = 3;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "客户异议";
            // 
            // lueCustIssueRemind
            // 
            this.lueCustIssueRemind.CodeTableName = "bs_user";
            this.lueCustIssueRemind.EditValue = "";
            this.lueCustIssueRemind.KeyValue = "";
            this.lueCustIssueRemind.LastSelectRows = null;
            this.lueCustIssueRemind.Location = new System.Drawing.Point(751, 20);
            this.lueCustIssueRemind.MultiSelect = true;
            this.lueCustIssueRemind.Name = "lueCustIssueRemind";
            this.lueCustIssueRemind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.lueCustIssueRemind.Properties.CodeTableName = "bs_user";
            this.lueCustIssueRemind.Properties.MultiSelect = true;
            this.lueCustIssueRemind.Properties.ReadOnly = true;
            this.lueCustIssueRemind.ReadOnly = true;
            this.lueCustIssueRemind.RemoteFilters = null;
            this.lueCustIssueRemind.Size = new System.Drawing.Size(121, 21);
            this.lueCustIssueRemind.TabIndex = 131;
            this.lueCustIssueRemind.TextValue = "";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(680, 25);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(65, 12);
            this.label120.TabIndex = 130;
            this.label120.Text = "指定提醒人";
            // 
            // txtCustIssueContent
            // 
            this.txtCustIssueContent.Location = new System.Drawing.Point(205, 46);
            this.txtCustIssueContent.Name = "txtCustIssueContent";
            this.txtCustIssueContent.Properties.ReadOnly = true;
            this.txtCustIssueContent.Size = new System.Drawing.Size(467, 78);
            this.txtCustIssueContent.TabIndex = 8;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(134, 50);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(53, 12);
            this.label69.TabIndex = 7;
            this.label69.Text = "异议内容";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(403, 23);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(53, 12);
            this.label67.TabIndex = 6;
            this.label67.Text = "登记时间";
            // 
            // dteCustIssue
            // 
            this.dteCustIssue.CustomFormat = "MM/dd/yy";
            this.dteCustIssue.DateValue = new System.DateTime(2009, 1, 9, 0, 0, 0, 0);
            this.dteCustIssue.EditValue = "____-__-__";
            this.dteCustIssue.Format = PrivoVik.Client.Controls.EDateTimeFormat.YMD;
            this.dteCustIssue.IsNull = true;
            this.dteCustIssue.Location = new System.Drawing.Point(486, 18);
            this.dteCustIssue.Name = "dteCustIssue";
            this.dteCustIssue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteCustIssue.Properties.ReadOnly = true;
            this.dteCustIssue.ReadOnly = true;
            this.dteCustIssue.Size = new System.Drawing.Size(186, 21);
            this.dteCustIssue.TabIndex = 5;
            this.dteCustIssue.Value = null;
            // 
            // txtCustIssueOp
            // 
            this.txtCustIssueOp.Location = new System.Drawing.Point(205, 18);
            this.txtCustIssueOp.Name = "txtCustIssueOp";
            this.txtCustIssueOp.Properties.ReadOnly = true;
            this.txtCustIssueOp.Properties.RegexExpress = null;
            this.txtCustIssueOp.RegexExpress = null;
            this.txtCustIssueOp.Size = new System.Drawing.Size(186, 21);
            this.txtCustIssueOp.TabIndex = 2;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(132, 23);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(41, 12);
            this.label68.TabIndex = 1;
            this.label68.Text = "登记人";
            // 
            // chkCustIssue
            // 
            this.chkCustIssue.Location = new System.Drawing.Point(12, 21);
            this.chkCustIssue.Name = "chkCustIssue";
            this.chkCustIssue.Properties.Caption = "客户提出异议";
            this.chkCustIssue.Properties.ReadOnly = true;
            this.chkCustIssue.Properties.ValueChecked = "T";
            this.chkCustIssue.Properties.ValueUnchecked = "F";
            this.chkCustIssue.Size = new System.Drawing.Size(114, 19);
            this.chkCustIssue.TabIndex = 0;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.lueCustConfirmRemind);
            this.groupBox8.Controls.Add(this.label119);
            this.groupBox8.Controls.Add(this.label65);
            this.groupBox8.Controls.Add(this.dteCustConfirm);
            this.groupBox8.Controls.Add(this.txtCustConfirmOp);
            this.groupBox8.Controls.Add(this.label66);
            this.groupBox8.Controls.Add(this.chkCustConfirm);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox8.Location = new System.Drawing.Point(0, 46);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(883, 46);
            this.groupBox8.TabIndex = 2;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "客户确认";
            // 
            // lueCustConfirmRemind
            // 
            this.lueCustConfirmRemind.CodeTableName = "bs_user";
            this.lueCustConfirmRemind.EditValue = "";
            this.lueCustConfirmRemind.KeyValue = "";
            this.lueCustConfirmRemind.LastSelectRows = null;
            this.lueCustConfirmRemind.Location = new System.Drawing.Point(751, 18);
            this.lueCustConfirmRemind.MultiSelect = true;
            this.lueCustConfirmRemind.Name = "lueCustConfirmRemind";
            this.lueCustConfirmRemind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.lueCustConfirmRemind.Properties.CodeTableName = "bs_user";
            this.lueCustConfirmRemind.Properties.MultiSelect = true;
            this.lueCustConfirmRemind.Properties.ReadOnly = true;
            this.lueCustConfirmRemind.ReadOnly = true;
            this.lueCustConfirmRemind.RemoteFilters = null;
            this.lueCustConfirmRemind.Size = new System.Drawing.Size(121, 21);
            this.lueCustConfirmRemind.TabIndex = 131;
            this.lueCustConfirmRemind.TextValue = "";
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(680, 23);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(65, 12);
            this.label119.TabIndex = 130;
            this.label119.Text = "指定提醒人";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(403, 23);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(53, 12);
            this.label65.TabIndex = 6;
            this.label65.Text = "登记时间";
            // 
            // dteCustConfirm
            // 
            this.dteCustConfirm.CustomFormat = "MM/dd/yy";
            this.dteCustConfirm.DateValue = new System.DateTime(2009, 1, 9, 0, 0, 0, 0);
            this.dteCustConfirm.EditValue = "____-__-__";
            this.dteCustConfirm.Format = PrivoVik.Client.Controls.EDateTimeFormat.YMD;
            this.dteCustConfirm.IsNull = true;
            this.dteCustConfirm.Location = new System.Drawing.Point(486, 18);
            this.dteCustConfirm.Name = "dteCustConfirm";
            this.dteCustConfirm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteCustConfirm.Properties.ReadOnly = true;
            this.dteCustConfirm.ReadOnly = true;
            this.dteCustConfirm.Size = new System.Drawing.Size(186, 21);
            this.dteCustConfirm.TabIndex = 5;
            this.dteCustConfirm.Value = null;
            // 
            // txtCustConfirmOp
            // 
            this.txtCustConfirmOp.Location = new System.Drawing.Point(205, 18);
            this.txtCustConfirmOp.Name = "txtCustConfirmOp";
            this.txtCustConfirmOp.Properties.ReadOnly = true;
            this.txtCustConfirmOp.Properties.RegexExpress = null;
            this.txtCustConfirmOp.RegexExpress = null;
        }
    }
}
