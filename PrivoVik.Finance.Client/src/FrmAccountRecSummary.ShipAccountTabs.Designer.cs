using System.Collections.Generic;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;

namespace PrivoVik.Finance.Client
{
    public partial class FrmAccountRecSummary : frmBase
    {
        /// <summary>
        /// Sets up the shipment grid and the receipt and invoice tabs, which start hidden.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.grvShipHeader.OptionsView.ColumnAutoWidth = false;
            this.grdShipHeader.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkState,
            this.lkpCompleteState,
            this.chkSelected,
            this.lkpShipState,
            this.lkpPriceTerm,
            this.lkpPayTerm,
            this.lkpCurrency,
            this.repositoryItemSpinEdit2,
            this.cRepositoryItemSpinEdit2,
            this.clkpReceiveType,
            this.chkFlag1,
            this.repositoryItemMemoExEdit8});
            this.grdShipHeader.Size = new System.Drawing.Size(901, 261);
            this.grvShipHeader.OptionsDetail.ShowDetailTabs = false;
            this.grvShipHeader.OptionsLayout.LayoutVersion = "1";
            this.grdShipHeader.TabIndex = 43;
            this.grdShipHeader.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvShipHeader,
            this.gridView14,
            this.gridView15,
            this.gridView16,
            this.gridView5});
            this.grvShipHeader.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[9] {
                this.colShipDate,
                this.colInvoiceNo,
                this.colShipNo,
                this.gridColumn29,
                this.gridColumn13,
                this.colcurrencya,
                this.gridColumn192,
                this.colRemark3,
                this.colShipHeaderID}); this.grvShipHeader.GridControl = this.grdShipHeader;
            this.grvShipHeader.Name = "grvShipHeader";
            this.grvShipHeader.OptionsView.ShowGroupPanel = false;
            this.grvShipHeader.OptionsView.ShowFooter = true;
            // 
            // colShipDate
            // 
            this.colShipDate.Caption = "出货单日期";
            this.colShipDate.FieldName = "bill_date";
            this.colShipDate.Name = "colShipDate";
            this.colShipDate.OptionsColumn.ReadOnly = true;
            this.colShipDate.Visible = true;
            this.colShipDate.VisibleIndex = 0;
            this.colShipDate.Width = 90;
            // 
            // colInvoiceNo
            // 
            this.colInvoiceNo.Caption = "外销发票号";
            this.colInvoiceNo.FieldName = "invoice_no";
            this.colInvoiceNo.Name = "colInvoiceNo";
            this.colInvoiceNo.OptionsColumn.AllowEdit = false;
            this.colInvoiceNo.OptionsColumn.ReadOnly = true;
            this.colInvoiceNo.OptionsFilter.AllowFilter = false;
            this.colInvoiceNo.Visible = true;
            this.colInvoiceNo.VisibleIndex = 1;
            this.colInvoiceNo.Width = 141;
            // 
            // colShipNo
            // 
            this.colShipNo.Caption = "出货单号";
            this.colShipNo.FieldName = "ship_header_no";
            this.colShipNo.Name = "colShipNo";
            this.colShipNo.OptionsColumn.AllowEdit = false;
            this.colShipNo.OptionsColumn.ReadOnly = true;
            this.colShipNo.Visible = true;
            this.colShipNo.VisibleIndex = 2;
            this.colShipNo.Width = 117;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "销售订单号";
            this.gridColumn29.FieldName = "so_no";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            this.gridColumn29.OptionsColumn.ReadOnly = true;
            this.gridColumn29.OptionsFilter.AllowFilter = false;
            this.gridColumn29.Width = 108;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "船期";
            this.gridColumn13.FieldName = "ship_date";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 3;
            // 
            // colcurrencya
            // 
            this.colcurrencya.Caption = "币别";
            this.colcurrencya.ColumnEdit = this.lkpCurrency;
            this.colcurrencya.FieldName = "ship_currency";
            this.colcurrencya.Name = "colcurrencya";
            this.colcurrencya.OptionsColumn.AllowEdit = false;
            this.colcurrencya.OptionsColumn.ReadOnly = true;
            this.colcurrencya.Visible = true;
            this.colcurrencya.VisibleIndex = 4;
            // 
            // lkpCurrency
            // 
            this.lkpCurrency.AutoHeight = false;
            this.lkpCurrency.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpCurrency.CodeTableName = "bs_codedict_Currency";
            this.lkpCurrency.Name = "lkpCurrency";
            // 
            // gridColumn192
            // 
            this.gridColumn192.Caption = "出货金额";
            this.gridColumn192.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.gridColumn192.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn192.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn192.FieldName = "ship_amount";
            this.gridColumn192.Name = "gridColumn192";
            this.gridColumn192.OptionsColumn.AllowEdit = false;
            this.gridColumn192.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn192.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn192.Visible = true;
            this.gridColumn192.VisibleIndex = 5;
            this.gridColumn192.Width = 100;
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
            // colRemark3
            // 
            this.colRemark3.Caption = "备注";
            this.colRemark3.ColumnEdit = this.repositoryItemMemoExEdit8;
            this.colRemark3.FieldName = "remark";
            this.colRemark3.Name = "colRemark3";
            this.colRemark3.OptionsColumn.ReadOnly = true;
            this.colRemark3.Visible = true;
            this.colRemark3.VisibleIndex = 6;
            this.colRemark3.Width = 119;
            // 
            // repositoryItemMemoExEdit8
            // 
            this.repositoryItemMemoExEdit8.AutoHeight = false;
            this.repositoryItemMemoExEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit8.Name = "repositoryItemMemoExEdit8";
            this.repositoryItemMemoExEdit8.ShowIcon = false;
            // 
            // colShipHeaderID
            // 
            this.colShipHeaderID.Caption = "ship_header_id";
            this.colShipHeaderID.FieldName = "ship_header_id";
            this.colShipHeaderID.Name = "colShipHeaderID";
            this.colShipHeaderID.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // chkState
            // 
            this.chkState.AutoHeight = false;
            this.chkState.Name = "chkState";
            this.chkState.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkState.ValueChecked = "T";
            this.chkState.ValueUnchecked = "F";
            // 
            // lkpCompleteState
            // 
            this.lkpCompleteState.AutoHeight = false;
            this.lkpCompleteState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpCompleteState.CodeTableName = "bs_codedict_completestate";
            this.lkpCompleteState.Name = "lkpCompleteState";
            // 
            // chkSelected
            // 
            this.chkSelected.AutoHeight = false;
            this.chkSelected.Name = "chkSelected";
            this.chkSelected.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // lkpShipState
            // 
            this.lkpShipState.AutoHeight = false;
            this.lkpShipState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpShipState.CodeTableName = "bs_codedict_shipstate";
            this.lkpShipState.Name = "lkpShipState";
            // 
            // lkpPriceTerm
            // 
            this.lkpPriceTerm.AutoHeight = false;
            this.lkpPriceTerm.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpPriceTerm.CodeTableName = "bs_codedict_PriceTerm";
            this.lkpPriceTerm.Name = "lkpPriceTerm";
            // 
            // lkpPayTerm
            // 
            this.lkpPayTerm.AutoHeight = false;
            this.lkpPayTerm.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpPayTerm.CodeTableName = "bs_codedict_PayTerm";
            this.lkpPayTerm.Name = "lkpPayTerm";
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // clkpReceiveType
            // 
            this.clkpReceiveType.AutoHeight = false;
            this.clkpReceiveType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.clkpReceiveType.CodeTableName = "bs_codedict_receivetype";
            this.clkpReceiveType.Name = "clkpReceiveType";
            // 
            // chkFlag1
            // 
            this.chkFlag1.AutoHeight = false;
            this.chkFlag1.Name = "chkFlag1";
            this.chkFlag1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkFlag1.ValueChecked = "T";
            this.chkFlag1.ValueUnchecked = "F";
            // 
            // gridView14
            // 
            this.gridView14.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn27,
            this.gridColumn28,
            this.colDetailSkuName,
            this.colDetailQuantity,
            this.colShipState});
            this.gridView14.GridControl = this.grdShipHeader;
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
            this.gridView15.GridControl = this.grdShipHeader;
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
            this.gridView16.GridControl = this.grdShipHeader;
            this.gridView16.Name = "gridView16";
            // 
            // gridView5
            // 
            this.gridView5.GridControl = this.grdShipHeader;
            this.gridView5.Name = "gridView5";
            // 
            // collapsibleSplitter2
            // 
            this.collapsibleSplitter2.ControlToHide = this.tbcShipRecords;
            this.collapsibleSplitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.collapsibleSplitter2.ExpandParentForm = false;
            this.collapsibleSplitter2.Location = new System.Drawing.Point(0, 286);
            this.collapsibleSplitter2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.collapsibleSplitter2.Name = "collapsibleSplitter2";
            this.collapsibleSplitter2.ParentForm = null;
            this.collapsibleSplitter2.Size = new System.Drawing.Size(901, 8);
            this.collapsibleSplitter2.TabIndex = 42;
            this.collapsibleSplitter2.TabStop = false;
            this.collapsibleSplitter2.Visible = false;
            this.collapsibleSplitter2.VisualStyle = CollapsibleSplitter.VisualStyles.Mozilla;
            //
            // grdShipAccRec
            //
            this.grdShipAccRec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdShipAccRec.EmbeddedNavigator.Name = "";
            this.grdShipAccRec.FormsUseDefaultLookAndFeel = false;
            this.grdShipAccRec.Location = new System.Drawing.Point(0, 0);
            this.grdShipAccRec.MainView = this.grvShipAccRec;
            this.grdShipAccRec.Name = "grdShipAccRec";
            this.grdShipAccRec.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cRepositoryItemLookUpEdit10,
            this.cRepositoryItemSpinEdit5,
            this.repositoryItemCheckEdit3,
            this.repositoryItemMemoExEdit5,
            this.repositoryItemPopupContainerEdit3,
            this.cRepositoryItemMemoEdit3,
            this.cRepositoryItemLookUpEdit9});
            this.grdShipAccRec.Size = new System.Drawing.Size(892, 202);
            this.grdShipAccRec.TabIndex = 36;
            this.grdShipAccRec.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvShipAccRec,
            this.gridView23,
            this.gridView24,
            this.gridView25,
            this.gridView26,
            this.gridView27});
            this.grvShipAccRec.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[9] { this.grv,
                this.gridColumn62,
                this.gridColumn63,
                this.gridColumn64, this.gridColumn65, this.gridColumn66, this.gridColumn67, this.gridColumn68, this.gridColumn69 });
            this.grvShipAccRec.GridControl = this.grdShipAccRec;
            this.grvShipAccRec.GroupPanelText = "拖动列标题到此处,根据该列进行分组";
            this.grvShipAccRec.Name = "grvShipAccRec";
            this.grvShipAccRec.OptionsDetail.ShowDetailTabs = false;
            this.grvShipAccRec.OptionsLayout.LayoutVersion = "11";
            this.grvShipAccRec.OptionsView.ColumnAutoWidth = false;
            this.grvShipAccRec.OptionsView.ShowGroupPanel = false;
            this.grvShipAccRec.OptionsView.ShowFooter = true;
            //
            // grv
            //
            this.grv.Caption = "销售订单号";
            this.grv.FieldName = "so_no";
            this.grv.Name = "grv";
            this.grv.OptionsColumn.ReadOnly = true;
            this.grv.Visible = true;
            this.grv.VisibleIndex = 0;
            this.grv.Width = 144;
            //
            // gridColumn62
            //
            this.gridColumn62.Caption = "收款单号";
            this.gridColumn62.FieldName = "slip_no";
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.OptionsColumn.ReadOnly = true;
            this.gridColumn62.OptionsFilter.AllowFilter = false;
            this.gridColumn62.Visible = true;
            this.gridColumn62.VisibleIndex = 1;
            this.gridColumn62.Width = 122;
            //
            // gridColumn63
            //
            this.gridColumn63.Caption = "水单编号";
            this.gridColumn63.FieldName = "slipsheetid";
            this.gridColumn63.Name = "gridColumn63";
            this.gridColumn63.OptionsColumn.ReadOnly = true;
            this.gridColumn63.Visible = true;
            this.gridColumn63.VisibleIndex = 2;
            this.gridColumn63.Width = 114;
            //
            // gridColumn64
            //
            this.gridColumn64.Caption = "外销发票号";
            this.gridColumn64.FieldName = "invoice_no";
            this.gridColumn64.Name = "gridColumn64";
            this.gridColumn64.OptionsColumn.ReadOnly = true;
            this.gridColumn64.OptionsColumn.ShowInCustomizationForm = false;
            //
            // gridColumn65
            //
            this.gridColumn65.Caption = "收汇日期";
            this.gridColumn65.FieldName = "slip_date";
            this.gridColumn65.Name = "gridColumn65";
            this.gridColumn65.OptionsColumn.ReadOnly = true;
            this.gridColumn65.OptionsFilter.AllowFilter = false;
            this.gridColumn65.Visible = true;
            this.gridColumn65.VisibleIndex = 3;
            //
            // gridColumn66
            //
            this.gridColumn66.Caption = "收款类型";
            this.gridColumn66.ColumnEdit = this.cRepositoryItemLookUpEdit9;
            this.gridColumn66.FieldName = "receive_type";
            this.gridColumn66.Name = "gridColumn66";
            this.gridColumn66.OptionsColumn.ReadOnly = true;
            this.gridColumn66.Visible = true;
            this.gridColumn66.VisibleIndex = 4;
            //
            // cRepositoryItemLookUpEdit9
            //
            this.cRepositoryItemLookUpEdit9.AutoHeight = false;
            this.cRepositoryItemLookUpEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.cRepositoryItemLookUpEdit9.CodeTableName = "bs_codedict_receivetype";
            this.cRepositoryItemLookUpEdit9.Name = "cRepositoryItemLookUpEdit9";
            //
            // gridColumn67
            //
            this.gridColumn67.Caption = "币别";
            this.gridColumn67.ColumnEdit = this.cRepositoryItemLookUpEdit10;
            this.gridColumn67.FieldName = "currency";
            this.gridColumn67.Name = "gridColumn67";
            this.gridColumn67.OptionsColumn.ReadOnly = true;
            this.gridColumn67.Visible = true;
            this.gridColumn67.VisibleIndex = 5;
            this.gridColumn67.Width = 67;
            //
            // cRepositoryItemLookUpEdit10
            //
            this.cRepositoryItemLookUpEdit10.AutoHeight = false;
            this.cRepositoryItemLookUpEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.cRepositoryItemLookUpEdit10.CodeTableName = "bs_codedict_Currency";
            this.cRepositoryItemLookUpEdit10.Name = "cRepositoryItemLookUpEdit10";
            //
            // gridColumn68
            //
            this.gridColumn68.Caption = "本次收款";
            this.gridColumn68.ColumnEdit = this.cRepositoryItemSpinEdit5;
            this.gridColumn68.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn68.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn68.FieldName = "cur_receive_amount";
            this.gridColumn68.Name = "gridColumn68";
            this.gridColumn68.OptionsColumn.ReadOnly = true;
            this.gridColumn68.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn68.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn68.Visible = true;
            this.gridColumn68.VisibleIndex = 6;
            this.gridColumn68.Width = 111;
            //
            // cRepositoryItemSpinEdit5
            //
            this.cRepositoryItemSpinEdit5.AutoHeight = false;
            this.cRepositoryItemSpinEdit5.Digits = 2;
            this.cRepositoryItemSpinEdit5.DisplayFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit5.EditFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit5.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit5.Name = "cRepositoryItemSpinEdit5";
            //
            // gridColumn69
            //
            this.gridColumn69.Caption = "备注";
            this.gridColumn69.ColumnEdit = this.repositoryItemMemoExEdit5;
            this.gridColumn69.FieldName = "remark";
            this.gridColumn69.Name = "gridColumn69";
            this.gridColumn69.OptionsColumn.ReadOnly = true;
            this.gridColumn69.Visible = true;
            this.gridColumn69.VisibleIndex = 7;
            this.gridColumn69.Width = 242;
            //
            // repositoryItemMemoExEdit5
            //
            this.repositoryItemMemoExEdit5.AutoHeight = false;
            this.repositoryItemMemoExEdit5.Name = "repositoryItemMemoExEdit5";
            this.repositoryItemMemoExEdit5.PopupStartSize = new System.Drawing.Size(300, 250);
            this.repositoryItemMemoExEdit5.ShowIcon = false;
            //
            // repositoryItemCheckEdit3
            //
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            //
            // repositoryItemPopupContainerEdit3
            //
            this.repositoryItemPopupContainerEdit3.AutoHeight = false;
            this.repositoryItemPopupContainerEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemPopupContainerEdit3.Name = "repositoryItemPopupContainerEdit3";
            //
            // cRepositoryItemMemoEdit3
            //
            this.cRepositoryItemMemoEdit3.Name = "cRepositoryItemMemoEdit3";
            this.gridView23.OptionsBehavior.Editable = false;
            //
            // gridView23
            //
            this.gridView23.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn70,
                this.gridColumn71,
                this.gridColumn72,
                this.gridColumn73,
                this.gridColumn74,
                this.gridColumn75,
                this.gridColumn76,
                this.gridColumn99 });
            this.gridView23.OptionsLayout.LayoutVersion = "1";
            this.gridView23.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView23.GridControl = this.grdShipAccRec;
            this.gridView23.Name = "gridView23";
            this.gridView23.OptionsView.ShowDetailButtons = false;
            this.gridView23.OptionsView.ShowGroupPanel = false;
            //
            // gridColumn70
            //
            this.gridColumn70.Caption = "对内采购号";
            this.gridColumn70.FieldName = "po_no";
            this.gridColumn70.Name = "gridColumn70";
            this.gridColumn70.OptionsColumn.AllowEdit = false;
            this.gridColumn70.OptionsColumn.ReadOnly = true;
            this.gridColumn70.Visible = true;
            this.gridColumn70.VisibleIndex = 0;
            //
            // gridColumn71
            //
            this.gridColumn71.Caption = "供应商名称";
            this.gridColumn71.FieldName = "supplier_name";
            this.gridColumn71.Name = "gridColumn71";
            this.gridColumn71.OptionsColumn.AllowEdit = false;
            this.gridColumn71.OptionsColumn.ReadOnly = true;
            this.gridColumn71.Visible = true;
            this.gridColumn71.VisibleIndex = 1;
            //
            // gridColumn72
            //
            this.gridColumn72.Caption = "审核日期";
            this.gridColumn72.FieldName = "confirmed_date";
            this.gridColumn72.Name = "gridColumn72";
            this.gridColumn72.OptionsColumn.ReadOnly = true;
            this.gridColumn72.Visible = true;
            this.gridColumn72.VisibleIndex = 2;
            //
            // gridColumn73
            //
            this.gridColumn73.Caption = "签约人";
            this.gridColumn73.FieldName = "signer_name";
            this.gridColumn73.Name = "gridColumn73";
            this.gridColumn73.OptionsColumn.ReadOnly = true;
            this.gridColumn73.Visible = true;
            this.gridColumn73.VisibleIndex = 3;
            //
            // gridColumn74
            //
            this.gridColumn74.Caption = "签约日期";
            this.gridColumn74.FieldName = "sign_date";
            this.gridColumn74.Name = "gridColumn74";
            this.gridColumn74.OptionsColumn.ReadOnly = true;
            this.gridColumn74.Visible = true;
            this.gridColumn74.VisibleIndex = 4;
            //
            // gridColumn75
            //
            this.gridColumn75.Caption = "合同金额";
            this.gridColumn75.DisplayFormat.FormatString = "0.##";
            this.gridColumn75.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn75.FieldName = "amount";
            this.gridColumn75.Name = "gridColumn75";
            this.gridColumn75.OptionsColumn.ReadOnly = true;
            this.gridColumn75.Visible = true;
            this.gridColumn75.VisibleIndex = 5;
            //
            // gridColumn76
            //
            this.gridColumn76.Caption = "币别";
            this.gridColumn76.FieldName = "currency";
            this.gridColumn76.Name = "gridColumn76";
            this.gridColumn76.Visible = true;
            this.gridColumn76.VisibleIndex = 6;
            //
            // gridColumn99
            //
            this.gridColumn99.Caption = "审核";
            this.gridColumn99.FieldName = "confirmed";
            this.gridColumn99.Name = "gridColumn99";
            //
            // gridView24
            //
            this.gridView24.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn100,
                this.gridColumn101,
                this.gridColumn102,
                this.gridColumn103,
                this.gridColumn104,
                this.gridColumn105,
                this.gridColumn106,
                this.gridColumn107 });
            this.gridView24.GridControl = this.grdShipAccRec;
            this.gridView24.Name = "gridView24";
            this.gridView24.OptionsBehavior.Editable = false;
            this.gridView24.OptionsDetail.ShowDetailTabs = false;
            this.gridView24.OptionsView.ColumnAutoWidth = false;
            this.gridView24.OptionsView.ShowGroupPanel = false;
            this.gridView24.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn102, DevExpress.Data.ColumnSortOrder.Descending) });
            //
            // gridColumn100
            //
            this.gridColumn100.Caption = "对外合同号";
            this.gridColumn100.FieldName = "so_no";
            this.gridColumn100.Name = "gridColumn100";
            this.gridColumn100.OptionsColumn.ReadOnly = true;
            this.gridColumn100.OptionsFilter.AllowFilter = false;
            this.gridColumn100.Visible = true;
            this.gridColumn100.VisibleIndex = 0;
            this.gridColumn100.Width = 120;
            //
            // gridColumn101
            //
            this.gridColumn101.Caption = "客户";
            this.gridColumn101.FieldName = "cust_name";
            this.gridColumn101.Name = "gridColumn101";
            this.gridColumn101.OptionsColumn.ReadOnly = true;
            this.gridColumn101.OptionsFilter.AllowFilter = false;
            this.gridColumn101.Visible = true;
            this.gridColumn101.VisibleIndex = 1;
            this.gridColumn101.Width = 207;
            //
            // gridColumn102
            //
            this.gridColumn102.Caption = "审核日期";
            this.gridColumn102.FieldName = "confirmed_date";
            this.gridColumn102.Name = "gridColumn102";
            this.gridColumn102.OptionsColumn.AllowEdit = false;
            this.gridColumn102.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.gridColumn102.Visible = true;
            this.gridColumn102.VisibleIndex = 2;
            //
            // gridColumn103
            //
            this.gridColumn103.Caption = "签约人";
            this.gridColumn103.FieldName = "signer_name";
            this.gridColumn103.Name = "gridColumn103";
            this.gridColumn103.Visible = true;
            this.gridColumn103.VisibleIndex = 3;
            //
            // gridColumn104
            //
            this.gridColumn104.Caption = "签约日期";
            this.gridColumn104.FieldName = "sign_date";
            this.gridColumn104.Name = "gridColumn104";
            this.gridColumn104.OptionsColumn.AllowEdit = false;
            this.gridColumn104.OptionsColumn.ReadOnly = true;
            this.gridColumn104.OptionsFilter.AllowFilter = false;
            this.gridColumn104.Visible = true;
            this.gridColumn104.VisibleIndex = 4;
            //
            // gridColumn105
            //
            this.gridColumn105.Caption = "合同金额";
            this.gridColumn105.DisplayFormat.FormatString = "0.##";
            this.gridColumn105.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn105.FieldName = "amount";
            this.gridColumn105.Name = "gridColumn105";
            this.gridColumn105.OptionsColumn.AllowEdit = false;
            this.gridColumn105.Visible = true;
            this.gridColumn105.VisibleIndex = 5;
            //
            // gridColumn106
            //
            this.gridColumn106.Caption = "币别";
            this.gridColumn106.FieldName = "currency";
            this.gridColumn106.Name = "gridColumn106";
            this.gridColumn106.OptionsColumn.ReadOnly = true;
            this.gridColumn106.Visible = true;
            this.gridColumn106.VisibleIndex = 6;
            //
            // gridColumn107
            //
            this.gridColumn107.Caption = "审核";
            this.gridColumn107.FieldName = "audit_state";
            this.gridColumn107.Name = "gridColumn107";
            this.gridColumn107.OptionsColumn.ReadOnly = true;
            this.gridColumn107.Visible = true;
            this.gridColumn107.VisibleIndex = 7;
            //
            // gridView25
            //
            this.gridView25.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn108,
                this.gridColumn109,
                this.gridColumn110,
                this.gridColumn111,
                this.gridColumn112,
                this.gridColumn113 });
            this.gridView25.GridControl = this.grdShipAccRec;
            this.gridView25.Name = "gridView25";
            this.gridView25.OptionsView.ShowGroupPanel = false;
            //
            // gridColumn108
            //
            this.gridColumn108.Caption = "样品编码";
            this.gridColumn108.FieldName = "sku_code";
            this.gridColumn108.Name = "gridColumn108";
            this.gridColumn108.Visible = true;
            this.gridColumn108.VisibleIndex = 0;
            //
            // gridColumn109
            //
            this.gridColumn109.Caption = "样品英文名";
            this.gridColumn109.FieldName = "sku_name_en";
            this.gridColumn109.Name = "gridColumn109";
            this.gridColumn109.Visible = true;
            this.gridColumn109.VisibleIndex = 1;
            //
            // gridColumn110
            //
            this.gridColumn110.Caption = "型号";
            this.gridColumn110.FieldName = "sku_model";
            this.gridColumn110.Name = "gridColumn110";
            this.gridColumn110.Visible = true;
            this.gridColumn110.VisibleIndex = 2;
            //
            // gridColumn111
            //
            this.gridColumn111.Caption = "规格";
            this.gridColumn111.FieldName = "sku_spec";
            this.gridColumn111.Name = "gridColumn111";
            this.gridColumn111.Visible = true;
            this.gridColumn111.VisibleIndex = 3;
            //
            // gridColumn112
            //
            this.gridColumn112.Caption = "数量";
            this.gridColumn112.FieldName = "quantity";
            this.gridColumn112.Name = "gridColumn112";
            this.gridColumn112.Visible = true;
            this.gridColumn112.VisibleIndex = 4;
            //
            // gridColumn113
            //
            this.gridColumn113.Caption = "计量单位";
            this.gridColumn113.FieldName = "main_uom";
            this.gridColumn113.Name = "gridColumn113";
            this.gridColumn113.Visible = true;
            this.gridColumn113.VisibleIndex = 5;
            //
            // gridView26
            //
            this.gridView26.GridControl = this.grdShipAccRec;
            this.gridView26.Name = "gridView26";
            //
            // gridView27
            //
            this.gridView27.GridControl = this.grdShipAccRec;
            this.gridView27.Name = "gridView27";
            //
            // tbcShipRecords
            //
            this.tbcShipRecords.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbcShipRecords.Location = new System.Drawing.Point(0, 294);
            this.tbcShipRecords.Name = "tbcShipRecords";
            this.tbcShipRecords.SelectedTabPage = this.xtraTabPage3;
            this.tbcShipRecords.Size = new System.Drawing.Size(901, 234);
            this.tbcShipRecords.TabIndex = 46;
            this.tbcShipRecords.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3,
            this.xtraTabPage4});
            this.tbcShipRecords.Text = "xtraTabControl1";
            this.tbcShipRecords.Visible = false;
            //
            // xtraTabPage3
            //
            this.xtraTabPage3.Controls.Add(this.grdShipAccRec);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(892, 202);
            this.xtraTabPage3.Text = "合同收款记录";
            //
            // xtraTabPage4
            //
            this.xtraTabPage4.Controls.Add(this.grdShipHasInvoice);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(892, 202);
            this.xtraTabPage4.Text = "出货单开票记录";
            //
            // grdShipHasInvoice
            //
            this.grdShipHasInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdShipHasInvoice.EmbeddedNavigator.Name = "";
            this.grdShipHasInvoice.FormsUseDefaultLookAndFeel = false;
            this.grdShipHasInvoice.Location = new System.Drawing.Point(0, 0);
            this.grdShipHasInvoice.MainView = this.grvShipHasInvoice;
            this.grdShipHasInvoice.Name = "grdShipHasInvoice";
            this.grdShipHasInvoice.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cRepositoryItemLookUpEdit14,
            this.cRepositoryItemSpinEdit7,
            this.repositoryItemCheckEdit5,
            this.repositoryItemMemoExEdit7,
            this.repositoryItemPopupContainerEdit5,
            this.cRepositoryItemMemoEdit5,
            this.cRepositoryItemLookUpEdit13});
            this.grdShipHasInvoice.Size = new System.Drawing.Size(892, 202);
            this.grdShipHasInvoice.TabIndex = 36;
            this.grdShipHasInvoice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvShipHasInvoice,
            this.gridView33,
            this.gridView34,
            this.gridView35,
            this.gridView36,
            this.gridView37});
            this.grvShipHasInvoice.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[8] {
                this.gridColumn122, this.gridColumn151, this.gridColumn153,
                this.gridColumn154, this.gridColumn155, this.gridColumn156, this.gridColumn157, this.gridColumn158 });
            this.grvShipHasInvoice.GridControl = this.grdShipHasInvoice;
            this.grvShipHasInvoice.GroupPanelText = "拖动列标题到此处,根据该列进行分组";
            this.grvShipHasInvoice.Name = "grvShipHasInvoice";
            this.grvShipHasInvoice.OptionsDetail.ShowDetailTabs = false;
            this.grvShipHasInvoice.OptionsLayout.LayoutVersion = "11";
            this.grvShipHasInvoice.OptionsView.ColumnAutoWidth = false;
            this.grvShipHasInvoice.OptionsView.ShowGroupPanel = false;
            this.grvShipHasInvoice.OptionsView.ShowFooter = true;
            //
            // gridColumn122
            //
            this.gridColumn122.Caption = "销售合同号";
            this.gridColumn122.FieldName = "so_no";
            this.gridColumn122.Name = "gridColumn122";
            this.gridColumn122.OptionsColumn.ReadOnly = true;
            this.gridColumn122.Visible = true;
            this.gridColumn122.VisibleIndex = 0;
            this.gridColumn122.Width = 144;
            //
            // gridColumn151
            //
            this.gridColumn151.Caption = "发票批号";
            this.gridColumn151.FieldName = "invoice_lot_no";
            this.gridColumn151.Name = "gridColumn151";
            this.gridColumn151.OptionsColumn.ReadOnly = true;
            this.gridColumn151.OptionsFilter.AllowFilter = false;
            this.gridColumn151.Visible = true;
            this.gridColumn151.VisibleIndex = 1;
            this.gridColumn151.Width = 122;
            //
            // gridColumn153
            //
            this.gridColumn153.Caption = "外销发票号";
            this.gridColumn153.FieldName = "invoice_no";
            this.gridColumn153.Name = "gridColumn153";
            this.gridColumn153.OptionsColumn.ReadOnly = true;
            this.gridColumn153.Visible = true;
            this.gridColumn153.VisibleIndex = 3;
            //
            // gridColumn154
            //
            this.gridColumn154.Caption = "开票日期";
            this.gridColumn154.FieldName = "invoice_date";
            this.gridColumn154.Name = "gridColumn154";
            this.gridColumn154.OptionsColumn.ReadOnly = true;
            this.gridColumn154.OptionsFilter.AllowFilter = false;
            this.gridColumn154.Visible = true;
            this.gridColumn154.VisibleIndex = 2;
            //
            // gridColumn155
            //
            this.gridColumn155.Caption = "发票类型";
            this.gridColumn155.ColumnEdit = this.cRepositoryItemLookUpEdit13;
            this.gridColumn155.FieldName = "invoice_type";
            this.gridColumn155.Name = "gridColumn155";
            this.gridColumn155.OptionsColumn.ReadOnly = true;
            this.gridColumn155.Visible = true;
            this.gridColumn155.VisibleIndex = 4;
            //
            // cRepositoryItemLookUpEdit13
            //
            this.cRepositoryItemLookUpEdit13.AutoHeight = false;
            this.cRepositoryItemLookUpEdit13.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.cRepositoryItemLookUpEdit13.CodeTableName = "bs_codedict_invoiceType";
            this.cRepositoryItemLookUpEdit13.Name = "cRepositoryItemLookUpEdit13";
            //
            // gridColumn156
            //
            this.gridColumn156.Caption = "币别";
            this.gridColumn156.ColumnEdit = this.cRepositoryItemLookUpEdit14;
            this.gridColumn156.FieldName = "invoice_currency";
            this.gridColumn156.Name = "gridColumn156";
            this.gridColumn156.OptionsColumn.ReadOnly = true;
            this.gridColumn156.Visible = true;
            this.gridColumn156.VisibleIndex = 5;
            this.gridColumn156.Width = 67;
            //
            // cRepositoryItemLookUpEdit14
            //
            this.cRepositoryItemLookUpEdit14.AutoHeight = false;
            this.cRepositoryItemLookUpEdit14.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() }); this.cRepositoryItemLookUpEdit14.CodeTableName = "bs_codedict_Currency";
            this.cRepositoryItemLookUpEdit14.Name = "cRepositoryItemLookUpEdit14";
            //
            // gridColumn157
            //
            this.gridColumn157.Caption = "开票金额(RMB)";
            this.gridColumn157.ColumnEdit = this.cRepositoryItemSpinEdit7;
            this.gridColumn157.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn157.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn157.FieldName = "cash_amount_rmb";
            this.gridColumn157.Name = "gridColumn157";
            this.gridColumn157.OptionsColumn.ReadOnly = true;
            this.gridColumn157.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn157.SummaryItem.FieldName = "cash_amount_rmb";
            this.gridColumn157.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn157.Visible = true;
            this.gridColumn157.VisibleIndex = 6;
            this.gridColumn157.Width = 111;
            //
            // cRepositoryItemSpinEdit7
            //
            this.cRepositoryItemSpinEdit7.AutoHeight = false;
            this.cRepositoryItemSpinEdit7.Digits = 2;
            this.cRepositoryItemSpinEdit7.DisplayFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit7.EditFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit7.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit7.Name = "cRepositoryItemSpinEdit7";
            //
            // gridColumn158
            //
            this.gridColumn158.Caption = "备注";
            this.gridColumn158.ColumnEdit = this.repositoryItemMemoExEdit7;
            this.gridColumn158.FieldName = "remark";
            this.gridColumn158.Name = "gridColumn158";
            this.gridColumn158.OptionsColumn.ReadOnly = true;
            this.gridColumn158.Visible = true;
            this.gridColumn158.VisibleIndex = 7;
            this.gridColumn158.Width = 242;
            //
            // repositoryItemMemoExEdit7
            //
            this.repositoryItemMemoExEdit7.AutoHeight = false;
            this.repositoryItemMemoExEdit7.Name = "repositoryItemMemoExEdit7";
            this.repositoryItemMemoExEdit7.PopupStartSize = new System.Drawing.Size(300, 250);
            this.repositoryItemMemoExEdit7.ShowIcon = false;
            //
            // repositoryItemCheckEdit5
            //
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            //
            // repositoryItemPopupContainerEdit5
            //
            this.repositoryItemPopupContainerEdit5.AutoHeight = false;
            this.repositoryItemPopupContainerEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit5.Name = "repositoryItemPopupContainerEdit5";
            //
            // cRepositoryItemMemoEdit5
            //
            this.cRepositoryItemMemoEdit5.Name = "cRepositoryItemMemoEdit5";
            this.gridView33.OptionsBehavior.Editable = false;
            //
            // gridView33
            //
            this.gridView33.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn159,
                this.gridColumn160,
                this.gridColumn161,
                this.gridColumn162,
                this.gridColumn163,
                this.gridColumn164,
                this.gridColumn165,
                this.gridColumn166 });
            this.gridView33.OptionsLayout.LayoutVersion = "1";
            this.gridView33.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView33.GridControl = this.grdShipHasInvoice;
            this.gridView33.Name = "gridView33";
            this.gridView33.OptionsView.ShowDetailButtons = false;
            this.gridView33.OptionsView.ShowGroupPanel = false;
            //
            // gridColumn159
            //
            this.gridColumn159.Caption = "对内采购号";
            this.gridColumn159.FieldName = "po_no";
            this.gridColumn159.Name = "gridColumn159";
            this.gridColumn159.OptionsColumn.AllowEdit = false;
            this.gridColumn159.OptionsColumn.ReadOnly = true;
            this.gridColumn159.Visible = true;
            this.gridColumn159.VisibleIndex = 0;
            //
            // gridColumn160
            //
            this.gridColumn160.Caption = "供应商名称";
            this.gridColumn160.FieldName = "supplier_name";
            this.gridColumn160.Name = "gridColumn160";
            this.gridColumn160.OptionsColumn.AllowEdit = false;
            this.gridColumn160.OptionsColumn.ReadOnly = true;
            this.gridColumn160.Visible = true;
            this.gridColumn160.VisibleIndex = 1;
            //
            // gridColumn161
            //
            this.gridColumn161.Caption = "审核日期";
            this.gridColumn161.FieldName = "confirmed_date";
            this.gridColumn161.Name = "gridColumn161";
            this.gridColumn161.OptionsColumn.ReadOnly = true;
            this.gridColumn161.Visible = true;
            this.gridColumn161.VisibleIndex = 2;
            //
            // gridColumn162
            //
            this.gridColumn162.Caption = "签约人";
            this.gridColumn162.FieldName = "signer_name";
            this.gridColumn162.Name = "gridColumn162";
            this.gridColumn162.OptionsColumn.ReadOnly = true;
            this.gridColumn162.Visible = true;
            this.gridColumn162.VisibleIndex = 3;
            //
            // gridColumn163
            //
            this.gridColumn163.Caption = "签约日期";
            this.gridColumn163.FieldName = "sign_date";
            this.gridColumn163.Name = "gridColumn163";
            this.gridColumn163.OptionsColumn.ReadOnly = true;
            this.gridColumn163.Visible = true;
            this.gridColumn163.VisibleIndex = 4;
            //
            // gridColumn164
            //
            this.gridColumn164.Caption = "合同金额";
            this.gridColumn164.DisplayFormat.FormatString = "0.##";
            this.gridColumn164.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn164.FieldName = "amount";
            this.gridColumn164.Name = "gridColumn164";
            this.gridColumn164.OptionsColumn.ReadOnly = true;
            this.gridColumn164.Visible = true;
            this.gridColumn164.VisibleIndex = 5;
            //
            // gridColumn165
            //
            this.gridColumn165.Caption = "币别";
            this.gridColumn165.FieldName = "currency";
            this.gridColumn165.Name = "gridColumn165";
            this.gridColumn165.Visible = true;
            this.gridColumn165.VisibleIndex = 6;
            //
            // gridColumn166
            //
            this.gridColumn166.Caption = "审核";
            this.gridColumn166.FieldName = "confirmed";
            this.gridColumn166.Name = "gridColumn166";
            this.gridView34.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn167,
                this.gridColumn168, this.gridColumn169, this.gridColumn170,
                this.gridColumn171, this.gridColumn172, this.gridColumn173, this.gridColumn174 });
            this.gridView34.GridControl = this.grdShipHasInvoice;
            this.gridView34.Name = "gridView34";
            this.gridView34.OptionsBehavior.Editable = false;
            this.gridView34.OptionsDetail.ShowDetailTabs = false;
            this.gridView34.OptionsView.ColumnAutoWidth = false;
            this.gridView34.OptionsView.ShowGroupPanel = false;
            this.gridView34.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn169, DevExpress.Data.ColumnSortOrder.Descending) });
            //
            // gridColumn167
            //
            this.gridColumn167.Caption = "对外合同号";
            this.gridColumn167.FieldName = "so_no";
            this.gridColumn167.Name = "gridColumn167";
            this.gridColumn167.OptionsColumn.ReadOnly = true;
            this.gridColumn167.OptionsFilter.AllowFilter = false;
            this.gridColumn167.Visible = true;
            this.gridColumn167.VisibleIndex = 0;
            this.gridColumn167.Width = 120;
            //
            // gridColumn168
            //
            this.gridColumn168.Caption = "客户";
            this.gridColumn168.FieldName = "cust_name";
            this.gridColumn168.Name = "gridColumn168";
            this.gridColumn168.OptionsColumn.ReadOnly = true;
            this.gridColumn168.OptionsFilter.AllowFilter = false;
            this.gridColumn168.Visible = true;
            this.gridColumn168.VisibleIndex = 1;
            this.gridColumn168.Width = 207;
            //
            // gridColumn169
            //
            this.gridColumn169.Caption = "审核日期";
            this.gridColumn169.FieldName = "confirmed_date";
            this.gridColumn169.Name = "gridColumn169";
            this.gridColumn169.OptionsColumn.AllowEdit = false;
            this.gridColumn169.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.gridColumn169.Visible = true;
            this.gridColumn169.VisibleIndex = 2;
            //
            // gridColumn170
            //
            this.gridColumn170.Caption = "签约人";
            this.gridColumn170.FieldName = "signer_name";
            this.gridColumn170.Name = "gridColumn170";
            this.gridColumn170.Visible = true;
            this.gridColumn170.VisibleIndex = 3;
            //
            // gridColumn171
            //
            this.gridColumn171.Caption = "签约日期";
            this.gridColumn171.FieldName = "sign_date";
            this.gridColumn171.Name = "gridColumn171";
            this.gridColumn171.OptionsColumn.AllowEdit = false;
            this.gridColumn171.OptionsColumn.ReadOnly = true;
            this.gridColumn171.OptionsFilter.AllowFilter = false;
            this.gridColumn171.Visible = true;
            this.gridColumn171.VisibleIndex = 4;
            //
            // gridColumn172
            //
            this.gridColumn172.Caption = "合同金额";
            this.gridColumn172.DisplayFormat.FormatString = "0.##";
            this.gridColumn172.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn172.FieldName = "amount";
            this.gridColumn172.Name = "gridColumn172";
            this.gridColumn172.OptionsColumn.AllowEdit = false;
            this.gridColumn172.Visible = true;
            this.gridColumn172.VisibleIndex = 5;
            //
            // gridColumn173
            //
            this.gridColumn173.Caption = "币别";
            this.gridColumn173.FieldName = "currency";
            this.gridColumn173.Name = "gridColumn173";
            this.gridColumn173.OptionsColumn.ReadOnly = true;
            this.gridColumn173.Visible = true;
            this.gridColumn173.VisibleIndex = 6;
            //
            // gridColumn174
            //
            this.gridColumn174.Caption = "审核";
            this.gridColumn174.FieldName = "audit_state";
            this.gridColumn174.Name = "gridColumn174";
            this.gridColumn174.OptionsColumn.ReadOnly = true;
            this.gridColumn174.Visible = true;
            this.gridColumn174.VisibleIndex = 7;
            //
            // gridView35
            //
            this.gridView35.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn175,
                this.gridColumn176,
                this.gridColumn177,
                this.gridColumn178,
                this.gridColumn179,
                this.gridColumn180 });
            this.gridView35.GridControl = this.grdShipHasInvoice;
            this.gridView35.Name = "gridView35";
            this.gridView35.OptionsView.ShowGroupPanel = false;
            //
            // gridColumn175
            //
            this.gridColumn175.Caption = "样品编码";
            this.gridColumn175.FieldName = "sku_code";
            this.gridColumn175.Name = "gridColumn175";
            this.gridColumn175.Visible = true;
            this.gridColumn175.VisibleIndex = 0;
            //
            // gridColumn176
            //
            this.gridColumn176.Caption = "样品英文名";
        }
    }
}
