/*
 * Sets up controls on the shipping edit form: the last bill-grid columns, the project and
 * purchase-fee grids with their toolbars, and the attachment tab.
 */
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.Finance.Common;
using PrivoVik.Product.Client;
using PrivoVik.SaleOrder.Common;
using PrivoVik.Shipping.Common;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Drawing;
using System.Windows.Forms;

namespace PrivoVik.Shipping.Client
{
    public partial class frmShippingEdit : PrivoVik.Client.Common.Client.frmBase
    {
        /// <summary>
        /// Toolbar button images are loaded from the form's resources through one resource manager.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(global::PrivoVik.Shipping.Client.frmShippingEdit));
            DevExpress.XtraEditors.Controls.EditorButton[] editorButtons;
            #region
            this.bill_qc_bale_name.ColumnEdit = this.cRepositoryItemLookUpEdit12;
            this.bill_qc_bale_name.FieldName = "bill_qc_bale_name";
            this.bill_qc_bale_name.Name = "bill_qc_bale_name";
            this.bill_qc_bale_name.Visible = true;
            this.bill_qc_bale_name.VisibleIndex = 62;
            this.cRepositoryItemLookUpEdit12.AutoHeight = false;
            DevExpress.XtraEditors.Controls.EditorButtonCollection editorButtons1 = this.cRepositoryItemLookUpEdit12.Buttons;
            editorButtons = new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()
            };
            editorButtons1.AddRange(editorButtons);
            this.cRepositoryItemLookUpEdit12.CodeTableName = "bs_user";
            this.cRepositoryItemLookUpEdit12.Name = "cRepositoryItemLookUpEdit12";
            this.bill_qc_name.Caption = "品检员";
            this.bill_qc_name.ColumnEdit = this.cRepositoryItemLookUpEdit12;
            this.bill_qc_name.FieldName = "bill_qc_name";
            this.bill_qc_name.Name = "bill_qc_name";
            this.bill_qc_name.Visible = true;
            this.bill_qc_name.VisibleIndex = 63;
            this.iscarvings.Caption = "是否雕刻品";
            this.iscarvings.ColumnEdit = this.cRepositoryItemCheckEdit1;
            this.iscarvings.FieldName = "iscarvings";
            this.iscarvings.Name = "iscarvings";
            this.iscarvings.Visible = true;
            this.iscarvings.VisibleIndex = 64;
            this.cRepositoryItemCheckEdit1.AutoHeight = false;
            this.cRepositoryItemCheckEdit1.Name = "cRepositoryItemCheckEdit1";
            this.cRepositoryItemCheckEdit1.ValueChecked = "T";
            this.cRepositoryItemCheckEdit1.ValueUnchecked = "F";
           
