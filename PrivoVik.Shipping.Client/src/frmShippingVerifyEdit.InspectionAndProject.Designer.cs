using PrivoVik.Client.Common.Client;
namespace PrivoVik.Shipping.Client
{
    partial class frmShippingVerifyEdit

    {
        private void InitializeComponentPart4()
        {
            //
            // label18
            //
            this.label18.Size = new System.Drawing.Size(41, 12);
            this.label18.TabIndex = 274;
            this.label18.Text = "采购员";
            //
            // label17
            //
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(368, 28);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 273;
            this.label17.Text = "客户交期";
            // 
            // dtereceipt_date
            // 
            this.dtereceipt_date.CustomFormat = "MM/dd/yy";

            this.dtereceipt_date.DateValue = new System.DateTime(2009, 6, 22, 0, 0, 0, 0);
            this.dtereceipt_date.EditValue = "____-__-__";
            this.dtereceipt_date.Format = PrivoVik.Client.Controls.EDateTimeFormat.yMd;
            this.dtereceipt_date.IsNull = true;
            this.dtereceipt_date.Location = new System.Drawing.Point(767, 26);
            this.dtereceipt_date.Name = "dtereceipt_date";
            this.dtereceipt_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.dtereceipt_date.Properties.DisplayFormat.FormatString = "MM/dd/yy";
            this.dtereceipt_date.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtereceipt_date.Properties.EditFormat.FormatString = "MM/dd/yy";
            this.dtereceipt_date.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtereceipt_date.ReadOnly = false;
            this.dtereceipt_date.Size = new System.Drawing.Size(98, 21);
            this.dtereceipt_date.TabIndex = 4;
            this.dtereceipt_date.Value = null;
            // 
            // dteshipdate
            // 
            this.dteshipdate.CustomFormat = "MM/dd/yy";

            this.dteshipdate.DateValue = new System.DateTime(2009, 6, 22, 0, 0, 0, 0);
            this.dteshipdate.EditValue = "____-__-__";
            this.dteshipdate.Format = PrivoVik.Client.Controls.EDateTimeFormat.yMd;
            this.dteshipdate.IsNull = true;
            this.dteshipdate.Location = new System.Drawing.Point(264, 154);
            this.dteshipdate.Name = "dteshipdate";
            this.dteshipdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.dteshipdate.Properties.DisplayFormat.FormatString = "MM/dd/yy";
            this.dteshipdate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dteshipdate.Properties.EditFormat.FormatString = "MM/dd/yy";
            this.dteshipdate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dteshipdate.ReadOnly = false;
            this.dteshipdate.Size = new System.Drawing.Size(98, 21);
            this.dteshipdate.TabIndex = 21;
            this.dteshipdate.Value = null;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(190, 157);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 12);
            this.label15.TabIndex = 272;
            this.label15.Text = "船期";
            // 
            // dtereadyshipdate
            // 
            this.dtereadyshipdate.CustomFormat = "MM/dd/yy";

            this.dtereadyshipdate.DateValue = new System.DateTime(2009, 6, 22, 0, 0, 0, 0);
            this.dtereadyshipdate.EditValue = "____-__-__";
            this.dtereadyshipdate.Format = PrivoVik.Client.Controls.EDateTimeFormat.yMd;
            this.dtereadyshipdate.IsNull = true;
            this.dtereadyshipdate.Location = new System.Drawing.Point(64, 154);
            this.dtereadyshipdate.Name = "dtereadyshipdate";
            this.dtereadyshipdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.dtereadyshipdate.Properties.DisplayFormat.FormatString = "MM/dd/yy";
            this.dtereadyshipdate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtereadyshipdate.Properties.EditFormat.FormatString = "MM/dd/yy";
            this.dtereadyshipdate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtereadyshipdate.ReadOnly = false;
            this.dtereadyshipdate.Size = new System.Drawing.Size(120, 21);
            this.dtereadyshipdate.TabIndex = 20;
            this.dtereadyshipdate.Value = null;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(3, 157);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 271;
            this.label13.Text = "预排船期";
            // 
            // dtepurchasedate
            // 
            this.dtepurchasedate.CustomFormat = "MM/dd/yy";

