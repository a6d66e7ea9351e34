#pragma warning disable 1591

namespace PrivoVik.Finance.Client {
    /// <summary>
    /// FrmAccountRecSummary 的摘要说明。
    /// </summary>
    public partial class FrmAccountRecSummary : PrivoVik.Client.Common.Client.frmBase  {

        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2() {
            this.cmbIsFinish.Name = "cmbIsFinish";
            this.cmbIsFinish.Size = new System.Drawing.Size(70, 20);
            this.cmbIsFinish.TabIndex = 84;
            //
            // btnReset
            //
            this.btnReset.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnReset.Location = new System.Drawing.Point(746, 14);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(56, 23);
            this.btnReset.TabIndex = 83;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            //
            // btnSearch
            //
            this.btnSearch.Location = new System.Drawing.Point(686, 14);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(56, 23);
            this.btnSearch.TabIndex = 82;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            //
            // lueCust
            //
            this.lueCust.CodeTableName = "crm_info_cooperate";
            this.lueCust.EditValue = "";
            this.lueCust.KeyValue = "";
            this.lueCust.LastSelectRows = null;
            this.lueCust.Location = new System.Drawing.Point(79, 15);
            this.lueCust.Name = "lueCust";
            this.lueCust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCust.Properties.CodeTableName = "crm_info_cooperate";
            this.lueCust.ReadOnly = false;
            this.lueCust.RemoteFilters = null;
            this.lueCust.Size = new System.Drawing.Size(172, 21);
            this.lueCust.TabIndex = 81;
            this.lueCust.TextValue = "";
            //
            // btnShipNo
            //
            this.btnShipNo.Location = new System.Drawing.Point(79, 16);
            this.btnShipNo.Name = "btnShipNo";
            this.btnShipNo.Properties.AutoHeight = false;
            this.btnShipNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnShipNo.Size = new System.Drawing.Size(172, 20);
            this.btnShipNo.TabIndex = 80;
            //
            // btnSoNo
            //
            this.btnSoNo.Location = new System.Drawing.Point(79, 16);
            this.btnSoNo.Name = "btnSoNo";
            this.btnSoNo.Properties.AutoHeight = false;
            this.btnSoNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSoNo.Size = new System.Drawing.Size(172, 20);
            this.btnSoNo.TabIndex = 75;
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 20);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 79;
            this.label14.Text = "销售订单号";
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 77;
            this.label6.Text = "客户名称";
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 76;
            this.label4.Text = "出货单号";
            //
            // tbpShipDetails
            //
            this.tbpShipDetails.Controls.Add(this.grdShipDetails);
            this.tbpShipDetails.Controls.Add(this.pgcShipDetails);
            this.tbpShipDetails.Name = "tbpShipDetails";
            this.tbpShipDetails.PageVisible = false;
            this.tbpShipDetails.Size = new System.Drawing.Size(901, 528);
            this.tbpShipDetails.Text = "出货单明细";
            //
            // grdShipDetails
            //
            this.grdShipDetails.Dock = System.Windows.Forms.DockStyle.Fill;

