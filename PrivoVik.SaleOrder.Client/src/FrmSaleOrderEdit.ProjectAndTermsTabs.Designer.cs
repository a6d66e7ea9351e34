#region using

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using PrivoVik.Client.Common.Client;
using PrivoVik.SaleOrder.Common;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Base;
using PrivoVik.Quotation.Common;
using PrivoVik.BaseData.Common;



#endregion

namespace PrivoVik.SaleOrder.Client
{
    public partial class FrmSaleOrderEdit : frmBase
    {

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSaleOrderEdit));
            this.btnsumsdprice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnsumsdprice.Image = ((global::System.Drawing.Image)(resources.GetObject("btnsumsdprice.Image")));
            this.btnsumsdprice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnsumsdprice.Name = "btnsumsdprice";
            this.btnsumsdprice.Size = new System.Drawing.Size(69, 22);
            this.btnsumsdprice.Tag = "btnsumsdprice";
            this.btnsumsdprice.Text = "计算总金额";
            this.btnsumsdprice.Visible = false;
            
            this.btnaddtosku.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnaddtosku.Image = ((global::System.Drawing.Image)(resources.GetObject("btnaddtosku.Image")));
            this.btnaddtosku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnaddtosku.Name = "btnaddtosku";
            this.btnaddtosku.Size = new System.Drawing.Size(81, 22);
            this.btnaddtosku.Tag = "btnsumsdprice";
            this.btnaddtosku.Text = "回填到产品库";

            this.btnSpecModel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSpecModel.Image = ((global::System.Drawing.Image)(resources.GetObject("btnSpecModel.Image")));
            this.btnSpecModel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSpecModel.Name = "btnSpecModel";
            this.btnSpecModel.Size = new System.Drawing.Size(81, 22);
            this.btnSpecModel.Tag = "btnSpecModel";
            this.btnSpecModel.Text = "选择规格模板";

            this.btnforecast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnforecast.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnforecastAll,
            this.btnforecastSku});
            this.btnforecast.Image = ((global::System.Drawing.Image)(resources.GetObject("btnforecast.Image")));
            this.btnforecast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnforecast.Name = "btnforecast";
            this.btnforecast.Size = new System.Drawing.Size(69, 22);
            this.btnforecast.Tag = "btnforecast";
            this.btnforecast.Text = "盈亏预测";
            this.btnforecast.Visible = false;

            this.btnforecastAll.Name = "btnforecastAll";
            this.btnforecastAll.Size = new System.Drawing.Size(130, 22);
            this.btnforecastAll.Tag = "btnforecastAll";
            this.btnforecastAll.Text = "按整单分析";
            this.btnforecastSku.Name = "btnforecastSku";
            this.btnforecastSku.Size = new System.Drawing.Size(130, 22);
            this.btnforecastSku.Tag = "btnforecastSku";
            this.btnforecastSku.Text = "按明细分析";
            //
            // collapsibleSplitter1
            // 
            this.collapsibleSplitter1.ControlToHide = this.gpbSkuProject;
            this.collapsibleSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsibleSplitter1.ExpandParentForm = false;
            this.collapsibleSplitter1.Location = new System.Drawing.Point(0, 237);
            this.collapsibleSplitter1.Name = "collapsibleSplitter1";
            this.collapsibleSplitter1.ParentForm = null;
            this.collapsibleSplitter1.Size = new System.Drawing.Size(883, 8);
            this.collapsibleSplitter1.TabIndex = 6;
            this.collapsibleSplitter1.TabStop = false;
            this.collapsibleSplitter1.VisualStyle = PrivoVik.Client.Controls.CollapsibleSplitter.VisualStyles.XP;
            // 
            // gpbSkuProject
            // 
            this.gpbSkuProject.Controls.Add(this.grdProject);
            this.gpbSkuProject.Controls.Add(this.tlpSkuProject);
            this.gpbSkuProject.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbSkuProject.Location = new System.Drawing.Point(0, 0);
            this.gpbSkuProject.Name = "gpbSkuProject";
            this.gpbSkuProject.Size = new System.Drawing.Size(883, 237);
            this.gpbSkuProject.TabIndex = 5;
            this.gpbSkuProject.TabStop = false;
            this.gpbSkuProject.Text = "工程";

            this.grdProject.ContextMenuStrip = this.cmsMenu2;
            this.grdProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdProject.EmbeddedNavigator.Name = "";
            this.grdProject.FormsUseDefaultLookAndFeel = false;
            this.grdProject.Location = new System.Drawing.Point(3, 42);
            this.grdProject.MainView = this.grvProject;
            this.grdProject.Name = "grdProject";
            this.grdProject.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit5,
            this.cRepositoryItemMemoryEdit1,
            this.cRepositoryItemMemoryEdit2,
            this.cRepositoryItemMemoryEdit3,
            this.cRepositoryItemMemoryEdit4,
            this.replueLength_Project,
            this.replueArea_Project,
            this.replueWeigth_Project,
            this.replueVolumn_Project,
            this.cRepositoryItemMemoryEdit5,
            this.replueQuantity_Project,
            this.replueUnit_Project,
            this.replueSet_Project,
            this.repositoryItemMemoExEdit2,
            this.cspnValue,
            this.repositoryItemImageEdit1,
            this.cspnPrice,
            this.cspnAmount});
            this.grdProject.Size = new System.Drawing.Size(877, 192);
            this.grdProject.TabIndex = 2;
            this.grdProject.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvProject});
            // 
            // cmsMenu2
            // 
            this.cmsMenu2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuChangeHei2,
            this.mnupratoExcel2});
            this.cmsMenu2.Name = "cmsFolder";
            this.cmsMenu2.Size = new System.Drawing.Size(155, 48);
            // 
            // mnuChangeHei2
            // 
            this.mnuChangeHei2.Name = "mnuChangeHei2";
            this.mnuChangeHei2.Size = new System.Drawing.Size(154, 22);
            this.mnuChangeHei2.Text = "批量变更当前列";
            this.mnuChangeHei2.ToolTipText = "您可以按住Shift选择多行或按住Ctrl选择您需要的行,\r\n然后在您所需要批量变更的列点击批量变更当前列.(注\r\n意:批量变更以您选择的第一行为基准改变其他行的数据)";
            this.mnuChangeHei2.Click += new System.EventHandler(this.mnuChangeHei2_Click);
            // 
            // mnupratoExcel2
            // 
            this.mnupratoExcel2.Name = "mnupratoExcel2";
            this.mnupratoExcel2.Size = new System.Drawing.Size(154, 22);
            this.mnupratoExcel2.Text = "从Excel粘贴";
            this.mnupratoExcel2.Click += new System.EventHandler(this.mnupratoExcel2_Click);
            // 
            // grvProject
            // 
            this.grvProject.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colProjectTitle,
            this.colPicNum,
            this.gridColumn35,
            this.colMaterials_Project,
            this.colMaterialsCn_Project,
            this.gridColumn2,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.colCalQuantity_Project,
            this.colMainUom_Project,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn13,
            this.gridColumn4,
            this.gridColumn3,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn18,
            this.gridColumn67,
            this.gridColumn19,
            this.gridColumn24,
            this.gridColumn20,
            this.colDensity_Project,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn34,
            this.colsku_logo,
            this.gridColumn62,
            this.gridColumn63,
            this.gridColumn64,
            this.gridColumn66,
            this.gridColumn68,
            this.gridColumn69,
            this.gridColumn70,
            this.gridColumn71});
            this.grvProject.GridControl = this.grdProject;
            this.grvProject.Name = "grvProject";
            this.grvProject.OptionsLayout.LayoutVersion = "25";
            this.grvProject.OptionsNavigation.AutoFocusNewRow = true;
            this.grvProject.OptionsSelection.MultiSelect = true;
            this.grvProject.OptionsView.ColumnAutoWidth = false;
            this.grvProject.OptionsView.RowAutoHeight = true;
            this.grvProject.OptionsView.ShowFooter = true;
            this.grvProject.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "序号";
            this.gridColumn1.ColumnEdit = this.cspnValue;
            this.gridColumn1.FieldName = "sku_idx";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 36;
            // 
            // cspnValue
            // 
            this.cspnValue.AutoHeight = false;
            this.cspnValue.Digits = 3;
            this.cspnValue.DisplayFormat.FormatString = "#,##0.###";
            this.cspnValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnValue.EditFormat.FormatString = "#,##0.###";
            this.cspnValue.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnValue.Mask.EditMask = "#,###,###,##0.###";
            this.cspnValue.Name = "cspnValue";
            // 
            // colProjectTitle
            // 
            this.colProjectTitle.Caption = "工程名称";
            this.colProjectTitle.FieldName = "project_title";
            this.colProjectTitle.Name = "colProjectTitle";
            this.colProjectTitle.OptionsFilter.AllowFilter = false;
            this.colProjectTitle.Visible = true;
            this.colProjectTitle.VisibleIndex = 1;
            this.colProjectTitle.Width = 60;
            // 
            // colPicNum
            // 
            this.colPicNum.Caption = "图纸号";
            this.colPicNum.FieldName = "pic_num";
            this.colPicNum.Name = "colPicNum";
            this.colPicNum.Visible = true;
            this.colPicNum.VisibleIndex = 2;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "房间号";
            this.gridColumn35.FieldName = "roomno";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 3;
            // 
            // colMaterials_Project
            // 
            this.colMaterials_Project.Caption = "石种";
            this.colMaterials_Project.ColumnEdit = this.cRepositoryItemMemoryEdit5;
            this.colMaterials_Project.FieldName = "materials";
            this.colMaterials_Project.Name = "colMaterials_Project";
            this.colMaterials_Project.OptionsFilter.AllowFilter = false;
            this.colMaterials_Project.Visible = true;
            this.colMaterials_Project.VisibleIndex = 27;
            this.colMaterials_Project.Width = 36;
            // 
            // cRepositoryItemMemoryEdit5
            // 
            this.cRepositoryItemMemoryEdit5.AutoHeight = false;
            this.cRepositoryItemMemoryEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemMemoryEdit5.MemoryType = "Materials";
            this.cRepositoryItemMemoryEdit5.Name = "cRepositoryItemMemoryEdit5";
            // 
            // colMaterialsCn_Project
            // 
            this.colMaterialsCn_Project.Caption = "客户石种";
            this.colMaterialsCn_Project.FieldName = "materials_en";
            this.colMaterialsCn_Project.Name = "colMaterialsCn_Project";
            this.colMaterialsCn_Project.OptionsFilter.AllowFilter = false;
            this.colMaterialsCn_Project.Visible = true;
            this.colMaterialsCn_Project.VisibleIndex = 28;
            this.colMaterialsCn_Project.Width = 60;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "英文品名";
            this.gridColumn2.ColumnEdit = this.cRepositoryItemMemoryEdit1;
            this.gridColumn2.FieldName = "sku_name_en";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            this.gridColumn2.Width = 60;
            // 
            // cRepositoryItemMemoryEdit1
            // 
            this.cRepositoryItemMemoryEdit1.AutoHeight = false;
            this.cRepositoryItemMemoryEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemMemoryEdit1.MemoryType = "SkuNameEn";
            this.cRepositoryItemMemoryEdit1.MultiLine = true;
            this.cRepositoryItemMemoryEdit1.Name = "cRepositoryItemMemoryEdit1";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "中文品名";
            this.gridColumn5.ColumnEdit = this.cRepositoryItemMemoryEdit2;
            this.gridColumn5.FieldName = "sku_name_cn";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsFilter.AllowFilter = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            this.gridColumn5.Width = 60;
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
            this.gridColumn6.Caption = "长(MM)";
            this.gridColumn6.FieldName = "length";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn6.OptionsFilter.AllowFilter = false;
            this.gridColumn6.Width = 50;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "宽(MM)";
            this.gridColumn7.FieldName = "width";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn7.OptionsFilter.AllowFilter = false;
            this.gridColumn7.Width = 50;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "厚(MM)";
            this.gridColumn8.FieldName = "height";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn8.OptionsFilter.AllowFilter = false;
            this.gridColumn8.Width = 50;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "长度单位";
            this.gridColumn9.ColumnEdit = this.replueLength_Project;
            this.gridColumn9.FieldName = "length_uom";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn9.OptionsFilter.AllowFilter = false;
            this.gridColumn9.Width = 60;
            // 
            // replueLength_Project
            // 
            this.replueLength_Project.AutoHeight = false;
            this.replueLength_Project.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.replueLength_Project.CodeTableName = "bs_unit_length";
            this.replueLength_Project.Name = "replueLength_Project";
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "加工方式(英文)";
            this.gridColumn10.ColumnEdit = this.cRepositoryItemMemoryEdit3;
            this.gridColumn10.FieldName = "sku_model";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsFilter.AllowFilter = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 25;
            this.gridColumn10.Width = 94;
            // 
            // cRepositoryItemMemoryEdit3
            // 
            this.cRepositoryItemMemoryEdit3.AutoHeight = false;
            this.cRepositoryItemMemoryEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemMemoryEdit3.MemoryType = "SkuModelEn";
            this.cRepositoryItemMemoryEdit3.MultiLine = true;
            this.cRepositoryItemMemoryEdit3.Name = "cRepositoryItemMemoryEdit3";
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "加工方式(中文)";
            this.gridColumn11.ColumnEdit = this.cRepositoryItemMemoryEdit4;
            this.gridColumn11.FieldName = "sku_model_cn";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsFilter.AllowFilter = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 26;
            this.gridColumn11.Width = 94;
            // 
            // cRepositoryItemMemoryEdit4
            // 
            this.cRepositoryItemMemoryEdit4.AutoHeight = false;
            this.cRepositoryItemMemoryEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemMemoryEdit4.MemoryType = "SkuModel";
            this.cRepositoryItemMemoryEdit4.MultiLine = true;
            this.cRepositoryItemMemoryEdit4.Name = "cRepositoryItemMemoryEdit4";
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "片数";
            this.gridColumn12.ColumnEdit = this.cspnAmount;
            this.gridColumn12.FieldName = "quantity";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn12.OptionsFilter.AllowFilter = false;
            this.gridColumn12.SummaryItem.DisplayFormat = "{0:#,##0}";
            this.gridColumn12.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 6;
            this.gridColumn12.Width = 36;
            // 
            // cspnAmount
            // 
            this.cspnAmount.AutoHeight = false;
            this.cspnAmount.Digits = 2;
            this.cspnAmount.DisplayFormat.FormatString = "#,##0.##";
            this.cspnAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnAmount.EditFormat.FormatString = "#,##0.##";
            this.cspnAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnAmount.Mask.EditMask = "#,###,###,##0.##";
            this.cspnAmount.Name = "cspnAmount";
            // 
            // colCalQuantity_Project
            // 
            this.colCalQuantity_Project.Caption = "销售数量";
            this.colCalQuantity_Project.ColumnEdit = this.cspnPrice;
            this.colCalQuantity_Project.FieldName = "cal_quantity";
            this.colCalQuantity_Project.Name = "colCalQuantity_Project";
            this.colCalQuantity_Project.OptionsFilter.AllowFilter = false;
            this.colCalQuantity_Project.SummaryItem.DisplayFormat = "{0:#,##0}";
            this.colCalQuantity_Project.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCalQuantity_Project.Visible = true;
            this.colCalQuantity_Project.VisibleIndex = 7;
            this.colCalQuantity_Project.Width = 60;
            // 
            // cspnPrice
            // 
            this.cspnPrice.AutoHeight = false;
            this.cspnPrice.Digits = 3;
            this.cspnPrice.DisplayFormat.FormatString = "#,##0.###";
            this.cspnPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnPrice.EditFormat.FormatString = "#,##0.###";
            this.cspnPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnPrice.Mask.EditMask = "#,###,###,##0.###";
            this.cspnPrice.Name = "cspnPrice";
            // 
            // colMainUom_Project
            // 
            this.colMainUom_Project.Caption = "销售单位";
            this.colMainUom_Project.ColumnEdit = this.replueUnit_Project;
            this.colMainUom_Project.FieldName = "main_uom";
            this.colMainUom_Project.Name = "colMainUom_Project";
            this.colMainUom_Project.OptionsFilter.AllowFilter = false;
            this.colMainUom_Project.Visible = true;
            this.colMainUom_Project.VisibleIndex = 8;
            this.colMainUom_Project.Width = 60;
            // 
            // replueUnit_Project
            // 
            this.replueUnit_Project.AutoHeight = false;
            this.replueUnit_Project.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.replueUnit_Project.CodeTableName = "bs_unit";
            this.replueUnit_Project.Name = "replueUnit_Project";
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "单价";
            this.gridColumn21.ColumnEdit = this.cspnPrice;
            this.gridColumn21.FieldName = "price";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsFilter.AllowFilter = false;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 9;
            this.gridColumn21.Width = 36;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "金额";
            this.gridColumn22.ColumnEdit = this.cspnAmount;
            this.gridColumn22.FieldName = "amount";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsFilter.AllowFilter = false;
            this.gridColumn22.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn22.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 10;
            this.gridColumn22.Width = 36;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "附加费用";
            this.gridColumn23.ColumnEdit = this.cspnAmount;
            this.gridColumn23.FieldName = "subjoin_amount";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsFilter.AllowFilter = false;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 11;
            this.gridColumn23.Width = 60;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "片数单位";
            this.gridColumn13.ColumnEdit = this.replueQuantity_Project;
            this.gridColumn13.FieldName = "quantity_uom";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn13.OptionsFilter.AllowFilter = false;
            this.gridColumn13.Width = 60;
            // 
            // replueQuantity_Project
            // 
            this.replueQuantity_Project.AutoHeight = false;
            this.replueQuantity_Project.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.replueQuantity_Project.CodeTableName = "bs_unit_quantity";
            this.replueQuantity_Project.Name = "replueQuantity_Project";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "米数";
            this.gridColumn4.ColumnEdit = this.cspnValue;
            this.gridColumn4.FieldName = "length_total";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn4.OptionsFilter.AllowFilter = false;
            this.gridColumn4.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.gridColumn4.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 12;
            this.gridColumn4.Width = 36;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "米数单位";
            this.gridColumn3.ColumnEdit = this.replueLength_Project;
            this.gridColumn3.FieldName = "length_total_uom";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn3.OptionsFilter.AllowFilter = false;
            this.gridColumn3.Width = 60;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "平方数";
            this.gridColumn14.ColumnEdit = this.cspnValue;
            this.gridColumn14.FieldName = "area";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn14.OptionsFilter.AllowFilter = false;
            this.gridColumn14.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.gridColumn14.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 13;
            this.gridColumn14.Width = 60;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "平方数单位";
            this.gridColumn15.ColumnEdit = this.replueArea_Project;
            this.gridColumn15.FieldName = "area_uom";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn15.OptionsFilter.AllowFilter = false;
            this.gridColumn15.Width = 72;
            // 
            // replueArea_Project
            // 
            this.replueArea_Project.AutoHeight = false;
            this.replueArea_Project.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.replueArea_Project.CodeTableName = "bs_unit_area";
            this.replueArea_Project.Name = "replueArea_Project";
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "立方数";
            this.gridColumn18.ColumnEdit = this.cspnValue;
            this.gridColumn18.FieldName = "volume";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn18.OptionsFilter.AllowFilter = false;
            this.gridColumn18.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.gridColumn18.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 14;
            this.gridColumn18.Width = 48;
            // 
            // gridColumn67
            // 
            this.gridColumn67.Caption = "才数";
            this.gridColumn67.ColumnEdit = this.cspnValue;
            this.gridColumn67.FieldName = "cai";
            this.gridColumn67.Name = "gridColumn67";
            this.gridColumn67.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.gridColumn67.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn67.Visible = true;
            this.gridColumn67.VisibleIndex = 15;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "立方数单位";
            this.gridColumn19.ColumnEdit = this.replueVolumn_Project;
            this.gridColumn19.FieldName = "volume_uom";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn19.OptionsFilter.AllowFilter = false;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 16;
            this.gridColumn19.Width = 72;
            // 
            // replueVolumn_Project
            // 
            this.replueVolumn_Project.AutoHeight = false;
            this.replueVolumn_Project.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.replueVolumn_Project.CodeTableName = "bs_unit_volumn";
            this.replueVolumn_Project.Name = "replueVolumn_Project";
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "套数";
            this.gridColumn24.ColumnEdit = this.cspnValue;
            this.gridColumn24.FieldName = "set_quantity";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsFilter.AllowFilter = false;
            this.gridColumn24.SummaryItem.DisplayFormat = "{0:#,##0}";
            this.gridColumn24.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn24.Width = 36;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "套数单位";
            this.gridColumn20.ColumnEdit = this.replueSet_Project;
            this.gridColumn20.FieldName = "set_uom";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsFilter.AllowFilter = false;
            this.gridColumn20.Width = 60;
            // 
            // replueSet_Project
            // 
            this.replueSet_Project.AutoHeight = false;
            this.replueSet_Project.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.replueSet_Project.CodeTableName = "bs_unit_set";
            this.replueSet_Project.Name = "replueSet_Project";
            // 
            // colDensity_Project
            // 
            this.colDensity_Project.Caption = "密度";
            this.colDensity_Project.ColumnEdit = this.cspnValue;
            this.colDensity_Project.FieldName = "density";
            this.colDensity_Project.Name = "colDensity_Project";
            this.colDensity_Project.Visible = true;
            this.colDensity_Project.VisibleIndex = 17;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "重量";
            this.gridColumn16.ColumnEdit = this.cspnValue;
            this.gridColumn16.FieldName = "weight";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsFilter.AllowFilter = false;
            this.gridColumn16.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn16.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 18;
            this.gridColumn16.Width = 36;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "重量单位";
            this.gridColumn17.ColumnEdit = this.replueWeigth_Project;
            this.gridColumn17.FieldName = "weight_uom";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsFilter.AllowFilter = false;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 19;
            this.gridColumn17.Width = 60;
            // 
            // replueWeigth_Project
            // 
            this.replueWeigth_Project.AutoHeight = false;
            this.replueWeigth_Project.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.replueWeigth_Project.CodeTableName = "bs_unit_weight";
            this.replueWeigth_Project.Name = "replueWeigth_Project";
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "备注";
            this.gridColumn34.ColumnEdit = this.repositoryItemMemoExEdit2;
            this.gridColumn34.FieldName = "remark";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 20;
            // 
            // repositoryItemMemoExEdit2
            // 
            this.repositoryItemMemoExEdit2.AutoHeight = false;
            this.repositoryItemMemoExEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit2.Name = "repositoryItemMemoExEdit2";
            this.repositoryItemMemoExEdit2.ShowIcon = false;
            // 
            // colsku_logo
            // 
            this.colsku_logo.Caption = "工程图片";
            this.colsku_logo.ColumnEdit = this.repositoryItemImageEdit1;
            this.colsku_logo.FieldName = "sku_logo";
            this.colsku_logo.Name = "colsku_logo";
            this.colsku_logo.Visible = true;
            this.colsku_logo.VisibleIndex = 21;
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // gridColumn62
            // 
            this.gridColumn62.Caption = "现场";
            this.gridColumn62.FieldName = "scene";
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.Visible = true;
            this.gridColumn62.VisibleIndex = 22;
            // 
            // gridColumn63
            // 
            this.gridColumn63.Caption = "箱号";
            this.gridColumn63.FieldName = "package_no";
            this.gridColumn63.Name = "gridColumn63";
            this.gridColumn63.Visible = true;
            this.gridColumn63.VisibleIndex = 23;
            // 
            // gridColumn64
            // 
            this.gridColumn64.Caption = "客户订单号";
            this.gridColumn64.FieldName = "cust_so_no";
            this.gridColumn64.Name = "gridColumn64";
            this.gridColumn64.Visible = true;
            this.gridColumn64.VisibleIndex = 24;
            // 
            // gridColumn66
            // 
            this.gridColumn66.Caption = "目的地";
            this.gridColumn66.FieldName = "destination";
            this.gridColumn66.Name = "gridColumn66";
            this.gridColumn66.Visible = true;
            this.gridColumn66.VisibleIndex = 29;
            // 
            // gridColumn68
            // 
            this.gridColumn68.Caption = "雕刻费(元)";
            this.gridColumn68.ColumnEdit = this.cspnPrice;
            this.gridColumn68.FieldName = "carvenum";
            this.gridColumn68.Name = "gridColumn68";
            this.gridColumn68.OptionsFilter.AllowFilter = false;
            this.gridColumn68.Visible = true;
            this.gridColumn68.VisibleIndex = 30;
            // 
            // gridColumn69
            // 
            this.gridColumn69.Caption = "雕刻费佣金率(%)";
            this.gridColumn69.ColumnEdit = this.repositoryItemSpinEdit5;
            this.gridColumn69.FieldName = "rake_off";
            this.gridColumn69.Name = "gridColumn69";
            this.gridColumn69.OptionsFilter.AllowFilter = false;
            this.gridColumn69.Visible = true;
            this.gridColumn69.VisibleIndex = 31;
            // 
            // repositoryItemSpinEdit5
            // 
            this.repositoryItemSpinEdit5.AutoHeight = false;
            this.repositoryItemSpinEdit5.DisplayFormat.FormatString = "###,###,##0.#####";
            this.repositoryItemSpinEdit5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit5.EditFormat.FormatString = "###,###,##0.#####";
            this.repositoryItemSpinEdit5.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit5.Mask.EditMask = "###,###,##0.#####";
            this.repositoryItemSpinEdit5.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.repositoryItemSpinEdit5.Name = "repositoryItemSpinEdit5";
            // 
            // gridColumn70
            // 
            this.gridColumn70.Caption = "雕刻费折扣率(%)";
            this.gridColumn70.ColumnEdit = this.repositoryItemSpinEdit5;
            this.gridColumn70.FieldName = "rebate";
            this.gridColumn70.Name = "gridColumn70";
            this.gridColumn70.OptionsFilter.AllowFilter = false;
            this.gridColumn70.Visible = true;
            this.gridColumn70.VisibleIndex = 32;
            // 
            // gridColumn71
            // 
            this.gridColumn71.Caption = "汇率";
            this.gridColumn71.ColumnEdit = this.repositoryItemSpinEdit5;
            this.gridColumn71.FieldName = "rate_to_rmb";
            this.gridColumn71.Name = "gridColumn71";
            this.gridColumn71.Visible = true;
            this.gridColumn71.VisibleIndex = 33;
            // 
            // tlpSkuProject
            // 
            this.tlpSkuProject.IsStyleControl = false;
            this.tlpSkuProject.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddProjectFromQt,
            this.btnAddProject,
            this.btnDeleteProject,
            this.btnCopyProject,
            this.btnImportProject});
            this.tlpSkuProject.Location = new System.Drawing.Point(3, 17);
            this.tlpSkuProject.Name = "tlpSkuProject";
            this.tlpSkuProject.Size = new System.Drawing.Size(877, 25);
            this.tlpSkuProject.TabIndex = 3;
            this.tlpSkuProject.Text = "cToolStrip1";
            // 
            // btnAddProjectFromQt
            // 
            this.btnAddProjectFromQt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddProjectFromQt.Image = ((global::System.Drawing.Image)(resources.GetObject("btnAddProjectFromQt.Image")));
            this.btnAddProjectFromQt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddProjectFromQt.Name = "btnAddProjectFromQt";
            this.btnAddProjectFromQt.Size = new System.Drawing.Size(105, 22);
            this.btnAddProjectFromQt.Text = "从报价单挑选工程";
            // 
            // btnAddProject
            // 
            this.btnAddProject.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddProject.Image = ((global::System.Drawing.Image)(resources.GetObject("btnAddProject.Image")));
            this.btnAddProject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddProject.Name = "btnAddProject";
            this.btnAddProject.Size = new System.Drawing.Size(57, 22);
            this.btnAddProject.Text = "新增工程";
            // 
            // btnDeleteProject
            // 
            this.btnDeleteProject.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDeleteProject.Image = ((global::System.Drawing.Image)(resources.GetObject("btnDeleteProject.Image")));
            this.btnDeleteProject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteProject.Name = "btnDeleteProject";
            this.btnDeleteProject.Size = new System.Drawing.Size(57, 22);
            this.btnDeleteProject.Text = "删除工程";
            // 
            // btnCopyProject
            // 
            this.btnCopyProject.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnCopyProject.Image = ((global::System.Drawing.Image)(resources.GetObject("btnCopyProject.Image")));
            this.btnCopyProject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopyProject.Name = "btnCopyProject";
            this.btnCopyProject.Size = new System.Drawing.Size(57, 22);
            this.btnCopyProject.Text = "复制工程";
            // 
            // btnImportProject
            // 
            this.btnImportProject.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnImportProject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImportProject.Name = "btnImportProject";
            this.btnImportProject.Size = new System.Drawing.Size(57, 22);
            this.btnImportProject.Text = "导入工程";
            // 
            // tbpOther
            // 
            this.tbpOther.Controls.Add(this.cmeTermsContent);
            this.tbpOther.Controls.Add(this.btnRevocationTerms);
            this.tbpOther.Name = "tbpOther";
            this.tbpOther.Size = new System.Drawing.Size(883, 500);
            this.tbpOther.Text = "订单条款";
            // 
            // cmeTermsContent
            // 
            this.cmeTermsContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmeTermsContent.Location = new System.Drawing.Point(0, 0);
            this.cmeTermsContent.MultiSelected = true;
            this.cmeTermsContent.Name = "cmeTermsContent";
            this.cmeTermsContent.Properties.AutoHeight = false;
            this.cmeTermsContent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.cmeTermsContent.Properties.MemoryType = "termscontent";
            this.cmeTermsContent.Properties.MultiLine = true;
            this.cmeTermsContent.Size = new System.Drawing.Size(883, 391);
            this.cmeTermsContent.TabIndex = 12;
            // 
            // btnRevocationTerms
            // 
            this.btnRevocationTerms.Location = new System.Drawing.Point(495, 406);
            this.btnRevocationTerms.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRevocationTerms.Name = "btnRevocationTerms";
            this.btnRevocationTerms.Size = new System.Drawing.Size(75, 22);
            this.btnRevocationTerms.TabIndex = 11;
            this.btnRevocationTerms.Text = "撤销条款";
            this.btnRevocationTerms.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRevocationTerms.UseVisualStyleBackColor = true;
            // 
            // tbpBizStatus
            // 
            this.tbpBizStatus.Controls.Add(this.groupBox5);
            this.tbpBizStatus.Controls.Add(this.groupBox4);
            this.tbpBizStatus.Controls.Add(this.groupBox3);
            this.tbpBizStatus.Controls.Add(this.groupBox2);
            this.tbpBizStatus.Controls.Add(this.groupBox1);
            this.tbpBizStatus.Name = "tbpBizStatus";
            this.tbpBizStatus.Size = new System.Drawing.Size(883, 500);
            this.tbpBizStatus.Text = "订单评估";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.lueManagerRemind);
            this.groupBox5.Controls.Add(this.label117);
            this.groupBox5.Controls.Add(this.txtManagerConfirmContent);
            this.groupBox5.Controls.Add(this.label60);
            this.groupBox5.Controls.Add(this.label61);
            this.groupBox5.Controls.Add(this.dteManagerConfirm);
            this.groupBox5.Controls.Add(this.txtManagerConfirmUser);
            this.groupBox5.Controls.Add(this.chkManagerConfirm);
            this.groupBox5.Controls.Add(this.label62);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(0, 367);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(883, 124);
            this.groupBox5.TabIndex = 7;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "总经理";
            // 
            // lueManagerRemind
            // 
            this.lueManagerRemind.CodeTableName = "bs_user";
            this.lueManagerRemind.EditValue = "";
            this.lueManagerRemind.KeyValue = "";
            this.lueManagerRemind.LastSelectRows = null;
            this.lueManagerRemind.Location = new System.Drawing.Point(728, 16);
            this.lueManagerRemind.MultiSelect = true;
            this.lueManagerRemind.Name = "lueManagerRemind";
            this.lueManagerRemind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.lueManagerRemind.Properties.CodeTableName = "bs_user";
            this.lueManagerRemind.Properties.MultiSelect = true;
            this.lueManagerRemind.Properties.ReadOnly = true;
            this.lueManagerRemind.ReadOnly = true;
            this.lueManagerRemind.RemoteFilters = null;
            this.lueManagerRemind.Size = new System.Drawing.Size(121, 21);
            this.lueManagerRemind.TabIndex = 133;
            this.lueManagerRemind.TextValue = "";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(658, 19);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(65, 12);
            this.label117.TabIndex = 132;
            this.label117.Text = "指定提醒人";
            // 
            // txtManagerConfirmContent
            // 
            this.txtManagerConfirmContent.Location = new System.Drawing.Point(180, 43);
            this.txtManagerConfirmContent.Name = "txtManagerConfirmContent";
            this.txtManagerConfirmContent.Properties.ReadOnly = true;
            this.txtManagerConfirmContent.Size = new System.Drawing.Size(670, 40);
            this.txtManagerConfirmContent.TabIndex = 6;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(97, 48);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(29, 12);
            this.label60.TabIndex = 5;
            this.label60.Text = "内容";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(381, 19);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(29, 12);
            this.label61.TabIndex = 4;
            this.label61.Text = "时间";
            // 
            // dteManagerConfirm
            // 
            this.dteManagerConfirm.CustomFormat = "MM/dd/yy";
            this.dteManagerConfirm.DateValue = new System.DateTime(2009, 1, 9, 0, 0, 0, 0);
            this.dteManagerConfirm.EditValue = "____-__-__";
            this.dteManagerConfirm.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortFormat;
            this.dteManagerConfirm.IsNull = true;
            this.dteManagerConfirm.Location = new System.Drawing.Point(471, 15);
            this.dteManagerConfirm.Name = "dteManagerConfirm";
            this.dteManagerConfirm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteManagerConfirm.Properties.ReadOnly = true;
            this.dteManagerConfirm.ReadOnly = true;
            this.dteManagerConfirm.Size = new System.Drawing.Size(186, 21);
            this.dteManagerConfirm.TabIndex = 3;
            this.dteManagerConfirm.Value = null;
            // 
            // txtManagerConfirmUser
            // 
            this.txtManagerConfirmUser.Location = new System.Drawing.Point(180, 16);
            this.txtManagerConfirmUser.Name = "txtManagerConfirmUser";
            this.txtManagerConfirmUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtManagerConfirmUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtManagerConfirmUser.Properties.ReadOnly = true;
            this.txtManagerConfirmUser.Properties.RegexExpress = null;
            this.txtManagerConfirmUser.RegexExpress = null;
            this.txtManagerConfirmUser.Size = new System.Drawing.Size(186, 21);
            this.txtManagerConfirmUser.TabIndex = 1;
            // 
            // chkManagerConfirm
            // 
            this.chkManagerConfirm.Location = new System.Drawing.Point(9, 16);
            this.chkManagerConfirm.Name = "chkManagerConfirm";
            this.chkManagerConfirm.Properties.Caption = "审核";
            this.chkManagerConfirm.Properties.ReadOnly = true;
            this.chkManagerConfirm.Properties.ValueChecked = "T";
            this.chkManagerConfirm.Properties.ValueUnchecked = "F";
            this.chkManagerConfirm.Size = new System.Drawing.Size(75, 19);
            this.chkManagerConfirm.TabIndex = 2;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(97, 19);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(41, 12);
            this.label62.TabIndex = 0;
            this.label62.Text = "总经理";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lueViceManagerRemind);
            this.groupBox4.Controls.Add(this.label116);
            this.groupBox4.Controls.Add(this.dteVoyageTime);
            this.groupBox4.Controls.Add(this.txtVoyageWeek);
            this.groupBox4.Controls.Add(this.label92);
            this.groupBox4.Controls.Add(this.label91);
            this.groupBox4.Controls.Add(this.txtBoatName);
            this.groupBox4.Controls.Add(this.label75);
            this.groupBox4.Controls.Add(this.lueOceanFreightCurrency);
            this.groupBox4.Controls.Add(this.spnFreight);
            this.groupBox4.Controls.Add(this.label76);
            this.groupBox4.Controls.Add(this.txtViceManagerConfirmContent);
            this.groupBox4.Controls.Add(this.label57);
            this.groupBox4.Controls.Add(this.label58);
            this.groupBox4.Controls.Add(this.dteViceManagerConfirm);
            this.groupBox4.Controls.Add(this.txtViceManagerConfirmUser);
            this.groupBox4.Controls.Add(this.chkViceManagerConfirm);
            this.groupBox4.Controls.Add(this.label59);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(0, 229);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(883, 138);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "副总经理";
            // 
            // lueViceManagerRemind
            // 
            this.lueViceManagerRemind.CodeTableName = "bs_user";
            this.lueViceManagerRemind.EditValue = "";
            this.lueViceManagerRemind.KeyValue = "";
            this.lueViceManagerRemind.LastSelectRows = null;
            this.lueViceManagerRemind.Location = new System.Drawing.Point(729, 14);
            this.lueViceManagerRemind.MultiSelect = true;
            this.lueViceManagerRemind.Name = "lueViceManagerRemind";
            this.lueViceManagerRemind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.lueViceManagerRemind.Properties.CodeTableName = "bs_user";
            this.lueViceManagerRemind.Properties.MultiSelect = true;
            this.lueViceManagerRemind.Properties.ReadOnly = true;
            this.lueViceManagerRemind.ReadOnly = true;
            this.lueViceManagerRemind.RemoteFilters = null;
            this.lueViceManagerRemind.Size = new System.Drawing.Size(121, 21);
            this.lueViceManagerRemind.TabIndex = 131;
            this.lueViceManagerRemind.TextValue = "";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(659, 17);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(65, 12);
            this.label116.TabIndex = 130;
            this.label116.Text = "指定提醒人";
            // 
            // dteVoyageTime
            // 
            this.dteVoyageTime.CustomFormat = "MM/dd/yy";
            this.dteVoyageTime.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteVoyageTime.EditValue = "____-__-__";
            this.dteVoyageTime.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortFormat;
            this.dteVoyageTime.IsNull = true;
            this.dteVoyageTime.Location = new System.Drawing.Point(180, 87);
            this.dteVoyageTime.Name = "dteVoyageTime";
            this.dteVoyageTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteVoyageTime.Properties.ReadOnly = true;
            this.dteVoyageTime.ReadOnly = true;
            this.dteVoyageTime.Size = new System.Drawing.Size(186, 21);
            this.dteVoyageTime.TabIndex = 50;
            this.dteVoyageTime.Value = null;
            // 
            // txtVoyageWeek
            // 
            this.txtVoyageWeek.Location = new System.Drawing.Point(180, 111);
            this.txtVoyageWeek.Name = "txtVoyageWeek";
            this.txtVoyageWeek.Properties.ReadOnly = true;
            this.txtVoyageWeek.Properties.RegexExpress = null;
            this.txtVoyageWeek.RegexExpress = null;
            this.txtVoyageWeek.Size = new System.Drawing.Size(186, 21);
            this.txtVoyageWeek.TabIndex = 49;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(97, 115);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(29, 12);
            this.label92.TabIndex = 48;
            this.label92.Text = "航次";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(97, 91);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(29, 12);
            this.label91.TabIndex = 46;
            this.label91.Text = "航程";
            // 
            // txtBoatName
            // 
            this.txtBoatName.Location = new System.Drawing.Point(180, 63);
            this.txtBoatName.Name = "txtBoatName";
            this.txtBoatName.Properties.ReadOnly = true;
            this.txtBoatName.Properties.RegexExpress = null;
            this.txtBoatName.RegexExpress = null;
            this.txtBoatName.Size = new System.Drawing.Size(186, 21);
            this.txtBoatName.TabIndex = 45;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(97, 67);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(53, 12);
            this.label75.TabIndex = 15;
            this.label75.Text = "船公司名";
            // 
            // lueOceanFreightCurrency
            // 
            this.lueOceanFreightCurrency.CodeTableName = "bs_codedict_Currency";
            this.lueOceanFreightCurrency.EditValue = "";
            this.lueOceanFreightCurrency.KeyValue = "";
            this.lueOceanFreightCurrency.LastSelectRows = null;
            this.lueOceanFreightCurrency.Location = new System.Drawing.Point(319, 39);
            this.lueOceanFreightCurrency.Name = "lueOceanFreightCurrency";
            this.lueOceanFreightCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
        }
    }
}