            this.dtepurchasedate.DateValue = new System.DateTime(2009, 6, 22, 0, 0, 0, 0);
            this.dtepurchasedate.EditValue = "____-__-__";
            this.dtepurchasedate.Format = PrivoVik.Client.Controls.EDateTimeFormat.yMd;
            this.dtepurchasedate.IsNull = true;
            this.dtepurchasedate.Location = new System.Drawing.Point(599, 26);
            this.dtepurchasedate.Name = "dtepurchasedate";
            this.dtepurchasedate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.dtepurchasedate.Properties.DisplayFormat.FormatString = "MM/dd/yy";
            this.dtepurchasedate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtepurchasedate.Properties.EditFormat.FormatString = "MM/dd/yy";
            this.dtepurchasedate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtepurchasedate.ReadOnly = false;
            this.dtepurchasedate.Size = new System.Drawing.Size(99, 21);
            this.dtepurchasedate.TabIndex = 3;
            this.dtepurchasedate.Value = null;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(537, 29);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 270;
            this.label11.Text = "采购下单日";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(700, 30);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 253;
            this.label12.Text = "采购交期";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(368, 79);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(65, 24);
            this.label35.TabIndex = 269;
            this.label35.Text = "生产负责人\r\n手机";
            // 
            // btnSelectSuNo
            // 
            this.btnSelectSuNo.Location = new System.Drawing.Point(164, 51);
            this.btnSelectSuNo.Name = "btnSelectSuNo";
            this.btnSelectSuNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSelectSuNo.Size = new System.Drawing.Size(20, 21);

            this.btnSelectSuNo.TabIndex = 267;
            // 
            // txtbuildusercode
            // 
            this.txtbuildusercode.Location = new System.Drawing.Point(264, 77);
            this.txtbuildusercode.Name = "txtbuildusercode";
            this.txtbuildusercode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtbuildusercode.Properties.Appearance.Options.UseBackColor = true;
            this.txtbuildusercode.Properties.ReadOnly = true;
            this.txtbuildusercode.Properties.RegexExpress = null;
            this.txtbuildusercode.RegexExpress = null;
            this.txtbuildusercode.Size = new System.Drawing.Size(98, 21);
            this.txtbuildusercode.TabIndex = 6;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(190, 81);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(65, 12);
            this.label33.TabIndex = 268;
            this.label33.Text = "生产负责人";
            // 
            // txtSupplierId
            // 
            this.txtSupplierId.Location = new System.Drawing.Point(64, 51);
            this.txtSupplierId.Name = "txtSupplierId";
            this.txtSupplierId.Properties.ReadOnly = true;
            this.txtSupplierId.Properties.RegexExpress = null;
            this.txtSupplierId.RegexExpress = null;
            this.txtSupplierId.Size = new System.Drawing.Size(106, 21);
            this.txtSupplierId.TabIndex = 5;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 55);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 266;
            this.label14.Text = "供应商";
            // 
            // dteSaleDate
            // 
            this.dteSaleDate.CustomFormat = "MM/dd/yy";

            this.dteSaleDate.DateValue = new System.DateTime(2009, 6, 22, 0, 0, 0, 0);
            this.dteSaleDate.EditValue = "____-__-__";
            this.dteSaleDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.yMd;
            this.dteSaleDate.IsNull = true;
            this.dteSaleDate.Location = new System.Drawing.Point(264, 26);
            this.dteSaleDate.Name = "dteSaleDate";
            this.dteSaleDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.dteSaleDate.Properties.DisplayFormat.FormatString = "MM/dd/yy";
            this.dteSaleDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dteSaleDate.Properties.EditFormat.FormatString = "MM/dd/yy";
            this.dteSaleDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dteSaleDate.ReadOnly = false;
            this.dteSaleDate.Size = new System.Drawing.Size(98, 21);
            this.dteSaleDate.TabIndex = 1;
            this.dteSaleDate.Value = null;

            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(537, 108);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 265;
            this.label16.Text = "质检小组";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(2, 81);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(41, 12);
            this.label26.TabIndex = 264;
            this.label26.Text = "单证员";
            // 
            // cupdatetime
            // 
            this.cupdatetime.CustomFormat = "MM/dd/yy";

