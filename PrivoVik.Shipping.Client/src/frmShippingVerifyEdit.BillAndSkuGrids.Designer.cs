#region Using

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using PrivoVik.Client.Controls;

#endregion

namespace PrivoVik.Shipping.Client
{
    partial class frmShippingVerifyEdit
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShippingVerifyEdit));
            this.grvBill.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBillPoNo,
            this.colIndex,
            this.colMaterialsEn,
            this.colStone,
            this.colItem,
            this.colSkuCn,
            this.colLengthUom,
            this.colLenght,
            this.colWidth,
            this.colHeight,
            this.colSkuModel,
            this.gridColumn63,
            this.colPaintNo,
            this.colQuantity,
            this.colMainUion,
            this.colCompleteState,
            this.colSaleOrderDate,
            this.colBillCompleteDate,
            this.colShippingDate,
            this.colBillDate,
            this.colInspector,
            this.colRemark,
            this.colSupplier,
            this.colLinkman,
            this.colTel,
            this.colActualDateSku,
            this.colPiece,
            this.colOneQuantity,
            this.colPackageNo2,
            this.gridColumn57,
            this.colPcs,
            this.colPcsUom,
            this.colArea,
            this.colAreaUom,
            this.colVolume,
            this.colVolumeUom,
            this.colLengthTotal,
            this.colLengthTotalUom,
            this.gridColumn41,
            this.gridColumn42,
            this.gridColumn43,
            this.gridColumn44,
            this.gridColumn45,
            this.gridColumn46,
            this.gridColumn47,
            this.gridColumn56,
            this.gridColumn53,
            this.gridColumn54,
            this.gridColumn55,
            this.gridColumn47,
            this.colWeight,
            this.colWeightUom,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn58,
            this.colotherspec,
            this.poids_kg,
            this.Longueur,
            this.Epaisseur,
            this.Hauteur,
            this.CUSTCLIENT,
            this.marks,
            this.bill_qc_bale_name,
            this.colskuContainernumber,
            this.colskufinishedpiececount,
            this.colskusurpluspiececount,
            this.collengths,
            this.colwidths,
            this.colheights,
            this.collengthsunit,
            this.colheightsunit,
            this.gridColumn59,
            this.gridColumn60,
            this.colmoreuom,
            this.gridColumn64,
            this.gridColumn65,
            this.colFumePrice});
            this.grvBill.GridControl = this.grdBill;
            this.grvBill.Name = "grvBill";
            this.grvBill.OptionsLayout.LayoutVersion = "2";
            this.grvBill.OptionsSelection.MultiSelect = true;
            this.grvBill.OptionsView.ColumnAutoWidth = false;
            this.grvBill.OptionsView.ShowFooter = true;
            this.grvBill.OptionsView.ShowGroupPanel = false;// 
            // colBillPoNo
            // 
            this.colBillPoNo.Caption = "采购订单号";
            this.colBillPoNo.ColumnEdit = this.rbtnPo;
            this.colBillPoNo.FieldName = "po_no";
            this.colBillPoNo.Name = "colBillPoNo";
            this.colBillPoNo.Visible = true;
            this.colBillPoNo.VisibleIndex = 3;// 
            // rbtnPo
            // 
            this.rbtnPo.AutoHeight = false;
            this.rbtnPo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rbtnPo.Name = "rbtnPo";// 
            // colIndex
            // 
            this.colIndex.Caption = "序号";
            this.colIndex.FieldName = "sku_index";
            this.colIndex.Name = "colIndex";
            this.colIndex.Visible = true;
            this.colIndex.VisibleIndex = 0;// 
            // colMaterialsEn
            // 
            this.colMaterialsEn.Caption = "客户石种";
            this.colMaterialsEn.FieldName = "materials_en";
            this.colMaterialsEn.Name = "colMaterialsEn";
            this.colMaterialsEn.Visible = true;
            this.colMaterialsEn.VisibleIndex = 1;// 
            // colStone
            // 
            this.colStone.Caption = "石种";
            this.colStone.ColumnEdit = this.rpmeMaterials;
            this.colStone.FieldName = "materials";
            this.colStone.Name = "colStone";
            this.colStone.OptionsColumn.FixedWidth = true;
            this.colStone.Visible = true;
            this.colStone.VisibleIndex = 4;// 
            // rpmeMaterials
            // 
            this.rpmeMaterials.AutoHeight = false;
            this.rpmeMaterials.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rpmeMaterials.MemoryType = "Materials";
            this.rpmeMaterials.Name = "rpmeMaterials";// 
            // colItem
            // 
            this.colItem.Caption = "编号";
            this.colItem.FieldName = "item";
            this.colItem.Name = "colItem";
            this.colItem.Visible = true;
            this.colItem.VisibleIndex = 2;// 
            // colSkuCn
            // 
            this.colSkuCn.Caption = "中文品名";
            this.colSkuCn.ColumnEdit = this.rpmeSkuName;
            this.colSkuCn.FieldName = "sku_name_cn";
            this.colSkuCn.Name = "colSkuCn";
            this.colSkuCn.OptionsColumn.FixedWidth = true;
            this.colSkuCn.Visible = true;
            this.colSkuCn.VisibleIndex = 7;// 
            // rpmeSkuName
            // 
            this.rpmeSkuName.AutoHeight = false;
            this.rpmeSkuName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rpmeSkuName.MemoryType = "SkuName";
            this.rpmeSkuName.Name = "rpmeSkuName";// 
            // colLengthUom
            // 
            this.colLengthUom.Caption = "单位尺寸";
            this.colLengthUom.ColumnEdit = this.cRepositoryItemLookUpEdit2;
            this.colLengthUom.FieldName = "length_uom";
            this.colLengthUom.Name = "colLengthUom";
            this.colLengthUom.Visible = true;
            this.colLengthUom.VisibleIndex = 8;// 
            // cRepositoryItemLookUpEdit2
            // 
            this.cRepositoryItemLookUpEdit2.AutoHeight = false;
            this.cRepositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit2.CodeTableName = "bs_codedict_Size_Uom";
            this.cRepositoryItemLookUpEdit2.Name = "cRepositoryItemLookUpEdit2";// 
            // colLenght
            // 
            this.colLenght.Caption = "长度";
            this.colLenght.FieldName = "length";
            this.colLenght.Name = "colLenght";
            this.colLenght.OptionsColumn.FixedWidth = true;
            this.colLenght.Visible = true;
            this.colLenght.VisibleIndex = 10;// 
            // colWidth
            // 
            this.colWidth.Caption = "宽度";
            this.colWidth.FieldName = "width";
            this.colWidth.Name = "colWidth";
            this.colWidth.OptionsColumn.FixedWidth = true;
            this.colWidth.Visible = true;
            this.colWidth.VisibleIndex = 11;// 
            // colHeight
            // 
            this.colHeight.Caption = "厚度";
            this.colHeight.FieldName = "height";
            this.colHeight.Name = "colHeight";
            this.colHeight.OptionsColumn.FixedWidth = true;
            this.colHeight.Visible = true;
            this.colHeight.VisibleIndex = 12;// 
            // colSkuModel
            // 
            this.colSkuModel.Caption = "加工方式(英文)";
            this.colSkuModel.ColumnEdit = this.rpmeSkuModelCn;
            this.colSkuModel.FieldName = "sku_model_cn";
            this.colSkuModel.Name = "colSkuModel";
            this.colSkuModel.OptionsColumn.FixedWidth = true;
            this.colSkuModel.Visible = true;
            this.colSkuModel.VisibleIndex = 13;// 
            // rpmeSkuModelCn
            // 
            this.rpmeSkuModelCn.AutoHeight = false;
            this.rpmeSkuModelCn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rpmeSkuModelCn.MemoryType = "SkuModelEn";
            this.rpmeSkuModelCn.MultiLine = true;
            this.rpmeSkuModelCn.Name = "rpmeSkuModelCn";// 
            // gridColumn63
            // 
            this.gridColumn63.Caption = "加工方式(中文)";
            this.gridColumn63.ColumnEdit = this.repMemSkuModelEn;
            this.gridColumn63.FieldName = "sku_model";
            this.gridColumn63.Name = "gridColumn63";
            this.gridColumn63.Visible = true;
            this.gridColumn63.VisibleIndex = 61;// 
            // repMemSkuModelEn
            // 
            this.repMemSkuModelEn.AutoHeight = false;
            this.repMemSkuModelEn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repMemSkuModelEn.MemoryType = "SkuModel";
            this.repMemSkuModelEn.Name = "repMemSkuModelEn";// 
            // colPaintNo
            // 
            this.colPaintNo.Caption = "图纸号";
            this.colPaintNo.FieldName = "painting_no";
            this.colPaintNo.Name = "colPaintNo";
            this.colPaintNo.OptionsColumn.FixedWidth = true;
            this.colPaintNo.Visible = true;
            this.colPaintNo.VisibleIndex = 14;// 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量";
            this.colQuantity.ColumnEdit = this.speQuantity;
            this.colQuantity.DisplayFormat.FormatString = "#,##0.00#";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantity.FieldName = "quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.FixedWidth = true;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 15;// 
            // speQuantity
            // 
            this.speQuantity.AutoHeight = false;
            this.speQuantity.Digits = 3;
            this.speQuantity.DisplayFormat.FormatString = "#,##0.###";
            this.speQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speQuantity.EditFormat.FormatString = "#,##0.###";
            this.speQuantity.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speQuantity.Mask.EditMask = "#,###,###,##0.###";
            this.speQuantity.Name = "speQuantity";// 
            // colMainUion
            // 
            this.colMainUion.Caption = "计量单位";
            this.colMainUion.ColumnEdit = this.lkpUnit;
            this.colMainUion.FieldName = "quantity_uom";
            this.colMainUion.Name = "colMainUion";
            this.colMainUion.OptionsColumn.FixedWidth = true;
            this.colMainUion.Visible = true;
            this.colMainUion.VisibleIndex = 16;// 
            // lkpUnit
            // 
            this.lkpUnit.AutoHeight = false;
            this.lkpUnit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpUnit.CodeTableName = "bs_codedict_measureunit";
            this.lkpUnit.Name = "lkpUnit";// 
            // colCompleteState
            // 
            this.colCompleteState.Caption = "完成状况";
            this.colCompleteState.ColumnEdit = this.lkpCompleteState;
            this.colCompleteState.FieldName = "complete_state";
            this.colCompleteState.Name = "colCompleteState";
            this.colCompleteState.OptionsColumn.FixedWidth = true;
            this.colCompleteState.Visible = true;
            this.colCompleteState.VisibleIndex = 17;// 
            // lkpCompleteState
            // 
            this.lkpCompleteState.AutoHeight = false;
            this.lkpCompleteState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpCompleteState.CodeTableName = "bs_codedict_completestate";
            this.lkpCompleteState.Name = "lkpCompleteState";// 
            // colSaleOrderDate
            // 
            this.colSaleOrderDate.Caption = "下单时间";
            this.colSaleOrderDate.FieldName = "sale_date";
            this.colSaleOrderDate.Name = "colSaleOrderDate";
            this.colSaleOrderDate.OptionsColumn.FixedWidth = true;
            this.colSaleOrderDate.Visible = true;
            this.colSaleOrderDate.VisibleIndex = 18;// 
            // colBillCompleteDate
            // 
            this.colBillCompleteDate.Caption = "交货时间";
            this.colBillCompleteDate.FieldName = "bill_deliver_date";
            this.colBillCompleteDate.Name = "colBillCompleteDate";
            this.colBillCompleteDate.OptionsColumn.FixedWidth = true;
            this.colBillCompleteDate.Visible = true;
            this.colBillCompleteDate.VisibleIndex = 19;// 
            // colShippingDate
            // 
            this.colShippingDate.Caption = "船期";
            this.colShippingDate.FieldName = "shipping_date";
            this.colShippingDate.Name = "colShippingDate";
            this.colShippingDate.OptionsColumn.FixedWidth = true;
            this.colShippingDate.Visible = true;
            this.colShippingDate.VisibleIndex = 20;// 
            // colBillDate
            // 
            this.colBillDate.Caption = "跟单日期";
            this.colBillDate.FieldName = "bill_date";
            this.colBillDate.Name = "colBillDate";
            this.colBillDate.OptionsColumn.FixedWidth = true;
            this.colBillDate.Visible = true;
            this.colBillDate.VisibleIndex = 21;// 
            // colInspector
            // 
            this.colInspector.Caption = "质检员";
            this.colInspector.ColumnEdit = this.lkpInspector;
            this.colInspector.FieldName = "bill_qc_name";
            this.colInspector.Name = "colInspector";
            this.colInspector.OptionsColumn.FixedWidth = true;
            this.colInspector.Visible = true;
            this.colInspector.VisibleIndex = 22;// 
            // lkpInspector
            // 
            this.lkpInspector.AutoHeight = false;
            this.lkpInspector.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpInspector.CodeTableName = "bs_user";
            this.lkpInspector.EnableInput = true;
            this.lkpInspector.KeyField = "bill_qc_id";
            this.lkpInspector.Name = "lkpInspector";
            this.lkpInspector.TextField = "bill_qc_name";// 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.ColumnEdit = this.rpmeRemarks;
            this.colRemark.FieldName = "remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.FixedWidth = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 23;// 
            // rpmeRemarks
            // 
            this.rpmeRemarks.AutoHeight = false;
            this.rpmeRemarks.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpmeRemarks.Name = "rpmeRemarks";
            this.rpmeRemarks.ShowIcon = false;// 
            // colSupplier
            // 
            this.colSupplier.Caption = "供应商";
            this.colSupplier.FieldName = "supplier_name";
            this.colSupplier.Name = "colSupplier";
            this.colSupplier.Visible = true;
            this.colSupplier.VisibleIndex = 5;// 
            // colLinkman
            // 
            this.colLinkman.Caption = "联系人";
            this.colLinkman.FieldName = "linkman_name";
            this.colLinkman.Name = "colLinkman";
            this.colLinkman.Visible = true;
            this.colLinkman.VisibleIndex = 6;// 
            // colTel
            // 
            this.colTel.Caption = "电话";
            this.colTel.FieldName = "linkman_tel";
            this.colTel.Name = "colTel";
            this.colTel.Visible = true;
            this.colTel.VisibleIndex = 9;// 
            // colActualDateSku
            // 
            this.colActualDateSku.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.colActualDateSku.AppearanceCell.Options.UseForeColor = true;
            this.colActualDateSku.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colActualDateSku.AppearanceHeader.Options.UseForeColor = true;
            this.colActualDateSku.Caption = "实际交货日期";
            this.colActualDateSku.FieldName = "actual_consignment_date";
            this.colActualDateSku.Name = "colActualDateSku";
            this.colActualDateSku.Visible = true;
            this.colActualDateSku.VisibleIndex = 24;// 
            // colPiece
            // 
            this.colPiece.Caption = "每件装量";
            this.colPiece.ColumnEdit = this.speQuantity;
            this.colPiece.FieldName = "piece";
            this.colPiece.Name = "colPiece";// 
            // colOneQuantity
            // 
            this.colOneQuantity.Caption = "件数";
            this.colOneQuantity.ColumnEdit = this.speQuantity;
            this.colOneQuantity.FieldName = "one_quantity";
            this.colOneQuantity.Name = "colOneQuantity";// 
            // colPackageNo2
            // 
            this.colPackageNo2.Caption = "箱号";
            this.colPackageNo2.FieldName = "package_no";
            this.colPackageNo2.Name = "colPackageNo2";// 
            // gridColumn57
            // 
            this.gridColumn57.Caption = "才数";
            this.gridColumn57.ColumnEdit = this.speQuantity;
            this.gridColumn57.FieldName = "cai";
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.Visible = true;
            this.gridColumn57.VisibleIndex = 25;// 
            // colPcs
            // 
            this.colPcs.Caption = "片数";
            this.colPcs.ColumnEdit = this.speQuantity;
            this.colPcs.FieldName = "pcs";
            this.colPcs.Name = "colPcs";
            this.colPcs.Visible = true;
            this.colPcs.VisibleIndex = 26;// 
            // colPcsUom
            // 
            this.colPcsUom.Caption = "片数单位";
            this.colPcsUom.ColumnEdit = this.cRepositoryItemLookUpEdit3;
            this.colPcsUom.FieldName = "pcs_uom";
            this.colPcsUom.Name = "colPcsUom";// 
            // cRepositoryItemLookUpEdit3
            // 
            this.cRepositoryItemLookUpEdit3.AutoHeight = false;
            this.cRepositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit3.CodeTableName = "bs_unit_quantity";
            this.cRepositoryItemLookUpEdit3.Name = "cRepositoryItemLookUpEdit3";// 
            // colArea
            // 
            this.colArea.Caption = "平方数";
            this.colArea.ColumnEdit = this.speQuantity;
            this.colArea.FieldName = "area";
            this.colArea.Name = "colArea";
            this.colArea.Visible = true;
            this.colArea.VisibleIndex = 35;// 
            // colAreaUom
            // 
            this.colAreaUom.Caption = "平方数单位";
            this.colAreaUom.ColumnEdit = this.cRepositoryItemLookUpEdit4;
            this.colAreaUom.FieldName = "area_uom";
            this.colAreaUom.Name = "colAreaUom";// 
            // cRepositoryItemLookUpEdit4
            // 
            this.cRepositoryItemLookUpEdit4.AutoHeight = false;
            this.cRepositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit4.CodeTableName = "bs_unit_area";
            this.cRepositoryItemLookUpEdit4.Name = "cRepositoryItemLookUpEdit4";// 
            // colVolume
            // 
            this.colVolume.Caption = "立方数";
            this.colVolume.ColumnEdit = this.speQuantity;
            this.colVolume.FieldName = "volume";
            this.colVolume.Name = "colVolume";
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 36;// 
            // colVolumeUom
            // 
            this.colVolumeUom.Caption = "立方数单位";
            this.colVolumeUom.ColumnEdit = this.cRepositoryItemLookUpEdit5;
            this.colVolumeUom.FieldName = "volume_uom";
            this.colVolumeUom.Name = "colVolumeUom";// 
            // cRepositoryItemLookUpEdit5
            // 
            this.cRepositoryItemLookUpEdit5.AutoHeight = false;
            this.cRepositoryItemLookUpEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit5.CodeTableName = "bs_unit_volumn";
            this.cRepositoryItemLookUpEdit5.Name = "cRepositoryItemLookUpEdit5";// 
            // colLengthTotal
            // 
            this.colLengthTotal.Caption = "米数";
            this.colLengthTotal.ColumnEdit = this.speQuantity;
            this.colLengthTotal.FieldName = "length_total";
            this.colLengthTotal.Name = "colLengthTotal";
            this.colLengthTotal.Visible = true;
            this.colLengthTotal.VisibleIndex = 37;// 
            // colLengthTotalUom
            // 
            this.colLengthTotalUom.Caption = "米数单位";
            this.colLengthTotalUom.ColumnEdit = this.cRepositoryItemLookUpEdit6;
            this.colLengthTotalUom.FieldName = "length_total_uom";
            this.colLengthTotalUom.Name = "colLengthTotalUom";// 
            // cRepositoryItemLookUpEdit6
            // 
            this.cRepositoryItemLookUpEdit6.AutoHeight = false;
            this.cRepositoryItemLookUpEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit6.CodeTableName = "bs_unit_length";
            this.cRepositoryItemLookUpEdit6.Name = "cRepositoryItemLookUpEdit6";// 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "是否熏蒸";
            this.gridColumn41.ColumnEdit = this.chkisfumigation;
            this.gridColumn41.FieldName = "isfumigation";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 27;// 
            // chkisfumigation
            // 
            this.chkisfumigation.AutoHeight = false;
            this.chkisfumigation.Name = "chkisfumigation";
            this.chkisfumigation.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.chkisfumigation.ValueChecked = "T";
            this.chkisfumigation.ValueUnchecked = "F";// 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "熏蒸证明";
            this.gridColumn42.ColumnEdit = this.mmeexlcfumigation;
            this.gridColumn42.FieldName = "lcfumigation";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 28;// 
            // mmeexlcfumigation
            // 
            this.mmeexlcfumigation.AutoHeight = false;
            this.mmeexlcfumigation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mmeexlcfumigation.Name = "mmeexlcfumigation";
            this.mmeexlcfumigation.ShowIcon = false;// 
            // gridColumn43
            // 
            this.gridColumn43.Caption = "预计船期";
            this.gridColumn43.FieldName = "expected_shipment";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.OptionsColumn.ShowInCustomizationForm = false;// 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "样品";
            this.gridColumn44.ColumnEdit = this.mmeexlcfumigation;
            this.gridColumn44.FieldName = "Samples";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 29;// 
            // gridColumn45
            // 
            this.gridColumn45.Caption = "付款方式";
            this.gridColumn45.ColumnEdit = this.mmeexlcfumigation;
            this.gridColumn45.FieldName = "Payment";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 30;// 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "国家";
            this.gridColumn46.ColumnEdit = this.lkpCountry;
            this.gridColumn46.FieldName = "country";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 31;// 
            // lkpCountry
            // 
            this.lkpCountry.AutoHeight = false;
            this.lkpCountry.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpCountry.CodeTableName = "bs_countrycn";
            this.lkpCountry.KeyField = "";
            this.lkpCountry.Name = "lkpCountry";// 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "柜数";
            this.gridColumn47.ColumnEdit = this.speQuantity;
            this.gridColumn47.FieldName = "number_ark";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 33;// 
            // gridColumn56
            // 
            this.gridColumn56.Caption = "施工部位";
            this.gridColumn56.FieldName = "construction_spot";
            this.gridColumn56.Name = "gridColumn56";// 
            // gridColumn53
            // 
            this.gridColumn53.Caption = "现场";
            this.gridColumn53.FieldName = "scene";
            this.gridColumn53.Name = "gridColumn53";// 
            // gridColumn54
            // 
            this.gridColumn54.Caption = "客户名称";
            this.gridColumn54.FieldName = "customer";
            this.gridColumn54.Name = "gridColumn54";// 
            // gridColumn55
            // 
            this.gridColumn55.Caption = "包装要求";
            this.gridColumn55.ColumnEdit = this.repositoryItemMemoExEdit3;
            this.gridColumn55.FieldName = "packing_instru";
            this.gridColumn55.Name = "gridColumn55";// 
            // repositoryItemMemoExEdit3
            // 
            this.repositoryItemMemoExEdit3.AutoHeight = false;
            this.repositoryItemMemoExEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit3.Name = "repositoryItemMemoExEdit3";
            this.repositoryItemMemoExEdit3.ShowIcon = false;// 
            // colWeight
            // 
            this.colWeight.Caption = "重量";
            this.colWeight.ColumnEdit = this.speQuantity;
            this.colWeight.FieldName = "weight";
            this.colWeight.Name = "colWeight";
            this.colWeight.Visible = true;
            this.colWeight.VisibleIndex = 34;// 
            // colWeightUom
            // 
            this.colWeightUom.Caption = "重量单位";
            this.colWeightUom.ColumnEdit = this.cRepositoryItemLookUpEdit7;
            this.colWeightUom.FieldName = "weight_uom";
            this.colWeightUom.Name = "colWeightUom";
            this.colWeightUom.Visible = true;
            this.colWeightUom.VisibleIndex = 38;// 
            // cRepositoryItemLookUpEdit7
            // 
            this.cRepositoryItemLookUpEdit7.AutoHeight = false;
            this.cRepositoryItemLookUpEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit7.CodeTableName = "bs_unit_weight";
            this.cRepositoryItemLookUpEdit7.Name = "cRepositoryItemLookUpEdit7";// 
             // gridColumn20
            // 
            this.gridColumn20.Caption = "边加工方式中文";
            this.gridColumn20.FieldName = "sku_side_model_cn";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 39;// 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "边加工方式英文";
            this.gridColumn21.FieldName = "sku_side_model_en";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 40;// 
            // gridColumn58
            // 
            this.gridColumn58.Caption = "密度";
            this.gridColumn58.ColumnEdit = this.speQuantity;
            this.gridColumn58.FieldName = "densitys";
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.Visible = true;
            this.gridColumn58.VisibleIndex = 41;// 
            // colotherspec
            // 
            this.colotherspec.Caption = "异型规格";
            this.colotherspec.FieldName = "other_spec";
            this.colotherspec.Name = "colotherspec";
            this.colotherspec.Visible = true;
            this.colotherspec.VisibleIndex = 42;// 
            // poids_kg
            // 
            this.poids_kg.Caption = "箱毛重";
            this.poids_kg.FieldName = "poids_kg";
            this.poids_kg.Name = "poids_kg";
            this.poids_kg.Visible = true;
            this.poids_kg.VisibleIndex = 43;// 
            // Longueur
            // 
            this.Longueur.Caption = "箱长";
            this.Longueur.FieldName = "Longueur";
            this.Longueur.Name = "Longueur";
            this.Longueur.Visible = true;
            this.Longueur.VisibleIndex = 44;// 
            // Epaisseur
            // 
            this.Epaisseur.Caption = "箱宽";
            this.Epaisseur.FieldName = "Epaisseur";
            this.Epaisseur.Name = "Epaisseur";
            this.Epaisseur.Visible = true;
            this.Epaisseur.VisibleIndex = 45;// 
            // Hauteur
            // 
            this.Hauteur.Caption = "箱高";
            this.Hauteur.FieldName = "Hauteur";
            this.Hauteur.Name = "Hauteur";
            this.Hauteur.Visible = true;
            this.Hauteur.VisibleIndex = 46;// 
            // CUSTCLIENT
            // 
            this.CUSTCLIENT.Caption = "客户买家信息";
            this.CUSTCLIENT.FieldName = "CUSTCLIENT";
            this.CUSTCLIENT.Name = "CUSTCLIENT";
            this.CUSTCLIENT.Visible = true;
            this.CUSTCLIENT.VisibleIndex = 47;// 
            // marks
            // 
            this.marks.Caption = "唛头";
            this.marks.FieldName = "marks";
            this.marks.Name = "marks";
            this.marks.Visible = true;
            this.marks.VisibleIndex = 48;// 
            // bill_qc_bale_name
            // 
            this.bill_qc_bale_name.Caption = "捆包品质检员名";
            this.bill_qc_bale_name.ColumnEdit = this.lkpInspector;
            this.bill_qc_bale_name.FieldName = "bill_qc_bale_name";
            this.bill_qc_bale_name.Name = "bill_qc_bale_name";
            this.bill_qc_bale_name.Visible = true;
            this.bill_qc_bale_name.VisibleIndex = 49;// 
            // colskuContainernumber
            // 
            this.colskuContainernumber.Caption = "柜号";
            this.colskuContainernumber.FieldName = "Container_number";
            this.colskuContainernumber.Name = "colskuContainernumber";
            this.colskuContainernumber.Visible = true;
            this.colskuContainernumber.VisibleIndex = 50;// 
            // colskufinishedpiececount
            // 
            this.colskufinishedpiececount.Caption = "已完成片数";
            this.colskufinishedpiececount.ColumnEdit = this.speQuantity;
            this.colskufinishedpiececount.FieldName = "finished_piece_count";
            this.colskufinishedpiececount.Name = "colskufinishedpiececount";
            this.colskufinishedpiececount.Visible = true;
            this.colskufinishedpiececount.VisibleIndex = 51;// 
            // colskusurpluspiececount
            // 
            this.colskusurpluspiececount.Caption = "剩余片数";
            this.colskusurpluspiececount.ColumnEdit = this.speQuantity;
            this.colskusurpluspiececount.FieldName = "surplus_piece_count";
            this.colskusurpluspiececount.Name = "colskusurpluspiececount";
            this.colskusurpluspiececount.Visible = true;
            this.colskusurpluspiececount.VisibleIndex = 52;// 
            // collengths
            // 
            this.collengths.Caption = "长度(MM)";
            this.collengths.FieldName = "lengths";
            this.collengths.Name = "collengths";
            this.collengths.OptionsColumn.AllowEdit = false;
            this.collengths.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.collengths.OptionsColumn.ReadOnly = true;
            this.collengths.OptionsFilter.AllowFilter = false;
            this.collengths.Visible = true;
            this.collengths.VisibleIndex = 53;// 
            // colwidths
            // 
            this.colwidths.Caption = "宽度(MM)";
            this.colwidths.FieldName = "widths";
            this.colwidths.Name = "colwidths";
            this.colwidths.OptionsColumn.AllowEdit = false;
            this.colwidths.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colwidths.OptionsColumn.ReadOnly = true;
            this.colwidths.OptionsFilter.AllowFilter = false;
            this.colwidths.Visible = true;
            this.colwidths.VisibleIndex = 54;// 
            // colheights
            // 
            this.colheights.Caption = "厚度(MM)";
            this.colheights.FieldName = "heights";
            this.colheights.Name = "colheights";
            this.colheights.OptionsColumn.AllowEdit = false;
            this.colheights.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colheights.OptionsColumn.ReadOnly = true;
            this.colheights.Visible = true;
            this.colheights.VisibleIndex = 55;// 
            // collengthsunit
            // 
            this.collengthsunit.Caption = "长度单位";
            this.collengthsunit.FieldName = "lengths_unit";
            this.collengthsunit.Name = "collengthsunit";
            this.collengthsunit.Visible = true;
            this.collengthsunit.VisibleIndex = 56;// 
            // colheightsunit
            // 
            this.colheightsunit.Caption = "厚度单位";
            this.colheightsunit.FieldName = "heights_unit";
            this.colheightsunit.Name = "colheightsunit";
            this.colheightsunit.Visible = true;
            this.colheightsunit.VisibleIndex = 57;// 
            // gridColumn59
            // 
            this.gridColumn59.Caption = "单价";
            this.gridColumn59.ColumnEdit = this.cSpinPrice2;
            this.gridColumn59.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn59.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn59.FieldName = "price";
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.Visible = true;
            this.gridColumn59.VisibleIndex = 58;// 
            // cSpinPrice2
            // 
            this.cSpinPrice2.AutoHeight = false;
            this.cSpinPrice2.Digits = 3;
            this.cSpinPrice2.DisplayFormat.FormatString = "#,##0.###";
            this.cSpinPrice2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cSpinPrice2.EditFormat.FormatString = "#,##0.###";
            this.cSpinPrice2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cSpinPrice2.Mask.EditMask = "#,###,###,##0.###";
            this.cSpinPrice2.Name = "cSpinPrice2";// 
            // gridColumn60
            // 
            this.gridColumn60.Caption = "金额";
            this.gridColumn60.ColumnEdit = this.cSpinAmount2;
            this.gridColumn60.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn60.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn60.FieldName = "amount";
            this.gridColumn60.Name = "gridColumn60";
            this.gridColumn60.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn60.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn60.Visible = true;
            this.gridColumn60.VisibleIndex = 59;// 
            // cSpinAmount2
            // 
            this.cSpinAmount2.AutoHeight = false;
            this.cSpinAmount2.Digits = 3;
            this.cSpinAmount2.DisplayFormat.FormatString = "#,##0.###";
            this.cSpinAmount2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cSpinAmount2.EditFormat.FormatString = "#,##0.###";
            this.cSpinAmount2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cSpinAmount2.Mask.EditMask = "#,###,###,##0.###";
            this.cSpinAmount2.Name = "cSpinAmount2";// 
            // colmoreuom
            // 
            this.colmoreuom.Caption = "单价单位";
            this.colmoreuom.ColumnEdit = this.lkpUnit;
            this.colmoreuom.FieldName = "more_uom";
            this.colmoreuom.Name = "colmoreuom";
            this.colmoreuom.Visible = true;
            this.colmoreuom.VisibleIndex = 60;// 
            // gridColumn64
            // 
            this.gridColumn64.Caption = "单才数";
            this.gridColumn64.ColumnEdit = this.speQuantity;
            this.gridColumn64.FieldName = "single_cai";
            this.gridColumn64.Name = "gridColumn64";
            this.gridColumn64.Visible = true;
            this.gridColumn64.VisibleIndex = 62;// 
            // gridColumn65
            // 
            this.gridColumn65.Caption = "附加费用";
            this.gridColumn65.ColumnEdit = this.btnSubjoinAmount;
            this.gridColumn65.FieldName = "subjoin_amount";
            this.gridColumn65.Name = "gridColumn65";
            this.gridColumn65.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn65.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn65.Visible = true;
            this.gridColumn65.VisibleIndex = 63;// 
            // btnSubjoinAmount
            // 
            this.btnSubjoinAmount.AutoHeight = false;
            this.btnSubjoinAmount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSubjoinAmount.DisplayFormat.FormatString = "#,##0.##";
            this.btnSubjoinAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.btnSubjoinAmount.EditFormat.FormatString = "#,##0.##";
            this.btnSubjoinAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.btnSubjoinAmount.Name = "btnSubjoinAmount";// 
            // colFumePrice
            // 
            this.colFumePrice.Caption = "熏蒸费用";
            this.colFumePrice.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.colFumePrice.FieldName = "fume_price";
            this.colFumePrice.Name = "colFumePrice";
            this.colFumePrice.Visible = true;
            this.colFumePrice.VisibleIndex = 64;// 
            // cRepositoryItemSpinEdit2
            // 
            this.cRepositoryItemSpinEdit2.AutoHeight = false;
            this.cRepositoryItemSpinEdit2.Digits = 3;
            this.cRepositoryItemSpinEdit2.DisplayFormat.FormatString = "#,##0.###";
            this.cRepositoryItemSpinEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit2.EditFormat.FormatString = "#,##0.###";
            this.cRepositoryItemSpinEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit2.Mask.EditMask = "#,###,###,##0.###";
            this.cRepositoryItemSpinEdit2.Name = "cRepositoryItemSpinEdit2";// 
            // repositoryItemSpinEdit5
            // 
            this.repositoryItemSpinEdit5.AutoHeight = false;
            this.repositoryItemSpinEdit5.DisplayFormat.FormatString = "#,##0.###";
            this.repositoryItemSpinEdit5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit5.Name = "repositoryItemSpinEdit5";// 
            // 
            // tlpBill
            // 
            this.tlpBill.IsStyleControl = false;
            this.tlpBill.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddBill,
            this.btnDeleteBill,
            this.btnUpdateState});
            this.tlpBill.Location = new System.Drawing.Point(3, 17);
            this.tlpBill.Name = "tlpBill";
            this.tlpBill.Size = new System.Drawing.Size(919, 25);
            this.tlpBill.TabIndex = 7;
            this.tlpBill.Text = "cToolStrip1";// 
            // btnAddBill
            // 
            this.btnAddBill.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddBill.Image = ((System.Drawing.Image)(resources.GetObject("btnAddBill.Image")));
            this.btnAddBill.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddBill.Name = "btnAddBill";
            this.btnAddBill.Size = new System.Drawing.Size(33, 22);
            this.btnAddBill.Text = "新增";// 
            // btnDeleteBill
            // 
            this.btnDeleteBill.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDeleteBill.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteBill.Image")));
            this.btnDeleteBill.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteBill.Name = "btnDeleteBill";
            this.btnDeleteBill.Size = new System.Drawing.Size(33, 22);
            this.btnDeleteBill.Text = "删除";// 
            // btnUpdateState
            // 
            this.btnUpdateState.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnUpdateState.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdateState.Image")));
            this.btnUpdateState.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUpdateState.Name = "btnUpdateState";
            this.btnUpdateState.Size = new System.Drawing.Size(105, 22);
            this.btnUpdateState.Text = "批次变更完成状态";// 
            // grbFoot
            // 
            this.grbFoot.Controls.Add(this.txtConfirmUser);
            this.grbFoot.Controls.Add(this.txtModifyUser);
            this.grbFoot.Controls.Add(this.txtInputUser);
            this.grbFoot.Controls.Add(this.dteModify);
            this.grbFoot.Controls.Add(this.label29);
            this.grbFoot.Controls.Add(this.dteLocked);
            this.grbFoot.Controls.Add(this.dteInput);
            this.grbFoot.Controls.Add(this.chkLocked);
            this.grbFoot.Controls.Add(this.label32);
            this.grbFoot.Controls.Add(this.label30);
            this.grbFoot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grbFoot.Location = new System.Drawing.Point(0, 104);
            this.grbFoot.Name = "grbFoot";
            this.grbFoot.Size = new System.Drawing.Size(925, 35);
            this.grbFoot.TabIndex = 17;
            this.grbFoot.TabStop = false;// 
            // txtConfirmUser
            // 
            this.txtConfirmUser.Location = new System.Drawing.Point(673, 12);
            this.txtConfirmUser.Name = "txtConfirmUser";
            this.txtConfirmUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtConfirmUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtConfirmUser.Properties.ReadOnly = true;
            this.txtConfirmUser.Properties.RegexExpress = null;
            this.txtConfirmUser.RegexExpress = null;
            this.txtConfirmUser.Size = new System.Drawing.Size(76, 21);
            this.txtConfirmUser.TabIndex = 6;// 
            // txtModifyUser
            // 
            this.txtModifyUser.Location = new System.Drawing.Point(368, 12);
            this.txtModifyUser.Name = "txtModifyUser";
            this.txtModifyUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtModifyUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtModifyUser.Properties.ReadOnly = true;
            this.txtModifyUser.Properties.RegexExpress = null;
            this.txtModifyUser.RegexExpress = null;
            this.txtModifyUser.Size = new System.Drawing.Size(76, 21);
            this.txtModifyUser.TabIndex = 3;// 
            // txtInputUser
            // 
            this.txtInputUser.Location = new System.Drawing.Point(82, 11);
            this.txtInputUser.Name = "txtInputUser";
            this.txtInputUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtInputUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtInputUser.Properties.ReadOnly = true;
            this.txtInputUser.Properties.RegexExpress = null;
            this.txtInputUser.RegexExpress = null;
            this.txtInputUser.Size = new System.Drawing.Size(76, 21);
            this.txtInputUser.TabIndex = 1;// 
            // dteModify
            // 
            this.dteModify.CustomFormat = "MM/dd/yy";
            this.dteModify.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteModify.EditValue = "____-__-__";
            this.dteModify.Format = PrivoVik.Client.Controls.EDateTimeFormat.DateLong;
            this.dteModify.IsNull = true;
            this.dteModify.Location = new System.Drawing.Point(444, 12);
            this.dteModify.Name = "dteModify";
            this.dteModify.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteModify.Properties.ReadOnly = true;
            this.dteModify.ReadOnly = true;
            this.dteModify.Size = new System.Drawing.Size(89, 21);
            this.dteModify.TabIndex = 4;
            this.dteModify.Value = null;// 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(261, 17);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(95, 12);
            this.label29.TabIndex = 77;
            this.label29.Text = "最后修改人/时间";// 
            // dteLocked
            // 
            this.dteLocked.CustomFormat = "MM/dd/yy";
            this.dteLocked.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteLocked.EditValue = "____-__-__";
            this.dteLocked.Format = PrivoVik.Client.Controls.EDateTimeFormat.DateLong;
            this.dteLocked.IsNull = true;
            this.dteLocked.Location = new System.Drawing.Point(749, 12);
            this.dteLocked.Name = "dteLocked";
            this.dteLocked.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteLocked.Properties.ReadOnly = true;
            this.dteLocked.ReadOnly = true;
            this.dteLocked.Size = new System.Drawing.Size(89, 21);
            this.dteLocked.TabIndex = 7;
            this.dteLocked.Value = null;// 
            // dteInput
            // 
            this.dteInput.CustomFormat = "MM/dd/yy";
            this.dteInput.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteInput.EditValue = "____-__-__";
            this.dteInput.Format = PrivoVik.Client.Controls.EDateTimeFormat.DateLong;
            this.dteInput.IsNull = true;
            this.dteInput.Location = new System.Drawing.Point(158, 11);
            this.dteInput.Name = "dteInput";
            this.dteInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteInput.Properties.DisplayFormat.FormatString = "MM/dd/yy";
            this.dteInput.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dteInput.Properties.EditFormat.FormatString = "MM/dd/yy";
            this.dteInput.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dteInput.Properties.ReadOnly = true;
            this.dteInput.ReadOnly = true;
            this.dteInput.Size = new System.Drawing.Size(89, 21);
            this.dteInput.TabIndex = 2;
            this.dteInput.Value = null;// 
            // chkLocked
            // 
            this.chkLocked.Enabled = false;
            this.chkLocked.Location = new System.Drawing.Point(540, 13);
            this.chkLocked.Name = "chkLocked";
            this.chkLocked.Properties.Caption = "审核";
            this.chkLocked.Properties.ValueChecked = "T";
            this.chkLocked.Properties.ValueUnchecked = "F";
            this.chkLocked.Size = new System.Drawing.Size(50, 19);
            this.chkLocked.TabIndex = 5;// 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(588, 17);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(71, 12);
            this.label32.TabIndex = 76;
            this.label32.Text = "审核人/时间";// 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(3, 17);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(71, 12);
            this.label30.TabIndex = 75;
            this.label30.Text = "录入人/时间";// 
            // clpSpliter
            // 
            this.clpSpliter.ControlToHide = this.grbProject;
            this.clpSpliter.Dock = System.Windows.Forms.DockStyle.Top;
            this.clpSpliter.ExpandParentForm = false;
            this.clpSpliter.Location = new System.Drawing.Point(3, 182);
            this.clpSpliter.Name = "clpSpliter";
            this.clpSpliter.ParentForm = null;
            this.clpSpliter.Size = new System.Drawing.Size(925, 8);
            this.clpSpliter.TabIndex = 12;
            this.clpSpliter.TabStop = false;
            this.clpSpliter.VisualStyle = PrivoVik.Client.Controls.CollapsibleSplitter.VisualStyles.XP;// 
            // grbProject
            // 
            this.grbProject.Controls.Add(this.grdSku);
            this.grbProject.Controls.Add(this.tlpSkuProject);
            this.grbProject.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbProject.Location = new System.Drawing.Point(3, 17);
            this.grbProject.Name = "grbProject";
            this.grbProject.Size = new System.Drawing.Size(925, 165);
            this.grbProject.TabIndex = 10;
            this.grbProject.TabStop = false;
            this.grbProject.Text = "工程";// 
            // grdSku
            // 
            this.grdSku.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSku.EmbeddedNavigator.Name = "";
            this.grdSku.FormsUseDefaultLookAndFeel = false;
            this.grdSku.Location = new System.Drawing.Point(3, 42);
            this.grdSku.MainView = this.grvSku;
            this.grdSku.Name = "grdSku";
            this.grdSku.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoExEdit2,
            this.repositoryItemSpinEdit1,
            this.repMemMaterias,
            this.repMemSkuName,
            this.repMemSkuModel,
            this.repositoryItemMemoEdit1,
            this.repositoryItemSpinEdit2,
            this.cRepositoryItemLookUpEditall,
            this.cRepositoryItemSpinEdit1,
            this.cRepositoryItemLookUpEdit9,
            this.cSpinPrice,
            this.cSpinAmount,
            this.cSpinValue});
            this.grdSku.Size = new System.Drawing.Size(919, 120);
            this.grdSku.TabIndex = 6;
            this.grdSku.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSku});// 
            // grvSku
            // 
            this.grvSku.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSkuIndex,
            this.gridColumn16,
            this.gridColumn1,
            this.colAllSkuNameEn,
            this.gridColumn15,
            this.gridColumn14,
            this.gridColumn13,
            this.colAllSkuSpec,
            this.gridColumn24,
            this.colAllSkuModel,
            this.colAllQuantity,
            this.colAllMainUom,
            this.colAllPrice,
            this.colAllAmount,
            this.colPackageNo,
            this.colPackageNum,
            this.colAllRemark,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn30,
            this.coldensity,
            this.gridColumn31,
            this.colPicNum,
            this.colActualDate,
            this.gridColumn40,
            this.gridColumn48,
            this.gridColumn49,
            this.gridColumn50,
            this.colweight1,
            this.colContainernumber,
            this.gridColumn61,
            this.gridColumn62,
            this.gridColumn66,
            this.colPjtMoreUom,
            this.colFumePriceP});
            this.grvSku.GridControl = this.grdSku;
            this.grvSku.Name = "grvSku";
            this.grvSku.OptionsLayout.LayoutVersion = "17";
            this.grvSku.OptionsNavigation.AutoFocusNewRow = true;
            this.grvSku.OptionsSelection.MultiSelect = true;
            this.grvSku.OptionsView.ColumnAutoWidth = false;
            this.grvSku.OptionsView.RowAutoHeight = true;
            this.grvSku.OptionsView.ShowFooter = true;
            this.grvSku.OptionsView.ShowGroupPanel = false;// 
            // colSkuIndex
            // 
            this.colSkuIndex.Caption = "序号";
            this.colSkuIndex.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colSkuIndex.FieldName = "sku_index";
            this.colSkuIndex.Name = "colSkuIndex";
            this.colSkuIndex.Width = 46;
        }
    }
}