            this.gridColumn73.Caption = "附加费用";
            this.gridColumn73.FieldName = "subjoin_amount";
            this.gridColumn73.Name = "gridColumn73";
            this.gridColumn73.Visible = true;
            this.gridColumn73.VisibleIndex = 65;
            // 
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
            this.collengths.VisibleIndex = 66;
            // 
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
            this.colwidths.VisibleIndex = 67;
            // 
            // colheights
            // 
            this.colheights.Caption = "厚度(MM)";
            this.colheights.FieldName = "heights";
            this.colheights.Name = "colheights";
            this.colheights.OptionsColumn.AllowEdit = false;
            this.colheights.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colheights.OptionsColumn.ReadOnly = true;
            this.colheights.OptionsFilter.AllowFilter = false;
            this.colheights.Visible = true;
            this.colheights.VisibleIndex = 68;
            // 
            // collengthwidthuom
            // 
            this.collengthwidthuom.Caption = "长宽单位";
            this.collengthwidthuom.ColumnEdit = this.cRepositoryItemLookUpEdit13;
            this.collengthwidthuom.FieldName = "length_width_uom";
            this.collengthwidthuom.Name = "collengthwidthuom";
            this.collengthwidthuom.Visible = true;
            this.collengthwidthuom.VisibleIndex = 69;
            // 
            // cRepositoryItemLookUpEdit13
            // 
            this.cRepositoryItemLookUpEdit13.AutoHeight = false;
            DevExpress.XtraEditors.Controls.EditorButtonCollection editorButtons7 = this.cRepositoryItemLookUpEdit13.Buttons;
            editorButtons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()};
            editorButtons7.AddRange(editorButtons);
            this.cRepositoryItemLookUpEdit13.CodeTableName = "bs_codedict_Size_Uom";
            this.cRepositoryItemLookUpEdit13.Name = "cRepositoryItemLookUpEdit13";
            // 
            // colheightuom
            // 
            this.colheightuom.Caption = "厚度单位";
            this.colheightuom.ColumnEdit = this.cRepositoryItemLookUpEdit13;
            this.colheightuom.FieldName = "height_uom";
            this.colheightuom.Name = "colheightuom";
            this.colheightuom.Visible = true;
            this.colheightuom.VisibleIndex = 70;
            // 
            // rpmeRemark
            // 
            this.rpmeRemark.AutoHeight = false;
            DevExpress.XtraEditors.Controls.EditorButtonCollection editorButtonCollection57 = this.rpmeRemark.Buttons;
            editorButtons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()};
            editorButtonCollection57.AddRange(editorButtons);
            this.rpmeRemark.MemoryType = null;
            this.rpmeRemark.MultiLine = true;
            this.rpmeRemark.Name = "rpmeRemark";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            DevExpress.XtraEditors.Controls.EditorButtonCollection editorButtonCollection58 = this.repositoryItemSpinEdit1.Buttons;
            editorButtons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)};
            editorButtonCollection58.AddRange(editorButtons);
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";

            #endregion
            this.tlpBill.IsStyleControl = false;
            this.tlpBill.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddBill,
            this.btnDeleteBill,
            this.btnCopyProduct,
            this.btnUpdateState});
            this.tlpBill.Location = new System.Drawing.Point(3, 17);
            this.tlpBill.Name = "tlpBill";
            this.tlpBill.Size = new System.Drawing.Size(861, 25);
            this.tlpBill.TabIndex = 11;
            this.tlpBill.Text = "cToolStrip1";
            // 
            // btnAddBill
            // 
            this.btnAddBill.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddBill.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("btnAddBill.Image")));
            this.btnAddBill.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddBill.Name = "btnAddBill";
            this.btnAddBill.Size = new System.Drawing.Size(33, 22);
            this.btnAddBill.Text = "新增";
            // 
            // btnDeleteBill
            // 
            this.btnDeleteBill.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDeleteBill.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("btnDeleteBill.Image")));
            this.btnDeleteBill.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteBill.Name = "btnDeleteBill";
            this.btnDeleteBill.Size = new System.Drawing.Size(33, 22);
            this.btnDeleteBill.Text = "删除";
            // 
            // btnCopyProduct
            // 
            this.btnCopyProduct.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnCopyProduct.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("btnCopyProduct.Image")));
            this.btnCopyProduct.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopyProduct.Name = "btnCopyProduct";
            this.btnCopyProduct.Size = new System.Drawing.Size(33, 22);
            this.btnCopyProduct.Text = "复制";
            // 
            // btnUpdateState
            // 
            this.btnUpdateState.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnUpdateState.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("btnUpdateState.Image")));
            this.btnUpdateState.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUpdateState.Name = "btnUpdateState";
            this.btnUpdateState.Size = new System.Drawing.Size(81, 22);
            this.btnUpdateState.Text = "批量变更状态";

            #region

            this.grbInspect.Controls.Add(this.grdProject);
            this.grbInspect.Controls.Add(this.tlpSkuProject);
            this.grbInspect.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbInspect.Location = new System.Drawing.Point(0, 0);
            this.grbInspect.Name = "grbInspect";
            this.grbInspect.Size = new System.Drawing.Size(867, 150);
            this.grbInspect.TabIndex = 21;
            this.grbInspect.TabStop = false;
            this.grbInspect.Text = "工程";
            // 
            // grdProject
            // 
            this.grdProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdProject.EmbeddedNavigator.Name = "";
            this.grdProject.FormsUseDefaultLookAndFeel = false;
            this.grdProject.Location = new System.Drawing.Point(3, 42);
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
            this.cRepositoryItemLookUpEdit1,
            this.cRepositoryItemSpinEdit4});
            this.grdProject.Size = new System.Drawing.Size(861, 105);
            this.grdProject.TabIndex = 16;
            this.grdProject.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvProject,
            this.gridView2,
            this.gridView1});
            // 
            // grvProject
            // 
            this.grvProject.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn1,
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
            this.coldensity1,
            this.colweight1,
            this.gridColumn68,
            this.gridColumn69,
            this.gridColumn70,
            this.gridColumn71,
            this.gridColumn72,
            this.gridColumn74});
            this.grvProject.GridControl = this.grdProject;
            this.grvProject.Name = "grvProject";
            this.grvProject.OptionsLayout.LayoutVersion = "16";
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
            this.gridColumn2.FieldName = "sku_index";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 46;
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
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 18;
            this.gridColumn4.Width = 90;
            // 
            // cRepositoryItemMemoryEdit1
            // 
            this.cRepositoryItemMemoryEdit1.AutoHeight = false;
            DevExpress.XtraEditors.Controls.EditorButtonCollection editorButtonCollection1 = this.cRepositoryItemMemoryEdit1.Buttons;
            editorButtons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()};
            editorButtonCollection1.AddRange(editorButtons);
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
            DevExpress.XtraEditors.Controls.EditorButtonCollection editorButtonCollection3 = this.cRepositoryItemMemoryEdit2.Buttons;
            editorButtons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()};
            editorButtonCollection3.AddRange(editorButtons);
            this.cRepositoryItemMemoryEdit2.MemoryType = "SkuName";
            this.cRepositoryItemMemoryEdit2.MultiLine = true;
            this.cRepositoryItemMemoryEdit2.Name = "cRepositoryItemMemoryEdit2";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "英文品名";
            this.gridColumn1.ColumnEdit = this.cRepositoryItemMemoryEdit2;
            this.gridColumn1.FieldName = "sku_name_en";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "长度(MM)";
            this.gridColumn6.ColumnEdit = this.cRepositoryItemSpinEdit4;
            this.gridColumn6.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "length";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // cRepositoryItemSpinEdit4
            // 
            this.cRepositoryItemSpinEdit4.AutoHeight = false;
            this.cRepositoryItemSpinEdit4.Digits = 0;
            this.cRepositoryItemSpinEdit4.DisplayFormat.FormatString = "#,##0.###";
            this.cRepositoryItemSpinEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit4.EditFormat.FormatString = "#,##0.###";
            this.cRepositoryItemSpinEdit4.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit4.Name = "cRepositoryItemSpinEdit4";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "宽度(MM)";
            this.gridColumn7.ColumnEdit = this.cRepositoryItemSpinEdit4;
            this.gridColumn7.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "width";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn7.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "厚度(MM)";
            this.gridColumn8.ColumnEdit = this.cRepositoryItemSpinEdit4;
            this.gridColumn8.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "height";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn8.OptionsColumn.ShowInCustomizationForm = false;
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
            DevExpress.XtraEditors.Controls.EditorButtonCollection editorButtonCollection8 = this.cRepositoryItemLookUpEdit1.Buttons;
            editorButtons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()};
            editorButtonCollection8.AddRange(editorButtons);
            this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_unit";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "加工方式(中文)";
            this.gridColumn11.ColumnEdit = this.cRepositoryItemMemoryEdit3;
            this.gridColumn11.FieldName = "sku_model_cn";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn11.OptionsFilter.AllowFilter = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 17;
            this.gridColumn11.Width = 98;
            // 
            // cRepositoryItemMemoryEdit3
            // 
            this.cRepositoryItemMemoryEdit3.AutoHeight = false;
            DevExpress.XtraEditors.Controls.EditorButtonCollection editorButtonCollection10 = this.cRepositoryItemMemoryEdit3.Buttons;
            editorButtons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()};
            editorButtonCollection10.AddRange(editorButtons);
            this.cRepositoryItemMemoryEdit3.MemoryType = "SkuModel";
            this.cRepositoryItemMemoryEdit3.MultiLine = true;
            this.cRepositoryItemMemoryEdit3.Name = "cRepositoryItemMemoryEdit3";
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "数量";
            this.gridColumn12.ColumnEdit = this.cRepositoryItemSpinEdit4;
            this.gridColumn12.DisplayFormat.FormatString = "#,###.##";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn12.FieldName = "quantity";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn12.OptionsFilter.AllowFilter = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 4;
            this.gridColumn12.Width = 90;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "计量单位";
            this.gridColumn17.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.gridColumn17.FieldName = "quantity_uom";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn17.OptionsFilter.AllowFilter = false;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 5;
            this.gridColumn17.Width = 108;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "单价";
            this.gridColumn18.ColumnEdit = this.cRepositoryItemSpinEdit4;
            this.gridColumn18.DisplayFormat.FormatString = "#.##";
            this.gridColumn18.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn18.FieldName = "price";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn18.OptionsFilter.AllowFilter = false;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 6;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "金额";
            this.gridColumn19.ColumnEdit = this.cRepositoryItemSpinEdit4;
            this.gridColumn19.DisplayFormat.FormatString = "#.##";
            this.gridColumn19.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn19.FieldName = "amount";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn19.OptionsFilter.AllowFilter = false;
            this.gridColumn19.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.gridColumn19.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 7;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "箱号";
            this.gridColumn22.FieldName = "package_no";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 8;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "箱量";
            this.gridColumn23.ColumnEdit = this.cRepositoryItemSpinEdit4;
            this.gridColumn23.DisplayFormat.FormatString = "#.##";
            this.gridColumn23.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn23.FieldName = "package_num";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 9;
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
            this.gridColumn25.VisibleIndex = 10;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            DevExpress.XtraEditors.Controls.EditorButtonCollection editorButtons18 = this.repositoryItemMemoExEdit1.Buttons;
            editorButtons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)};
            editorButtons18.AddRange(editorButtons);
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "so_sku_id";
            this.gridColumn32.FieldName = "so_sku_id";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn32.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "project_id";
            this.gridColumn33.FieldName = "project_id";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn33.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "片";
            this.gridColumn34.ColumnEdit = this.cRepositoryItemSpinEdit4;
            this.gridColumn34.DisplayFormat.FormatString = "#.##";
            this.gridColumn34.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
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
            this.gridColumn35.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "平方米";
            this.gridColumn36.ColumnEdit = this.cRepositoryItemSpinEdit4;
            this.gridColumn36.DisplayFormat.FormatString = "#.##";
            this.gridColumn36.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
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
            this.gridColumn37.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "立方数";
            this.gridColumn38.ColumnEdit = this.cRepositoryItemSpinEdit4;
            this.gridColumn38.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn38.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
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
            this.gridColumn39.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // coldensity1
            // 
            this.coldensity1.Caption = "密度";
            this.coldensity1.ColumnEdit = this.cRepositoryItemSpinEdit4;
            this.coldensity1.DisplayFormat.FormatString = "#,##0.###";
            this.coldensity1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldensity1.FieldName = "density";
            this.coldensity1.Name = "coldensity1";
            this.coldensity1.Visible = true;
            this.coldensity1.VisibleIndex = 11;
            // 
            // colweight1
            // 
            this.colweight1.Caption = "重量";
            this.colweight1.ColumnEdit = this.cRepositoryItemSpinEdit4;
            this.colweight1.DisplayFormat.FormatString = "#,##0.###";
            this.colweight1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colweight1.FieldName = "weight";
            this.colweight1.Name = "colweight1";
            this.colweight1.Visible = true;
            this.colweight1.VisibleIndex = 12;
            // 
            // gridColumn68
            // 
            this.gridColumn68.Caption = "客户石种";
            this.gridColumn68.FieldName = "materials_en";
            this.gridColumn68.Name = "gridColumn68";
            this.gridColumn68.Visible = true;
            this.gridColumn68.VisibleIndex = 13;
            // 
            // gridColumn69
            // 
            this.gridColumn69.Caption = "加工方式<英文>";
            this.gridColumn69.FieldName = "sku_model";
            this.gridColumn69.Name = "gridColumn69";
            this.gridColumn69.Visible = true;
            this.gridColumn69.VisibleIndex = 14;
            // 
            // gridColumn70
            // 
            this.gridColumn70.Caption = "现场";
            this.gridColumn70.FieldName = "scene";
            this.gridColumn70.Name = "gridColumn70";
            this.gridColumn70.Visible = true;
            this.gridColumn70.VisibleIndex = 15;
            // 
            // gridColumn71
            // 
            this.gridColumn71.Caption = "客户订单号";
            this.gridColumn71.FieldName = "cust_so_no";
            this.gridColumn71.Name = "gridColumn71";
            this.gridColumn71.Visible = true;
            this.gridColumn71.VisibleIndex = 16;
            // 
            // gridColumn72
            // 
            this.gridColumn72.Caption = "目的地";
            this.gridColumn72.FieldName = "destination";
            this.gridColumn72.Name = "gridColumn72";
            this.gridColumn72.Visible = true;
            this.gridColumn72.VisibleIndex = 19;
            // 
            // gridColumn74
            // 
            this.gridColumn74.Caption = "附加费用";
            this.gridColumn74.FieldName = "subjoin_amount";
            this.gridColumn74.Name = "gridColumn74";
            this.gridColumn74.Visible = true;
            this.gridColumn74.VisibleIndex = 20;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            DevExpress.XtraEditors.Controls.EditorButtonCollection editorButtonCollection38 = this.repositoryItemButtonEdit1.Buttons;
            editorButtons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()};
            editorButtonCollection38.AddRange(editorButtons);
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



            this.repositoryItemSpinEdit4.AutoHeight = false;
            DevExpress.XtraEditors.Controls.EditorButtonCollection editorButtonCollection16 = this.repositoryItemSpinEdit4.Buttons;
            editorButtons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)};
            editorButtonCollection16.AddRange(editorButtons);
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
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.AutoHeight = false;
            DevExpress.XtraEditors.Controls.EditorButtonCollection editorButtons40 = this.repositoryItemSpinEdit3.Buttons;
            editorButtons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)};
            editorButtons40.AddRange(editorButtons);
            this.repositoryItemSpinEdit3.DisplayFormat.FormatString = "#";
            this.repositoryItemSpinEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit3.IsFloatValue = false;
            this.repositoryItemSpinEdit3.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grdProject;
            this.gridView2.Name = "gridView2";

            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grdProject;
            this.gridView1.Name = "gridView1";





            this.tlpSkuProject.IsStyleControl = false;
            this.tlpSkuProject.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddProject,
            this.btnDeleteProject});
            this.tlpSkuProject.Location = new System.Drawing.Point(3, 17);
            this.tlpSkuProject.Name = "tlpSkuProject";
            this.tlpSkuProject.Size = new System.Drawing.Size(861, 25);
            this.tlpSkuProject.TabIndex = 15;
            this.tlpSkuProject.Text = "cToolStrip1";
            // 
            // btnAddProject
            // 
            this.btnAddProject.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddProject.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("btnAddProject.Image")));
            this.btnAddProject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddProject.Name = "btnAddProject";
            this.btnAddProject.Size = new System.Drawing.Size(57, 22);
            this.btnAddProject.Text = "新增工程";
            // 
            // btnDeleteProject
            // 
            this.btnDeleteProject.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDeleteProject.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("btnDeleteProject.Image")));
            this.btnDeleteProject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteProject.Name = "btnDeleteProject";
            this.btnDeleteProject.Size = new System.Drawing.Size(57, 22);
            this.btnDeleteProject.Text = "删除工程";

            this.tbppofreight.Controls.Add(this.grdposku);
            this.tbppofreight.Controls.Add(this.cToolStrip1);
            this.tbppofreight.Name = "tbppofreight";
            this.tbppofreight.Size = new System.Drawing.Size(867, 557);
            this.tbppofreight.Text = "采购费用";
            // 
            // grdposku
            // 
            this.grdposku.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdposku.EmbeddedNavigator.Name = "";
            this.grdposku.FormsUseDefaultLookAndFeel = false;
            this.grdposku.Location = new System.Drawing.Point(0, 25);
            this.grdposku.MainView = this.grvposku;
            this.grdposku.Name = "grdposku";
            this.grdposku.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cRepositoryItemLookUpEdit9,
            this.cRepositoryItemSpinEdit2,
            this.repositoryItemButtonEdit2,
            this.cRepositoryItemMemoryEdit4,
            this.cRepositoryItemMemoryEdit5,
            this.cRepositoryItemMemoryEdit6,
            this.cRepositoryItemLookUpEdit10,
            this.cRepositoryItemMemoryEdit7,
            this.repositoryItemMemoExEdit2,
            this.cRepositoryItemLookUpEdit11,
            this.cRepositoryItemSpinEdit3,
            this.repositoryItemSpinEdit2,
            this.cRepositoryItemTextEdit2});
            this.grdposku.Size = new System.Drawing.Size(867, 532);
            this.grdposku.TabIndex = 13;
            this.grdposku.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvposku});
            // 
            // grvposku
            // 
            this.grvposku.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn21,
            this.gridColumn27,
            this.gridColumn29,
            this.gridColumn55,
            this.gridColumn30,
            this.gridColumn56,
            this.gridColumn46,
            this.gridColumn47,
            this.gridColumn60,
            this.gridColumn59,
            this.gridColumn62,
            this.gridColumn26,
            this.gridColumn82,
            this.gridColumn28,
            this.gridColumn24,
            this.gridColumn31,
            this.gridColumn40,
            this.gridColumn41,
            this.gridColumn42,
            this.gridColumn54,
            this.colsubjoinamount});
            this.grvposku.GridControl = this.grdposku;
            this.grvposku.Name = "grvposku";
            this.grvposku.OptionsLayout.LayoutVersion = "4";
            this.grvposku.OptionsSelection.MultiSelect = true;
            this.grvposku.OptionsView.ColumnAutoWidth = false;
            this.grvposku.OptionsView.ShowFooter = true;
            this.grvposku.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "序号";
            this.gridColumn21.FieldName = "sku_index";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 0;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "采购订单号";
            this.gridColumn27.ColumnEdit = this.repositoryItemButtonEdit2;
            this.gridColumn27.FieldName = "po_no";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 1;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            DevExpress.XtraEditors.Controls.EditorButtonCollection editorButtons42 = this.repositoryItemButtonEdit2.Buttons;
            editorButtons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()};
            editorButtons42.AddRange(editorButtons);
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "石种";
            this.gridColumn29.ColumnEdit = this.cRepositoryItemMemoryEdit4;
            this.gridColumn29.FieldName = "materials";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.FixedWidth = true;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 2;
            // 
            // cRepositoryItemMemoryEdit4
            // 
            this.cRepositoryItemMemoryEdit4.AutoHeight = false;
            DevExpress.XtraEditors.Controls.EditorButtonCollection editorButtonCollection41 = this.cRepositoryItemMemoryEdit4.Buttons;
            editorButtons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()};
            editorButtonCollection41.AddRange(editorButtons);
            this.cRepositoryItemMemoryEdit4.MemoryType = "Materials";
            this.cRepositoryItemMemoryEdit4.Name = "cRepositoryItemMemoryEdit4";
            // 
            // gridColumn55
            // 
            this.gridColumn55.Caption = "供应商";
            this.gridColumn55.FieldName = "supplier_name";
            this.gridColumn55.Name = "gridColumn55";
            this.gridColumn55.Visible = true;
            this.gridColumn55.VisibleIndex = 3;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "中文品名";
            this.gridColumn30.ColumnEdit = this.cRepositoryItemMemoryEdit5;
            this.gridColumn30.FieldName = "sku_name_cn";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.FixedWidth = true;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 4;
            // 
            // cRepositoryItemMemoryEdit5
            // 
            this.cRepositoryItemMemoryEdit5.AutoHeight = false;
            DevExpress.XtraEditors.Controls.EditorButtonCollection editorButtonCollection43 = this.cRepositoryItemMemoryEdit5.Buttons;
            editorButtons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()};
            editorButtonCollection43.AddRange(editorButtons);
            this.cRepositoryItemMemoryEdit5.MemoryType = "SkuName";
            this.cRepositoryItemMemoryEdit5.Name = "cRepositoryItemMemoryEdit5";
            // 
            // gridColumn56
            // 
            this.gridColumn56.Caption = "联系人";
            this.gridColumn56.FieldName = "linkman_name";
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.Visible = true;
            this.gridColumn56.VisibleIndex = 5;
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "数量";
            this.gridColumn46.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.gridColumn46.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn46.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn46.FieldName = "quantity";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.OptionsColumn.FixedWidth = true;
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 6;
            // 
            // cRepositoryItemSpinEdit2
            // 
            this.cRepositoryItemSpinEdit2.AutoHeight = false;
            this.cRepositoryItemSpinEdit2.Digits = 0;
            DevExpress.XtraEditors.Controls.EditorButtonCollection editorButtons48 = this.cRepositoryItemSpinEdit2.Buttons;
            editorButtons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)};
            editorButtons48.AddRange(editorButtons);
            this.cRepositoryItemSpinEdit2.DisplayFormat.FormatString = "#,##0.###";
            this.cRepositoryItemSpinEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit2.EditFormat.FormatString = "#,##0.###";
            this.cRepositoryItemSpinEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit2.Name = "cRepositoryItemSpinEdit2";
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "计量单位";
            this.gridColumn47.ColumnEdit = this.cRepositoryItemLookUpEdit9;
            this.gridColumn47.FieldName = "quantity_uom";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.OptionsColumn.FixedWidth = true;
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 7;
            // 
            // cRepositoryItemLookUpEdit9
            // 
            this.cRepositoryItemLookUpEdit9.AutoHeight = false;
            DevExpress.XtraEditors.Controls.EditorButtonCollection editorButtonCollection47 = this.cRepositoryItemLookUpEdit9.Buttons;
            editorButtons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()};
            editorButtonCollection47.AddRange(editorButtons);
            this.cRepositoryItemLookUpEdit9.CodeTableName = "bs_unit";
            this.cRepositoryItemLookUpEdit9.Name = "cRepositoryItemLookUpEdit9";
            // 
            // gridColumn60
            // 
            this.gridColumn60.Caption = "单价";
            this.gridColumn60.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.gridColumn60.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn60.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn60.FieldName = "price";
            this.gridColumn60.Name = "gridColumn60";
            this.gridColumn60.Visible = true;
            this.gridColumn60.VisibleIndex = 8;
            // 
            // gridColumn59
            // 
            this.gridColumn59.Caption = "金额";
            this.gridColumn59.ColumnEdit = this.cRepositoryItemSpinEdit3;
            this.gridColumn59.DisplayFormat.FormatString = "#,###.##";
            this.gridColumn59.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn59.FieldName = "amount";
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.Visible = true;
            this.gridColumn59.VisibleIndex = 9;
            // 
            // cRepositoryItemSpinEdit3
            // 
            this.cRepositoryItemSpinEdit3.AutoHeight = false;
            this.cRepositoryItemSpinEdit3.Digits = 0;
            DevExpress.XtraEditors.Controls.EditorButtonCollection editorButtons50 = this.cRepositoryItemSpinEdit3.Buttons;
            editorButtons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)};
            editorButtons50.AddRange(editorButtons);
            this.cRepositoryItemSpinEdit3.DisplayFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit3.EditFormat.FormatString = "#,##0.###";
            this.cRepositoryItemSpinEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit3.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.cRepositoryItemSpinEdit3.Name = "cRepositoryItemSpinEdit3";
            // 
            // gridColumn62
            // 
            this.gridColumn62.Caption = "件数";
            this.gridColumn62.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.gridColumn62.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn62.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn62.FieldName = "one_quantity";
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.Visible = true;
            this.gridColumn62.VisibleIndex = 10;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "每件单价";
            this.gridColumn26.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.gridColumn26.FieldName = "one_price";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 11;
            // 
            // gridColumn82
            // 
            this.gridColumn82.Caption = "柜数";
            this.gridColumn82.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.gridColumn82.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn82.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn82.FieldName = "number_ark";
            this.gridColumn82.Name = "gridColumn82";
            this.gridColumn82.Visible = true;
            this.gridColumn82.VisibleIndex = 12;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "每柜单价";
            this.gridColumn28.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.gridColumn28.FieldName = "number_ark_price";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 13;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "产品";
            this.gridColumn24.FieldName = "sku_id";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.FixedWidth = true;
            this.gridColumn24.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "熏蒸费用";
            this.gridColumn31.ColumnEdit = this.cRepositoryItemSpinEdit3;
            this.gridColumn31.FieldName = "Suffocating_amount";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 14;
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "运费";
            this.gridColumn40.ColumnEdit = this.cRepositoryItemSpinEdit3;
            this.gridColumn40.FieldName = "trans_amount";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 15;
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "补贴费用";
            this.gridColumn41.ColumnEdit = this.cRepositoryItemSpinEdit3;
            this.gridColumn41.FieldName = "Allowance_amount";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 16;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "其他费用";
            this.gridColumn42.ColumnEdit = this.cRepositoryItemSpinEdit3;
            this.gridColumn42.FieldName = "other_amount";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 17;
            // 
            // gridColumn54
            // 
            this.gridColumn54.Caption = "备注";
            this.gridColumn54.ColumnEdit = this.repositoryItemMemoExEdit2;
            this.gridColumn54.FieldName = "remark";
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.OptionsColumn.FixedWidth = true;
            this.gridColumn54.Visible = true;
            this.gridColumn54.VisibleIndex = 18;
            // 
            // repositoryItemMemoExEdit2
            // 
            this.repositoryItemMemoExEdit2.AutoHeight = false;
            DevExpress.XtraEditors.Controls.EditorButtonCollection editorButtons65 = this.repositoryItemMemoExEdit2.Buttons;
            editorButtons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)};
            editorButtons65.AddRange(editorButtons);
            this.repositoryItemMemoExEdit2.Name = "repositoryItemMemoExEdit2";
            this.repositoryItemMemoExEdit2.ShowIcon = false;
            // 
            // colsubjoinamount
            // 
            this.colsubjoinamount.Caption = "附加费用";
            this.colsubjoinamount.ColumnEdit = this.cRepositoryItemSpinEdit3;
            this.colsubjoinamount.FieldName = "subjoin_amount";
            this.colsubjoinamount.Name = "colsubjoinamount";
            this.colsubjoinamount.Visible = true;
            this.colsubjoinamount.VisibleIndex = 19;
            // 
            // cRepositoryItemMemoryEdit6
            // 
            this.cRepositoryItemMemoryEdit6.AutoHeight = false;
            DevExpress.XtraEditors.Controls.EditorButtonCollection editorButtonCollection49 = this.cRepositoryItemMemoryEdit6.Buttons;
            editorButtons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()};
            editorButtonCollection49.AddRange(editorButtons);
            this.cRepositoryItemMemoryEdit6.MemoryType = "SkuModel";
            this.cRepositoryItemMemoryEdit6.Name = "cRepositoryItemMemoryEdit6";

            // cRepositoryItemLookUpEdit10
            // 
            this.cRepositoryItemLookUpEdit10.AutoHeight = false;
            DevExpress.XtraEditors.Controls.EditorButtonCollection editorButtonCollection50 = this.cRepositoryItemLookUpEdit10.Buttons;
            editorButtons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()};
            editorButtonCollection50.AddRange(editorButtons);
            this.cRepositoryItemLookUpEdit10.CodeTableName = "bs_codedict_completestate";
            this.cRepositoryItemLookUpEdit10.Name = "cRepositoryItemLookUpEdit10";
            // 
            // cRepositoryItemMemoryEdit7
            // 
            this.cRepositoryItemMemoryEdit7.AutoHeight = false;
            DevExpress.XtraEditors.Controls.EditorButtonCollection editorButtonCollection51 = this.cRepositoryItemMemoryEdit7.Buttons;
            editorButtons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()};
            editorButtonCollection51.AddRange(editorButtons);
            this.cRepositoryItemMemoryEdit7.MemoryType = null;
            this.cRepositoryItemMemoryEdit7.MultiLine = true;
            this.cRepositoryItemMemoryEdit7.Name = "cRepositoryItemMemoryEdit7";
            // 
            // cRepositoryItemLookUpEdit11
            // 
            this.cRepositoryItemLookUpEdit11.AutoHeight = false;
            DevExpress.XtraEditors.Controls.EditorButtonCollection editorButtonCollection52 = this.cRepositoryItemLookUpEdit11.Buttons;
            editorButtons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()};
            editorButtonCollection52.AddRange(editorButtons);
            this.cRepositoryItemLookUpEdit11.CodeTableName = "bs_codedict_shipstate";
            this.cRepositoryItemLookUpEdit11.Name = "cRepositoryItemLookUpEdit11";
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            DevExpress.XtraEditors.Controls.EditorButtonCollection editorButtons69 = this.repositoryItemSpinEdit2.Buttons;
            editorButtons = new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)};
            editorButtons69.AddRange(editorButtons);
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // cRepositoryItemTextEdit2
            // 
            this.cRepositoryItemTextEdit2.AutoHeight = false;
            this.cRepositoryItemTextEdit2.EditFormat.FormatString = "#,##0.###";
            this.cRepositoryItemTextEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemTextEdit2.Name = "cRepositoryItemTextEdit2";
            this.cRepositoryItemTextEdit2.RegexExpress = null;
            // 
            // cToolStrip1
            // 
            this.cToolStrip1.IsStyleControl = false;
            this.cToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnewposku,
            this.btdeleteposku});
            this.cToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.cToolStrip1.Name = "cToolStrip1";
            this.cToolStrip1.Size = new System.Drawing.Size(867, 25);
            this.cToolStrip1.TabIndex = 12;
            this.cToolStrip1.Text = "cToolStrip1";
            // 
            // btnewposku
            // 
            this.btnewposku.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnewposku.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("btnewposku.Image")));
            this.btnewposku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnewposku.Name = "btnewposku";
            this.btnewposku.Size = new System.Drawing.Size(33, 22);
            this.btnewposku.Text = "新增";
            // 
            // btdeleteposku
            // 
            this.btdeleteposku.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btdeleteposku.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("btdeleteposku.Image")));
            this.btdeleteposku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btdeleteposku.Name = "btdeleteposku";
            this.btdeleteposku.Size = new System.Drawing.Size(33, 22);
            this.btdeleteposku.Text = "删除";

            this.tbpAttachment.Controls.Add(this.ctlAttachment);
            this.tbpAttachment.Name = "tbpAttachment";
            this.tbpAttachment.Size = new System.Drawing.Size(867, 557);
            this.tbpAttachment.Text = "相关文档";
            // 
            // ctlAttachment
            // 
            this.ctlAttachment.BizType = "sm";
            this.ctlAttachment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlAttachment.Location = new System.Drawing.Point(0, 0);
            this.ctlAttachment.MailTo = null;
            this.ctlAttachment.Name = "ctlAttachment";
            this.ctlAttachment.Size = new System.Drawing.Size(867, 557);
            #endregion
        }
    }
}