            this.cupdatetime.DateValue = new System.DateTime(2009, 6, 22, 0, 0, 0, 0);
            this.cupdatetime.EditValue = "____-__-__";
            this.cupdatetime.Format = PrivoVik.Client.Controls.EDateTimeFormat.yMd;
            this.cupdatetime.IsNull = true;
            this.cupdatetime.Location = new System.Drawing.Point(434, 153);
            this.cupdatetime.Name = "cupdatetime";
            this.cupdatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.cupdatetime.Properties.DisplayFormat.FormatString = "MM/dd/yy";
            this.cupdatetime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cupdatetime.Properties.EditFormat.FormatString = "MM/dd/yy";
            this.cupdatetime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cupdatetime.ReadOnly = false;
            this.cupdatetime.Size = new System.Drawing.Size(98, 21);
            this.cupdatetime.TabIndex = 22;
            this.cupdatetime.Value = null;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(368, 157);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 263;
            this.label7.Text = "更改交期1";
            // 
            // clongtime
            // 
            this.clongtime.CustomFormat = "MM/dd/yy";

            this.clongtime.DateValue = new System.DateTime(2009, 6, 22, 0, 0, 0, 0);
            this.clongtime.EditValue = "____-__-__";
            this.clongtime.Format = PrivoVik.Client.Controls.EDateTimeFormat.yMd;
            this.clongtime.IsNull = true;
            this.clongtime.Location = new System.Drawing.Point(767, 129);
            this.clongtime.Name = "clongtime";
            this.clongtime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.clongtime.Properties.DisplayFormat.FormatString = "MM/dd/yy";
            this.clongtime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.clongtime.Properties.EditFormat.FormatString = "MM/dd/yy";
            this.clongtime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.clongtime.ReadOnly = false;
            this.clongtime.Size = new System.Drawing.Size(99, 21);
            this.clongtime.TabIndex = 19;
            this.clongtime.Value = null;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(700, 134);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 262;
            this.label6.Text = "最迟交期";
            // 
            // txtquantity
            // 
            this.txtquantity.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtquantity.Location = new System.Drawing.Point(434, 103);
            this.txtquantity.Name = "txtquantity";
            this.txtquantity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtquantity.Properties.DisplayFormat.FormatString = "0.###";
            this.txtquantity.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtquantity.Properties.EditFormat.FormatString = "0.###";
            this.txtquantity.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtquantity.Size = new System.Drawing.Size(98, 21);
            this.txtquantity.TabIndex = 12;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(368, 108);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(29, 12);
            this.label50.TabIndex = 261;
            this.label50.Text = "数量";
            // 
            // cmaterials
            // 
            this.cmaterials.Location = new System.Drawing.Point(264, 103);
            this.cmaterials.MultiSelected = false;
            this.cmaterials.Name = "cmaterials";
            this.cmaterials.Properties.AutoHeight = false;
            this.cmaterials.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cmaterials.Properties.MemoryType = "Materials";
            this.cmaterials.Properties.MultiLine = true;
            this.cmaterials.Size = new System.Drawing.Size(98, 21);
            this.cmaterials.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(190, 108);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 260;
            this.label5.Text = "石种";
            // 
            // cskumodel
            // 
            this.cskumodel.Location = new System.Drawing.Point(64, 103);
            this.cskumodel.MultiSelected = false;
            this.cskumodel.Name = "cskumodel";
            this.cskumodel.Properties.AutoHeight = false;
            this.cskumodel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cskumodel.Properties.MemoryType = "SkuModel";
            this.cskumodel.Properties.MultiLine = true;
            this.cskumodel.Size = new System.Drawing.Size(120, 22);
            this.cskumodel.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 108);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 259;
            this.label4.Text = "加工方式";
            // 
            // txtSoNo
            // 
            this.txtSoNo.EditValue = "";
            this.txtSoNo.Location = new System.Drawing.Point(64, 26);
            this.txtSoNo.Name = "txtSoNo";
            this.txtSoNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSoNo.Size = new System.Drawing.Size(120, 21);
            this.txtSoNo.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 243;
            this.label1.Text = "销售订单号";
            // 
            // lblSaleOrderDate
            // 
            this.lblSaleOrderDate.AutoSize = true;
            this.lblSaleOrderDate.Location = new System.Drawing.Point(190, 30);
            this.lblSaleOrderDate.Name = "lblSaleOrderDate";
            this.lblSaleOrderDate.Size = new System.Drawing.Size(77, 12);
            this.lblSaleOrderDate.TabIndex = 258;
            this.lblSaleOrderDate.Text = "销售订单日期";
            // 
            // tpgVerify
            // 
            this.tpgVerify.Controls.Add(this.grbSkuDetail);
            this.tpgVerify.Controls.Add(this.clpSpliter1);
            this.tpgVerify.Controls.Add(this.grbInspect);
            this.tpgVerify.Name = "tpgVerify";
            this.tpgVerify.Size = new System.Drawing.Size(931, 559);
            this.tpgVerify.Text = "验货信息";
            // 
            // grbSkuDetail
            // 
            this.grbSkuDetail.Controls.Add(this.grdInspect);
            this.grbSkuDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbSkuDetail.Location = new System.Drawing.Point(0, 173);
            this.grbSkuDetail.Name = "grbSkuDetail";
            this.grbSkuDetail.Size = new System.Drawing.Size(931, 386);
            this.grbSkuDetail.TabIndex = 20;
            this.grbSkuDetail.TabStop = false;
            this.grbSkuDetail.Text = "产品明细";
            // 
            // grdInspect
            // 
            this.grdInspect.ContextMenuStrip = this.cmsInspectionPopup;
            this.grdInspect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdInspect.EmbeddedNavigator.Name = "";
            this.grdInspect.FormsUseDefaultLookAndFeel = false;
            this.grdInspect.Location = new System.Drawing.Point(3, 17);
            this.grdInspect.MainView = this.grvInspect;
            this.grdInspect.Name = "grdInspect";
            this.grdInspect.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpeChkState,
            this.rpeChkInspect,
            this.rpeMaterials,
            this.rpeBillInspector,
            this.rpeRemarks,
            this.rpeRemark,
            this.cRepositoryItemDateEdit1});
            this.grdInspect.Size = new System.Drawing.Size(925, 366);
            this.grdInspect.TabIndex = 9;
            this.grdInspect.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvInspect});
            // 
            // cmsInspectionPopup
            // 
            this.cmsInspectionPopup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mmuInspectDate,
            this.mmuInspectState,
            this.mmuInspectName,
            this.mmuCompleteDate,
            this.mmuCheckedDate,
            this.mmuCheckedState,
            this.mmuCheckerName});
            this.cmsInspectionPopup.Name = "cmsInspectionPopup";
            this.cmsInspectionPopup.Size = new System.Drawing.Size(191, 158);
            // 
            // mmuInspectDate
            // 
            this.mmuInspectDate.Name = "mmuInspectDate";
            this.mmuInspectDate.Size = new System.Drawing.Size(190, 22);
            this.mmuInspectDate.Text = "批次变更巡检日期";
            // 
            // mmuInspectState
            // 
            this.mmuInspectState.Name = "mmuInspectState";
            this.mmuInspectState.Size = new System.Drawing.Size(190, 22);
            this.mmuInspectState.Text = "批次变更巡检是否通过";
            // 
            // mmuInspectName
            // 
            this.mmuInspectName.Name = "mmuInspectName";
            this.mmuInspectName.Size = new System.Drawing.Size(190, 22);
            this.mmuInspectName.Text = "批次变更巡检人员";
            // 
            // mmuCompleteDate
            // 
            this.mmuCompleteDate.Name = "mmuCompleteDate";
            this.mmuCompleteDate.Size = new System.Drawing.Size(190, 22);
            this.mmuCompleteDate.Text = "批次变更订单完工日";
            // 
            // mmuCheckedDate
            // 
            this.mmuCheckedDate.Name = "mmuCheckedDate";
            this.mmuCheckedDate.Size = new System.Drawing.Size(190, 22);
            this.mmuCheckedDate.Text = "批次变更抽检日期";
            // 
            // mmuCheckedState
            // 
            this.mmuCheckedState.Name = "mmuCheckedState";
            this.mmuCheckedState.Size = new System.Drawing.Size(190, 22);
            this.mmuCheckedState.Text = "批次变更抽检是否通过";
            // 
            // mmuCheckerName
            // 
            this.mmuCheckerName.Name = "mmuCheckerName";
            this.mmuCheckerName.Size = new System.Drawing.Size(190, 22);
            this.mmuCheckerName.Text = "批次变更抽检人员";
            // 
            // grvInspect
            // 
            this.grvInspect.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPoNo,
            this.colInspectCondition,
            this.colInspectRequairment,
            this.colInspectState,
            this.colCompleteDate,
            this.colInspectDate,
            this.colBillInspector,
            this.colCheckInfo,
            this.colCheckState,
            this.colCheckDate,
            this.colChecker,
            this.colBillRemark,
            this.colMaterials});
            this.grvInspect.GridControl = this.grdInspect;
            this.grvInspect.Name = "grvInspect";
            this.grvInspect.OptionsLayout.LayoutVersion = "1";
            this.grvInspect.OptionsSelection.MultiSelect = true;
            this.grvInspect.OptionsView.ColumnAutoWidth = false;
            this.grvInspect.OptionsView.ShowGroupPanel = false;
            // 
            // colPoNo
            // 
            this.colPoNo.Caption = "采购订单号";
            this.colPoNo.FieldName = "po_no";
            this.colPoNo.Name = "colPoNo";
            this.colPoNo.Visible = true;
            this.colPoNo.VisibleIndex = 0;
            // 
            // colInspectCondition
            // 
            this.colInspectCondition.Caption = "巡检要项";
            this.colInspectCondition.ColumnEdit = this.rpeRemark;
            this.colInspectCondition.FieldName = "bill_inspection_condition";
            this.colInspectCondition.Name = "colInspectCondition";
            this.colInspectCondition.Visible = true;
            this.colInspectCondition.VisibleIndex = 2;
            // 
            // rpeRemark
            // 
            this.rpeRemark.AutoHeight = false;
            this.rpeRemark.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.rpeRemark.Name = "rpeRemark";
            this.rpeRemark.ShowIcon = false;
            // 
            // colInspectRequairment
            // 
            this.colInspectRequairment.Caption = "巡检要求";
            this.colInspectRequairment.ColumnEdit = this.rpeRemark;
            this.colInspectRequairment.FieldName = "bill_inspection_requairment";
            this.colInspectRequairment.Name = "colInspectRequairment";
            this.colInspectRequairment.Visible = true;
            this.colInspectRequairment.VisibleIndex = 3;
            // 
            // colInspectState
            // 
            this.colInspectState.Caption = "是否通过";
            this.colInspectState.ColumnEdit = this.rpeChkState;
            this.colInspectState.FieldName = "bill_inspcetion_state";
            this.colInspectState.Name = "colInspectState";
            this.colInspectState.Visible = true;
            this.colInspectState.VisibleIndex = 5;
            // 
            // rpeChkState
            // 
            this.rpeChkState.AutoHeight = false;
            this.rpeChkState.Name = "rpeChkState";
            this.rpeChkState.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.rpeChkState.ValueChecked = "T";
            this.rpeChkState.ValueUnchecked = "F";
            // 
            // colCompleteDate
            // 
            this.colCompleteDate.Caption = "订单完工日";
            this.colCompleteDate.FieldName = "bill_completed_date";
            this.colCompleteDate.Name = "colCompleteDate";
            this.colCompleteDate.Visible = true;
            this.colCompleteDate.VisibleIndex = 7;
            // 
            // colInspectDate
            // 
            this.colInspectDate.Caption = "巡检日期";
            this.colInspectDate.FieldName = "bill_inspect_date";
            this.colInspectDate.Name = "colInspectDate";
            this.colInspectDate.Visible = true;
            this.colInspectDate.VisibleIndex = 4;
            // 
            // colBillInspector
            // 
            this.colBillInspector.Caption = "巡检人员";
            this.colBillInspector.ColumnEdit = this.rpeBillInspector;
            this.colBillInspector.FieldName = "bill_inspecter_name";
            this.colBillInspector.Name = "colBillInspector";
            this.colBillInspector.Visible = true;
            this.colBillInspector.VisibleIndex = 6;
            // 
            // rpeBillInspector
            // 
            this.rpeBillInspector.AutoHeight = false;
            this.rpeBillInspector.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rpeBillInspector.CodeTableName = "bs_user";
            this.rpeBillInspector.EnableInput = true;
            this.rpeBillInspector.KeyField = "bill_checker_id";
            this.rpeBillInspector.Name = "rpeBillInspector";
            this.rpeBillInspector.TextField = "bill_checker_name";
            // 
            // colCheckInfo
            // 
            this.colCheckInfo.Caption = "抽检信息";
            this.colCheckInfo.ColumnEdit = this.rpeRemark;
            this.colCheckInfo.FieldName = "bill_checked_info";
            this.colCheckInfo.Name = "colCheckInfo";
            this.colCheckInfo.Visible = true;
            this.colCheckInfo.VisibleIndex = 8;
            // 
            // colCheckState
            // 
            this.colCheckState.Caption = "是否通过";
            this.colCheckState.ColumnEdit = this.rpeChkInspect;
            this.colCheckState.FieldName = "bill_checker_state";
            this.colCheckState.Name = "colCheckState";
            this.colCheckState.Visible = true;
            this.colCheckState.VisibleIndex = 9;
            // 
            // rpeChkInspect
            // 
            this.rpeChkInspect.AutoHeight = false;
            this.rpeChkInspect.Name = "rpeChkInspect";
            this.rpeChkInspect.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.rpeChkInspect.ValueChecked = "T";
            this.rpeChkInspect.ValueUnchecked = "F";
            // 
            // colCheckDate
            // 
            this.colCheckDate.Caption = "抽检日期";
            this.colCheckDate.FieldName = "bill_checked_date";
            this.colCheckDate.Name = "colCheckDate";
            this.colCheckDate.Visible = true;
            this.colCheckDate.VisibleIndex = 10;
            // 
            // colChecker
            // 
            this.colChecker.Caption = "抽检人员";
            this.colChecker.ColumnEdit = this.rpeBillInspector;
            this.colChecker.FieldName = "bill_checker_name";
            this.colChecker.Name = "colChecker";
            this.colChecker.Visible = true;
            this.colChecker.VisibleIndex = 11;
            // 
            // colBillRemark
            // 
            this.colBillRemark.Caption = "备注";
            this.colBillRemark.ColumnEdit = this.rpeRemark;
            this.colBillRemark.FieldName = "bill_checked_remark";
            this.colBillRemark.Name = "colBillRemark";
            this.colBillRemark.Visible = true;
            this.colBillRemark.VisibleIndex = 12;
            // 
            // colMaterials
            // 
            this.colMaterials.Caption = "石种";
            this.colMaterials.ColumnEdit = this.rpeMaterials;
            this.colMaterials.FieldName = "materials";
            this.colMaterials.Name = "colMaterials";
            this.colMaterials.Visible = true;
            this.colMaterials.VisibleIndex = 1;
            // 
            // rpeMaterials
            // 
            this.rpeMaterials.AutoHeight = false;
            this.rpeMaterials.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rpeMaterials.MemoryType = "Materials";
            this.rpeMaterials.Name = "rpeMaterials";
            // 
            // rpeRemarks
            // 
            this.rpeRemarks.AutoHeight = false;
            this.rpeRemarks.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rpeRemarks.Name = "rpeRemarks";
            // 
            // cRepositoryItemDateEdit1
            // 
            this.cRepositoryItemDateEdit1.AutoHeight = false;
            this.cRepositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemDateEdit1.Name = "cRepositoryItemDateEdit1";
            // 
            // clpSpliter1
            // 
            this.clpSpliter1.ControlToHide = this.grbInspect;
            this.clpSpliter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.clpSpliter1.ExpandParentForm = false;
            this.clpSpliter1.Location = new System.Drawing.Point(0, 165);
            this.clpSpliter1.Name = "clpSpliter1";
            this.clpSpliter1.ParentForm = null;
            this.clpSpliter1.Size = new System.Drawing.Size(931, 8);
            this.clpSpliter1.TabIndex = 19;
            this.clpSpliter1.TabStop = false;
            this.clpSpliter1.VisualStyle = PrivoVik.Client.Controls.CollapsibleSplitter.VisualStyles.Mozilla;
            // 
            // grbInspect
            // 
            this.grbInspect.Controls.Add(this.grdProject);
            this.grbInspect.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbInspect.Location = new System.Drawing.Point(0, 0);
            this.grbInspect.Name = "grbInspect";
            this.grbInspect.Size = new System.Drawing.Size(931, 165);
            this.grbInspect.TabIndex = 2;
            this.grbInspect.TabStop = false;
            this.grbInspect.Text = "工程采购";
            // 
            // grdProject
            // 
            this.grdProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdProject.EmbeddedNavigator.Name = "";
            this.grdProject.FormsUseDefaultLookAndFeel = false;
            this.grdProject.Location = new System.Drawing.Point(3, 17);
            this.grdProject.MainView = this.grvProject;
            this.grdProject.Name = "grdProject";
            this.grdProject.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemMemoExEdit1,
            this.repositoryItemSpinEdit4,
            this.cRepositoryItemMemoryEdit1,
            this.cRepositoryItemMemoryEdit2,
            this.cRepositoryItemMemoryEdit3,
            this.repositoryItemMemoEdit2,
            this.repositoryItemSpinEdit3,
            this.cRepositoryItemLookUpEdit1});
            this.grdProject.Size = new System.Drawing.Size(925, 145);
            this.grdProject.TabIndex = 14;
            this.grdProject.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvProject,
            this.gridView2});
            // 
            // grvProject
            // 
            this.grvProject.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn25,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn35,
            this.gridColumn36,
            this.gridColumn37,
            this.gridColumn38,
            this.gridColumn39,
            this.gridColumn51,
            this.gridColumn52});
            this.grvProject.GridControl = this.grdProject;
            this.grvProject.Name = "grvProject";
            this.grvProject.OptionsLayout.LayoutVersion = "15";
            this.grvProject.OptionsNavigation.AutoFocusNewRow = true;
            this.grvProject.OptionsSelection.MultiSelect = true;
            this.grvProject.OptionsView.ColumnAutoWidth = false;
            this.grvProject.OptionsView.RowAutoHeight = true;
            this.grvProject.OptionsView.ShowFooter = true;
            this.grvProject.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "序号";
            this.gridColumn2.ColumnEdit = this.repositoryItemSpinEdit3;
            this.gridColumn2.FieldName = "sku_index";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 46;
            // 
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.repositoryItemSpinEdit3.DisplayFormat.FormatString = "#";
            this.repositoryItemSpinEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit3.IsFloatValue = false;
            this.repositoryItemSpinEdit3.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "工程名称";
            this.gridColumn3.FieldName = "project_title";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "石种";
            this.gridColumn4.ColumnEdit = this.cRepositoryItemMemoryEdit1;
            this.gridColumn4.FieldName = "materials";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.OptionsFilter.AllowFilter = false;
            this.gridColumn4.Width = 90;
            // 
            // cRepositoryItemMemoryEdit1
            // 
            this.cRepositoryItemMemoryEdit1.AutoHeight = false;
            this.cRepositoryItemMemoryEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemMemoryEdit1.MemoryType = "Materials";
            this.cRepositoryItemMemoryEdit1.Name = "cRepositoryItemMemoryEdit1";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "中文品名";
            this.gridColumn5.ColumnEdit = this.cRepositoryItemMemoryEdit2;
            this.gridColumn5.FieldName = "sku_name_cn";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn5.OptionsFilter.AllowFilter = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            this.gridColumn5.Width = 90;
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
            // gridColumn6
            // 
            this.gridColumn6.Caption = "长度(MM)";
            this.gridColumn6.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "length";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "宽度(MM)";
            this.gridColumn7.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "width";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "厚度(MM)";
            this.gridColumn8.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "height";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "规格";
            this.gridColumn9.ColumnEdit = this.repositoryItemMemoEdit2;
            this.gridColumn9.FieldName = "sku_spec";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn9.OptionsFilter.AllowFilter = false;
            this.gridColumn9.Width = 90;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "规格单位";
            this.gridColumn10.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.gridColumn10.FieldName = "length_uom";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // cRepositoryItemLookUpEdit1
            // 
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_unit";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "加工方式(中文)";
            this.gridColumn11.ColumnEdit = this.cRepositoryItemMemoryEdit3;
            this.gridColumn11.FieldName = "sku_model";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn11.OptionsFilter.AllowFilter = false;
            this.gridColumn11.Width = 98;
            // 
            // cRepositoryItemMemoryEdit3
            // 
            this.cRepositoryItemMemoryEdit3.AutoHeight = false;
            this.cRepositoryItemMemoryEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemMemoryEdit3.MemoryType = "SkuModel";
            this.cRepositoryItemMemoryEdit3.MultiLine = true;
            this.cRepositoryItemMemoryEdit3.Name = "cRepositoryItemMemoryEdit3";
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "数量";
            this.gridColumn12.ColumnEdit = this.repositoryItemSpinEdit4;
            this.gridColumn12.FieldName = "quantity";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn12.OptionsFilter.AllowFilter = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 3;
            this.gridColumn12.Width = 90;
            // 
            // repositoryItemSpinEdit4
            // 
            this.repositoryItemSpinEdit4.AutoHeight = false;
            this.repositoryItemSpinEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.repositoryItemSpinEdit4.DisplayFormat.FormatString = "#,##0.###";
            this.repositoryItemSpinEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit4.EditFormat.FormatString = "0.###";
            this.repositoryItemSpinEdit4.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit4.MaxValue = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "计量单位";
            this.gridColumn17.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.gridColumn17.FieldName = "main_uom";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn17.OptionsFilter.AllowFilter = false;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 4;
            this.gridColumn17.Width = 108;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "单价";
            this.gridColumn18.ColumnEdit = this.repositoryItemSpinEdit4;
            this.gridColumn18.FieldName = "price";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn18.OptionsFilter.AllowFilter = false;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 5;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "金额";
            this.gridColumn19.ColumnEdit = this.repositoryItemSpinEdit4;
            this.gridColumn19.FieldName = "amount";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn19.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "箱号";
            this.gridColumn22.FieldName = "package_pcs_num";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 6;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "箱量";
            this.gridColumn23.ColumnEdit = this.repositoryItemSpinEdit3;
            this.gridColumn23.DisplayFormat.FormatString = "0";
            this.gridColumn23.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn23.FieldName = "package_num";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 7;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "备注";
            this.gridColumn25.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.gridColumn25.FieldName = "remark";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn25.OptionsFilter.AllowFilter = false;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 8;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "so_sku_id";
            this.gridColumn32.FieldName = "so_sku_id";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "project_id";
            this.gridColumn33.FieldName = "project_id";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "片";
            this.gridColumn34.FieldName = "piece";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn34.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "片单位";
            this.gridColumn35.FieldName = "piece_uom";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn35.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "平方米";
            this.gridColumn36.FieldName = "area";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn36.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "面积单位";
            this.gridColumn37.FieldName = "area_uom";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn37.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "体积";
            this.gridColumn38.FieldName = "volume";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn38.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "体积单位";
            this.gridColumn39.FieldName = "volume_uom";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn39.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn51
            // 
            this.gridColumn51.Caption = "巡检日期";
            this.gridColumn51.FieldName = "bill_inspect_date";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 9;
            // 
            // gridColumn52
            // 
            this.gridColumn52.Caption = "抽检日期";
            this.gridColumn52.FieldName = "bill_checked_date";
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.Visible = true;
            this.gridColumn52.VisibleIndex = 10;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.ReadOnly = true;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.ValueChecked = "T";
            this.repositoryItemCheckEdit2.ValueUnchecked = "F";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grdProject;
            this.gridView2.Name = "gridView2";
            // 
            // tpgDocument
            // 
            this.tpgDocument.Controls.Add(this.ctlAttachment);
            this.tpgDocument.Name = "tpgDocument";
        }
    }
}
