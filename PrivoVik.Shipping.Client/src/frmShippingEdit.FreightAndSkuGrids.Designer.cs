using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Product.Common;
using PrivoVik.SCM.Common;
using PrivoVik.SaleOrder.Common;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using PrivoVik.Client.Controls;
using PrivoVik.BaseData.Common;
using PrivoVik.Client.Common;
using PrivoVik.Excel;
using PrivoVik.Shipping.Common;
namespace PrivoVik.Shipping.Client
{
    public partial class frmShippingEdit : PrivoVik.Client.Common.Client.frmBase
    {
        private void InitializeComponentPart6()
        {
            // 
            // grd_Transportation
            // 
            this.grd_Transportation.EmbeddedNavigator.Name = "";
            this.grd_Transportation.FormsUseDefaultLookAndFeel = false;
            this.grd_Transportation.Location = new System.Drawing.Point(0, 25);
            this.grd_Transportation.MainView = this.grvTransportation;
            this.grd_Transportation.Name = "grd_Transportation";
            this.grd_Transportation.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lue_start_prot,
            this.repositoryItemDateEdit1});
            this.grd_Transportation.Size = new System.Drawing.Size(867, 532);
            this.grd_Transportation.TabIndex = 19;
            this.grd_Transportation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvTransportation});
            // 
            // grvTransportation
            // 
            this.grvTransportation.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3});
            this.grvTransportation.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.col_shipping_company,
            this.col_ship_date,
            this.col_arrival_date,
            this.col_start_port,
            this.col_end_port,
            this.col_freight_20gp,
            this.col_freight_40gp,
            this.col_freight_20hq,
            this.col_relax_container,
            this.col_other_expense,
            this.col_skyway,
            this.col_price_ineffect_date,
            this.bandedGridColumn1,
            this.bandedGridColumn2,
            this.bandedGridColumn3,
            this.bandedGridColumn4,
            this.bandedGridColumn5,
            this.bandedGridColumn6,
            this.bandedGridColumn7,
            this.col_remark});
            this.grvTransportation.GridControl = this.grd_Transportation;
            this.grvTransportation.Name = "grvTransportation";
            this.grvTransportation.OptionsLayout.LayoutVersion = "1";
            this.grvTransportation.OptionsNavigation.AutoFocusNewRow = true;
            this.grvTransportation.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.col_shipping_company);
            this.gridBand1.Columns.Add(this.col_ship_date);
            this.gridBand1.Columns.Add(this.col_arrival_date);
            this.gridBand1.Columns.Add(this.col_start_port);
            this.gridBand1.Columns.Add(this.col_end_port);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 402;
            // 
            // col_shipping_company
            // 
            this.col_shipping_company.Caption = "船公司";
            this.col_shipping_company.FieldName = "shipping_company";
            this.col_shipping_company.Name = "col_shipping_company";
            this.col_shipping_company.OptionsColumn.ReadOnly = true;
            this.col_shipping_company.Visible = true;
            // 
            // col_ship_date
            // 
            this.col_ship_date.Caption = "开船日期";
            this.col_ship_date.ColumnEdit = this.repositoryItemDateEdit1;
            this.col_ship_date.FieldName = "ship_date";
            this.col_ship_date.Name = "col_ship_date";
            this.col_ship_date.OptionsColumn.ReadOnly = true;
            this.col_ship_date.Visible = true;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // col_arrival_date
            // 
            this.col_arrival_date.Caption = "预计船期";
            this.col_arrival_date.ColumnEdit = this.repositoryItemDateEdit1;
            this.col_arrival_date.FieldName = "arrival_date";
            this.col_arrival_date.Name = "col_arrival_date";
            this.col_arrival_date.OptionsColumn.ReadOnly = true;
            this.col_arrival_date.Visible = true;
            // 
            // col_start_port
            // 
            this.col_start_port.Caption = "起运港";
            this.col_start_port.ColumnEdit = this.lue_start_prot;
            this.col_start_port.FieldName = "start_port";
            this.col_start_port.Name = "col_start_port";
            this.col_start_port.OptionsColumn.ReadOnly = true;
            this.col_start_port.OptionsFilter.AllowFilter = false;
            this.col_start_port.Visible = true;
            this.col_start_port.Width = 88;
            // 
            // lue_start_prot
            // 
            this.lue_start_prot.AutoHeight = false;
            this.lue_start_prot.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lue_start_prot.CodeTableName = "bs_city";
            this.lue_start_prot.Name = "lue_start_prot";
            // 
            // col_end_port
            // 
            this.col_end_port.Caption = "目的港";
            this.col_end_port.ColumnEdit = this.lue_start_prot;
            this.col_end_port.FieldName = "end_port";
            this.col_end_port.Name = "col_end_port";
            this.col_end_port.OptionsColumn.ReadOnly = true;
            this.col_end_port.OptionsFilter.AllowFilter = false;
            this.col_end_port.Visible = true;
            this.col_end_port.Width = 89;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "海运费(USD)";
            this.gridBand2.Columns.Add(this.col_freight_20gp);
            this.gridBand2.Columns.Add(this.col_freight_40gp);
            this.gridBand2.Columns.Add(this.col_freight_20hq);
            this.gridBand2.Columns.Add(this.col_relax_container);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 300;
            // 
            // col_freight_20gp
            // 
            this.col_freight_20gp.Caption = "20GP";
            this.col_freight_20gp.FieldName = "freight_20gp";
            this.col_freight_20gp.Name = "col_freight_20gp";
            this.col_freight_20gp.OptionsColumn.ReadOnly = true;
            this.col_freight_20gp.OptionsFilter.AllowFilter = false;
            this.col_freight_20gp.Visible = true;
            // 
            // col_freight_40gp
            // 
            this.col_freight_40gp.Caption = "40GP";
            this.col_freight_40gp.FieldName = "freight_40gp";
            this.col_freight_40gp.Name = "col_freight_40gp";
            this.col_freight_40gp.OptionsColumn.ReadOnly = true;
            this.col_freight_40gp.OptionsFilter.AllowFilter = false;
            this.col_freight_40gp.Visible = true;
            // 
            // col_freight_20hq
            // 
            this.col_freight_20hq.Caption = "40HQ";
            this.col_freight_20hq.FieldName = "freight_20hq";
            this.col_freight_20hq.Name = "col_freight_20hq";
            this.col_freight_20hq.OptionsColumn.ReadOnly = true;
            this.col_freight_20hq.OptionsFilter.AllowFilter = false;
            this.col_freight_20hq.Visible = true;
            // 
            // col_relax_container
            // 
            this.col_relax_container.Caption = "散柜";
            this.col_relax_container.FieldName = "relax_container";
            this.col_relax_container.Name = "col_relax_container";
            this.col_relax_container.OptionsColumn.ReadOnly = true;
            this.col_relax_container.OptionsFilter.AllowFilter = false;
            this.col_relax_container.Visible = true;
            // 
            // gridBand3
            // 
            this.gridBand3.Columns.Add(this.col_other_expense);
            this.gridBand3.Columns.Add(this.bandedGridColumn2);
            this.gridBand3.Columns.Add(this.bandedGridColumn3);
            this.gridBand3.Columns.Add(this.bandedGridColumn4);
            this.gridBand3.Columns.Add(this.bandedGridColumn5);
            this.gridBand3.Columns.Add(this.bandedGridColumn7);
            this.gridBand3.Columns.Add(this.col_skyway);
            this.gridBand3.Columns.Add(this.bandedGridColumn6);
            this.gridBand3.Columns.Add(this.bandedGridColumn1);
            this.gridBand3.Columns.Add(this.col_price_ineffect_date);
            this.gridBand3.Columns.Add(this.col_remark);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 920;
            // 
            // col_other_expense
            // 
            this.col_other_expense.Caption = "其他费用";
            this.col_other_expense.FieldName = "other_expense";
            this.col_other_expense.Name = "col_other_expense";
            this.col_other_expense.OptionsColumn.ReadOnly = true;
            this.col_other_expense.Visible = true;
            this.col_other_expense.Width = 95;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.Caption = "THC";
            this.bandedGridColumn2.FieldName = "THC";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn2.Visible = true;
            // 
            // bandedGridColumn3
            // 
            this.bandedGridColumn3.Caption = "场内免费期";
            this.bandedGridColumn3.FieldName = "in_freedate";
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn3.Visible = true;
            // 
            // bandedGridColumn4
            // 
            this.bandedGridColumn4.Caption = "场外免费期";
            this.bandedGridColumn4.FieldName = "out_freedate";
            this.bandedGridColumn4.Name = "bandedGridColumn4";
            this.bandedGridColumn4.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn4.Visible = true;
            // 
            // bandedGridColumn5
            // 
            this.bandedGridColumn5.Caption = "航运方式";
            this.bandedGridColumn5.FieldName = "ship_way";
            this.bandedGridColumn5.Name = "bandedGridColumn5";
            this.bandedGridColumn5.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn5.Visible = true;
            // 
            // bandedGridColumn7
            // 
            this.bandedGridColumn7.Caption = "码头";
            this.bandedGridColumn7.FieldName = "dock";
            this.bandedGridColumn7.Name = "bandedGridColumn7";
            this.bandedGridColumn7.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn7.Visible = true;
            // 
            // col_skyway
            // 
            this.col_skyway.Caption = "航线";
            this.col_skyway.FieldName = "skyway";
            this.col_skyway.Name = "col_skyway";
            this.col_skyway.OptionsColumn.ReadOnly = true;
            this.col_skyway.Visible = true;
            this.col_skyway.Width = 100;
            // 
            // bandedGridColumn6
            // 
            this.bandedGridColumn6.Caption = "限重(吨)";
            this.bandedGridColumn6.FieldName = "limit_weight";
            this.bandedGridColumn6.Name = "bandedGridColumn6";
            this.bandedGridColumn6.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn6.Visible = true;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "最近一次航程";
            this.bandedGridColumn1.FieldName = "late_sail";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn1.Visible = true;
            // 
            // col_price_ineffect_date
            // 
            this.col_price_ineffect_date.Caption = "价格有效期";
            this.col_price_ineffect_date.FieldName = "price_ineffect_date";
            this.col_price_ineffect_date.Name = "col_price_ineffect_date";
            this.col_price_ineffect_date.OptionsColumn.ReadOnly = true;
            this.col_price_ineffect_date.Visible = true;
            this.col_price_ineffect_date.Width = 100;
            // 
            // col_remark
            // 
            this.col_remark.Caption = "备注";
            this.col_remark.FieldName = "remark";
            this.col_remark.Name = "col_remark";
            this.col_remark.OptionsColumn.ReadOnly = true;
            this.col_remark.Visible = true;
            this.col_remark.Width = 100;
            // 
            // pgcLcList
            // 
            this.pgcLcList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcLcList.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcLcList.Location = new System.Drawing.Point(0, 0);
            this.pgcLcList.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.pgcLcList.Name = "pgcLcList";
            this.pgcLcList.PageIndex = 0;
            this.pgcLcList.PageSize = 30;
            this.pgcLcList.RecordCount = 0;
            this.pgcLcList.SearchButtonVisible = false;
            this.pgcLcList.SearchEditStyle = false;
            this.pgcLcList.SearchEditVisiable = false;
            this.pgcLcList.SearchVisible = false;
            this.pgcLcList.Size = new System.Drawing.Size(867, 25);
            this.pgcLcList.TabIndex = 18;
            // 
            // tbpSku1
            // 
            this.tbpSku1.Controls.Add(this.grbSkuDetail);
            this.tbpSku1.Controls.Add(this.grbInspect);
            this.tbpSku1.Name = "tbpSku1";
            this.tbpSku1.Size = new System.Drawing.Size(867, 557);
            this.tbpSku1.Text = "产品";
            // 
            // grbSkuDetail
            // 
            this.grbSkuDetail.Controls.Add(this.grdBill);
            this.grbSkuDetail.Controls.Add(this.tlpBill);
            this.grbSkuDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbSkuDetail.Location = new System.Drawing.Point(0, 150);
            this.grbSkuDetail.Name = "grbSkuDetail";
            this.grbSkuDetail.Size = new System.Drawing.Size(867, 407);
            this.grbSkuDetail.TabIndex = 24;
            this.grbSkuDetail.TabStop = false;
            this.grbSkuDetail.Text = "产品明细";
            // 
            // grdBill
            // 
            this.grdBill.ContextMenuStrip = this.cmsSkuDetail;
            this.grdBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBill.EmbeddedNavigator.Name = "";
            this.grdBill.FormsUseDefaultLookAndFeel = false;
            this.grdBill.Location = new System.Drawing.Point(3, 42);
            this.grdBill.MainView = this.grvBill;
            this.grdBill.Name = "grdBill";
            this.grdBill.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lkpUnit,
            this.speQuantity,
            this.rbtnPo,
            this.rpmeMaterials,
            this.rpmeSkuName,
            this.rpmeSkuModel,
            this.lkpCompleteState,
            this.rpmeRemark,
            this.rpmeRemarks,
            this.lkpShipState,
            this.cRepositoryItemSpinEdit1,
            this.repositoryItemSpinEdit1,
            this.cRepositoryItemLookUpEdit2,
            this.cRepositoryItemLookUpEdit3,
            this.cRepositoryItemLookUpEdit4,
            this.cRepositoryItemLookUpEdit5,
            this.cRepositoryItemLookUpEdit6,
            this.cRepositoryItemLookUpEdit7,
            this.cRepositoryItemTextEdit1,
            this.cRepositoryItemLookUpEdit8,
            this.cRepositoryItemCheckEdit1,
            this.cRepositoryItemLookUpEdit12,
            this.cRepositoryItemLookUpEdit13});
            this.grdBill.Size = new System.Drawing.Size(861, 362);
            this.grdBill.TabIndex = 12;
            this.grdBill.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvBill});
            // 
            // cmsSkuDetail
            // 
            this.cmsSkuDetail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuChangeHei,
            this.mnupratoExcel});
            this.cmsSkuDetail.Name = "cmsSkuDetail";
            this.cmsSkuDetail.Size = new System.Drawing.Size(155, 48);
            // 
            // mnuChangeHei
            // 
            this.mnuChangeHei.Name = "mnuChangeHei";
            this.mnuChangeHei.Size = new System.Drawing.Size(154, 22);
            this.mnuChangeHei.Text = "批量变更当前列";
            // 
            // mnupratoExcel
            // 
            this.mnupratoExcel.Name = "mnupratoExcel";
            this.mnupratoExcel.Size = new System.Drawing.Size(154, 22);
            this.mnupratoExcel.Text = "从Excel粘贴";
            // 
            // grvBill
            // 
            this.grvBill.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSkuIndex,
            this.colPaintNo,
            this.colItem,
            this.colBillPoNo,
            this.colMaterialsEn,
            this.colStone,
            this.colSkuCn,
            this.colSkuNameEn,
            this.colLengthUom,
            this.colLenght,
            this.colWidth,
            this.colHeight,
            this.colSkuModel,
            this.gridColumn13,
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
            this.colShipState,
            this.colDetailAmount,
            this.colPrice,
            this.colPiece,
            this.colOneQuantity,
            this.colPackageNo,
            this.colContainerNo,
            this.colPcs,
            this.colPcsUom,
            this.colArea,
            this.colAreaUom,
            this.colVolume,
            this.colVolumeUom,
            this.colLengthTotal,
            this.colLengthTotalUom,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn20,
            this.colLengthTotalUom,
            this.colWeight,
            this.colGrossWeight,
            this.colWeightUom,
            this.colDensity,
            this.colCai,
            this.colNumberArk,
            this.gridColumn43,
            this.gridColumn44,
            this.gridColumn45,
            this.gridColumn48,
            this.gridColumn49,
            this.gridColumn50,
            this.gridColumn51,
            this.gridColumn52,
            this.gridColumn53,
            this.gridColumn57,
            this.gridColumn58,
            this.gridColumn61,
            this.gridColumn63,
            this.gridColumn64,
            this.gridColumn65,
            this.gridColumn66,
            this.gridColumn67,
            this.colpcprice,
            this.colpcpricesum,
            this.colotherspec,
            this.colmoreuom,
            this.poids_kg,
            this.Longueur,
            this.Epaisseur,
            this.Hauteur,
            this.CUSTCLIENT,
            this.marks,
            this.bill_qc_bale_name,
            this.bill_qc_name,
            this.iscarvings,
            this.gridColumn73,
            this.collengths,
            this.colwidths,
            this.colheights,
            this.collengthwidthuom,
            this.colheightuom});
            this.grvBill.GridControl = this.grdBill;
            this.grvBill.Name = "grvBill";
            this.grvBill.OptionsLayout.LayoutVersion = "2";
            this.grvBill.OptionsSelection.MultiSelect = true;
            this.grvBill.OptionsView.ColumnAutoWidth = false;
            this.grvBill.OptionsView.ShowFooter = true;
            this.grvBill.OptionsView.ShowGroupPanel = false;
            // 
            // colSkuIndex
            // 
            this.colSkuIndex.Caption = "序号";
            this.colSkuIndex.FieldName = "sku_index";
            this.colSkuIndex.Name = "colSkuIndex";
            this.colSkuIndex.Visible = true;
            this.colSkuIndex.VisibleIndex = 0;
            // 
            // colPaintNo
            // 
            this.colPaintNo.Caption = "图纸号";
            this.colPaintNo.FieldName = "painting_no";
            this.colPaintNo.Name = "colPaintNo";
            this.colPaintNo.OptionsColumn.FixedWidth = true;
            this.colPaintNo.Visible = true;
            this.colPaintNo.VisibleIndex = 1;
            // 
            // colItem
            // 
            this.colItem.Caption = "编号";
            this.colItem.FieldName = "item";
            this.colItem.Name = "colItem";
            this.colItem.Visible = true;
            this.colItem.VisibleIndex = 2;
            // 
            // colBillPoNo
            // 
            this.colBillPoNo.Caption = "采购订单号";
            this.colBillPoNo.ColumnEdit = this.rbtnPo;
            this.colBillPoNo.FieldName = "po_no";
            this.colBillPoNo.Name = "colBillPoNo";
            this.colBillPoNo.Visible = true;
            this.colBillPoNo.VisibleIndex = 3;
            // 
            // rbtnPo
            // 
            this.rbtnPo.AutoHeight = false;
            this.rbtnPo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rbtnPo.Name = "rbtnPo";
            // 
            // colMaterialsEn
            // 
            this.colMaterialsEn.Caption = "客户石种";
            this.colMaterialsEn.FieldName = "materials_en";
            this.colMaterialsEn.Name = "colMaterialsEn";
            this.colMaterialsEn.Visible = true;
            this.colMaterialsEn.VisibleIndex = 4;
            // 
            // colStone
            // 
            this.colStone.Caption = "石种";
            this.colStone.ColumnEdit = this.rpmeMaterials;
            this.colStone.FieldName = "materials";
            this.colStone.Name = "colStone";
            this.colStone.OptionsColumn.FixedWidth = true;
            this.colStone.Visible = true;
            this.colStone.VisibleIndex = 5;
            // 
            // rpmeMaterials
            // 
            this.rpmeMaterials.AutoHeight = false;
            this.rpmeMaterials.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rpmeMaterials.MemoryType = "Materials";
            this.rpmeMaterials.Name = "rpmeMaterials";
            // 
            // colSkuCn
            // 
            this.colSkuCn.Caption = "中文品名";
            this.colSkuCn.ColumnEdit = this.rpmeSkuName;
            this.colSkuCn.FieldName = "sku_name_cn";
            this.colSkuCn.Name = "colSkuCn";
            this.colSkuCn.OptionsColumn.FixedWidth = true;
            this.colSkuCn.Visible = true;
            this.colSkuCn.VisibleIndex = 7;
            // 
            // rpmeSkuName
            // 
            this.rpmeSkuName.AutoHeight = false;
            this.rpmeSkuName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rpmeSkuName.MemoryType = "SkuName";
            this.rpmeSkuName.Name = "rpmeSkuName";
            // 
            // colSkuNameEn
            // 
            this.colSkuNameEn.Caption = "英文品名";
            this.colSkuNameEn.ColumnEdit = this.rpmeSkuName;
            this.colSkuNameEn.FieldName = "sku_name_en";
            this.colSkuNameEn.Name = "colSkuNameEn";
            this.colSkuNameEn.Visible = true;
            this.colSkuNameEn.VisibleIndex = 9;
            // 
            // colLengthUom
            // 
            this.colLengthUom.Caption = "尺寸单位";
            this.colLengthUom.ColumnEdit = this.cRepositoryItemLookUpEdit2;
            this.colLengthUom.FieldName = "length_uom";
            this.colLengthUom.Name = "colLengthUom";
            this.colLengthUom.Visible = true;
            this.colLengthUom.VisibleIndex = 10;
            // 
            // cRepositoryItemLookUpEdit2
            // 
            this.cRepositoryItemLookUpEdit2.AutoHeight = false;
            this.cRepositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit2.CodeTableName = "bs_codedict_Size_Uom";
            this.cRepositoryItemLookUpEdit2.Name = "cRepositoryItemLookUpEdit2";
            // 
            // colLenght
            // 
            this.colLenght.Caption = "长度";
            this.colLenght.FieldName = "length";
            this.colLenght.Name = "colLenght";
            this.colLenght.OptionsColumn.FixedWidth = true;
            this.colLenght.Visible = true;
            this.colLenght.VisibleIndex = 11;
            // 
            // colWidth
            // 
            this.colWidth.Caption = "宽度";
            this.colWidth.FieldName = "width";
            this.colWidth.Name = "colWidth";
            this.colWidth.OptionsColumn.FixedWidth = true;
            this.colWidth.Visible = true;
            this.colWidth.VisibleIndex = 12;
            // 
            // colHeight
            // 
            this.colHeight.Caption = "高度";
            this.colHeight.FieldName = "height";
            this.colHeight.Name = "colHeight";
            this.colHeight.OptionsColumn.FixedWidth = true;
            this.colHeight.Visible = true;
            this.colHeight.VisibleIndex = 13;
            // 
            // colSkuModel
            // 
            this.colSkuModel.Caption = "加工方式(中文)";
            this.colSkuModel.ColumnEdit = this.rpmeSkuModel;
            this.colSkuModel.FieldName = "sku_model_cn";
            this.colSkuModel.Name = "colSkuModel";
            this.colSkuModel.OptionsColumn.FixedWidth = true;
            this.colSkuModel.Visible = true;
            this.colSkuModel.VisibleIndex = 14;
            // 
            // rpmeSkuModel
            // 
            this.rpmeSkuModel.AutoHeight = false;
            this.rpmeSkuModel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rpmeSkuModel.MemoryType = "SkuModel";
            this.rpmeSkuModel.Name = "rpmeSkuModel";
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "加工方式(英文)";
            this.gridColumn13.FieldName = "sku_model";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 15;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量";
            this.colQuantity.ColumnEdit = this.speQuantity;
            this.colQuantity.DisplayFormat.FormatString = "#,##0.##";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.FixedWidth = true;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 16;
            // 
            // speQuantity
            // 
            this.speQuantity.AutoHeight = false;
            this.speQuantity.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.speQuantity.Digits = 0;
            this.speQuantity.EditFormat.FormatString = "#,##0.###";
            this.speQuantity.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speQuantity.Name = "speQuantity";
            // 
            // colMainUion
            // 
            this.colMainUion.Caption = "计量单位";
            this.colMainUion.ColumnEdit = this.lkpUnit;
            this.colMainUion.FieldName = "quantity_uom";
            this.colMainUion.Name = "colMainUion";
            this.colMainUion.OptionsColumn.FixedWidth = true;
            this.colMainUion.Visible = true;
            this.colMainUion.VisibleIndex = 17;
            // 
            // lkpUnit
            // 
            this.lkpUnit.AutoHeight = false;
            this.lkpUnit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpUnit.CodeTableName = "bs_unit";
            this.lkpUnit.Name = "lkpUnit";
            // 
            // colCompleteState
            // 
            this.colCompleteState.Caption = "完成状况";
            this.colCompleteState.ColumnEdit = this.lkpCompleteState;
            this.colCompleteState.FieldName = "complete_state";
            this.colCompleteState.Name = "colCompleteState";
            this.colCompleteState.OptionsColumn.FixedWidth = true;
            this.colCompleteState.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // lkpCompleteState
            // 
            this.lkpCompleteState.AutoHeight = false;
            this.lkpCompleteState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpCompleteState.CodeTableName = "bs_codedict_completestate";
            this.lkpCompleteState.Name = "lkpCompleteState";
            // 
            // colSaleOrderDate
            // 
            this.colSaleOrderDate.Caption = "下单时间";
            this.colSaleOrderDate.FieldName = "sale_date";
            this.colSaleOrderDate.Name = "colSaleOrderDate";
            this.colSaleOrderDate.OptionsColumn.FixedWidth = true;
            this.colSaleOrderDate.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colBillCompleteDate
            // 
            this.colBillCompleteDate.Caption = "交货时间";
            this.colBillCompleteDate.FieldName = "bill_deliver_date";
            this.colBillCompleteDate.Name = "colBillCompleteDate";
            this.colBillCompleteDate.OptionsColumn.FixedWidth = true;
            this.colBillCompleteDate.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colShippingDate
            // 
            this.colShippingDate.Caption = "船期";
            this.colShippingDate.FieldName = "shipping_date";
            this.colShippingDate.Name = "colShippingDate";
            this.colShippingDate.OptionsColumn.FixedWidth = true;
            this.colShippingDate.OptionsColumn.ShowCaption = false;
            this.colShippingDate.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colBillDate
            // 
            this.colBillDate.Caption = "跟单日期";
            this.colBillDate.FieldName = "bill_date";
            this.colBillDate.Name = "colBillDate";
            this.colBillDate.OptionsColumn.FixedWidth = true;
            this.colBillDate.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colInspector
            // 
            this.colInspector.Caption = "质检员";
            this.colInspector.FieldName = "bill_qc_name";
            this.colInspector.Name = "colInspector";
            this.colInspector.OptionsColumn.FixedWidth = true;
            this.colInspector.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.ColumnEdit = this.rpmeRemarks;
            this.colRemark.FieldName = "remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.FixedWidth = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 20;
            // 
            // rpmeRemarks
            // 
            this.rpmeRemarks.AutoHeight = false;
            this.rpmeRemarks.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpmeRemarks.Name = "rpmeRemarks";
            this.rpmeRemarks.ShowIcon = false;
            // 
            // colSupplier
            // 
            this.colSupplier.Caption = "供应商";
            this.colSupplier.FieldName = "cust_name";
            this.colSupplier.Name = "colSupplier";
            this.colSupplier.Visible = true;
            this.colSupplier.VisibleIndex = 6;
            // 
            // colLinkman
            // 
            this.colLinkman.Caption = "联系人";
            this.colLinkman.FieldName = "linkman_name";
            this.colLinkman.Name = "colLinkman";
            this.colLinkman.Visible = true;
            this.colLinkman.VisibleIndex = 8;
            // 
            // colTel
            // 
            this.colTel.Caption = "电话";
            this.colTel.FieldName = "linkman_tel";
            this.colTel.Name = "colTel";
            this.colTel.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colShipState
            // 
            this.colShipState.Caption = "出货状态";
            this.colShipState.ColumnEdit = this.lkpShipState;
            this.colShipState.FieldName = "ship_state";
            this.colShipState.Name = "colShipState";
            this.colShipState.Visible = true;
            this.colShipState.VisibleIndex = 21;
            // 
            // lkpShipState
            // 
            this.lkpShipState.AutoHeight = false;
            this.lkpShipState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpShipState.CodeTableName = "bs_codedict_shipstate";
            this.lkpShipState.Name = "lkpShipState";
            // 
            // colDetailAmount
            // 
            this.colDetailAmount.Caption = "金额";
            this.colDetailAmount.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colDetailAmount.DisplayFormat.FormatString = "#,###.##";
            this.colDetailAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDetailAmount.FieldName = "amount";
            this.colDetailAmount.Name = "colDetailAmount";
            this.colDetailAmount.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.colDetailAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDetailAmount.Visible = true;
            this.colDetailAmount.VisibleIndex = 19;
            // 
            // cRepositoryItemSpinEdit1
            // 
            this.cRepositoryItemSpinEdit1.AutoHeight = false;
            this.cRepositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.cRepositoryItemSpinEdit1.Digits = 3;
            this.cRepositoryItemSpinEdit1.Mask.EditMask = "#,###,###,##0.###";
            this.cRepositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.cRepositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.cRepositoryItemSpinEdit1.Name = "cRepositoryItemSpinEdit1";
            // 
            // colPrice
            // 
            this.colPrice.Caption = "单价";
            this.colPrice.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colPrice.FieldName = "price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 18;
            // 
            // colPiece
            // 
            this.colPiece.Caption = "每件装量";
            this.colPiece.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colPiece.DisplayFormat.FormatString = "#,##0.###";
            this.colPiece.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPiece.FieldName = "piece";
            this.colPiece.Name = "colPiece";
            this.colPiece.Visible = true;
            this.colPiece.VisibleIndex = 22;
            // 
            // colOneQuantity
            // 
            this.colOneQuantity.Caption = "件数";
            this.colOneQuantity.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colOneQuantity.DisplayFormat.FormatString = "#,##0.###";
            this.colOneQuantity.FieldName = "one_quantity";
            this.colOneQuantity.Name = "colOneQuantity";
            this.colOneQuantity.Visible = true;
            this.colOneQuantity.VisibleIndex = 23;
            // 
            // colPackageNo
            // 
            this.colPackageNo.Caption = "箱号";
            this.colPackageNo.FieldName = "package_no";
            this.colPackageNo.Name = "colPackageNo";
            this.colPackageNo.Visible = true;
            this.colPackageNo.VisibleIndex = 24;
            // 
            // colContainerNo
            // 
            this.colContainerNo.Caption = "货柜号";
            this.colContainerNo.FieldName = "container_no";
            this.colContainerNo.Name = "colContainerNo";
            this.colContainerNo.Visible = true;
            this.colContainerNo.VisibleIndex = 25;
            // 
            // colPcs
            // 
            this.colPcs.Caption = "片数";
            this.colPcs.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colPcs.DisplayFormat.FormatString = "#,##0.###";
            this.colPcs.FieldName = "pcs";
            this.colPcs.Name = "colPcs";
            this.colPcs.Visible = true;
            this.colPcs.VisibleIndex = 26;
            // 
            // colPcsUom
            // 
            this.colPcsUom.Caption = "片数单位";
            this.colPcsUom.ColumnEdit = this.cRepositoryItemLookUpEdit3;
            this.colPcsUom.FieldName = "pcs_uom";
            this.colPcsUom.Name = "colPcsUom";
            this.colPcsUom.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // cRepositoryItemLookUpEdit3
            // 
            this.cRepositoryItemLookUpEdit3.AutoHeight = false;
            this.cRepositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit3.CodeTableName = "bs_unit_quantity";
            this.cRepositoryItemLookUpEdit3.Name = "cRepositoryItemLookUpEdit3";
            // 
            // colArea
            // 
            this.colArea.Caption = "平方米数";
            this.colArea.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colArea.DisplayFormat.FormatString = "#,##0.###";
            this.colArea.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colArea.FieldName = "area";
            this.colArea.Name = "colArea";
            this.colArea.Visible = true;
            this.colArea.VisibleIndex = 27;
            // 
            // colAreaUom
            // 
            this.colAreaUom.Caption = "平方数单位";
            this.colAreaUom.ColumnEdit = this.cRepositoryItemLookUpEdit4;
            this.colAreaUom.FieldName = "area_uom";
            this.colAreaUom.Name = "colAreaUom";
            this.colAreaUom.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // cRepositoryItemLookUpEdit4
            // 
            this.cRepositoryItemLookUpEdit4.AutoHeight = false;
            this.cRepositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit4.CodeTableName = "bs_unit_area";
            this.cRepositoryItemLookUpEdit4.Name = "cRepositoryItemLookUpEdit4";
            // 
            // colVolume
            // 
            this.colVolume.Caption = "立方数";
            this.colVolume.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colVolume.DisplayFormat.FormatString = "#,##0.###";
            this.colVolume.FieldName = "volume";
            this.colVolume.Name = "colVolume";
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 28;
            // 
            // colVolumeUom
            // 
            this.colVolumeUom.Caption = "立方数单位";
            this.colVolumeUom.ColumnEdit = this.cRepositoryItemLookUpEdit5;
            this.colVolumeUom.FieldName = "volume_uom";
            this.colVolumeUom.Name = "colVolumeUom";
            this.colVolumeUom.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // cRepositoryItemLookUpEdit5
            // 
            this.cRepositoryItemLookUpEdit5.AutoHeight = false;
            this.cRepositoryItemLookUpEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit5.CodeTableName = "bs_unit_volumn";
            this.cRepositoryItemLookUpEdit5.Name = "cRepositoryItemLookUpEdit5";
            // 
            // colLengthTotal
            // 
            this.colLengthTotal.Caption = "米数";
            this.colLengthTotal.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colLengthTotal.DisplayFormat.FormatString = "#,##0.###";
            this.colLengthTotal.FieldName = "length_total";
            this.colLengthTotal.Name = "colLengthTotal";
            this.colLengthTotal.Visible = true;
            this.colLengthTotal.VisibleIndex = 30;
            // 
            // colLengthTotalUom
            // 
            this.colLengthTotalUom.Caption = "米数单位";
            this.colLengthTotalUom.ColumnEdit = this.cRepositoryItemLookUpEdit6;
            this.colLengthTotalUom.FieldName = "length_total_uom";
            this.colLengthTotalUom.Name = "colLengthTotalUom";
            this.colLengthTotalUom.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // cRepositoryItemLookUpEdit6
            // 
            this.cRepositoryItemLookUpEdit6.AutoHeight = false;
            this.cRepositoryItemLookUpEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit6.CodeTableName = "bs_unit_length";
            this.cRepositoryItemLookUpEdit6.Name = "cRepositoryItemLookUpEdit6";
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "施工部位";
            this.gridColumn14.FieldName = "construction_spot";
            this.gridColumn14.Name = "gridColumn14";
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "现场";
            this.gridColumn15.FieldName = "scene";
            this.gridColumn15.Name = "gridColumn15";
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "客户名称";
            this.gridColumn16.FieldName = "customer";
            this.gridColumn16.Name = "gridColumn16";
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "包装要求";
            this.gridColumn20.FieldName = "packing_instru";
            this.gridColumn20.Name = "gridColumn20";
            // 
            // colWeight
            // 
            this.colWeight.Caption = "净重";
            this.colWeight.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colWeight.FieldName = "weight";
            this.colWeight.Name = "colWeight";
            this.colWeight.Visible = true;
            this.colWeight.VisibleIndex = 31;
            // 
            // colGrossWeight
            // 
            this.colGrossWeight.Caption = "毛重";
            this.colGrossWeight.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colGrossWeight.FieldName = "gross_weight";
            this.colGrossWeight.Name = "colGrossWeight";
            this.colGrossWeight.Visible = true;
            this.colGrossWeight.VisibleIndex = 32;
            // 
            // colWeightUom
            // 
            this.colWeightUom.Caption = "重量单位";
            this.colWeightUom.ColumnEdit = this.cRepositoryItemLookUpEdit7;
            this.colWeightUom.FieldName = "weight_uom";
            this.colWeightUom.Name = "colWeightUom";
            this.colWeightUom.Visible = true;
            this.colWeightUom.VisibleIndex = 33;
            // 
            // cRepositoryItemLookUpEdit7
            // 
            this.cRepositoryItemLookUpEdit7.AutoHeight = false;
            this.cRepositoryItemLookUpEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit7.CodeTableName = "bs_unit_weight";
            this.cRepositoryItemLookUpEdit7.Name = "cRepositoryItemLookUpEdit7";
            // 
            // colDensity
            // 
            this.colDensity.Caption = "密度";
            this.colDensity.FieldName = "density";
            this.colDensity.Name = "colDensity";
            // 
            // colCai
            // 
            this.colCai.Caption = "才数";
            this.colCai.ColumnEdit = this.cRepositoryItemTextEdit1;
            this.colCai.DisplayFormat.FormatString = "#,##0.###";
            this.colCai.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCai.FieldName = "cai";
            this.colCai.Name = "colCai";
            this.colCai.Visible = true;
            this.colCai.VisibleIndex = 29;
            // 
            // cRepositoryItemTextEdit1
            // 
            this.cRepositoryItemTextEdit1.AutoHeight = false;
            this.cRepositoryItemTextEdit1.EditFormat.FormatString = "#,##0.###";
            this.cRepositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemTextEdit1.Name = "cRepositoryItemTextEdit1";
            this.cRepositoryItemTextEdit1.RegexExpress = null;
            // 
            // colNumberArk
            // 
            this.colNumberArk.Caption = "柜数";
            this.colNumberArk.ColumnEdit = this.speQuantity;
            this.colNumberArk.DisplayFormat.FormatString = "#,##0.###";
            this.colNumberArk.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNumberArk.FieldName = "number_ark";
            this.colNumberArk.Name = "colNumberArk";
            this.colNumberArk.Visible = true;
            this.colNumberArk.VisibleIndex = 34;
            // 
            // gridColumn43
            // 
            this.gridColumn43.Caption = "边加工方式中文";
            this.gridColumn43.ColumnEdit = this.rpmeSkuModel;
            this.gridColumn43.FieldName = "sku_side_model_cn";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 35;
            // 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "边加工方式英文";
            this.gridColumn44.ColumnEdit = this.rpmeSkuModel;
            this.gridColumn44.FieldName = "sku_side_model_en";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 36;
            // 
            // gridColumn45
            // 
            this.gridColumn45.Caption = "磨边米数";
            this.gridColumn45.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn45.FieldName = "Attritionmi";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 37;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "磨边单价";
            this.gridColumn48.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn48.FieldName = "Attrition";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 38;
            // 
            // gridColumn49
            // 
            this.gridColumn49.Caption = "滴水槽米数";
            this.gridColumn49.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn49.FieldName = "Dripmi";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 39;
            // 
            // gridColumn50
            // 
            this.gridColumn50.Caption = "滴水槽单价";
            this.gridColumn50.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn50.FieldName = "Drip";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 40;
            // 
            // gridColumn51
            // 
            this.gridColumn51.Caption = "防滑槽米数";
            this.gridColumn51.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn51.FieldName = "Slipmi";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 41;
            // 
            // gridColumn52
            // 
            this.gridColumn52.Caption = "防滑槽单价";
            this.gridColumn52.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn52.FieldName = "Slip";
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.Visible = true;
            this.gridColumn52.VisibleIndex = 42;
            // 
            // gridColumn53
            // 
            this.gridColumn53.Caption = "板面价";
            this.gridColumn53.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn53.FieldName = "bmsum";
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.Visible = true;
            this.gridColumn53.VisibleIndex = 43;
            // 
            // gridColumn57
            // 
            this.gridColumn57.Caption = "板面价单位";
            this.gridColumn57.ColumnEdit = this.cRepositoryItemLookUpEdit8;
            this.gridColumn57.FieldName = "bm_uom";
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.Visible = true;
            this.gridColumn57.VisibleIndex = 44;
            // 
            // cRepositoryItemLookUpEdit8
            // 
            this.cRepositoryItemLookUpEdit8.AutoHeight = false;
            this.cRepositoryItemLookUpEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit8.CodeTableName = "bs_codedict_measureunit";
            this.cRepositoryItemLookUpEdit8.Name = "cRepositoryItemLookUpEdit8";
            // 
            // gridColumn58
            // 
            this.gridColumn58.Caption = "板面价合计";
            this.gridColumn58.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn58.FieldName = "bmprice";
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.Visible = true;
            this.gridColumn58.VisibleIndex = 45;
            // 
            // gridColumn61
            // 
            this.gridColumn61.Caption = "边加工1合计";
            this.gridColumn61.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn61.FieldName = "Attritionsum";
            this.gridColumn61.Name = "gridColumn61";
            this.gridColumn61.Visible = true;
            this.gridColumn61.VisibleIndex = 46;
            // 
            // gridColumn63
            // 
            this.gridColumn63.Caption = "边加工2合计";
            this.gridColumn63.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn63.FieldName = "Dripsum";
            this.gridColumn63.Name = "gridColumn63";
            this.gridColumn63.Visible = true;
            this.gridColumn63.VisibleIndex = 47;
            // 
            // gridColumn64
            // 
            this.gridColumn64.Caption = "边加工3合计";
            this.gridColumn64.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn64.FieldName = "Slipsum";
            this.gridColumn64.Name = "gridColumn64";
            this.gridColumn64.Visible = true;
            this.gridColumn64.VisibleIndex = 48;
            // 
            // gridColumn65
            // 
            this.gridColumn65.Caption = "边加工1命令";
            this.gridColumn65.FieldName = "Attritioncmd";
            this.gridColumn65.Name = "gridColumn65";
            this.gridColumn65.Visible = true;
            this.gridColumn65.VisibleIndex = 49;
            // 
            // gridColumn66
            // 
            this.gridColumn66.Caption = "边加工2命令";
            this.gridColumn66.FieldName = "Dripcmd";
            this.gridColumn66.Name = "gridColumn66";
            this.gridColumn66.Visible = true;
            this.gridColumn66.VisibleIndex = 50;
            // 
            // gridColumn67
            // 
            this.gridColumn67.Caption = "边加工3命令";
            this.gridColumn67.FieldName = "Slipcmd";
            this.gridColumn67.Name = "gridColumn67";
            this.gridColumn67.Visible = true;
            this.gridColumn67.VisibleIndex = 51;
            // 
            // colpcprice
            // 
            this.colpcprice.Caption = "每片加工单价";
            this.colpcprice.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colpcprice.FieldName = "pc_price";
            this.colpcprice.Name = "colpcprice";
            this.colpcprice.Visible = true;
            this.colpcprice.VisibleIndex = 52;
            // 
            // colpcpricesum
            // 
            this.colpcpricesum.Caption = "片加工合计";
            this.colpcpricesum.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colpcpricesum.FieldName = "pc_price_sum";
            this.colpcpricesum.Name = "colpcpricesum";
            this.colpcpricesum.OptionsColumn.ReadOnly = true;
            this.colpcpricesum.Visible = true;
            this.colpcpricesum.VisibleIndex = 53;
            // 
            // colotherspec
            // 
            this.colotherspec.Caption = "异型规格";
            this.colotherspec.FieldName = "other_spec";
            this.colotherspec.Name = "colotherspec";
            this.colotherspec.Visible = true;
            this.colotherspec.VisibleIndex = 54;
            // 
            // colmoreuom
            // 
            this.colmoreuom.Caption = "单价单位";
            this.colmoreuom.ColumnEdit = this.lkpUnit;
            this.colmoreuom.FieldName = "more_uom";
            this.colmoreuom.Name = "colmoreuom";
            this.colmoreuom.Visible = true;
            this.colmoreuom.VisibleIndex = 55;
            // 
            // poids_kg
            // 
            this.poids_kg.Caption = "箱毛重";
            this.poids_kg.FieldName = "poids_kg";
            this.poids_kg.Name = "poids_kg";
            this.poids_kg.Visible = true;
            this.poids_kg.VisibleIndex = 56;
            // 
            // Longueur
            // 
            this.Longueur.Caption = "箱长";
            this.Longueur.FieldName = "Longueur";
            this.Longueur.Name = "Longueur";
            this.Longueur.Visible = true;
            this.Longueur.VisibleIndex = 57;
            // 
            // Epaisseur
            // 
            this.Epaisseur.Caption = "箱宽";
            this.Epaisseur.FieldName = "Epaisseur";
            this.Epaisseur.Name = "Epaisseur";
            this.Epaisseur.Visible = true;
            this.Epaisseur.VisibleIndex = 58;
            // 
            // Hauteur
            // 
            this.Hauteur.Caption = "箱高";
            this.Hauteur.FieldName = "Hauteur";
            this.Hauteur.Name = "Hauteur";
            this.Hauteur.Visible = true;
            this.Hauteur.VisibleIndex = 59;
            // 
            // CUSTCLIENT
            // 
            this.CUSTCLIENT.Caption = "客户买家信息";
            this.CUSTCLIENT.FieldName = "CUSTCLIENT";
            this.CUSTCLIENT.Name = "CUSTCLIENT";
            this.CUSTCLIENT.Visible = true;
            this.CUSTCLIENT.VisibleIndex = 60;
            // 
            // marks
            // 
            this.marks.Caption = "唛头";
            this.marks.FieldName = "marks";
            this.marks.Name = "marks";
            this.marks.Visible = true;
            this.marks.VisibleIndex = 61;
            // 
            // bill_qc_bale_name
            // 
            this.bill_qc_bale_name.Caption = "捆包质检员";
        }
    }
}