            // 
            // grdShipDetails.EmbeddedNavigator
            // 
            this.grdShipDetails.EmbeddedNavigator.Name = "";
            this.grdShipDetails.FormsUseDefaultLookAndFeel = false;
            this.grdShipDetails.Location = new System.Drawing.Point(0, 25);
            this.grdShipDetails.MainView = this.grvShipDetails;
            this.grdShipDetails.Name = "grdShipDetails";
            this.grdShipDetails.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lkpUnit,
            this.speQuantity,
            this.rbtnPo,
            this.rpmeMaterials,
            this.rpmeSkuName,
            this.rpmeSkuModel,
            this.cRepositoryItemLookUpEdit2,
            this.rpmeRemark,
            this.rpmeRemarks,
            this.cRepositoryItemLookUpEdit3,
            this.cRepositoryItemSpinEdit1,
            this.cRepositoryItemPictureEdit1,
            this.cRepositoryItemLookUpEdit6,
            this.cRepositoryItemLookUpEdit4,
            this.cRepositoryItemLookUpEdit5,
            this.repositoryItemTextEdit1,
            this.repositoryItemSpinEdit3,
            this.repositoryItemImageEdit1,
            this.repositoryItemMemoExEdit1,
            this.repositoryItemMemoExEdit3});
            this.grdShipDetails.Size = new System.Drawing.Size(901, 503);
            this.grdShipDetails.TabIndex = 27;
            this.grdShipDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvShipDetails});
            // 
            // grvShipDetails
            // 
            this.grvShipDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSupplier,
            this.gridColumn52,
            this.gridColumn53,
            this.colOriginalName,
            this.colSpec,
            this.gridColumn54,
            this.colMainUion,
            this.colPrice,
            this.colDetailAmount,
            this.colCompleteState,
            this.colSaleOrderDate,
            this.colBillCompleteDate,
            this.colBillDate,
            this.colInspector,
            this.colLinkman,
            this.gridColumn55,
            this.colSkuModule,
            this.colPackageSize,
            this.colVolumeUom,
            this.colPackagePcsNum,
            this.colOverwrapPcsNum,
            this.colOverwrapPro,
            this.colPackageNum,
            this.colDescribe,
            this.colSkuDescribleEn,
            this.colSkuPackageRemark,
            this.colSkuPackageRemarkEn,
            this.colsolidweight,
            this.colNetweight,
            this.colGrossweight,
            this.colWeightUom,
            this.colSkulogo,
            this.colMaterials,
            this.colLogo,
            this.colSize20,
            this.colSize40,
            this.colHq40,
            this.colRemark,
            this.colContainerNo,
            this.colSkuNameCn});
            this.grvShipDetails.GridControl = this.grdShipDetails;
            this.grvShipDetails.Name = "grvShipDetails";
            this.grvShipDetails.OptionsLayout.LayoutVersion = "7";
            this.grvShipDetails.OptionsView.ColumnAutoWidth = false;
            this.grvShipDetails.OptionsView.ShowFooter = true;
            // 
            // colSupplier
            // 
            this.colSupplier.Caption = "客户";
            this.colSupplier.FieldName = "cust_name";
            this.colSupplier.Name = "colSupplier";
            this.colSupplier.OptionsColumn.ReadOnly = true;
            this.colSupplier.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn52
            // 
            this.gridColumn52.Caption = "款号";
            this.gridColumn52.FieldName = "sku_code";
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.OptionsColumn.ReadOnly = true;
            this.gridColumn52.Visible = true;
            this.gridColumn52.VisibleIndex = 0;
            this.gridColumn52.Width = 120;
            // 
            // gridColumn53
            // 
            this.gridColumn53.Caption = "产品英文名";
            this.gridColumn53.FieldName = "sku_name_en";
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.OptionsColumn.ReadOnly = true;
            this.gridColumn53.Width = 82;
            // 
            // colOriginalName
            // 
            this.colOriginalName.Caption = "产品简称";
            this.colOriginalName.FieldName = "sku_original_name";
            this.colOriginalName.Name = "colOriginalName";
            this.colOriginalName.OptionsColumn.ReadOnly = true;
            this.colOriginalName.Visible = true;
            this.colOriginalName.VisibleIndex = 1;
            this.colOriginalName.Width = 123;
            // 
            // colSpec
            // 
            this.colSpec.Caption = "规格";
            this.colSpec.FieldName = "sku_spec";
            this.colSpec.Name = "colSpec";
            this.colSpec.OptionsColumn.ReadOnly = true;
            this.colSpec.Visible = true;
            this.colSpec.VisibleIndex = 2;
            // 
            // gridColumn54
            // 
            this.gridColumn54.Caption = "数量";
            this.gridColumn54.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn54.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn54.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn54.FieldName = "quantity";
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.OptionsColumn.FixedWidth = true;
            this.gridColumn54.OptionsColumn.ReadOnly = true;
            this.gridColumn54.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn54.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn54.Visible = true;
            this.gridColumn54.VisibleIndex = 3;
            // 
            // cRepositoryItemSpinEdit1
            // 
            this.cRepositoryItemSpinEdit1.AutoHeight = false;
            this.cRepositoryItemSpinEdit1.Digits = 3;
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.EditFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.cRepositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.cRepositoryItemSpinEdit1.Name = "cRepositoryItemSpinEdit1";
            // 
            // colMainUion
            // 
            this.colMainUion.Caption = "计量单位";
            this.colMainUion.ColumnEdit = this.lkpUnit;
            this.colMainUion.FieldName = "quantity_uom";
            this.colMainUion.Name = "colMainUion";
            this.colMainUion.OptionsColumn.FixedWidth = true;
            this.colMainUion.OptionsColumn.ReadOnly = true;
            this.colMainUion.Visible = true;
            this.colMainUion.VisibleIndex = 4;
            // 
            // lkpUnit
            // 
            this.lkpUnit.AutoHeight = false;
            this.lkpUnit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpUnit.CodeTableName = "bs_codedict_measureunit";
            this.lkpUnit.Name = "lkpUnit";
            // 
            // colPrice
            // 
            this.colPrice.Caption = "单价";
            this.colPrice.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colPrice.DisplayFormat.FormatString = "#,##0.##";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.FieldName = "price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 5;
            // 
            // colDetailAmount
            // 
            this.colDetailAmount.Caption = "金额";
            this.colDetailAmount.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colDetailAmount.DisplayFormat.FormatString = "#,##0.##";
            this.colDetailAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDetailAmount.FieldName = "amount";
            this.colDetailAmount.Name = "colDetailAmount";
            this.colDetailAmount.OptionsColumn.ReadOnly = true;
            this.colDetailAmount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colDetailAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDetailAmount.Visible = true;
            this.colDetailAmount.VisibleIndex = 6;
            // 
            // colCompleteState
            // 
            this.colCompleteState.Caption = "完成状况";
            this.colCompleteState.ColumnEdit = this.cRepositoryItemLookUpEdit2;
            this.colCompleteState.FieldName = "complete_state";
            this.colCompleteState.Name = "colCompleteState";
            this.colCompleteState.OptionsColumn.FixedWidth = true;
            this.colCompleteState.OptionsColumn.ReadOnly = true;
            this.colCompleteState.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // cRepositoryItemLookUpEdit2
            // 
            this.cRepositoryItemLookUpEdit2.AutoHeight = false;
            this.cRepositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit2.CodeTableName = "bs_codedict_completestate";
            this.cRepositoryItemLookUpEdit2.Name = "cRepositoryItemLookUpEdit2";
            // 
            // colSaleOrderDate
            // 
            this.colSaleOrderDate.Caption = "下单时间";
            this.colSaleOrderDate.FieldName = "sale_date";
            this.colSaleOrderDate.Name = "colSaleOrderDate";
            this.colSaleOrderDate.OptionsColumn.FixedWidth = true;
            this.colSaleOrderDate.OptionsColumn.ReadOnly = true;
            this.colSaleOrderDate.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colBillCompleteDate
            // 
            this.colBillCompleteDate.Caption = "交货时间";
            this.colBillCompleteDate.FieldName = "bill_deliver_date";
            this.colBillCompleteDate.Name = "colBillCompleteDate";
            this.colBillCompleteDate.OptionsColumn.FixedWidth = true;
            this.colBillCompleteDate.OptionsColumn.ReadOnly = true;
            this.colBillCompleteDate.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colBillDate
            // 
            this.colBillDate.Caption = "跟单日期";
            this.colBillDate.FieldName = "bill_date";
            this.colBillDate.Name = "colBillDate";
            this.colBillDate.OptionsColumn.FixedWidth = true;
            this.colBillDate.OptionsColumn.ReadOnly = true;
            this.colBillDate.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colInspector
            // 
            this.colInspector.Caption = "质检员";
            this.colInspector.FieldName = "bill_qc_name";
            this.colInspector.Name = "colInspector";
            this.colInspector.OptionsColumn.FixedWidth = true;
            this.colInspector.OptionsColumn.ReadOnly = true;
            this.colInspector.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colLinkman
            // 
            this.colLinkman.Caption = "联系人";
            this.colLinkman.FieldName = "linkman_name";
            this.colLinkman.Name = "colLinkman";
            this.colLinkman.OptionsColumn.ReadOnly = true;
            this.colLinkman.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn55
            // 
            this.gridColumn55.Caption = "出货状态";
            this.gridColumn55.ColumnEdit = this.cRepositoryItemLookUpEdit3;
            this.gridColumn55.FieldName = "ship_state";
            this.gridColumn55.Name = "gridColumn55";
            this.gridColumn55.OptionsColumn.ReadOnly = true;
            this.gridColumn55.Visible = true;
            this.gridColumn55.VisibleIndex = 7;
            // 
            // cRepositoryItemLookUpEdit3
            // 
            this.cRepositoryItemLookUpEdit3.AutoHeight = false;
            this.cRepositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit3.CodeTableName = "bs_codedict_shipstate";
            this.cRepositoryItemLookUpEdit3.Name = "cRepositoryItemLookUpEdit3";
            // 
            // colSkuModule
            // 
            this.colSkuModule.Caption = "型号";
            this.colSkuModule.FieldName = "sku_model";
            this.colSkuModule.Name = "colSkuModule";
            this.colSkuModule.OptionsColumn.ReadOnly = true;
            this.colSkuModule.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colPackageSize
            // 
            this.colPackageSize.Caption = "包装体积";
            this.colPackageSize.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colPackageSize.DisplayFormat.FormatString = "#,##0.##";
            this.colPackageSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPackageSize.FieldName = "package_size";
            this.colPackageSize.Name = "colPackageSize";
            this.colPackageSize.OptionsColumn.ReadOnly = true;
            this.colPackageSize.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colVolumeUom
            // 
            this.colVolumeUom.Caption = "体积单位";
            this.colVolumeUom.ColumnEdit = this.cRepositoryItemLookUpEdit4;
            this.colVolumeUom.FieldName = "volume_uom";
            this.colVolumeUom.Name = "colVolumeUom";
            this.colVolumeUom.OptionsColumn.ReadOnly = true;
            this.colVolumeUom.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // cRepositoryItemLookUpEdit4
            // 
            this.cRepositoryItemLookUpEdit4.AutoHeight = false;
            this.cRepositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit4.CodeTableName = "bs_codedict_volumeunit";
            this.cRepositoryItemLookUpEdit4.Name = "cRepositoryItemLookUpEdit4";
            // 
            // colPackagePcsNum
            // 
            this.colPackagePcsNum.Caption = "数量/出口外箱";
            this.colPackagePcsNum.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colPackagePcsNum.DisplayFormat.FormatString = "#,##0.##";
            this.colPackagePcsNum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPackagePcsNum.FieldName = "package_pcs_num";
            this.colPackagePcsNum.Name = "colPackagePcsNum";
            this.colPackagePcsNum.OptionsColumn.ReadOnly = true;
            this.colPackagePcsNum.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colOverwrapPcsNum
            // 
            this.colOverwrapPcsNum.Caption = "内包装/出口外箱";
            this.colOverwrapPcsNum.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colOverwrapPcsNum.DisplayFormat.FormatString = "#,##0.##";
            this.colOverwrapPcsNum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOverwrapPcsNum.FieldName = "overwrap_pcs_num";
            this.colOverwrapPcsNum.Name = "colOverwrapPcsNum";
            this.colOverwrapPcsNum.OptionsColumn.ReadOnly = true;
            this.colOverwrapPcsNum.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colOverwrapPro
            // 
            this.colOverwrapPro.Caption = "数量/内包装";
            this.colOverwrapPro.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colOverwrapPro.DisplayFormat.FormatString = "#,##0.##";
            this.colOverwrapPro.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOverwrapPro.FieldName = "overwrap_pro";
            this.colOverwrapPro.Name = "colOverwrapPro";
            this.colOverwrapPro.OptionsColumn.ReadOnly = true;
            this.colOverwrapPro.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colPackageNum
            // 
            this.colPackageNum.Caption = "出口外箱数";
            this.colPackageNum.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colPackageNum.DisplayFormat.FormatString = "#,##0.##";
            this.colPackageNum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPackageNum.FieldName = "package_num";
            this.colPackageNum.Name = "colPackageNum";
            this.colPackageNum.OptionsColumn.ReadOnly = true;
            this.colPackageNum.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colDescribe
            // 
            this.colDescribe.Caption = "产品中文描述";
            this.colDescribe.FieldName = "describe";
            this.colDescribe.Name = "colDescribe";
            this.colDescribe.OptionsColumn.ReadOnly = true;
            this.colDescribe.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colSkuDescribleEn
            // 
            this.colSkuDescribleEn.Caption = "产品英文描述";
            this.colSkuDescribleEn.FieldName = "sku_describle_en";
            this.colSkuDescribleEn.Name = "colSkuDescribleEn";
            this.colSkuDescribleEn.OptionsColumn.ReadOnly = true;
            this.colSkuDescribleEn.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colSkuPackageRemark
            // 
            this.colSkuPackageRemark.Caption = "产品包装说明";
            this.colSkuPackageRemark.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colSkuPackageRemark.FieldName = "sku_package_remark";
            this.colSkuPackageRemark.Name = "colSkuPackageRemark";
            this.colSkuPackageRemark.OptionsColumn.ReadOnly = true;
            this.colSkuPackageRemark.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // colSkuPackageRemarkEn
            // 
            this.colSkuPackageRemarkEn.Caption = "包装英文说明";
            this.colSkuPackageRemarkEn.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colSkuPackageRemarkEn.FieldName = "sku_package_remark_en";
            this.colSkuPackageRemarkEn.Name = "colSkuPackageRemarkEn";
            this.colSkuPackageRemarkEn.OptionsColumn.ReadOnly = true;
            this.colSkuPackageRemarkEn.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colsolidweight
            // 
            this.colsolidweight.Caption = "固重";
            this.colsolidweight.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colsolidweight.DisplayFormat.FormatString = "#,##0.##";
            this.colsolidweight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsolidweight.FieldName = "solid_weight";
            this.colsolidweight.Name = "colsolidweight";
            this.colsolidweight.OptionsColumn.ReadOnly = true;
            this.colsolidweight.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colNetweight
            // 
            this.colNetweight.Caption = "净重";
            this.colNetweight.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colNetweight.DisplayFormat.FormatString = "#,##0.##";
            this.colNetweight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNetweight.FieldName = "netweight";
            this.colNetweight.Name = "colNetweight";
            this.colNetweight.OptionsColumn.ReadOnly = true;
            this.colNetweight.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colGrossweight
            // 
            this.colGrossweight.Caption = "毛重";
            this.colGrossweight.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colGrossweight.DisplayFormat.FormatString = "#,##0.##";
            this.colGrossweight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGrossweight.FieldName = "grossweight";
            this.colGrossweight.Name = "colGrossweight";
            this.colGrossweight.OptionsColumn.ReadOnly = true;
            this.colGrossweight.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colWeightUom
            // 
            this.colWeightUom.Caption = "重量单位";
            this.colWeightUom.ColumnEdit = this.cRepositoryItemLookUpEdit5;
            this.colWeightUom.FieldName = "weight_uom";
            this.colWeightUom.Name = "colWeightUom";
            this.colWeightUom.OptionsColumn.ReadOnly = true;
            this.colWeightUom.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // cRepositoryItemLookUpEdit5
            // 
            this.cRepositoryItemLookUpEdit5.AutoHeight = false;
            this.cRepositoryItemLookUpEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit5.CodeTableName = "bs_codedict_weightunit";
            this.cRepositoryItemLookUpEdit5.Name = "cRepositoryItemLookUpEdit5";
            // 
            // colSkulogo
            // 
            this.colSkulogo.Caption = "产品图片";
            this.colSkulogo.ColumnEdit = this.repositoryItemImageEdit1;
            this.colSkulogo.FieldName = "sku_logo";
            this.colSkulogo.Name = "colSkulogo";
            this.colSkulogo.OptionsColumn.ReadOnly = true;
            this.colSkulogo.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // colMaterials
            // 
            this.colMaterials.Caption = "材质";
            this.colMaterials.FieldName = "materials";
            this.colMaterials.Name = "colMaterials";
            this.colMaterials.OptionsColumn.ReadOnly = true;
            this.colMaterials.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colLogo
            // 
            this.colLogo.Caption = "LOGO";
            this.colLogo.FieldName = "logo";
            this.colLogo.Name = "colLogo";
            this.colLogo.OptionsColumn.ReadOnly = true;
            this.colLogo.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colSize20
            // 
            this.colSize20.Caption = "20\"";
            this.colSize20.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colSize20.DisplayFormat.FormatString = "#,##0.##";
            this.colSize20.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSize20.FieldName = "size20";
            this.colSize20.Name = "colSize20";
            this.colSize20.OptionsColumn.ReadOnly = true;
            this.colSize20.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colSize40
            // 
            this.colSize40.Caption = "40\"";
            this.colSize40.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colSize40.DisplayFormat.FormatString = "#,##0.##";
            this.colSize40.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSize40.FieldName = "size40";
            this.colSize40.Name = "colSize40";
            this.colSize40.OptionsColumn.ReadOnly = true;
            this.colSize40.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colHq40
            // 
            this.colHq40.Caption = "40HQ";
            this.colHq40.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colHq40.DisplayFormat.FormatString = "#,##0.##";
            this.colHq40.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHq40.FieldName = "HQ40";
            this.colHq40.Name = "colHq40";
            this.colHq40.OptionsColumn.ReadOnly = true;
            this.colHq40.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.ColumnEdit = this.repositoryItemMemoExEdit3;
            this.colRemark.FieldName = "remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.FixedWidth = true;
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 9;
            // 
            // repositoryItemMemoExEdit3
            // 
            this.repositoryItemMemoExEdit3.AutoHeight = false;
            this.repositoryItemMemoExEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit3.Name = "repositoryItemMemoExEdit3";
            this.repositoryItemMemoExEdit3.ShowIcon = false;
            // 
            // colContainerNo
            // 
            this.colContainerNo.Caption = "箱号";
            this.colContainerNo.FieldName = "container_no";
            this.colContainerNo.Name = "colContainerNo";
            this.colContainerNo.OptionsColumn.ReadOnly = true;
            this.colContainerNo.Visible = true;
            this.colContainerNo.VisibleIndex = 8;
            // 
            // colSkuNameCn
            // 
            this.colSkuNameCn.Caption = "产品中文名";
            this.colSkuNameCn.FieldName = "sku_name_cn";
            this.colSkuNameCn.Name = "colSkuNameCn";
            this.colSkuNameCn.OptionsColumn.ReadOnly = true;
            this.colSkuNameCn.Width = 107;
            // 
            // speQuantity
            // 
            this.speQuantity.AutoHeight = false;
            this.speQuantity.Digits = 0;
            this.speQuantity.Name = "speQuantity";
            // 
            // rbtnPo
            // 
            this.rbtnPo.AutoHeight = false;
            this.rbtnPo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rbtnPo.Name = "rbtnPo";
            // 
            // rpmeMaterials
            // 
            this.rpmeMaterials.AutoHeight = false;
            this.rpmeMaterials.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rpmeMaterials.MemoryType = "Materials";
            this.rpmeMaterials.Name = "rpmeMaterials";
            // 
            // rpmeSkuName
            // 
            this.rpmeSkuName.AutoHeight = false;
            this.rpmeSkuName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rpmeSkuName.MemoryType = "SkuName";
            this.rpmeSkuName.Name = "rpmeSkuName";
            // 
            // rpmeSkuModel
            // 
            this.rpmeSkuModel.AutoHeight = false;
            this.rpmeSkuModel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rpmeSkuModel.MemoryType = "SkuModel";
            this.rpmeSkuModel.Name = "rpmeSkuModel";
            // 
            // rpmeRemark
            // 
            this.rpmeRemark.AutoHeight = false;
            this.rpmeRemark.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rpmeRemark.MemoryType = null;
            this.rpmeRemark.MultiLine = true;
            this.rpmeRemark.Name = "rpmeRemark";
            // 
            // rpmeRemarks
            // 
            this.rpmeRemarks.AutoHeight = false;
            this.rpmeRemarks.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpmeRemarks.Name = "rpmeRemarks";
            this.rpmeRemarks.ShowIcon = false;
            // 
            // cRepositoryItemPictureEdit1
            // 
            this.cRepositoryItemPictureEdit1.AutoHeight = false;
            this.cRepositoryItemPictureEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemPictureEdit1.Name = "cRepositoryItemPictureEdit1";
            this.cRepositoryItemPictureEdit1.ReadOnly = true;
            this.cRepositoryItemPictureEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // cRepositoryItemLookUpEdit6
            // 
            this.cRepositoryItemLookUpEdit6.AutoHeight = false;
            this.cRepositoryItemLookUpEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit6.CodeTableName = "";
            this.cRepositoryItemLookUpEdit6.Name = "cRepositoryItemLookUpEdit6";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Undo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.repositoryItemSpinEdit3.DisplayFormat.FormatString = "#,##0.###";
            this.repositoryItemSpinEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit3.EditFormat.FormatString = "#,##0.###";
            this.repositoryItemSpinEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            // 
            // pgcShipDetails
            // 
            this.pgcShipDetails.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcShipDetails.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcShipDetails.Location = new System.Drawing.Point(0, 0);
            this.pgcShipDetails.Margin = new System.Windows.Forms.Padding(1);
            this.pgcShipDetails.Name = "pgcShipDetails";
            this.pgcShipDetails.PageIndex = 0;
            this.pgcShipDetails.PageSize = 30;
            this.pgcShipDetails.ParamString = "";
            this.pgcShipDetails.RecordCount = 0;
            this.pgcShipDetails.SearchButtonVisible = false;
            this.pgcShipDetails.SearchEditStyle = false;
            this.pgcShipDetails.SearchEditVisiable = false;
            this.pgcShipDetails.SearchVisible = false;
            this.pgcShipDetails.Size = new System.Drawing.Size(901, 25);
            this.pgcShipDetails.TabIndex = 26;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.grdCust;
            this.gridView4.Name = "gridView4";
            // 
            // grdCust
            // 
            this.grdCust.Dock = System.Windows.Forms.DockStyle.Fill;

            // 
            // grdCust.EmbeddedNavigator
            // 
            this.grdCust.EmbeddedNavigator.Name = "";
            this.grdCust.FormsUseDefaultLookAndFeel = false;
            this.grdCust.Location = new System.Drawing.Point(0, 25);
            this.grdCust.MainView = this.grvCust;
            this.grdCust.Name = "grdCust";
            this.grdCust.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.spndot3,
            this.lueCurrency});
            this.grdCust.Size = new System.Drawing.Size(901, 503);
            this.grdCust.TabIndex = 28;
            this.grdCust.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCust,
            this.gridView6,
            this.grvSku,
            this.grvHeaderDetail,
            this.gridView13,
            this.gridView12,
            this.gridView4});
            // 
            // grvCust
            // 
            this.grvCust.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCust,
            this.coltel,
            this.collinkman_name,
            this.colcust_address,
            this.colemail,
            this.colfax,
            this.colCurrency,
            this.colAccountAmount,
            this.gridColumn9,
            this.gridColumn10});
            this.grvCust.GridControl = this.grdCust;
            this.grvCust.GroupPanelText = "拖动列标题到此处,根据该列进行分组";
            this.grvCust.Name = "grvCust";
            this.grvCust.OptionsBehavior.Editable = false;
            this.grvCust.OptionsDetail.ShowDetailTabs = false;
            this.grvCust.OptionsLayout.LayoutVersion = "1";
            this.grvCust.OptionsView.ColumnAutoWidth = false;
            this.grvCust.OptionsView.ShowFooter = true;
            // 
            // colCust
            // 
            this.colCust.Caption = "客户";
            this.colCust.FieldName = "cust_name";
            this.colCust.Name = "colCust";
            this.colCust.OptionsColumn.ReadOnly = true;
            this.colCust.OptionsFilter.AllowFilter = false;
            this.colCust.Visible = true;
            this.colCust.VisibleIndex = 0;
            this.colCust.Width = 150;
            // 
            // coltel
            // 
            this.coltel.Caption = "电话";
            this.coltel.FieldName = "tel";
            this.coltel.Name = "coltel";
            this.coltel.Visible = true;
            this.coltel.VisibleIndex = 1;
            // 
            // collinkman_name
            // 
            this.collinkman_name.Caption = "联系人";
            this.collinkman_name.FieldName = "linkman_name";
            this.collinkman_name.Name = "collinkman_name";
            this.collinkman_name.Visible = true;
            this.collinkman_name.VisibleIndex = 3;
            this.collinkman_name.Width = 90;
            // 
            // colcust_address
            // 
            this.colcust_address.Caption = "地址";
            this.colcust_address.FieldName = "cust_address";
            this.colcust_address.Name = "colcust_address";
            this.colcust_address.Visible = true;
            this.colcust_address.VisibleIndex = 4;
            // 
            // colemail
            // 
            this.colemail.Caption = "邮箱";
            this.colemail.FieldName = "email";
            this.colemail.Name = "colemail";
            this.colemail.Visible = true;
            this.colemail.VisibleIndex = 5;
            this.colemail.Width = 85;
            // 
            // colfax
            // 
            this.colfax.Caption = "传真";
            this.colfax.FieldName = "fax";
            this.colfax.Name = "colfax";
            this.colfax.Visible = true;
            this.colfax.VisibleIndex = 2;
            // 
            // colCurrency
            // 
            this.colCurrency.Caption = "币别";
            this.colCurrency.ColumnEdit = this.lueCurrency;
            this.colCurrency.FieldName = "currency";
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.OptionsColumn.ReadOnly = true;
            this.colCurrency.Visible = true;
            this.colCurrency.VisibleIndex = 6;
            // 
            // lueCurrency
            // 
            this.lueCurrency.AutoHeight = false;
            this.lueCurrency.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCurrency.CodeTableName = "bs_codedict_Currency";
            this.lueCurrency.Name = "lueCurrency";
            // 
            // colAccountAmount
            // 
            this.colAccountAmount.Caption = "应收款";
            this.colAccountAmount.ColumnEdit = this.spndot3;
            this.colAccountAmount.DisplayFormat.FormatString = "#,##0.##";
            this.colAccountAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAccountAmount.FieldName = "amount";
            this.colAccountAmount.Name = "colAccountAmount";
            this.colAccountAmount.OptionsColumn.AllowMove = false;
            this.colAccountAmount.OptionsColumn.ReadOnly = true;
            this.colAccountAmount.Visible = true;
            this.colAccountAmount.VisibleIndex = 7;
            this.colAccountAmount.Width = 100;
            // 
            // spndot3
            // 
            this.spndot3.AutoHeight = false;
            this.spndot3.Digits = 2;
            this.spndot3.DisplayFormat.FormatString = "#,##0.##";
            this.spndot3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spndot3.EditFormat.FormatString = "#,##0.##";
            this.spndot3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spndot3.Name = "spndot3";
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "应收款折人民币金额";
            this.gridColumn9.ColumnEdit = this.spndot3;
            this.gridColumn9.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn9.FieldName = "amount_rmb";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn9.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn9.Width = 120;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "应收款折美元金额";
            this.gridColumn10.ColumnEdit = this.spndot3;
            this.gridColumn10.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn10.FieldName = "amount_usd";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn10.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn10.Width = 120;
            // 
            // gridView6
            // 
            this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn17});
            this.gridView6.GridControl = this.grdCust;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsBehavior.Editable = false;
            this.gridView6.OptionsDetail.ShowDetailTabs = false;
            this.gridView6.OptionsView.ColumnAutoWidth = false;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            this.gridView6.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn4, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "对外合同号";
            this.gridColumn1.FieldName = "so_no";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 120;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "客户";
            this.gridColumn2.FieldName = "cust_name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 207;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "审核日期";
            this.gridColumn4.FieldName = "confirmed_date";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "签约人";
            this.gridColumn5.FieldName = "signer_name";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "签约日期";
            this.gridColumn6.FieldName = "sign_date";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.OptionsFilter.AllowFilter = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "合同金额";
            this.gridColumn7.DisplayFormat.FormatString = "0.##";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "amount";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "币别";
            this.gridColumn8.FieldName = "currency";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "审核";
            this.gridColumn17.FieldName = "audit_state";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.ReadOnly = true;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 7;
            // 
            // grvSku
            // 
            this.grvSku.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSkuCode,
            this.colSkuNameEn,
            this.colSkuModel,
            this.colSkuSpec,
            this.colQuantity,
            this.colMainUom});
            this.grvSku.GridControl = this.grdCust;
            this.grvSku.Name = "grvSku";
            this.grvSku.OptionsView.ShowGroupPanel = false;
            // 
            // colSkuCode
            // 
            this.colSkuCode.Caption = "样品编码";
            this.colSkuCode.FieldName = "sku_code";
            this.colSkuCode.Name = "colSkuCode";
            this.colSkuCode.Visible = true;
            this.colSkuCode.VisibleIndex = 0;
            // 
            // colSkuNameEn
            // 
            this.colSkuNameEn.Caption = "样品英文名";
            this.colSkuNameEn.FieldName = "sku_name_en";
            this.colSkuNameEn.Name = "colSkuNameEn";
            this.colSkuNameEn.Visible = true;
            this.colSkuNameEn.VisibleIndex = 1;
            // 
            // colSkuModel
            // 
            this.colSkuModel.Caption = "型号";
            this.colSkuModel.FieldName = "sku_model";
            this.colSkuModel.Name = "colSkuModel";
            this.colSkuModel.Visible = true;
            this.colSkuModel.VisibleIndex = 2;
            // 
            // colSkuSpec
            // 
            this.colSkuSpec.Caption = "规格";
            this.colSkuSpec.FieldName = "sku_spec";
            this.colSkuSpec.Name = "colSkuSpec";
            this.colSkuSpec.Visible = true;
            this.colSkuSpec.VisibleIndex = 3;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量";
            this.colQuantity.FieldName = "quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 4;
            // 
            // colMainUom
            // 
            this.colMainUom.Caption = "计量单位";
            this.colMainUom.FieldName = "main_uom";
            this.colMainUom.Name = "colMainUom";
            this.colMainUom.Visible = true;
            this.colMainUom.VisibleIndex = 5;
            // 
            // grvHeaderDetail
            // 
            this.grvHeaderDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDetailPoNo,
            this.colDetailSupplierName,
            this.colpoconfirmed_date,
            this.colposignername,
            this.colposigndate,
            this.colpoamount,
            this.colpocurrency,
            this.colpoconfirmed});
            this.grvHeaderDetail.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grvHeaderDetail.GridControl = this.grdCust;
            this.grvHeaderDetail.Name = "grvHeaderDetail";
            this.grvHeaderDetail.OptionsBehavior.Editable = false;
            this.grvHeaderDetail.OptionsLayout.LayoutVersion = "1";
            this.grvHeaderDetail.OptionsView.ShowDetailButtons = false;
            this.grvHeaderDetail.OptionsView.ShowGroupPanel = false;
            // 
            // colDetailPoNo
            // 
            this.colDetailPoNo.Caption = "对内采购号";
            this.colDetailPoNo.FieldName = "po_no";
            this.colDetailPoNo.Name = "colDetailPoNo";
            this.colDetailPoNo.OptionsColumn.AllowEdit = false;
            this.colDetailPoNo.OptionsColumn.ReadOnly = true;
            this.colDetailPoNo.Visible = true;
            this.colDetailPoNo.VisibleIndex = 0;
            // 
            // colDetailSupplierName
            // 
            this.colDetailSupplierName.Caption = "供应商名称";
            this.colDetailSupplierName.FieldName = "supplier_name";
            this.colDetailSupplierName.Name = "colDetailSupplierName";
            this.colDetailSupplierName.OptionsColumn.AllowEdit = false;
            this.colDetailSupplierName.OptionsColumn.ReadOnly = true;
            this.colDetailSupplierName.Visible = true;
            this.colDetailSupplierName.VisibleIndex = 1;
            // 
            // colpoconfirmed_date
            // 
            this.colpoconfirmed_date.Caption = "审核日期";
            this.colpoconfirmed_date.FieldName = "confirmed_date";
            this.colpoconfirmed_date.Name = "colpoconfirmed_date";
            this.colpoconfirmed_date.OptionsColumn.ReadOnly = true;
            this.colpoconfirmed_date.Visible = true;
            this.colpoconfirmed_date.VisibleIndex = 2;
            // 
            // colposignername
            // 
            this.colposignername.Caption = "签约人";
            this.colposignername.FieldName = "signer_name";
            this.colposignername.Name = "colposignername";
            this.colposignername.OptionsColumn.ReadOnly = true;
            this.colposignername.Visible = true;
            this.colposignername.VisibleIndex = 3;
            // 
            // colposigndate
            // 
            this.colposigndate.Caption = "签约日期";
            this.colposigndate.FieldName = "sign_date";
            this.colposigndate.Name = "colposigndate";
            this.colposigndate.OptionsColumn.ReadOnly = true;
            this.colposigndate.Visible = true;
            this.colposigndate.VisibleIndex = 4;
            // 
            // colpoamount
            // 
            this.colpoamount.Caption = "合同金额";
            this.colpoamount.DisplayFormat.FormatString = "0.##";
            this.colpoamount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpoamount.FieldName = "amount";
            this.colpoamount.Name = "colpoamount";
            this.colpoamount.OptionsColumn.ReadOnly = true;
            this.colpoamount.Visible = true;
            this.colpoamount.VisibleIndex = 5;
            // 
            // colpocurrency
            // 
            this.colpocurrency.Caption = "币别";
            this.colpocurrency.FieldName = "currency";
            this.colpocurrency.Name = "colpocurrency";
            this.colpocurrency.Visible = true;
            this.colpocurrency.VisibleIndex = 6;
            // 
            // colpoconfirmed
            // 
            this.colpoconfirmed.Caption = "审核";
            this.colpoconfirmed.FieldName = "confirmed";
            this.colpoconfirmed.Name = "colpoconfirmed";
            // 
            // gridView13
            // 
            this.gridView13.GridControl = this.grdCust;
            this.gridView13.Name = "gridView13";
            // 
            // gridView12
            // 
            this.gridView12.GridControl = this.grdCust;
            this.gridView12.Name = "gridView12";
            // 
            // tbpShipNo
            // 
            this.tbpShipNo.Controls.Add(this.pnlShipFill);
            this.tbpShipNo.Controls.Add(this.tbcShipRecords);
            this.tbpShipNo.Name = "tbpShipNo";
            this.tbpShipNo.Size = new System.Drawing.Size(901, 528);
            this.tbpShipNo.Text = "出货单";
            // 
            // pnlShipFill
            // 
            this.pnlShipFill.Controls.Add(this.grdShipHeader);
            this.pnlShipFill.Controls.Add(this.collapsibleSplitter2);
            this.pnlShipFill.Controls.Add(this.pgcShipHeader);
            this.pnlShipFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlShipFill.Location = new System.Drawing.Point(0, 0);
            this.pnlShipFill.Name = "pnlShipFill";
            this.pnlShipFill.Size = new System.Drawing.Size(901, 294);
            this.pnlShipFill.TabIndex = 47;
            // 
            // grdShipHeader
            // 
            this.grdShipHeader.Dock = System.Windows.Forms.DockStyle.Fill;

            // 
            // grdShipHeader.EmbeddedNavigator
            // 
            this.grdShipHeader.EmbeddedNavigator.Name = "";
            this.grdShipHeader.FormsUseDefaultLookAndFeel = false;
            this.grdShipHeader.Location = new System.Drawing.Point(0, 25);
            this.grdShipHeader.MainView = this.grvShipHeader;
            this.grdShipHeader.Name = "grdShipHeader";
        }
    }
}
