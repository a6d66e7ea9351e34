namespace PrivoVik.Shipping.Client
{
    partial class frmShippingEdit
    {
        #region Windows Form 设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.spePayCosts.Location = new System.Drawing.Point(652, 150);
            this.spePayCosts.Name = "spePayCosts";
            this.spePayCosts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.spePayCosts.Properties.Digits = 0;
            this.spePayCosts.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spePayCosts.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spePayCosts.Properties.EditFormat.FormatString = "0.###";
            this.spePayCosts.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spePayCosts.Properties.Mask.EditMask = @"\d+\.{0,1}\d{0,2}";
            this.spePayCosts.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spePayCosts.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.spePayCosts.Size = new System.Drawing.Size(181, 21);
            this.spePayCosts.TabIndex = 265;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(572, 155);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(41, 12);
            this.label99.TabIndex = 268;
            this.label99.Text = "买单费";
            // 
            // speDemurrageCosts
            // 
            this.speDemurrageCosts.Digits = 0;
            this.speDemurrageCosts.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.speDemurrageCosts.Location = new System.Drawing.Point(381, 150);
            this.speDemurrageCosts.Name = "speDemurrageCosts";
            this.speDemurrageCosts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.speDemurrageCosts.Properties.Digits = 0;
            this.speDemurrageCosts.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.speDemurrageCosts.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speDemurrageCosts.Properties.EditFormat.FormatString = "0.###";
            this.speDemurrageCosts.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speDemurrageCosts.Properties.Mask.EditMask = @"\d+\.{0,1}\d{0,2}";
            this.speDemurrageCosts.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.speDemurrageCosts.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.speDemurrageCosts.Size = new System.Drawing.Size(183, 21);
            this.speDemurrageCosts.TabIndex = 264;
            // 
            // speChestPackageCosts
            // 
            this.speChestPackageCosts.Digits = 0;
            this.speChestPackageCosts.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.speChestPackageCosts.Location = new System.Drawing.Point(92, 150);
            this.speChestPackageCosts.Name = "speChestPackageCosts";
            this.speChestPackageCosts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.speChestPackageCosts.Properties.Digits = 0;
            this.speChestPackageCosts.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.speChestPackageCosts.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speChestPackageCosts.Properties.EditFormat.FormatString = "0.###";
            this.speChestPackageCosts.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speChestPackageCosts.Properties.Mask.EditMask = @"\d+\.{0,1}\d{0,2}";
            this.speChestPackageCosts.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.speChestPackageCosts.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.speChestPackageCosts.Size = new System.Drawing.Size(183, 21);
            this.speChestPackageCosts.TabIndex = 263;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(292, 153);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(41, 12);
            this.label100.TabIndex = 267;
            this.label100.Text = "滞期费";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(6, 155);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(41, 12);
            this.label101.TabIndex = 266;
            this.label101.Text = "套柜费";
            // 
            // lkpIssCurrency
            // 
            this.lkpIssCurrency.CodeTableName = "bs_codedict_Currency";
            this.lkpIssCurrency.EditValue = "";
            this.lkpIssCurrency.KeyValue = "";
            this.lkpIssCurrency.LastSelectRows = null;
            this.lkpIssCurrency.Location = new System.Drawing.Point(782, 123);
            this.lkpIssCurrency.Name = "lkpIssCurrency";
            this.lkpIssCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( )});
            this.lkpIssCurrency.Properties.CodeTableName = "bs_codedict_Currency";
            this.lkpIssCurrency.ReadOnly = false;
            this.lkpIssCurrency.RemoteFilters = null;
            this.lkpIssCurrency.Size = new System.Drawing.Size(53, 21);
            this.lkpIssCurrency.TabIndex = 259;
            this.lkpIssCurrency.TextValue = "";
            // 
            // speInsuFreight
            // 
            this.speInsuFreight.Digits = 0;
            this.speInsuFreight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.speInsuFreight.Location = new System.Drawing.Point(652, 123);
            this.speInsuFreight.Name = "speInsuFreight";
            this.speInsuFreight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.speInsuFreight.Properties.Digits = 0;
            this.speInsuFreight.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.speInsuFreight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speInsuFreight.Properties.EditFormat.FormatString = "0.###";
            this.speInsuFreight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speInsuFreight.Properties.Mask.EditMask = @"\d+\.{0,1}\d{0,2}";
            this.speInsuFreight.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.speInsuFreight.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.speInsuFreight.Size = new System.Drawing.Size(131, 21);
            this.speInsuFreight.TabIndex = 258;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(572, 127);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(29, 12);
            this.label28.TabIndex = 262;
            this.label28.Text = "保费";
            // 
            // speHaulCosts
            // 
            this.speHaulCosts.Digits = 0;
            this.speHaulCosts.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.speHaulCosts.Location = new System.Drawing.Point(381, 122);
            this.speHaulCosts.Name = "speHaulCosts";
            this.speHaulCosts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.speHaulCosts.Properties.Digits = 0;
            this.speHaulCosts.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.speHaulCosts.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speHaulCosts.Properties.EditFormat.FormatString = "0.###";
            this.speHaulCosts.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speHaulCosts.Properties.Mask.EditMask = @"\d+\.{0,1}\d{0,2}";
            this.speHaulCosts.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.speHaulCosts.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.speHaulCosts.Size = new System.Drawing.Size(183, 21);
            this.speHaulCosts.TabIndex = 257;
            // 
            // speBookingCosts
            // 
            this.speBookingCosts.Digits = 0;
            this.speBookingCosts.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.speBookingCosts.Location = new System.Drawing.Point(92, 122);
            this.speBookingCosts.Name = "speBookingCosts";
            this.speBookingCosts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.speBookingCosts.Properties.Digits = 0;
            this.speBookingCosts.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.speBookingCosts.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speBookingCosts.Properties.EditFormat.FormatString = "0.###";
            this.speBookingCosts.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speBookingCosts.Properties.Mask.EditMask = @"\d+\.{0,1}\d{0,2}";
            this.speBookingCosts.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.speBookingCosts.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.speBookingCosts.Size = new System.Drawing.Size(183, 21);
            this.speBookingCosts.TabIndex = 256;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(292, 129);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(83, 12);
            this.label84.TabIndex = 261;
            this.label84.Text = "拖柜费(￥/柜)";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(6, 127);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(83, 12);
            this.label79.TabIndex = 260;
            this.label79.Text = "订舱费(￥/票)";
            // 
            // spedocamount
            // 
            this.spedocamount.Digits = 0;
            this.spedocamount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spedocamount.Location = new System.Drawing.Point(652, 96);
            this.spedocamount.Name = "spedocamount";
            this.spedocamount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.spedocamount.Properties.Digits = 0;
            this.spedocamount.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spedocamount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spedocamount.Properties.EditFormat.FormatString = "0.###";
            this.spedocamount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spedocamount.Properties.Mask.EditMask = @"\d+\.{0,1}\d{0,2}";
            this.spedocamount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spedocamount.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.spedocamount.Size = new System.Drawing.Size(183, 21);
            this.spedocamount.TabIndex = 254;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(572, 99);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(41, 12);
            this.label103.TabIndex = 255;
            this.label103.Text = "报关费";
            // 
            // speSealCosts
            // 
            this.speSealCosts.Digits = 0;
            this.speSealCosts.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.speSealCosts.Location = new System.Drawing.Point(381, 95);
            this.speSealCosts.Name = "speSealCosts";
            this.speSealCosts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.speSealCosts.Properties.Digits = 0;
            this.speSealCosts.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.speSealCosts.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speSealCosts.Properties.EditFormat.FormatString = "0.###";
            this.speSealCosts.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speSealCosts.Properties.Mask.EditMask = @"\d+\.{0,1}\d{0,2}";
            this.speSealCosts.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.speSealCosts.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.speSealCosts.Size = new System.Drawing.Size(183, 21);
            this.speSealCosts.TabIndex = 251;
            // 
            // speDocumentCosts
            // 
            this.speDocumentCosts.Digits = 0;
            this.speDocumentCosts.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.speDocumentCosts.Location = new System.Drawing.Point(92, 94);
            this.speDocumentCosts.Name = "speDocumentCosts";
            this.speDocumentCosts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.speDocumentCosts.Properties.Digits = 0;
            this.speDocumentCosts.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.speDocumentCosts.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speDocumentCosts.Properties.EditFormat.FormatString = "0.###";
            this.speDocumentCosts.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speDocumentCosts.Properties.Mask.EditMask = @"\d+\.{0,1}\d{0,2}";
            this.speDocumentCosts.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.speDocumentCosts.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.speDocumentCosts.Size = new System.Drawing.Size(183, 21);
            this.speDocumentCosts.TabIndex = 250;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(292, 102);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(83, 12);
            this.label83.TabIndex = 252;
            this.label83.Text = "封签费(￥/柜)";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(6, 99);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(83, 12);
            this.label81.TabIndex = 253;
            this.label81.Text = "单证费(￥/票)";
            // 
            // lueFreightPayType
            // 
            this.lueFreightPayType.CodeTableName = "bs_codedict_FreightPayType";
            this.lueFreightPayType.EditValue = "";
            this.lueFreightPayType.KeyValue = "";
            this.lueFreightPayType.LastSelectRows = null;
            this.lueFreightPayType.Location = new System.Drawing.Point(381, 41);
            this.lueFreightPayType.Name = "lueFreightPayType";
            this.lueFreightPayType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( )});
            this.lueFreightPayType.Properties.CodeTableName = "bs_codedict_FreightPayType";
            this.lueFreightPayType.ReadOnly = false;
            this.lueFreightPayType.RemoteFilters = null;
            this.lueFreightPayType.Size = new System.Drawing.Size(183, 21);
            this.lueFreightPayType.TabIndex = 238;
            this.lueFreightPayType.TextValue = "";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(292, 44);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(77, 12);
            this.label63.TabIndex = 249;
            this.label63.Text = "运费支付方式";
            // 
            // lkpOtherCurrency
            // 
            this.lkpOtherCurrency.CodeTableName = "bs_codedict_Currency";
            this.lkpOtherCurrency.EditValue = "";
            this.lkpOtherCurrency.KeyValue = "";
            this.lkpOtherCurrency.LastSelectRows = null;
            this.lkpOtherCurrency.Location = new System.Drawing.Point(781, 42);
            this.lkpOtherCurrency.Name = "lkpOtherCurrency";
            this.lkpOtherCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( )});
            this.lkpOtherCurrency.Properties.CodeTableName = "bs_codedict_Currency";
            this.lkpOtherCurrency.ReadOnly = false;
            this.lkpOtherCurrency.RemoteFilters = null;
            this.lkpOtherCurrency.Size = new System.Drawing.Size(54, 21);
            this.lkpOtherCurrency.TabIndex = 240;
            this.lkpOtherCurrency.TextValue = "";
            // 
            // spnTransFreight
            // 
            this.spnTransFreight.Digits = 0;
            this.spnTransFreight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnTransFreight.Location = new System.Drawing.Point(92, 38);
            this.spnTransFreight.Name = "spnTransFreight";
            this.spnTransFreight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.spnTransFreight.Properties.Digits = 0;
            this.spnTransFreight.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnTransFreight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnTransFreight.Properties.EditFormat.FormatString = "0.###";
            this.spnTransFreight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnTransFreight.Properties.Mask.EditMask = @"\d+\.{0,1}\d{0,2}";
            this.spnTransFreight.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spnTransFreight.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.spnTransFreight.Size = new System.Drawing.Size(130, 21);
            this.spnTransFreight.TabIndex = 236;
            // 
            // speOtherFreight
            // 
            this.speOtherFreight.Digits = 0;
            this.speOtherFreight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.speOtherFreight.Location = new System.Drawing.Point(652, 42);
            this.speOtherFreight.Name = "speOtherFreight";
            this.speOtherFreight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.speOtherFreight.Properties.Digits = 0;
            this.speOtherFreight.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.speOtherFreight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speOtherFreight.Properties.EditFormat.FormatString = "0.###";
            this.speOtherFreight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speOtherFreight.Properties.Mask.EditMask = @"\d+\.{0,1}\d{0,2}";
            this.speOtherFreight.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.speOtherFreight.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.speOtherFreight.Size = new System.Drawing.Size(129, 21);
            this.speOtherFreight.TabIndex = 239;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(572, 43);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(29, 12);
            this.label26.TabIndex = 248;
            this.label26.Text = "杂费";
            // 
            // lkpTransCurrency
            // 
            this.lkpTransCurrency.CodeTableName = "bs_codedict_Currency";
            this.lkpTransCurrency.EditValue = "";
            this.lkpTransCurrency.KeyValue = "";
            this.lkpTransCurrency.LastSelectRows = null;
            this.lkpTransCurrency.Location = new System.Drawing.Point(222, 38);
            this.lkpTransCurrency.Name = "lkpTransCurrency";
            this.lkpTransCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( )});
            this.lkpTransCurrency.Properties.CodeTableName = "bs_codedict_Currency";
            this.lkpTransCurrency.ReadOnly = false;
            this.lkpTransCurrency.RemoteFilters = null;
            this.lkpTransCurrency.Size = new System.Drawing.Size(53, 21);
            this.lkpTransCurrency.TabIndex = 237;
            this.lkpTransCurrency.TextValue = "";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 43);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(59, 12);
            this.label27.TabIndex = 247;
            this.label27.Text = "运费/币别";
            // 
            // speThcCosts
            // 
            this.speThcCosts.Digits = 0;
            this.speThcCosts.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.speThcCosts.Location = new System.Drawing.Point(652, 69);
            this.speThcCosts.Name = "speThcCosts";
            this.speThcCosts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.speThcCosts.Properties.Digits = 0;
            this.speThcCosts.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.speThcCosts.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speThcCosts.Properties.EditFormat.FormatString = "0.###";
            this.speThcCosts.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speThcCosts.Properties.Mask.EditMask = @"\d+\.{0,1}\d{0,2}";
            this.speThcCosts.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.speThcCosts.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.speThcCosts.Size = new System.Drawing.Size(183, 21);
            this.speThcCosts.TabIndex = 243;
            // 
            // speBorderQuarantineCosts
            // 
            this.speBorderQuarantineCosts.Digits = 0;
            this.speBorderQuarantineCosts.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.speBorderQuarantineCosts.Location = new System.Drawing.Point(381, 68);
            this.speBorderQuarantineCosts.Name = "speBorderQuarantineCosts";
            this.speBorderQuarantineCosts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.speBorderQuarantineCosts.Properties.Digits = 0;
            this.speBorderQuarantineCosts.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.speBorderQuarantineCosts.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speBorderQuarantineCosts.Properties.EditFormat.FormatString = "0.###";
            this.speBorderQuarantineCosts.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speBorderQuarantineCosts.Properties.Mask.EditMask = @"\d+\.{0,1}\d{0,2}";
            this.speBorderQuarantineCosts.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.speBorderQuarantineCosts.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.speBorderQuarantineCosts.Size = new System.Drawing.Size(183, 21);
            this.speBorderQuarantineCosts.TabIndex = 242;
            // 
            // speOperatingCosts
            // 
            this.speOperatingCosts.Digits = 0;
            this.speOperatingCosts.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.speOperatingCosts.Location = new System.Drawing.Point(92, 66);
            this.speOperatingCosts.Name = "speOperatingCosts";
            this.speOperatingCosts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.speOperatingCosts.Properties.Digits = 0;
            this.speOperatingCosts.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.speOperatingCosts.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speOperatingCosts.Properties.EditFormat.FormatString = "0.###";
            this.speOperatingCosts.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speOperatingCosts.Properties.Mask.EditMask = @"\d+\.{0,1}\d{0,2}";
            this.speOperatingCosts.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.speOperatingCosts.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.speOperatingCosts.Size = new System.Drawing.Size(183, 21);
            this.speOperatingCosts.TabIndex = 241;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(572, 71);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(65, 12);
            this.label85.TabIndex = 245;
            this.label85.Text = "THC(￥/柜)";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(292, 73);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(95, 12);
            this.label82.TabIndex = 246;
            this.label82.Text = "边检检疫(￥/柜)";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(6, 71);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(83, 12);
            this.label80.TabIndex = 244;
            this.label80.Text = "操作费(￥/票)";
            // 
            // txtdisinfectionamount
            // 
            this.txtdisinfectionamount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtdisinfectionamount.Location = new System.Drawing.Point(381, 234);
            this.txtdisinfectionamount.Name = "txtdisinfectionamount";
            this.txtdisinfectionamount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtdisinfectionamount.Properties.DisplayFormat.FormatString = "0.###";
            this.txtdisinfectionamount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtdisinfectionamount.Properties.EditFormat.FormatString = "0.###";
            this.txtdisinfectionamount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtdisinfectionamount.Size = new System.Drawing.Size(183, 21);
            this.txtdisinfectionamount.TabIndex = 233;
            // 
            // txtoverweightamount
            // 
            this.txtoverweightamount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtoverweightamount.Location = new System.Drawing.Point(92, 262);
            this.txtoverweightamount.Name = "txtoverweightamount";
            this.txtoverweightamount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtoverweightamount.Properties.DisplayFormat.FormatString = "0.###";
            this.txtoverweightamount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtoverweightamount.Properties.EditFormat.FormatString = "0.###";
            this.txtoverweightamount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtoverweightamount.Size = new System.Drawing.Size(183, 21);
            this.txtoverweightamount.TabIndex = 235;
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(6, 183);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(41, 12);
            this.label118.TabIndex = 207;
            this.label118.Text = "场装费";
            // 
            // txthandoveramount
            // 
            this.txthandoveramount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txthandoveramount.Location = new System.Drawing.Point(652, 231);
            this.txthandoveramount.Name = "txthandoveramount";
            this.txthandoveramount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txthandoveramount.Properties.DisplayFormat.FormatString = "0.###";
            this.txthandoveramount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txthandoveramount.Properties.EditFormat.FormatString = "0.###";
            this.txthandoveramount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txthandoveramount.Size = new System.Drawing.Size(183, 21);
            this.txthandoveramount.TabIndex = 234;
            // 
            // txtsprayamount
            // 
            this.txtsprayamount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtsprayamount.Location = new System.Drawing.Point(92, 234);
            this.txtsprayamount.Name = "txtsprayamount";
            this.txtsprayamount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtsprayamount.Properties.DisplayFormat.FormatString = "0.###";
            this.txtsprayamount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtsprayamount.Properties.EditFormat.FormatString = "0.###";
            this.txtsprayamount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtsprayamount.Size = new System.Drawing.Size(183, 21);
            this.txtsprayamount.TabIndex = 232;
            // 
            // txtinspectionamount
            // 
            this.txtinspectionamount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtinspectionamount.Location = new System.Drawing.Point(652, 204);
            this.txtinspectionamount.Name = "txtinspectionamount";
            this.txtinspectionamount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtinspectionamount.Properties.DisplayFormat.FormatString = "0.###";
            this.txtinspectionamount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtinspectionamount.Properties.EditFormat.FormatString = "0.###";
            this.txtinspectionamount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtinspectionamount.Size = new System.Drawing.Size(183, 21);
            this.txtinspectionamount.TabIndex = 231;
            // 
            // txtsiteamount
            // 
            this.txtsiteamount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtsiteamount.Location = new System.Drawing.Point(381, 207);
            this.txtsiteamount.Name = "txtsiteamount";
            this.txtsiteamount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtsiteamount.Properties.DisplayFormat.FormatString = "0.###";
            this.txtsiteamount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtsiteamount.Properties.EditFormat.FormatString = "0.###";
            this.txtsiteamount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtsiteamount.Size = new System.Drawing.Size(183, 21);
            this.txtsiteamount.TabIndex = 230;
            // 
            // txtundamount
            // 
            this.txtundamount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtundamount.Location = new System.Drawing.Point(92, 206);
            this.txtundamount.Name = "txtundamount";
            this.txtundamount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtundamount.Properties.DisplayFormat.FormatString = "0.###";
            this.txtundamount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtundamount.Properties.EditFormat.FormatString = "0.###";
            this.txtundamount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtundamount.Size = new System.Drawing.Size(183, 21);
            this.txtundamount.TabIndex = 229;
            // 
            // txtelectricityamount
            // 
            this.txtelectricityamount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtelectricityamount.Location = new System.Drawing.Point(652, 177);
            this.txtelectricityamount.Name = "txtelectricityamount";
            this.txtelectricityamount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtelectricityamount.Properties.DisplayFormat.FormatString = "0.###";
            this.txtelectricityamount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtelectricityamount.Properties.EditFormat.FormatString = "0.###";
            this.txtelectricityamount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtelectricityamount.Size = new System.Drawing.Size(183, 21);
            this.txtelectricityamount.TabIndex = 228;
            // 
            // txtbackamount
            // 
            this.txtbackamount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtbackamount.Location = new System.Drawing.Point(381, 180);
            this.txtbackamount.Name = "txtbackamount";
            this.txtbackamount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtbackamount.Properties.DisplayFormat.FormatString = "0.###";
            this.txtbackamount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtbackamount.Properties.EditFormat.FormatString = "0.###";
            this.txtbackamount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtbackamount.Size = new System.Drawing.Size(183, 21);
            this.txtbackamount.TabIndex = 227;
            // 
            // txtpackamount
            // 
            this.txtpackamount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtpackamount.Location = new System.Drawing.Point(92, 178);
            this.txtpackamount.Name = "txtpackamount";
            this.txtpackamount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtpackamount.Properties.DisplayFormat.FormatString = "0.###";
            this.txtpackamount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtpackamount.Properties.EditFormat.FormatString = "0.###";
            this.txtpackamount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtpackamount.Size = new System.Drawing.Size(183, 21);
            this.txtpackamount.TabIndex = 226;
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(6, 267);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(53, 12);
            this.label116.TabIndex = 225;
            this.label116.Text = "超重柜费";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(292, 239);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(47, 12);
            this.label112.TabIndex = 221;
            this.label112.Text = "消毒费 ";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(572, 239);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(71, 12);
            this.label111.TabIndex = 223;
            this.label111.Text = "设备交接费 ";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(6, 239);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(47, 12);
            this.label113.TabIndex = 219;
            this.label113.Text = "喷标费 ";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(572, 211);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(41, 12);
            this.label108.TabIndex = 217;
            this.label108.Text = "报检费";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(292, 212);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(65, 12);
            this.label109.TabIndex = 215;
            this.label109.Text = "熏蒸场地费";
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(6, 211);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(65, 12);
            this.label110.TabIndex = 213;
            this.label110.Text = "柜子超期费";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(572, 183);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(41, 12);
            this.label107.TabIndex = 211;
            this.label107.Text = "电放费";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(292, 183);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(41, 12);
            this.label106.TabIndex = 209;
            this.label106.Text = "退载费";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtContainerNo);
            this.groupBox1.Controls.Add(this.MEditmarks);
            this.groupBox1.Controls.Add(this.label102);
            this.groupBox1.Controls.Add(this.txtStuffingDate);
            this.groupBox1.Controls.Add(this.label96);
            this.groupBox1.Controls.Add(this.dteEstimateCostin);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtVoyNo);
            this.groupBox1.Controls.Add(this.txtVess);
            this.groupBox1.Controls.Add(this.label64);
            this.groupBox1.Controls.Add(this.label42);
            this.groupBox1.Controls.Add(this.txtContainerInfo);
            this.groupBox1.Controls.Add(this.label78);
            this.groupBox1.Controls.Add(this.txtCarrier);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.dteArrangeShipmentDate);
            this.groupBox1.Controls.Add(this.txtFactoryInstalled);
            this.groupBox1.Controls.Add(this.speVoyage);
            this.groupBox1.Controls.Add(this.label87);
            this.groupBox1.Controls.Add(this.label86);
            this.groupBox1.Controls.Add(this.label88);
            this.groupBox1.Controls.Add(this.txtHaulRemark);
            this.groupBox1.Controls.Add(this.label77);
            this.groupBox1.Controls.Add(this.txtShipmentAdviceRemark);
            this.groupBox1.Controls.Add(this.txtHandleInfo);
            this.groupBox1.Controls.Add(this.label70);
            this.groupBox1.Controls.Add(this.label72);
            this.groupBox1.Controls.Add(this.dteHaulDate);
            this.groupBox1.Controls.Add(this.label71);
            this.groupBox1.Controls.Add(this.txtHaulTel);
            this.groupBox1.Controls.Add(this.txtHaulLinkman);
            this.groupBox1.Controls.Add(this.txtHaulAddr);
            this.groupBox1.Controls.Add(this.label65);
            this.groupBox1.Controls.Add(this.label67);
            this.groupBox1.Controls.Add(this.label69);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 347);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(867, 190);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
        }

        #endregion
    }
}
