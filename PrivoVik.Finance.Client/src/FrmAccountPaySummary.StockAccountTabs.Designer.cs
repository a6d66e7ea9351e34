using System.Collections.Generic;


using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using PrivoVik.Client.Common.Client;
using PrivoVik.Finance.Common;
using PrivoVik.BaseData.Common;
using PrivoVik.SCM.Common;
namespace PrivoVik.Finance.Client
{
	partial class FrmAccountPaySummary
	{

		private void InitializeComponentPart3()
		{
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // cRepositoryItemSpinEdit2
            // 
            this.cRepositoryItemSpinEdit2.AutoHeight = false;
            this.cRepositoryItemSpinEdit2.Digits = 2;
            this.cRepositoryItemSpinEdit2.DisplayFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit2.EditFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit2.Name = "cRepositoryItemSpinEdit2";
            // 
            // cRepositoryItemLookUpEdit4
            // 
            this.cRepositoryItemLookUpEdit4.AutoHeight = false;
            this.cRepositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit4.Name = "cRepositoryItemLookUpEdit4";
            // 
            // chkFlag2
            // 
            this.chkFlag2.AutoHeight = false;
            this.chkFlag2.Name = "chkFlag2";
            this.chkFlag2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkFlag2.ValueChecked = "T";
            this.chkFlag2.ValueUnchecked = "F";
            // 
            // gridView14
            // 
            this.gridView14.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn27,
            this.gridColumn28,
            this.colDetailSkuName,
            this.colDetailQuantity,
            this.colShipState});
            this.gridView14.GridControl = this.grdInStock;
            this.gridView14.Name = "gridView14";
            this.gridView14.OptionsView.ShowDetailButtons = false;
            this.gridView14.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "对内采购号";
            this.gridColumn27.FieldName = "po_no";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.ReadOnly = true;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 0;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "供应商名称";
            this.gridColumn28.FieldName = "cust_name";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.ReadOnly = true;
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 1;
            // 
            // colDetailSkuName
            // 
            this.colDetailSkuName.Caption = "产品";
            this.colDetailSkuName.FieldName = "sku_name_cn";
            this.colDetailSkuName.Name = "colDetailSkuName";
            this.colDetailSkuName.OptionsColumn.ReadOnly = true;
            this.colDetailSkuName.Visible = true;
            this.colDetailSkuName.VisibleIndex = 2;
            // 
            // colDetailQuantity
            // 
            this.colDetailQuantity.Caption = "数量";
            this.colDetailQuantity.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colDetailQuantity.DisplayFormat.FormatString = "###,#.#00";
            this.colDetailQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDetailQuantity.FieldName = "quantity";
            this.colDetailQuantity.Name = "colDetailQuantity";
            this.colDetailQuantity.OptionsColumn.ReadOnly = true;
            this.colDetailQuantity.Visible = true;
            this.colDetailQuantity.VisibleIndex = 3;
            // 
            // colShipState
            // 
            this.colShipState.Caption = "出货状态";
            this.colShipState.ColumnEdit = this.lkpShipState;
            this.colShipState.FieldName = "ship_state";
            this.colShipState.Name = "colShipState";
            this.colShipState.OptionsColumn.ReadOnly = true;
            this.colShipState.Visible = true;
            this.colShipState.VisibleIndex = 4;
            // 
            // gridView15
            // 
            this.gridView15.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn48,
            this.gridColumn49,
            this.gridColumn50,
            this.gridColumn51});
            this.gridView15.GridControl = this.grdInStock;
            this.gridView15.Name = "gridView15";
            this.gridView15.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "样品编码";
            this.gridColumn32.FieldName = "sku_code";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 0;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "样品英文名";
            this.gridColumn33.FieldName = "sku_name_en";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 1;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "型号";
            this.gridColumn48.FieldName = "sku_model";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 2;
            // 
            // gridColumn49
            // 
            this.gridColumn49.Caption = "规格";
            this.gridColumn49.FieldName = "sku_spec";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 3;
            // 
            // gridColumn50
            // 
            this.gridColumn50.Caption = "数量";
            this.gridColumn50.FieldName = "quantity";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 4;
            // 
            // gridColumn51
            // 
            this.gridColumn51.Caption = "计量单位";
            this.gridColumn51.FieldName = "main_uom";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 5;
            // 
            // gridView16
            // 
            this.gridView16.GridControl = this.grdInStock;
            this.gridView16.Name = "gridView16";
            // 
            // collapsibleSplitter2
            // 
            this.collapsibleSplitter2.ControlToHide = this.tbcStockRecords;
            this.collapsibleSplitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.collapsibleSplitter2.ExpandParentForm = false;
            this.collapsibleSplitter2.Location = new System.Drawing.Point(0, 255);
            this.collapsibleSplitter2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.collapsibleSplitter2.Name = "collapsibleSplitter2";
            this.collapsibleSplitter2.ParentForm = null;
            this.collapsibleSplitter2.Size = new System.Drawing.Size(901, 8);
            this.collapsibleSplitter2.TabIndex = 42;
            this.collapsibleSplitter2.TabStop = false;
            this.collapsibleSplitter2.Visible = false;
            this.collapsibleSplitter2.VisualStyle = PrivoVik.Client.Controls.CollapsibleSplitter.VisualStyles.Default;
            // 
            // tbcStockRecords
            // 
            this.tbcStockRecords.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbcStockRecords.Location = new System.Drawing.Point(0, 263);
            this.tbcStockRecords.Name = "tbcStockRecords";
            this.tbcStockRecords.SelectedTabPage = this.xtraTabPage4;
            this.tbcStockRecords.Size = new System.Drawing.Size(901, 242);
            this.tbcStockRecords.TabIndex = 43;
            this.tbcStockRecords.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage4,
            this.xtraTabPage3});
            this.tbcStockRecords.Text = "tbcStock";
            this.tbcStockRecords.Visible = false;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.grdStockAccPay);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(892, 210);
            this.xtraTabPage4.Text = "入库单付款记录";
            // 
            // grdStockAccPay
            // 
            this.grdStockAccPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdStockAccPay.EmbeddedNavigator.Name = "";
            this.grdStockAccPay.FormsUseDefaultLookAndFeel = false;
            this.grdStockAccPay.Location = new System.Drawing.Point(0, 0);
            this.grdStockAccPay.MainView = this.grvStockAccPay;
            this.grdStockAccPay.Name = "grdStockAccPay";
            this.grdStockAccPay.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cRepositoryItemLookUpEdit3,
            this.cRepositoryItemSpinEdit6,
            this.repositoryItemCheckEdit1,
            this.repositoryItemMemoExEdit3,
            this.repositoryItemPopupContainerEdit1,
            this.cRepositoryItemMemoEdit1,
            this.cRepositoryItemLookUpEdit2});
            this.grdStockAccPay.Size = new System.Drawing.Size(892, 210);
            this.grdStockAccPay.TabIndex = 37;
            this.grdStockAccPay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvStockAccPay,
            this.gridView17,
            this.gridView23,
            this.gridView24,
            this.gridView25,
            this.gridView26});
            // 
            // grvStockAccPay
            // 
            this.grvStockAccPay.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn26,
            this.gridColumn31,
            this.gridColumn52,
            this.gridColumn163});
            this.grvStockAccPay.GridControl = this.grdStockAccPay;
            this.grvStockAccPay.GroupPanelText = "拖动列标题到此处,根据该列进行分组";
            this.grvStockAccPay.Name = "grvStockAccPay";
            this.grvStockAccPay.OptionsBehavior.Editable = false;
            this.grvStockAccPay.OptionsDetail.ShowDetailTabs = false;
            this.grvStockAccPay.OptionsLayout.LayoutVersion = "11";
            this.grvStockAccPay.OptionsView.ColumnAutoWidth = false;
            this.grvStockAccPay.OptionsView.ShowFooter = true;
            this.grvStockAccPay.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "采购合同号";
            this.gridColumn11.FieldName = "po_no";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 0;
            this.gridColumn11.Width = 144;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "采购付款单号";
            this.gridColumn12.FieldName = "pay_purcharse_no";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.OptionsFilter.AllowFilter = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 1;
            this.gridColumn12.Width = 122;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "采购发票号";
            this.gridColumn13.FieldName = "po_invoice_no";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 8;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "入库单号";
            this.gridColumn14.FieldName = "stockin_no";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 3;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "付款日期";
            this.gridColumn15.FieldName = "invoice_date";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.ReadOnly = true;
            this.gridColumn15.OptionsFilter.AllowFilter = false;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 2;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "付款类型";
            this.gridColumn16.ColumnEdit = this.cRepositoryItemLookUpEdit2;
            this.gridColumn16.FieldName = "pay_type";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.ReadOnly = true;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 4;
            // 
            // cRepositoryItemLookUpEdit2
            // 
            this.cRepositoryItemLookUpEdit2.AutoHeight = false;
            this.cRepositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit2.CodeTableName = "bs_codedict_receivetype";
            this.cRepositoryItemLookUpEdit2.Name = "cRepositoryItemLookUpEdit2";
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "币别";
            this.gridColumn26.ColumnEdit = this.cRepositoryItemLookUpEdit3;
            this.gridColumn26.FieldName = "currency";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.ReadOnly = true;
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 5;
            this.gridColumn26.Width = 67;
            // 
            // cRepositoryItemLookUpEdit3
            // 
            this.cRepositoryItemLookUpEdit3.AutoHeight = false;
            this.cRepositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit3.CodeTableName = "bs_codedict_Currency";
            this.cRepositoryItemLookUpEdit3.Name = "cRepositoryItemLookUpEdit3";
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "本次付款";
            this.gridColumn31.ColumnEdit = this.cRepositoryItemSpinEdit6;
            this.gridColumn31.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn31.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn31.FieldName = "paying_amount";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.OptionsColumn.ReadOnly = true;
            this.gridColumn31.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn31.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 6;
            this.gridColumn31.Width = 111;
            // 
            // cRepositoryItemSpinEdit6
            // 
            this.cRepositoryItemSpinEdit6.AutoHeight = false;
            this.cRepositoryItemSpinEdit6.Digits = 2;
            this.cRepositoryItemSpinEdit6.DisplayFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit6.EditFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit6.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit6.Name = "cRepositoryItemSpinEdit6";
            // 
            // gridColumn52
            // 
            this.gridColumn52.Caption = "备注";
            this.gridColumn52.ColumnEdit = this.repositoryItemMemoExEdit3;
            this.gridColumn52.FieldName = "remark";
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.OptionsColumn.ReadOnly = true;
            this.gridColumn52.Visible = true;
            this.gridColumn52.VisibleIndex = 7;
            this.gridColumn52.Width = 242;
            // 
            // repositoryItemMemoExEdit3
            // 
            this.repositoryItemMemoExEdit3.AutoHeight = false;
            this.repositoryItemMemoExEdit3.Name = "repositoryItemMemoExEdit3";
            this.repositoryItemMemoExEdit3.PopupStartSize = new System.Drawing.Size(300, 250);
            this.repositoryItemMemoExEdit3.ShowIcon = false;
            // 
            // gridColumn163
            // 
            this.gridColumn163.Caption = "gridColumn163";
            this.gridColumn163.FieldName = "pay_purcharse_id";
            this.gridColumn163.Name = "gridColumn163";
            this.gridColumn163.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // repositoryItemPopupContainerEdit1
            // 
            this.repositoryItemPopupContainerEdit1.AutoHeight = false;
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            // 
            // cRepositoryItemMemoEdit1
            // 
            this.cRepositoryItemMemoEdit1.Name = "cRepositoryItemMemoEdit1";
            // 
            // gridView17
            // 
            this.gridView17.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn53,
            this.gridColumn54,
            this.gridColumn55,
            this.gridColumn56,
            this.gridColumn57,
            this.gridColumn58,
            this.gridColumn59,
            this.gridColumn60});
            this.gridView17.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView17.GridControl = this.grdStockAccPay;
            this.gridView17.Name = "gridView17";
            this.gridView17.OptionsBehavior.Editable = false;
            this.gridView17.OptionsLayout.LayoutVersion = "1";
            this.gridView17.OptionsView.ShowDetailButtons = false;
            this.gridView17.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn53
            // 
            this.gridColumn53.Caption = "对内采购号";
            this.gridColumn53.FieldName = "po_no";
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.OptionsColumn.AllowEdit = false;
            this.gridColumn53.OptionsColumn.ReadOnly = true;
            this.gridColumn53.Visible = true;
            this.gridColumn53.VisibleIndex = 0;
            // 
            // gridColumn54
            // 
            this.gridColumn54.Caption = "供应商名称";
            this.gridColumn54.FieldName = "supplier_name";
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.OptionsColumn.AllowEdit = false;
            this.gridColumn54.OptionsColumn.ReadOnly = true;
            this.gridColumn54.Visible = true;
            this.gridColumn54.VisibleIndex = 1;
            // 
            // gridColumn55
            // 
            this.gridColumn55.Caption = "审核日期";
            this.gridColumn55.FieldName = "confirmed_date";
            this.gridColumn55.Name = "gridColumn55";
            this.gridColumn55.OptionsColumn.ReadOnly = true;
            this.gridColumn55.Visible = true;
            this.gridColumn55.VisibleIndex = 2;
            // 
            // gridColumn56
            // 
            this.gridColumn56.Caption = "签约人";
            this.gridColumn56.FieldName = "signer_name";
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.OptionsColumn.ReadOnly = true;
            this.gridColumn56.Visible = true;
            this.gridColumn56.VisibleIndex = 3;
            // 
            // gridColumn57
            // 
            this.gridColumn57.Caption = "签约日期";
            this.gridColumn57.FieldName = "sign_date";
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.OptionsColumn.ReadOnly = true;
            this.gridColumn57.Visible = true;
            this.gridColumn57.VisibleIndex = 4;
            // 
            // gridColumn58
            // 
            this.gridColumn58.Caption = "合同金额";
            this.gridColumn58.DisplayFormat.FormatString = "0.##";
            this.gridColumn58.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn58.FieldName = "amount";
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.OptionsColumn.ReadOnly = true;
            this.gridColumn58.Visible = true;
            this.gridColumn58.VisibleIndex = 5;
            // 
            // gridColumn59
            // 
            this.gridColumn59.Caption = "币别";
            this.gridColumn59.FieldName = "currency";
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.Visible = true;
            this.gridColumn59.VisibleIndex = 6;
            // 
            // gridColumn60
            // 
            this.gridColumn60.Caption = "审核";
            this.gridColumn60.FieldName = "confirmed";
            this.gridColumn60.Name = "gridColumn60";
            // 
            // gridView23
            // 
            this.gridView23.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn61,
            this.gridColumn62,
            this.gridColumn63,
            this.gridColumn64,
            this.gridColumn65,
            this.gridColumn66,
            this.gridColumn67,
            this.gridColumn68});
            this.gridView23.GridControl = this.grdStockAccPay;
            this.gridView23.Name = "gridView23";
            this.gridView23.OptionsBehavior.Editable = false;
            this.gridView23.OptionsDetail.ShowDetailTabs = false;
            this.gridView23.OptionsView.ColumnAutoWidth = false;
            this.gridView23.OptionsView.ShowGroupPanel = false;
            this.gridView23.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn63, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // gridColumn61
            // 
            this.gridColumn61.Caption = "对外合同号";
            this.gridColumn61.FieldName = "so_no";
            this.gridColumn61.Name = "gridColumn61";
            this.gridColumn61.OptionsColumn.ReadOnly = true;
            this.gridColumn61.OptionsFilter.AllowFilter = false;
            this.gridColumn61.Visible = true;
            this.gridColumn61.VisibleIndex = 0;
            this.gridColumn61.Width = 120;
            // 
            // gridColumn62
            // 
            this.gridColumn62.Caption = "客户";
            this.gridColumn62.FieldName = "cust_name";
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.OptionsColumn.ReadOnly = true;
            this.gridColumn62.OptionsFilter.AllowFilter = false;
            this.gridColumn62.Visible = true;
            this.gridColumn62.VisibleIndex = 1;
            this.gridColumn62.Width = 207;
            // 
            // gridColumn63
            // 
            this.gridColumn63.Caption = "审核日期";
            this.gridColumn63.FieldName = "confirmed_date";
            this.gridColumn63.Name = "gridColumn63";
            this.gridColumn63.OptionsColumn.AllowEdit = false;
            this.gridColumn63.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.gridColumn63.Visible = true;
            this.gridColumn63.VisibleIndex = 2;
            // 
            // gridColumn64
            // 
            this.gridColumn64.Caption = "签约人";
            this.gridColumn64.FieldName = "signer_name";
            this.gridColumn64.Name = "gridColumn64";
            this.gridColumn64.Visible = true;
            this.gridColumn64.VisibleIndex = 3;
            // 
            // gridColumn65
            // 
            this.gridColumn65.Caption = "签约日期";
            this.gridColumn65.FieldName = "sign_date";
            this.gridColumn65.Name = "gridColumn65";
            this.gridColumn65.OptionsColumn.AllowEdit = false;
            this.gridColumn65.OptionsColumn.ReadOnly = true;
            this.gridColumn65.OptionsFilter.AllowFilter = false;
            this.gridColumn65.Visible = true;
            this.gridColumn65.VisibleIndex = 4;
            // 
            // gridColumn66
            // 
            this.gridColumn66.Caption = "合同金额";
            this.gridColumn66.DisplayFormat.FormatString = "0.##";
            this.gridColumn66.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn66.FieldName = "amount";
            this.gridColumn66.Name = "gridColumn66";
            this.gridColumn66.OptionsColumn.AllowEdit = false;
            this.gridColumn66.Visible = true;
            this.gridColumn66.VisibleIndex = 5;
            // 
            // gridColumn67
            // 
            this.gridColumn67.Caption = "币别";
            this.gridColumn67.FieldName = "currency";
            this.gridColumn67.Name = "gridColumn67";
            this.gridColumn67.OptionsColumn.ReadOnly = true;
            this.gridColumn67.Visible = true;
            this.gridColumn67.VisibleIndex = 6;
            // 
            // gridColumn68
            // 
            this.gridColumn68.Caption = "审核";
            this.gridColumn68.FieldName = "audit_state";
            this.gridColumn68.Name = "gridColumn68";
            this.gridColumn68.OptionsColumn.ReadOnly = true;
            this.gridColumn68.Visible = true;
            this.gridColumn68.VisibleIndex = 7;
            // 
            // gridView24
            // 
            this.gridView24.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn69,
            this.gridColumn70,
            this.gridColumn71,
            this.gridColumn72,
            this.gridColumn73,
            this.gridColumn74});
            this.gridView24.GridControl = this.grdStockAccPay;
            this.gridView24.Name = "gridView24";
            this.gridView24.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn69
            // 
            this.gridColumn69.Caption = "样品编码";
            this.gridColumn69.FieldName = "sku_code";
            this.gridColumn69.Name = "gridColumn69";
            this.gridColumn69.Visible = true;
            this.gridColumn69.VisibleIndex = 0;
            // 
            // gridColumn70
            // 
            this.gridColumn70.Caption = "样品英文名";
            this.gridColumn70.FieldName = "sku_name_en";
            this.gridColumn70.Name = "gridColumn70";
            this.gridColumn70.Visible = true;
            this.gridColumn70.VisibleIndex = 1;
            // 
            // gridColumn71
            // 
            this.gridColumn71.Caption = "型号";
            this.gridColumn71.FieldName = "sku_model";
            this.gridColumn71.Name = "gridColumn71";
            this.gridColumn71.Visible = true;
            this.gridColumn71.VisibleIndex = 2;
            // 
            // gridColumn72
            // 
            this.gridColumn72.Caption = "规格";
            this.gridColumn72.FieldName = "sku_spec";
            this.gridColumn72.Name = "gridColumn72";
            this.gridColumn72.Visible = true;
            this.gridColumn72.VisibleIndex = 3;
            // 
            // gridColumn73
            // 
            this.gridColumn73.Caption = "数量";
            this.gridColumn73.FieldName = "quantity";
            this.gridColumn73.Name = "gridColumn73";
            this.gridColumn73.Visible = true;
            this.gridColumn73.VisibleIndex = 4;
            // 
            // gridColumn74
            // 
            this.gridColumn74.Caption = "计量单位";
            this.gridColumn74.FieldName = "main_uom";
            this.gridColumn74.Name = "gridColumn74";
            this.gridColumn74.Visible = true;
            this.gridColumn74.VisibleIndex = 5;
            // 
            // gridView25
            // 
            this.gridView25.GridControl = this.grdStockAccPay;
            this.gridView25.Name = "gridView25";
            // 
            // gridView26
            // 
            this.gridView26.GridControl = this.grdStockAccPay;
            this.gridView26.Name = "gridView26";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.grdStockHasInvoice);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(892, 210);
            this.xtraTabPage3.Text = "入库单开票记录";
            // 
            // grdStockHasInvoice
            // 
            this.grdStockHasInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdStockHasInvoice.EmbeddedNavigator.Name = "";
            this.grdStockHasInvoice.FormsUseDefaultLookAndFeel = false;
            this.grdStockHasInvoice.Location = new System.Drawing.Point(0, 0);
            this.grdStockHasInvoice.MainView = this.grvStockHasInvoice;
            this.grdStockHasInvoice.Name = "grdStockHasInvoice";
            this.grdStockHasInvoice.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cRepositoryItemLookUpEdit11,
            this.cRepositoryItemSpinEdit8,
            this.repositoryItemCheckEdit5,
            this.repositoryItemMemoExEdit6,
            this.repositoryItemPopupContainerEdit4,
            this.cRepositoryItemMemoEdit4,
            this.cRepositoryItemLookUpEdit10});
            this.grdStockHasInvoice.Size = new System.Drawing.Size(892, 210);
            this.grdStockHasInvoice.TabIndex = 38;
            this.grdStockHasInvoice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvStockHasInvoice,
            this.gridView33,
            this.gridView34,
            this.gridView35,
            this.gridView36,
            this.gridView37});
            // 
            // grvStockHasInvoice
            // 
            this.grvStockHasInvoice.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn102,
            this.gridColumn128,
            this.gridColumn130,
            this.gridColumn131,
            this.gridColumn132,
            this.gridColumn133,
            this.gridColumn134,
            this.gridColumn135});
            this.grvStockHasInvoice.GridControl = this.grdStockHasInvoice;
            this.grvStockHasInvoice.GroupPanelText = "拖动列标题到此处,根据该列进行分组";
            this.grvStockHasInvoice.Name = "grvStockHasInvoice";
            this.grvStockHasInvoice.OptionsDetail.ShowDetailTabs = false;
            this.grvStockHasInvoice.OptionsLayout.LayoutVersion = "11";
            this.grvStockHasInvoice.OptionsView.ColumnAutoWidth = false;
            this.grvStockHasInvoice.OptionsView.ShowFooter = true;
            this.grvStockHasInvoice.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn102
            // 
            this.gridColumn102.Caption = "采购合同号";
            this.gridColumn102.FieldName = "po_no";
            this.gridColumn102.Name = "gridColumn102";
            this.gridColumn102.OptionsColumn.ReadOnly = true;
            this.gridColumn102.Visible = true;
            this.gridColumn102.VisibleIndex = 0;
            this.gridColumn102.Width = 144;
            // 
            // gridColumn128
            // 
            this.gridColumn128.Caption = "采购发票号";
            this.gridColumn128.FieldName = "po_invoice_no";
            this.gridColumn128.Name = "gridColumn128";
            this.gridColumn128.OptionsColumn.ReadOnly = true;
            this.gridColumn128.OptionsFilter.AllowFilter = false;
            this.gridColumn128.Visible = true;
            this.gridColumn128.VisibleIndex = 1;
            this.gridColumn128.Width = 122;
            // 
            // gridColumn130
            // 
            this.gridColumn130.Caption = "入库单号";
            this.gridColumn130.FieldName = "stockin_no";
            this.gridColumn130.Name = "gridColumn130";
            this.gridColumn130.OptionsColumn.ReadOnly = true;
            this.gridColumn130.Visible = true;
            this.gridColumn130.VisibleIndex = 3;
            // 
            // gridColumn131
            // 
            this.gridColumn131.Caption = "开票日期";
            this.gridColumn131.FieldName = "invoice_date";
            this.gridColumn131.Name = "gridColumn131";
            this.gridColumn131.OptionsColumn.ReadOnly = true;
            this.gridColumn131.OptionsFilter.AllowFilter = false;
            this.gridColumn131.Visible = true;
            this.gridColumn131.VisibleIndex = 2;
            // 
            // gridColumn132
            // 
            this.gridColumn132.Caption = "发票类型";
            this.gridColumn132.ColumnEdit = this.cRepositoryItemLookUpEdit10;
            this.gridColumn132.FieldName = "invoice_type";
            this.gridColumn132.Name = "gridColumn132";
            this.gridColumn132.OptionsColumn.ReadOnly = true;
            this.gridColumn132.Visible = true;
            this.gridColumn132.VisibleIndex = 4;
            // 
            // cRepositoryItemLookUpEdit10
            // 
            this.cRepositoryItemLookUpEdit10.AutoHeight = false;
            this.cRepositoryItemLookUpEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit10.CodeTableName = "bs_codedict_receivetype";
            this.cRepositoryItemLookUpEdit10.Name = "cRepositoryItemLookUpEdit10";
            // 
            // gridColumn133
            // 
            this.gridColumn133.Caption = "币别";
            this.gridColumn133.ColumnEdit = this.cRepositoryItemLookUpEdit11;
            this.gridColumn133.FieldName = "currency";
            this.gridColumn133.Name = "gridColumn133";
            this.gridColumn133.OptionsColumn.ReadOnly = true;
            this.gridColumn133.Visible = true;
            this.gridColumn133.VisibleIndex = 5;
            this.gridColumn133.Width = 67;
            // 
            // cRepositoryItemLookUpEdit11
            // 
            this.cRepositoryItemLookUpEdit11.AutoHeight = false;
            this.cRepositoryItemLookUpEdit11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit11.CodeTableName = "bs_codedict_Currency";
            this.cRepositoryItemLookUpEdit11.Name = "cRepositoryItemLookUpEdit11";
            // 
            // gridColumn134
            // 
            this.gridColumn134.Caption = "开票金额";
            this.gridColumn134.ColumnEdit = this.cRepositoryItemSpinEdit8;
            this.gridColumn134.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn134.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn134.FieldName = "total_amount";
            this.gridColumn134.Name = "gridColumn134";
            this.gridColumn134.OptionsColumn.ReadOnly = true;
            this.gridColumn134.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn134.SummaryItem.FieldName = "total_amount";
            this.gridColumn134.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn134.Visible = true;
            this.gridColumn134.VisibleIndex = 6;
            this.gridColumn134.Width = 111;
            // 
            // cRepositoryItemSpinEdit8
            // 
            this.cRepositoryItemSpinEdit8.AutoHeight = false;
            this.cRepositoryItemSpinEdit8.Digits = 2;
            this.cRepositoryItemSpinEdit8.DisplayFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit8.EditFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit8.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit8.Name = "cRepositoryItemSpinEdit8";
            // 
            // gridColumn135
            // 
            this.gridColumn135.Caption = "备注";
            this.gridColumn135.ColumnEdit = this.repositoryItemMemoExEdit6;
            this.gridColumn135.FieldName = "remark";
            this.gridColumn135.Name = "gridColumn135";
            this.gridColumn135.OptionsColumn.ReadOnly = true;
            this.gridColumn135.Visible = true;
            this.gridColumn135.VisibleIndex = 7;
            this.gridColumn135.Width = 242;
            // 
            // repositoryItemMemoExEdit6
            // 
            this.repositoryItemMemoExEdit6.AutoHeight = false;
            this.repositoryItemMemoExEdit6.Name = "repositoryItemMemoExEdit6";
            this.repositoryItemMemoExEdit6.PopupStartSize = new System.Drawing.Size(300, 250);
            this.repositoryItemMemoExEdit6.ShowIcon = false;
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // repositoryItemPopupContainerEdit4
            // 
            this.repositoryItemPopupContainerEdit4.AutoHeight = false;
            this.repositoryItemPopupContainerEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit4.Name = "repositoryItemPopupContainerEdit4";
            // 
            // cRepositoryItemMemoEdit4
            // 
            this.cRepositoryItemMemoEdit4.Name = "cRepositoryItemMemoEdit4";
            // 
            // gridView33
            // 
            this.gridView33.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn136,
            this.gridColumn137,
            this.gridColumn138,
            this.gridColumn139,
            this.gridColumn140,
            this.gridColumn141,
            this.gridColumn142,
            this.gridColumn143});
            this.gridView33.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView33.GridControl = this.grdStockHasInvoice;
            this.gridView33.Name = "gridView33";
            this.gridView33.OptionsBehavior.Editable = false;
            this.gridView33.OptionsLayout.LayoutVersion = "1";
            this.gridView33.OptionsView.ShowDetailButtons = false;
            this.gridView33.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn136
            // 
            this.gridColumn136.Caption = "对内采购号";
            this.gridColumn136.FieldName = "po_no";
            this.gridColumn136.Name = "gridColumn136";
            this.gridColumn136.OptionsColumn.AllowEdit = false;
            this.gridColumn136.OptionsColumn.ReadOnly = true;
            this.gridColumn136.Visible = true;
            this.gridColumn136.VisibleIndex = 0;
            // 
            // gridColumn137
            // 
            this.gridColumn137.Caption = "供应商名称";
            this.gridColumn137.FieldName = "supplier_name";
            this.gridColumn137.Name = "gridColumn137";
            this.gridColumn137.OptionsColumn.AllowEdit = false;
            this.gridColumn137.OptionsColumn.ReadOnly = true;
            this.gridColumn137.Visible = true;
            this.gridColumn137.VisibleIndex = 1;
            // 
            // gridColumn138
            // 
            this.gridColumn138.Caption = "审核日期";
            this.gridColumn138.FieldName = "confirmed_date";
            this.gridColumn138.Name = "gridColumn138";
            this.gridColumn138.OptionsColumn.ReadOnly = true;
            this.gridColumn138.Visible = true;
            this.gridColumn138.VisibleIndex = 2;
            // 
            // gridColumn139
            // 
            this.gridColumn139.Caption = "签约人";
            this.gridColumn139.FieldName = "signer_name";
            this.gridColumn139.Name = "gridColumn139";
            this.gridColumn139.OptionsColumn.ReadOnly = true;
            this.gridColumn139.Visible = true;
            this.gridColumn139.VisibleIndex = 3;
            // 
            // gridColumn140
            // 
            this.gridColumn140.Caption = "签约日期";
            this.gridColumn140.FieldName = "sign_date";
            this.gridColumn140.Name = "gridColumn140";
            this.gridColumn140.OptionsColumn.ReadOnly = true;
            this.gridColumn140.Visible = true;
            this.gridColumn140.VisibleIndex = 4;
            // 
            // gridColumn141
            // 
            this.gridColumn141.Caption = "合同金额";
            this.gridColumn141.DisplayFormat.FormatString = "0.##";
            this.gridColumn141.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn141.FieldName = "amount";
            this.gridColumn141.Name = "gridColumn141";
            this.gridColumn141.OptionsColumn.ReadOnly = true;
            this.gridColumn141.Visible = true;
            this.gridColumn141.VisibleIndex = 5;
            // 
            // gridColumn142
            // 
            this.gridColumn142.Caption = "币别";
            this.gridColumn142.FieldName = "currency";
            this.gridColumn142.Name = "gridColumn142";
            this.gridColumn142.Visible = true;
            this.gridColumn142.VisibleIndex = 6;
            // 
            // gridColumn143
            // 
            this.gridColumn143.Caption = "审核";
            this.gridColumn143.FieldName = "confirmed";
            this.gridColumn143.Name = "gridColumn143";
            // 
            // gridView34
            // 
            this.gridView34.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn144,
            this.gridColumn145,
            this.gridColumn146,
            this.gridColumn147,
            this.gridColumn148,
            this.gridColumn149,
            this.gridColumn150,
            this.gridColumn151});
            this.gridView34.GridControl = this.grdStockHasInvoice;
            this.gridView34.Name = "gridView34";
            this.gridView34.OptionsBehavior.Editable = false;
            this.gridView34.OptionsDetail.ShowDetailTabs = false;
            this.gridView34.OptionsView.ColumnAutoWidth = false;
            this.gridView34.OptionsView.ShowGroupPanel = false;
            this.gridView34.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn146, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // gridColumn144
            // 
            this.gridColumn144.Caption = "对外合同号";
            this.gridColumn144.FieldName = "so_no";
            this.gridColumn144.Name = "gridColumn144";
            this.gridColumn144.OptionsColumn.ReadOnly = true;
            this.gridColumn144.OptionsFilter.AllowFilter = false;
            this.gridColumn144.Visible = true;
            this.gridColumn144.VisibleIndex = 0;
            this.gridColumn144.Width = 120;
            // 
            // gridColumn145
            // 
            this.gridColumn145.Caption = "客户";
            this.gridColumn145.FieldName = "cust_name";
            this.gridColumn145.Name = "gridColumn145";
            this.gridColumn145.OptionsColumn.ReadOnly = true;
            this.gridColumn145.OptionsFilter.AllowFilter = false;
            this.gridColumn145.Visible = true;
            this.gridColumn145.VisibleIndex = 1;
            this.gridColumn145.Width = 207;
            // 
            // gridColumn146
            // 
            this.gridColumn146.Caption = "审核日期";
            this.gridColumn146.FieldName = "confirmed_date";
            this.gridColumn146.Name = "gridColumn146";
            this.gridColumn146.OptionsColumn.AllowEdit = false;
            this.gridColumn146.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.gridColumn146.Visible = true;
            this.gridColumn146.VisibleIndex = 2;
            // 
            // gridColumn147
            // 
            this.gridColumn147.Caption = "签约人";
            this.gridColumn147.FieldName = "signer_name";
            this.gridColumn147.Name = "gridColumn147";
            this.gridColumn147.Visible = true;
            this.gridColumn147.VisibleIndex = 3;
            // 
            // gridColumn148
            // 
            this.gridColumn148.Caption = "签约日期";
            this.gridColumn148.FieldName = "sign_date";
            this.gridColumn148.Name = "gridColumn148";
            this.gridColumn148.OptionsColumn.AllowEdit = false;
            this.gridColumn148.OptionsColumn.ReadOnly = true;
            this.gridColumn148.OptionsFilter.AllowFilter = false;
            this.gridColumn148.Visible = true;
            this.gridColumn148.VisibleIndex = 4;
            // 
            // gridColumn149
            // 
            this.gridColumn149.Caption = "合同金额";
            this.gridColumn149.DisplayFormat.FormatString = "0.##";
            this.gridColumn149.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn149.FieldName = "amount";
            this.gridColumn149.Name = "gridColumn149";
            this.gridColumn149.OptionsColumn.AllowEdit = false;
            this.gridColumn149.Visible = true;
            this.gridColumn149.VisibleIndex = 5;
            // 
            // gridColumn150
            // 
            this.gridColumn150.Caption = "币别";
            this.gridColumn150.FieldName = "currency";
            this.gridColumn150.Name = "gridColumn150";
            this.gridColumn150.OptionsColumn.ReadOnly = true;
            this.gridColumn150.Visible = true;
            this.gridColumn150.VisibleIndex = 6;
            // 
            // gridColumn151
            // 
            this.gridColumn151.Caption = "审核";
            this.gridColumn151.FieldName = "audit_state";
            this.gridColumn151.Name = "gridColumn151";
            this.gridColumn151.OptionsColumn.ReadOnly = true;
            this.gridColumn151.Visible = true;
            this.gridColumn151.VisibleIndex = 7;
            // 
            // gridView35
            // 
            this.gridView35.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn152,
            this.gridColumn153,
            this.gridColumn154,
            this.gridColumn155,
            this.gridColumn156,
            this.gridColumn157});
            this.gridView35.GridControl = this.grdStockHasInvoice;
            this.gridView35.Name = "gridView35";
            this.gridView35.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn152
            // 
            this.gridColumn152.Caption = "样品编码";
            this.gridColumn152.FieldName = "sku_code";
            this.gridColumn152.Name = "gridColumn152";
            this.gridColumn152.Visible = true;
            this.gridColumn152.VisibleIndex = 0;
            // 
            // gridColumn153
            // 
            this.gridColumn153.Caption = "样品英文名";
            this.gridColumn153.FieldName = "sku_name_en";
            this.gridColumn153.Name = "gridColumn153";
            this.gridColumn153.Visible = true;
            this.gridColumn153.VisibleIndex = 1;
            // 
            // gridColumn154
            // 
            this.gridColumn154.Caption = "型号";
            this.gridColumn154.FieldName = "sku_model";
            this.gridColumn154.Name = "gridColumn154";
            this.gridColumn154.Visible = true;
            this.gridColumn154.VisibleIndex = 2;
            // 
            // gridColumn155
            // 
            this.gridColumn155.Caption = "规格";
            this.gridColumn155.FieldName = "sku_spec";
            this.gridColumn155.Name = "gridColumn155";
            this.gridColumn155.Visible = true;
            this.gridColumn155.VisibleIndex = 3;
            // 
            // gridColumn156
            // 
            this.gridColumn156.Caption = "数量";
            this.gridColumn156.FieldName = "quantity";
            this.gridColumn156.Name = "gridColumn156";
            this.gridColumn156.Visible = true;
            this.gridColumn156.VisibleIndex = 4;
            // 
            // gridColumn157
            // 
            this.gridColumn157.Caption = "计量单位";
            this.gridColumn157.FieldName = "main_uom";
            this.gridColumn157.Name = "gridColumn157";
            this.gridColumn157.Visible = true;
            this.gridColumn157.VisibleIndex = 5;
            // 
            // gridView36
            // 
            this.gridView36.GridControl = this.grdStockHasInvoice;
            this.gridView36.Name = "gridView36";
            // 
            // gridView37
            // 
            this.gridView37.GridControl = this.grdStockHasInvoice;
            this.gridView37.Name = "gridView37";

            //
            // pgcInStock
            //
            this.pgcInStock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcInStock.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcInStock.Location = new System.Drawing.Point(0, 0);
            this.pgcInStock.Margin = new System.Windows.Forms.Padding(1);
            this.pgcInStock.Name = "pgcInStock";
            this.pgcInStock.PageIndex = 0;
            this.pgcInStock.PageSize = 30;
            this.pgcInStock.ParamString = "";
            this.pgcInStock.RecordCount = 0;
            this.pgcInStock.SearchButtonVisible = false;
            this.pgcInStock.SearchEditStyle = false;
            this.pgcInStock.SearchEditVisiable = false;
            this.pgcInStock.SearchVisible = false;
            this.pgcInStock.Size = new System.Drawing.Size(901, 25);
            this.pgcInStock.TabIndex = 28;

            // tabPoNo
            // 
            this.tabPoNo.Controls.Add(this.pnlPoFill);
            this.tabPoNo.Controls.Add(this.splBottom);
            this.tabPoNo.Controls.Add(this.tbcPoRecords);
            this.tabPoNo.Controls.Add(this.splTop);
            this.tabPoNo.Name = "tabPoNo";
            this.tabPoNo.Size = new System.Drawing.Size(901, 505);
            this.tabPoNo.Text = "采购订单";
            // 
            // pnlPoFill
            // 
            this.pnlPoFill.Controls.Add(this.grdPoNo);
            this.pnlPoFill.Controls.Add(this.pgcPoNo);
            this.pnlPoFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPoFill.Location = new System.Drawing.Point(0, 8);
            this.pnlPoFill.Name = "pnlPoFill";
            this.pnlPoFill.Size = new System.Drawing.Size(901, 286);
            this.pnlPoFill.TabIndex = 51;
            // 
            // grdPoNo
            // 
            this.grdPoNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPoNo.EmbeddedNavigator.Name = "";
            this.grdPoNo.FormsUseDefaultLookAndFeel = false;
            this.grdPoNo.Location = new System.Drawing.Point(0, 25);
            this.grdPoNo.MainView = this.grvPoNo;
            this.grdPoNo.Name = "grdPoNo";
            this.grdPoNo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cRepositoryItemLookUpEdit1,
            this.cRepositoryItemSpinEdit3,
            this.rpCheckselect,
            this.repositoryItemMemoExEdit2,
            this.repositoryItemCheckEdit3,
            this.chkFlag});
            this.grdPoNo.Size = new System.Drawing.Size(901, 261);
            this.grdPoNo.TabIndex = 50;
            this.grdPoNo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvPoNo,
            this.gridView7,
            this.gridView9,
            this.gridView10,
            this.gridView11,
            this.gridView8});
            // 
            // grvPoNo
            // 
            this.grvPoNo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colselect,
            this.colPoNo,
            this.colCustname,
            this.colsigner,
            this.coldate,
            this.colscmcurrency,
            this.colPoAmount1,
            this.colPreStockInAmount,
            this.colStockInAmount,
            this.colPrePayedAmount,
            this.colpayed_amounta,
            this.colun_payed_amounta,
            this.colPrePayedRate,
            this.colInvoiceAmount1,
            this.colHasInvoiceAmount1,
            this.colUnInvoiceAmount1,
            this.colPayFinishFlag,
            this.colAllInvoiceFinishFlag,
            this.colIsTrad,
            this.colnote,
            this.gridColumn9,
            this.gridColumn200});
            this.grvPoNo.GridControl = this.grdPoNo;
            this.grvPoNo.GroupPanelText = "拖动列标题到此处,根据该列进行分组";
            this.grvPoNo.Name = "grvPoNo";
            this.grvPoNo.OptionsDetail.ShowDetailTabs = false;
            this.grvPoNo.OptionsLayout.LayoutVersion = "2";
            this.grvPoNo.OptionsView.ColumnAutoWidth = false;
            this.grvPoNo.OptionsView.ShowFooter = true;
            this.grvPoNo.OptionsView.ShowGroupPanel = false;
            // 
            // colselect
            // 
            this.colselect.Caption = "选择";
            this.colselect.ColumnEdit = this.rpCheckselect;
            this.colselect.FieldName = "Selected";
            this.colselect.Name = "colselect";
            this.colselect.Visible = true;
            this.colselect.VisibleIndex = 0;
            this.colselect.Width = 40;
            // 
            // rpCheckselect
            // 
            this.rpCheckselect.AutoHeight = false;
            this.rpCheckselect.Name = "rpCheckselect";
            // 
            // colPoNo
            // 
            this.colPoNo.Caption = "采购单号";
            this.colPoNo.FieldName = "po_no";
            this.colPoNo.Name = "colPoNo";
            this.colPoNo.OptionsColumn.AllowEdit = false;
            this.colPoNo.OptionsColumn.ReadOnly = true;
            this.colPoNo.OptionsFilter.AllowFilter = false;
            this.colPoNo.Visible = true;
            this.colPoNo.VisibleIndex = 1;
            this.colPoNo.Width = 110;
            // 
            // colCustname
            // 
            this.colCustname.Caption = "供应商";
            this.colCustname.FieldName = "supplier_name";
            this.colCustname.Name = "colCustname";
            this.colCustname.OptionsColumn.AllowEdit = false;
            this.colCustname.OptionsColumn.ReadOnly = true;
            this.colCustname.OptionsFilter.AllowFilter = false;
            this.colCustname.Visible = true;
            this.colCustname.VisibleIndex = 2;
            this.colCustname.Width = 150;
            // 
            // colsigner
            // 
            this.colsigner.Caption = "签约人";
            this.colsigner.FieldName = "signer_name";
            this.colsigner.Name = "colsigner";
            this.colsigner.OptionsColumn.AllowEdit = false;
            this.colsigner.OptionsColumn.ReadOnly = true;
            // 
            // coldate
            // 
            this.coldate.Caption = "签约日期";
            this.coldate.FieldName = "sign_date";
            this.coldate.Name = "coldate";
            this.coldate.OptionsColumn.AllowEdit = false;
            this.coldate.OptionsColumn.ReadOnly = true;
            this.coldate.OptionsFilter.AllowFilter = false;
            // 
            // colscmcurrency
            // 
            this.colscmcurrency.Caption = "币别";
            this.colscmcurrency.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.colscmcurrency.FieldName = "currency";
            this.colscmcurrency.Name = "colscmcurrency";
            this.colscmcurrency.OptionsColumn.AllowEdit = false;
            this.colscmcurrency.OptionsColumn.ReadOnly = true;
            this.colscmcurrency.Visible = true;
            this.colscmcurrency.VisibleIndex = 3;
            this.colscmcurrency.Width = 65;
            // 
            // cRepositoryItemLookUpEdit1
            // 
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_codedict_Currency";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // colPoAmount1
            // 
            this.colPoAmount1.Caption = "合同金额";
            this.colPoAmount1.ColumnEdit = this.cRepositoryItemSpinEdit3;
            this.colPoAmount1.DisplayFormat.FormatString = "#,##0.##";
            this.colPoAmount1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPoAmount1.FieldName = "amount";
            this.colPoAmount1.Name = "colPoAmount1";
            this.colPoAmount1.OptionsColumn.AllowEdit = false;
            this.colPoAmount1.OptionsColumn.ReadOnly = true;
            this.colPoAmount1.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colPoAmount1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPoAmount1.Visible = true;
            this.colPoAmount1.VisibleIndex = 4;
            this.colPoAmount1.Width = 100;
            // 
            // cRepositoryItemSpinEdit3
            // 
            this.cRepositoryItemSpinEdit3.AutoHeight = false;
            this.cRepositoryItemSpinEdit3.Digits = 2;
            this.cRepositoryItemSpinEdit3.DisplayFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        }
	}
}
