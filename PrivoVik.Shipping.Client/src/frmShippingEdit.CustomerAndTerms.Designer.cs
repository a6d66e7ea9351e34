using PrivoVik.Client.Controls;
namespace PrivoVik.Shipping.Client
{
    partial class frmShippingEdit
    {
        private void InitializeComponentPart3()
        {
            this.txtrakeoffamount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtrakeoffamount.Properties.Digits = 0;
            this.txtrakeoffamount.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.txtrakeoffamount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtrakeoffamount.Properties.EditFormat.FormatString = "#,##0.###";
            this.txtrakeoffamount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtrakeoffamount.Properties.Mask.EditMask = @"\d+\.{0,1}\d{0,2}";
            this.txtrakeoffamount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtrakeoffamount.Size = new System.Drawing.Size(183, 21);
            this.txtrakeoffamount.TabIndex = 243;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(292, 41);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(53, 12);
            this.label105.TabIndex = 270;
            this.label105.Text = "整单佣金";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(14, 41);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(71, 12);
            this.label104.TabIndex = 269;
            this.label104.Text = "折扣率/金额";
            // 
            // spnRebateAmount
            // 
            this.spnRebateAmount.Digits = 0;
            this.spnRebateAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnRebateAmount.Location = new System.Drawing.Point(155, 36);
            this.spnRebateAmount.Name = "spnRebateAmount";
            this.spnRebateAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnRebateAmount.Properties.Digits = 3;
            this.spnRebateAmount.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnRebateAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnRebateAmount.Properties.EditFormat.FormatString = "#,##0.###";
            this.spnRebateAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnRebateAmount.Properties.Mask.EditMask = @"\d+\.{0,1}\d{0,2}";
            this.spnRebateAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spnRebateAmount.Properties.ReadOnly = true;
            this.spnRebateAmount.Size = new System.Drawing.Size(128, 21);
            this.spnRebateAmount.TabIndex = 242;
            // 
            // spnRebate
            // 
            this.spnRebate.Digits = 0;
            this.spnRebate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnRebate.Location = new System.Drawing.Point(99, 36);
            this.spnRebate.Name = "spnRebate";
            this.spnRebate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnRebate.Properties.Digits = 0;
            this.spnRebate.Properties.Mask.EditMask = @"\d+\.{0,1}\d{0,2}";
            this.spnRebate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spnRebate.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spnRebate.Size = new System.Drawing.Size(56, 21);
            this.spnRebate.TabIndex = 241;
            // 
            // speShippingAmount
            // 
            this.speShippingAmount.Digits = 0;
            this.speShippingAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.speShippingAmount.Location = new System.Drawing.Point(100, 13);
            this.speShippingAmount.Name = "speShippingAmount";
            this.speShippingAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.speShippingAmount.Properties.Digits = 0;
            this.speShippingAmount.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.speShippingAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speShippingAmount.Properties.EditFormat.FormatString = "0.###";
            this.speShippingAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speShippingAmount.Properties.Mask.EditMask = @"\d+\.{0,1}\d{0,2}";
            this.speShippingAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.speShippingAmount.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.speShippingAmount.Properties.ReadOnly = true;
            this.speShippingAmount.Size = new System.Drawing.Size(131, 21);
            this.speShippingAmount.TabIndex = 235;
            // 
            // lkpShippingCurrency
            // 
            this.lkpShippingCurrency.CodeTableName = "bs_codedict_Currency";
            this.lkpShippingCurrency.EditValue = "";
            this.lkpShippingCurrency.KeyValue = "";
            this.lkpShippingCurrency.LastSelectRows = null;
            this.lkpShippingCurrency.Location = new System.Drawing.Point(231, 13);
            this.lkpShippingCurrency.Name = "lkpShippingCurrency";
            this.lkpShippingCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpShippingCurrency.Properties.CodeTableName = "bs_codedict_Currency";
            this.lkpShippingCurrency.ReadOnly = false;
            this.lkpShippingCurrency.RemoteFilters = null;
            this.lkpShippingCurrency.Size = new System.Drawing.Size(53, 21);
            this.lkpShippingCurrency.TabIndex = 267;
            this.lkpShippingCurrency.TextValue = "";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(15, 17);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(83, 12);
            this.label34.TabIndex = 268;
            this.label34.Text = "出货金额/币别";
            // 
            // cLableMustInputMark4
            // 
            this.cLableMustInputMark4.Location = new System.Drawing.Point(346, 63);
            this.cLableMustInputMark4.Name = "cLableMustInputMark4";
            this.cLableMustInputMark4.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark4.TabIndex = 266;
            // 
            // mmtPayTermSay
            // 
            this.mmtPayTermSay.Location = new System.Drawing.Point(380, 130);
            this.mmtPayTermSay.MultiSelected = false;
            this.mmtPayTermSay.Name = "mmtPayTermSay";
            this.mmtPayTermSay.Properties.AutoHeight = false;
            this.mmtPayTermSay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.mmtPayTermSay.Properties.MaxLength = 200;
            this.mmtPayTermSay.Properties.MemoryType = "PayTermSay";
            this.mmtPayTermSay.Size = new System.Drawing.Size(462, 20);
            this.mmtPayTermSay.TabIndex = 252;
            // 
            // mmtPriceTermSay
            // 
            this.mmtPriceTermSay.Location = new System.Drawing.Point(380, 106);
            this.mmtPriceTermSay.MultiSelected = false;
            this.mmtPriceTermSay.Name = "mmtPriceTermSay";
            this.mmtPriceTermSay.Properties.AutoHeight = false;
            this.mmtPriceTermSay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.mmtPriceTermSay.Properties.MaxLength = 200;
            this.mmtPriceTermSay.Properties.MemoryType = "PriceTermSay";
            this.mmtPriceTermSay.Size = new System.Drawing.Size(462, 20);
            this.mmtPriceTermSay.TabIndex = 250;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(290, 136);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(77, 12);
            this.label17.TabIndex = 265;
            this.label17.Text = "收汇方式说明";
            // 
            // lkpPayTerm
            // 
            this.lkpPayTerm.CodeTableName = "bs_codedict_PayTerm";
            this.lkpPayTerm.EditValue = "";
            this.lkpPayTerm.KeyValue = "";
            this.lkpPayTerm.LastSelectRows = null;
            this.lkpPayTerm.Location = new System.Drawing.Point(99, 131);
            this.lkpPayTerm.Name = "lkpPayTerm";
            this.lkpPayTerm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpPayTerm.Properties.CodeTableName = "bs_codedict_PayTerm";
            this.lkpPayTerm.ReadOnly = false;
            this.lkpPayTerm.RemoteFilters = null;
            this.lkpPayTerm.Size = new System.Drawing.Size(182, 21);
            this.lkpPayTerm.TabIndex = 251;
            this.lkpPayTerm.TextValue = "";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(13, 135);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(53, 12);
            this.label33.TabIndex = 264;
            this.label33.Text = "收汇方式";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(292, 111);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 12);
            this.label11.TabIndex = 263;
            this.label11.Text = "价格条款说明";
            // 
            // lkpPriceTerm
            // 
            this.lkpPriceTerm.CodeTableName = "bs_codedict_PriceTerm";
            this.lkpPriceTerm.EditValue = "";
            this.lkpPriceTerm.KeyValue = "";
            this.lkpPriceTerm.LastSelectRows = null;
            this.lkpPriceTerm.Location = new System.Drawing.Point(99, 107);
            this.lkpPriceTerm.Name = "lkpPriceTerm";
            this.lkpPriceTerm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpPriceTerm.Properties.CodeTableName = "bs_codedict_PriceTerm";
            this.lkpPriceTerm.ReadOnly = false;
            this.lkpPriceTerm.RemoteFilters = null;
            this.lkpPriceTerm.Size = new System.Drawing.Size(183, 21);
            this.lkpPriceTerm.TabIndex = 249;
            this.lkpPriceTerm.TextValue = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 111);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 262;
            this.label7.Text = "价格条款";
            // 
            // mmtMarks
            // 
            this.mmtMarks.Location = new System.Drawing.Point(379, 84);
            this.mmtMarks.MultiSelected = false;
            this.mmtMarks.Name = "mmtMarks";
            this.mmtMarks.Properties.AutoHeight = false;
            this.mmtMarks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.mmtMarks.Properties.MemoryType = "Marks";
            this.mmtMarks.Properties.MultiLine = true;
            this.mmtMarks.Size = new System.Drawing.Size(463, 21);
            this.mmtMarks.TabIndex = 253;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(294, 88);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(53, 12);
            this.label41.TabIndex = 261;
            this.label41.Text = "正面唛头";
            // 
            // dteShipment
            // 
            this.dteShipment.CustomFormat = "MM/dd/yy";
            this.dteShipment.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteShipment.EditValue = "____-__-__";
            this.dteShipment.Format = PrivoVik.Client.Controls.EDateTimeFormat.YearMonthDay;
            this.dteShipment.IsNull = true;
            this.dteShipment.Location = new System.Drawing.Point(99, 82);
            this.dteShipment.Name = "dteShipment";
            this.dteShipment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dteShipment.ReadOnly = false;
            this.dteShipment.Size = new System.Drawing.Size(183, 21);
            this.dteShipment.TabIndex = 247;
            this.dteShipment.Value = null;
            // 
            // dteInvoice
            // 
            this.dteInvoice.CustomFormat = "MM/dd/yy";
            this.dteInvoice.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteInvoice.EditValue = "____-__-__";
            this.dteInvoice.Format = PrivoVik.Client.Controls.EDateTimeFormat.YearMonthDay;
            this.dteInvoice.IsNull = true;
            this.dteInvoice.Location = new System.Drawing.Point(379, 59);
            this.dteInvoice.Name = "dteInvoice";
            this.dteInvoice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dteInvoice.ReadOnly = false;
            this.dteInvoice.Size = new System.Drawing.Size(183, 21);
            this.dteInvoice.TabIndex = 245;
            this.dteInvoice.Value = null;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(291, 63);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(53, 12);
            this.label45.TabIndex = 260;
            this.label45.Text = "发票日期";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(14, 86);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(29, 12);
            this.label46.TabIndex = 259;
            this.label46.Text = "船期";
            // 
            // luePod
            // 
            this.luePod.CodeTableName = "bs_city";
            this.luePod.EditValue = "";
            this.luePod.KeyValue = "";
            this.luePod.LastSelectRows = null;
            this.luePod.Location = new System.Drawing.Point(659, 60);
            this.luePod.Name = "luePod";
            this.luePod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luePod.Properties.CodeTableName = "bs_city";
            this.luePod.ReadOnly = false;
            this.luePod.RemoteFilters = null;
            this.luePod.Size = new System.Drawing.Size(183, 21);
            this.luePod.TabIndex = 248;
            this.luePod.TextValue = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(570, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 258;
            this.label5.Text = "目的港口";
            // 
            // luePol
            // 
            this.luePol.CodeTableName = "bs_city";
            this.luePol.EditValue = "";
            this.luePol.KeyValue = "";
            this.luePol.LastSelectRows = null;
            this.luePol.Location = new System.Drawing.Point(659, 37);
            this.luePol.Name = "luePol";
            this.luePol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luePol.Properties.CodeTableName = "bs_city";
            this.luePol.ReadOnly = false;
            this.luePol.RemoteFilters = null;
            this.luePol.Size = new System.Drawing.Size(183, 21);
            this.luePol.TabIndex = 246;
            this.luePol.TextValue = "";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(570, 41);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 257;
            this.label12.Text = "装运港口";
            // 
            // spnAmountRmb
            // 
            this.spnAmountRmb.Digits = 0;
            this.spnAmountRmb.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnAmountRmb.Location = new System.Drawing.Point(660, 13);
            this.spnAmountRmb.Name = "spnAmountRmb";
            this.spnAmountRmb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnAmountRmb.Properties.Digits = 0;
            this.spnAmountRmb.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnAmountRmb.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnAmountRmb.Properties.EditFormat.FormatString = "0.###";
            this.spnAmountRmb.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnAmountRmb.Properties.Mask.EditMask = @"\d+\.{0,1}\d{0,2}";
            this.spnAmountRmb.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spnAmountRmb.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.spnAmountRmb.Properties.ReadOnly = true;
            this.spnAmountRmb.Size = new System.Drawing.Size(129, 21);
            this.spnAmountRmb.TabIndex = 239;
            // 
            // spnRateToRmb
            // 
            this.spnRateToRmb.Digits = 0;
            this.spnRateToRmb.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnRateToRmb.Location = new System.Drawing.Point(788, 13);
            this.spnRateToRmb.Name = "spnRateToRmb";
            this.spnRateToRmb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnRateToRmb.Properties.Digits = 0;
            this.spnRateToRmb.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnRateToRmb.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnRateToRmb.Properties.EditFormat.FormatString = "0.###";
            this.spnRateToRmb.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnRateToRmb.Properties.Mask.EditMask = @"\d+\.{0,1}\d{0,2}";
            this.spnRateToRmb.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spnRateToRmb.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.spnRateToRmb.Size = new System.Drawing.Size(54, 21);
            this.spnRateToRmb.TabIndex = 240;
            // 
            // spnAmount
            // 
            this.spnAmount.Digits = 0;
            this.spnAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnAmount.Location = new System.Drawing.Point(99, 59);
            this.spnAmount.Name = "spnAmount";
            this.spnAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnAmount.Properties.Digits = 0;
            this.spnAmount.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnAmount.Properties.EditFormat.FormatString = "0.###";
            this.spnAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnAmount.Properties.Mask.EditMask = @"\d+\.{0,1}\d{0,2}";
            this.spnAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spnAmount.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.spnAmount.Size = new System.Drawing.Size(131, 21);
            this.spnAmount.TabIndex = 244;
            // 
            // spnAmountUsd
            // 
            this.spnAmountUsd.Digits = 0;
            this.spnAmountUsd.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnAmountUsd.Location = new System.Drawing.Point(379, 13);
            this.spnAmountUsd.Name = "spnAmountUsd";
            this.spnAmountUsd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnAmountUsd.Properties.Digits = 0;
            this.spnAmountUsd.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnAmountUsd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnAmountUsd.Properties.EditFormat.FormatString = "0.###";
            this.spnAmountUsd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnAmountUsd.Properties.Mask.EditMask = @"\d+\.{0,1}\d{0,2}";
            this.spnAmountUsd.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spnAmountUsd.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.spnAmountUsd.Properties.ReadOnly = true;
            this.spnAmountUsd.Size = new System.Drawing.Size(129, 21);
            this.spnAmountUsd.TabIndex = 236;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(571, 18);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 12);
            this.label10.TabIndex = 256;
            this.label10.Text = "兑RMB金额/汇率";
            // 
            // lueCurrency
            // 
            this.lueCurrency.CodeTableName = "bs_codedict_Currency";
            this.lueCurrency.EditValue = "";
            this.lueCurrency.KeyValue = "";
            this.lueCurrency.LastSelectRows = null;
            this.lueCurrency.Location = new System.Drawing.Point(230, 59);
            this.lueCurrency.Name = "lueCurrency";
            this.lueCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCurrency.Properties.CodeTableName = "bs_codedict_Currency";
            this.lueCurrency.ReadOnly = false;
            this.lueCurrency.RemoteFilters = null;
            this.lueCurrency.Size = new System.Drawing.Size(53, 21);
            this.lueCurrency.TabIndex = 237;
            this.lueCurrency.TextValue = "";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(14, 63);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(83, 12);
            this.label9.TabIndex = 255;
            this.label9.Text = "订单金额/币别";
            // 
            // spnRateToUsd
            // 
            this.spnRateToUsd.Digits = 0;
            this.spnRateToUsd.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnRateToUsd.Location = new System.Drawing.Point(506, 13);
            this.spnRateToUsd.Name = "spnRateToUsd";
            this.spnRateToUsd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnRateToUsd.Properties.Digits = 0;
            this.spnRateToUsd.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnRateToUsd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnRateToUsd.Properties.EditFormat.FormatString = "0.###";
            this.spnRateToUsd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnRateToUsd.Properties.Mask.EditMask = @"\d+\.{0,1}\d{0,2}";
            this.spnRateToUsd.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spnRateToUsd.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.spnRateToUsd.Size = new System.Drawing.Size(56, 21);
            this.spnRateToUsd.TabIndex = 238;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(291, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 12);
            this.label8.TabIndex = 254;
            this.label8.Text = "兑USD金额/汇率";
            // 
            // gpbCust
            // 
            this.gpbCust.Controls.Add(this.btnallocationno);
            this.gpbCust.Controls.Add(this.linkLabel1);
            this.gpbCust.Controls.Add(this.txtCustZip);
            this.gpbCust.Controls.Add(this.label92);
            this.gpbCust.Controls.Add(this.txtCust);
            this.gpbCust.Controls.Add(this.speInoviceAmount);
            this.gpbCust.Controls.Add(this.lkpInvocieCurrency);
            this.gpbCust.Controls.Add(this.label29);
            this.gpbCust.Controls.Add(this.btnSoNo);
            this.gpbCust.Controls.Add(this.txtAddress);
            this.gpbCust.Controls.Add(this.label13);
            this.gpbCust.Controls.Add(this.cLableMustInputMark1);
            this.gpbCust.Controls.Add(this.cLableMustInputMark3);
            this.gpbCust.Controls.Add(this.lklSoNO);
            this.gpbCust.Controls.Add(this.label51);
            this.gpbCust.Controls.Add(this.txtInvoiceNo);
            this.gpbCust.Controls.Add(this.txtCustFax);
            this.gpbCust.Controls.Add(this.txtCustTel);
            this.gpbCust.Controls.Add(this.txtCustEmail);
            this.gpbCust.Controls.Add(this.label18);
            this.gpbCust.Controls.Add(this.label16);
            this.gpbCust.Controls.Add(this.label15);
            this.gpbCust.Controls.Add(this.label14);
            this.gpbCust.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbCust.Location = new System.Drawing.Point(0, 0);
            this.gpbCust.Name = "gpbCust";
            this.gpbCust.Size = new System.Drawing.Size(867, 113);
            this.gpbCust.TabIndex = 12;
            this.gpbCust.TabStop = false;
            this.gpbCust.Text = "客户";
            // 
            // btnallocationno
            // 
            this.btnallocationno.Location = new System.Drawing.Point(99, 36);
            this.btnallocationno.Name = "btnallocationno";
            this.btnallocationno.Properties.AutoHeight = false;
            this.btnallocationno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnallocationno.Size = new System.Drawing.Size(183, 20);
            this.btnallocationno.TabIndex = 3;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel1.LinkColor = System.Drawing.Color.Black;
            this.linkLabel1.Location = new System.Drawing.Point(13, 40);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(53, 12);
            this.linkLabel1.TabIndex = 85;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "核销单号";
            // 
            // txtCustZip
            // 
            this.txtCustZip.Location = new System.Drawing.Point(658, 61);
            this.txtCustZip.Name = "txtCustZip";
            this.txtCustZip.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCustZip.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustZip.Properties.MaxLength = 200;
            this.txtCustZip.Properties.RegexExpress = null;
            this.txtCustZip.RegexExpress = null;
            this.txtCustZip.Size = new System.Drawing.Size(183, 21);
            this.txtCustZip.TabIndex = 8;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(571, 65);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(29, 12);
            this.label92.TabIndex = 83;
            this.label92.Text = "邮编";
            // 
            // txtCust
            // 
            this.txtCust.Location = new System.Drawing.Point(100, 60);
            this.txtCust.Name = "txtCust";
            this.txtCust.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCust.Properties.Appearance.Options.UseBackColor = true;
            this.txtCust.Properties.RegexExpress = null;
            this.txtCust.RegexExpress = null;
            this.txtCust.Size = new System.Drawing.Size(183, 21);
            this.txtCust.TabIndex = 6;
            // 
            // speInoviceAmount
            // 
            this.speInoviceAmount.Digits = 0;
            this.speInoviceAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.speInoviceAmount.Location = new System.Drawing.Point(379, 13);
            this.speInoviceAmount.Name = "speInoviceAmount";
            this.speInoviceAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.speInoviceAmount.Properties.Digits = 0;
            this.speInoviceAmount.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.speInoviceAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speInoviceAmount.Properties.EditFormat.FormatString = "0.###";
            this.speInoviceAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speInoviceAmount.Properties.Mask.EditMask = @"\d+\.{0,1}\d{0,2}";
            this.speInoviceAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.speInoviceAmount.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.speInoviceAmount.Size = new System.Drawing.Size(130, 21);
            this.speInoviceAmount.TabIndex = 1;
            // 
            // lkpInvocieCurrency
            // 
            this.lkpInvocieCurrency.CodeTableName = "bs_codedict_Currency";
            this.lkpInvocieCurrency.EditValue = "";
            this.lkpInvocieCurrency.KeyValue = "";
            this.lkpInvocieCurrency.LastSelectRows = null;
            this.lkpInvocieCurrency.Location = new System.Drawing.Point(509, 13);
            this.lkpInvocieCurrency.Name = "lkpInvocieCurrency";
            this.lkpInvocieCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpInvocieCurrency.Properties.CodeTableName = "bs_codedict_Currency";
            this.lkpInvocieCurrency.ReadOnly = false;
            this.lkpInvocieCurrency.RemoteFilters = null;
            this.lkpInvocieCurrency.Size = new System.Drawing.Size(53, 21);
            this.lkpInvocieCurrency.TabIndex = 2;
            this.lkpInvocieCurrency.TextValue = "";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(290, 17);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(83, 12);
            this.label29.TabIndex = 81;
            this.label29.Text = "发票金额/币别";
            // 
            // btnSoNo
            // 
            this.btnSoNo.Location = new System.Drawing.Point(658, 14);
            this.btnSoNo.Name = "btnSoNo";
            this.btnSoNo.Properties.AutoHeight = false;
            this.btnSoNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSoNo.Size = new System.Drawing.Size(183, 20);
            this.btnSoNo.TabIndex = 2;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(100, 85);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtAddress.Properties.MaxLength = 200;
            this.txtAddress.Properties.RegexExpress = null;
            this.txtAddress.RegexExpress = null;
            this.txtAddress.Size = new System.Drawing.Size(741, 21);
            this.txtAddress.TabIndex = 9;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 86);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 78;
            this.label13.Text = "地址";
            // 
            // cLableMustInputMark1
            // 
            this.cLableMustInputMark1.Location = new System.Drawing.Point(632, 17);
            this.cLableMustInputMark1.Name = "cLableMustInputMark1";
            this.cLableMustInputMark1.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark1.TabIndex = 76;
            // 
            // cLableMustInputMark3
            // 
            this.cLableMustInputMark3.Location = new System.Drawing.Point(74, 17);
            this.cLableMustInputMark3.Name = "cLableMustInputMark3";
            this.cLableMustInputMark3.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark3.TabIndex = 75;
            // 
            // lklSoNO
            // 
            this.lklSoNO.AutoSize = true;
            this.lklSoNO.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lklSoNO.LinkColor = System.Drawing.Color.Black;
            this.lklSoNO.Location = new System.Drawing.Point(570, 18);
            this.lklSoNO.Name = "lklSoNO";
            this.lklSoNO.Size = new System.Drawing.Size(65, 12);
            this.lklSoNO.TabIndex = 72;
            this.lklSoNO.TabStop = true;
            this.lklSoNO.Text = "销售订单号";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(13, 16);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(65, 12);
            this.label51.TabIndex = 70;
            this.label51.Text = "外销发票号";
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.Location = new System.Drawing.Point(100, 13);
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Properties.MaxLength = 50;
            this.txtInvoiceNo.Size = new System.Drawing.Size(183, 21);
            this.txtInvoiceNo.TabIndex = 0;
            // 
            // txtCustFax
            // 
            this.txtCustFax.Location = new System.Drawing.Point(379, 37);
            this.txtCustFax.Name = "txtCustFax";
            this.txtCustFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCustFax.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustFax.Properties.MaxLength = 50;
            this.txtCustFax.Properties.RegexExpress = null;
            this.txtCustFax.RegexExpress = null;
            this.txtCustFax.Size = new System.Drawing.Size(183, 21);
            this.txtCustFax.TabIndex = 4;
            // 
            // txtCustTel
            // 
            this.txtCustTel.Location = new System.Drawing.Point(379, 61);
            this.txtCustTel.Name = "txtCustTel";
            this.txtCustTel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCustTel.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustTel.Properties.MaxLength = 50;
            this.txtCustTel.Properties.RegexExpress = null;
            this.txtCustTel.RegexExpress = null;
            this.txtCustTel.Size = new System.Drawing.Size(182, 21);
            this.txtCustTel.TabIndex = 7;
            // 
            // txtCustEmail
            // 
            this.txtCustEmail.Location = new System.Drawing.Point(658, 37);
            this.txtCustEmail.Name = "txtCustEmail";
            this.txtCustEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCustEmail.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustEmail.Properties.MaxLength = 100;
            this.txtCustEmail.Properties.RegexExpress = "^[\\w-]+(?:\\.[\\w-]+)*@(?:[\\w-]+\\.)+[a-zA-Z]{2,7}$";
            this.txtCustEmail.RegexExpress = "^[\\w-]+(?:\\.[\\w-]+)*@(?:[\\w-]+\\.)+[a-zA-Z]{2,7}$";
            this.txtCustEmail.Size = new System.Drawing.Size(183, 21);
            this.txtCustEmail.TabIndex = 5;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(570, 40);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 25;
            this.label18.Text = "电子邮箱";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(290, 41);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 12);
            this.label16.TabIndex = 23;
            this.label16.Text = "传真";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(290, 64);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 12);
            this.label15.TabIndex = 21;
            this.label15.Text = "电话";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(14, 63);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 18;
            this.label14.Text = "客户";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.collapsiblePanel2);
            this.xtraTabPage1.Controls.Add(this.groupBox1);
            this.xtraTabPage1.Controls.Add(this.gpbYard);
            this.xtraTabPage1.Controls.Add(this.gpbFumigation);
            this.xtraTabPage1.Controls.Add(this.gpbOperateForword);
            this.xtraTabPage1.Controls.Add(this.gpbAppointForword);
            this.xtraTabPage1.Controls.Add(this.gpbNotice);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(867, 557);
            this.xtraTabPage1.Text = "排载信息";
            // 
            // collapsiblePanel2
            // 
            this.collapsiblePanel2.BackColor = System.Drawing.Color.AliceBlue;
            this.collapsiblePanel2.Controls.Add(this.spePayCosts);
            this.collapsiblePanel2.Controls.Add(this.label99);
            this.collapsiblePanel2.Controls.Add(this.speDemurrageCosts);
            this.collapsiblePanel2.Controls.Add(this.speChestPackageCosts);
            this.collapsiblePanel2.Controls.Add(this.label100);
            this.collapsiblePanel2.Controls.Add(this.label101);
            this.collapsiblePanel2.Controls.Add(this.lkpIssCurrency);
            this.collapsiblePanel2.Controls.Add(this.speInsuFreight);
            this.collapsiblePanel2.Controls.Add(this.label28);
            this.collapsiblePanel2.Controls.Add(this.speHaulCosts);
            this.collapsiblePanel2.Controls.Add(this.speBookingCosts);
            this.collapsiblePanel2.Controls.Add(this.label84);
            this.collapsiblePanel2.Controls.Add(this.label79);
            this.collapsiblePanel2.Controls.Add(this.spedocamount);
            this.collapsiblePanel2.Controls.Add(this.label103);
            this.collapsiblePanel2.Controls.Add(this.speSealCosts);
            this.collapsiblePanel2.Controls.Add(this.speDocumentCosts);
            this.collapsiblePanel2.Controls.Add(this.label83);
            this.collapsiblePanel2.Controls.Add(this.label81);
            this.collapsiblePanel2.Controls.Add(this.lueFreightPayType);
            this.collapsiblePanel2.Controls.Add(this.label63);
            this.collapsiblePanel2.Controls.Add(this.lkpOtherCurrency);
            this.collapsiblePanel2.Controls.Add(this.spnTransFreight);
            this.collapsiblePanel2.Controls.Add(this.speOtherFreight);
            this.collapsiblePanel2.Controls.Add(this.label26);
            this.collapsiblePanel2.Controls.Add(this.lkpTransCurrency);
            this.collapsiblePanel2.Controls.Add(this.label27);
            this.collapsiblePanel2.Controls.Add(this.speThcCosts);
            this.collapsiblePanel2.Controls.Add(this.speBorderQuarantineCosts);
            this.collapsiblePanel2.Controls.Add(this.speOperatingCosts);
            this.collapsiblePanel2.Controls.Add(this.label85);
            this.collapsiblePanel2.Controls.Add(this.label82);
            this.collapsiblePanel2.Controls.Add(this.label80);
            this.collapsiblePanel2.Controls.Add(this.txtdisinfectionamount);
            this.collapsiblePanel2.Controls.Add(this.txtoverweightamount);
            this.collapsiblePanel2.Controls.Add(this.label118);
            this.collapsiblePanel2.Controls.Add(this.txthandoveramount);
            this.collapsiblePanel2.Controls.Add(this.txtsprayamount);
            this.collapsiblePanel2.Controls.Add(this.txtinspectionamount);
            this.collapsiblePanel2.Controls.Add(this.txtsiteamount);
            this.collapsiblePanel2.Controls.Add(this.txtundamount);
            this.collapsiblePanel2.Controls.Add(this.txtelectricityamount);
            this.collapsiblePanel2.Controls.Add(this.txtbackamount);
            this.collapsiblePanel2.Controls.Add(this.txtpackamount);
            this.collapsiblePanel2.Controls.Add(this.label116);
            this.collapsiblePanel2.Controls.Add(this.label112);
            this.collapsiblePanel2.Controls.Add(this.label111);
            this.collapsiblePanel2.Controls.Add(this.label113);
            this.collapsiblePanel2.Controls.Add(this.label108);
            this.collapsiblePanel2.Controls.Add(this.label109);
            this.collapsiblePanel2.Controls.Add(this.label110);
            this.collapsiblePanel2.Controls.Add(this.label107);
            this.collapsiblePanel2.Controls.Add(this.label106);
            this.collapsiblePanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.collapsiblePanel2.EndColour = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(212)))), ((int)(((byte)(247)))));
            this.collapsiblePanel2.Image = null;
            this.collapsiblePanel2.Location = new System.Drawing.Point(0, 535);
            this.collapsiblePanel2.Name = "collapsiblePanel2";
            this.collapsiblePanel2.PanelState = Salamander.Windows.Forms.PanelState.Collapsed;
            this.collapsiblePanel2.Size = new System.Drawing.Size(867, 22);
            this.collapsiblePanel2.StartColour = System.Drawing.Color.White;
            this.collapsiblePanel2.TabIndex = 6;
            this.collapsiblePanel2.TitleFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.collapsiblePanel2.TitleFontColour = System.Drawing.Color.Navy;
            this.collapsiblePanel2.TitleText = "费用";
            // 
            // spePayCosts
            // 
            this.spePayCosts.Digits = 0;
            this.spePayCosts.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
        }
    }
}
