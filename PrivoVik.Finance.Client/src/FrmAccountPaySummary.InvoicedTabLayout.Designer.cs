namespace PrivoVik.Finance.Client
{
    partial class FrmAccountPaySummary
    {
        private void InitializeComponentPart5()
        {
            this.gridColumn82.OptionsColumn.ReadOnly = true;
            this.gridColumn82.Visible = true;
            this.gridColumn82.VisibleIndex = 5;
            // 
            // gridColumn83
            // 
            this.gridColumn83.Caption = "币别";
            this.gridColumn83.FieldName = "currency";
            this.gridColumn83.Name = "gridColumn83";
            this.gridColumn83.Visible = true;
            this.gridColumn83.VisibleIndex = 6;
            // 
            // gridColumn84
            // 
            this.gridColumn84.Caption = "审核";
            this.gridColumn84.FieldName = "confirmed";
            this.gridColumn84.Name = "gridColumn84";
            // 
            // gridView19
            // 
            this.gridView19.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn85,
            this.gridColumn86,
            this.gridColumn87,
            this.gridColumn88,
            this.gridColumn89,
            this.gridColumn90,
            this.gridColumn91,
            this.gridColumn92});
            this.gridView19.GridControl = this.grdPoAccPay;
            this.gridView19.Name = "gridView19";
            this.gridView19.OptionsBehavior.Editable = false;
            this.gridView19.OptionsDetail.ShowDetailTabs = false;
            this.gridView19.OptionsView.ColumnAutoWidth = false;
            this.gridView19.OptionsView.ShowGroupPanel = false;
            this.gridView19.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn87, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // gridColumn85
            // 
            this.gridColumn85.Caption = "对外合同号";
            this.gridColumn85.FieldName = "so_no";
            this.gridColumn85.Name = "gridColumn85";
            this.gridColumn85.OptionsColumn.ReadOnly = true;
            this.gridColumn85.OptionsFilter.AllowFilter = false;
            this.gridColumn85.Visible = true;
            this.gridColumn85.VisibleIndex = 0;
            this.gridColumn85.Width = 120;
            // 
            // gridColumn86
            // 
            this.gridColumn86.Caption = "客户";
            this.gridColumn86.FieldName = "cust_name";
            this.gridColumn86.Name = "gridColumn86";
            this.gridColumn86.OptionsColumn.ReadOnly = true;
            this.gridColumn86.OptionsFilter.AllowFilter = false;
            this.gridColumn86.Visible = true;
            this.gridColumn86.VisibleIndex = 1;
            this.gridColumn86.Width = 207;
            // 
            // gridColumn87
            // 
            this.gridColumn87.Caption = "审核日期";
            this.gridColumn87.FieldName = "confirmed_date";
            this.gridColumn87.Name = "gridColumn87";
            this.gridColumn87.OptionsColumn.AllowEdit = false;
            this.gridColumn87.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.gridColumn87.Visible = true;
            this.gridColumn87.VisibleIndex = 2;
            // 
            // gridColumn88
            // 
            this.gridColumn88.Caption = "签约人";
            this.gridColumn88.FieldName = "signer_name";
            this.gridColumn88.Name = "gridColumn88";
            this.gridColumn88.Visible = true;
            this.gridColumn88.VisibleIndex = 3;
            // 
            // gridColumn89
            // 
            this.gridColumn89.Caption = "签约日期";
            this.gridColumn89.FieldName = "sign_date";
            this.gridColumn89.Name = "gridColumn89";
            this.gridColumn89.OptionsColumn.AllowEdit = false;
            this.gridColumn89.OptionsColumn.ReadOnly = true;
            this.gridColumn89.OptionsFilter.AllowFilter = false;
            this.gridColumn89.Visible = true;
            this.gridColumn89.VisibleIndex = 4;
            // 
            // gridColumn90
            // 
            this.gridColumn90.Caption = "合同金额";
            this.gridColumn90.DisplayFormat.FormatString = "0.##";
            this.gridColumn90.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn90.FieldName = "amount";
            this.gridColumn90.Name = "gridColumn90";
            this.gridColumn90.OptionsColumn.AllowEdit = false;
            this.gridColumn90.Visible = true;
            this.gridColumn90.VisibleIndex = 5;
            // 
            // gridColumn91
            // 
            this.gridColumn91.Caption = "币别";
            this.gridColumn91.FieldName = "currency";
            this.gridColumn91.Name = "gridColumn91";
            this.gridColumn91.OptionsColumn.ReadOnly = true;
            this.gridColumn91.Visible = true;
            this.gridColumn91.VisibleIndex = 6;
            // 
            // gridColumn92
            // 
            this.gridColumn92.Caption = "审核";
            this.gridColumn92.FieldName = "audit_state";
            this.gridColumn92.Name = "gridColumn92";
            this.gridColumn92.OptionsColumn.ReadOnly = true;
            this.gridColumn92.Visible = true;
            this.gridColumn92.VisibleIndex = 7;
            // 
            // gridView20
            // 
            this.gridView20.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn93,
            this.gridColumn94,
            this.gridColumn95,
            this.gridColumn96,
            this.gridColumn97,
            this.gridColumn98});
            this.gridView20.GridControl = this.grdPoAccPay;
            this.gridView20.Name = "gridView20";
            this.gridView20.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn93
            // 
            this.gridColumn93.Caption = "样品编码";
            this.gridColumn93.FieldName = "sku_code";
            this.gridColumn93.Name = "gridColumn93";
            this.gridColumn93.Visible = true;
            this.gridColumn93.VisibleIndex = 0;
            // 
            // gridColumn94
            // 
            this.gridColumn94.Caption = "样品英文名";
            this.gridColumn94.FieldName = "sku_name_en";
            this.gridColumn94.Name = "gridColumn94";
            this.gridColumn94.Visible = true;
            this.gridColumn94.VisibleIndex = 1;
            // 
            // gridColumn95
            // 
            this.gridColumn95.Caption = "型号";
            this.gridColumn95.FieldName = "sku_model";
            this.gridColumn95.Name = "gridColumn95";
            this.gridColumn95.Visible = true;
            this.gridColumn95.VisibleIndex = 2;
            // 
            // gridColumn96
            // 
            this.gridColumn96.Caption = "规格";
            this.gridColumn96.FieldName = "sku_spec";
            this.gridColumn96.Name = "gridColumn96";
            this.gridColumn96.Visible = true;
            this.gridColumn96.VisibleIndex = 3;
            // 
            // gridColumn97
            // 
            this.gridColumn97.Caption = "数量";
            this.gridColumn97.FieldName = "quantity";
            this.gridColumn97.Name = "gridColumn97";
            this.gridColumn97.Visible = true;
            this.gridColumn97.VisibleIndex = 4;
            // 
            // gridColumn98
            // 
            this.gridColumn98.Caption = "计量单位";
            this.gridColumn98.FieldName = "main_uom";
            this.gridColumn98.Name = "gridColumn98";
            this.gridColumn98.Visible = true;
            this.gridColumn98.VisibleIndex = 5;
            // 
            // gridView21
            // 
            this.gridView21.GridControl = this.grdPoAccPay;
            this.gridView21.Name = "gridView21";
            // 
            // gridView22
            // 
            this.gridView22.GridControl = this.grdPoAccPay;
            this.gridView22.Name = "gridView22";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.grdPoHasInvoice);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(892, 171);
            this.xtraTabPage2.Text = "合同开票记录";
            // 
            // grdPoHasInvoice
            // 
            this.grdPoHasInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.grdPoHasInvoice.EmbeddedNavigator.Name = "";
            this.grdPoHasInvoice.FormsUseDefaultLookAndFeel = false;
            this.grdPoHasInvoice.Location = new System.Drawing.Point(0, 0);
            this.grdPoHasInvoice.MainView = this.grvPoHasInvoice;
            this.grdPoHasInvoice.Name = "grdPoHasInvoice";
            this.grdPoHasInvoice.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cRepositoryItemLookUpEdit6,
            this.cRepositoryItemSpinEdit7,
            this.repositoryItemCheckEdit4,
            this.repositoryItemMemoExEdit5,
            this.repositoryItemPopupContainerEdit3,
            this.cRepositoryItemMemoEdit3,
            this.cRepositoryItemLookUpEdit5,
            this.cRepositoryItemLookUpEdit9});
            this.grdPoHasInvoice.Size = new System.Drawing.Size(892, 171);
            this.grdPoHasInvoice.TabIndex = 37;
            this.grdPoHasInvoice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvPoHasInvoice,
            this.gridView27,
            this.gridView28,
            this.gridView29,
            this.gridView30,
            this.gridView31,
            this.gridView5});
            // 
            // grvPoHasInvoice
            // 
            this.grvPoHasInvoice.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn75,
            this.gridColumn76,
            this.gridColumn99,
            this.gridColumn103,
            this.gridColumn101,
            this.gridColumn104,
            this.gridColumn105,
            this.gridColumn162});
            this.grvPoHasInvoice.GridControl = this.grdPoHasInvoice;
            this.grvPoHasInvoice.GroupPanelText = "拖动列标题到此处,根据该列进行分组";
            this.grvPoHasInvoice.Name = "grvPoHasInvoice";
            this.grvPoHasInvoice.OptionsBehavior.Editable = false;
            this.grvPoHasInvoice.OptionsDetail.ShowDetailTabs = false;
            this.grvPoHasInvoice.OptionsLayout.LayoutVersion = "11";
            this.grvPoHasInvoice.OptionsView.ColumnAutoWidth = false;
            this.grvPoHasInvoice.OptionsView.ShowFooter = true;
            this.grvPoHasInvoice.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn75
            // 
            this.gridColumn75.Caption = "采购合同号";
            this.gridColumn75.FieldName = "po_no";
            this.gridColumn75.Name = "gridColumn75";
            this.gridColumn75.OptionsColumn.ReadOnly = true;
            this.gridColumn75.Visible = true;
            this.gridColumn75.VisibleIndex = 0;
            this.gridColumn75.Width = 144;
            // 
            // gridColumn76
            // 
            this.gridColumn76.Caption = "采购发票号";
            this.gridColumn76.FieldName = "po_invoice_no";
            this.gridColumn76.Name = "gridColumn76";
            this.gridColumn76.OptionsColumn.ReadOnly = true;
            this.gridColumn76.OptionsFilter.AllowFilter = false;
            this.gridColumn76.Visible = true;
            this.gridColumn76.VisibleIndex = 1;
            this.gridColumn76.Width = 154;
            // 
            // gridColumn99
            // 
            this.gridColumn99.Caption = "发票类型";
            this.gridColumn99.ColumnEdit = this.cRepositoryItemLookUpEdit9;
            this.gridColumn99.FieldName = "invoice_type";
            this.gridColumn99.Name = "gridColumn99";
            this.gridColumn99.OptionsColumn.ReadOnly = true;
            this.gridColumn99.Visible = true;
            this.gridColumn99.VisibleIndex = 2;
            // 
            // cRepositoryItemLookUpEdit9
            // 
            this.cRepositoryItemLookUpEdit9.AutoHeight = false;
            this.cRepositoryItemLookUpEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit9.CodeTableName = "bs_codedict_invoiceType";
            this.cRepositoryItemLookUpEdit9.Name = "cRepositoryItemLookUpEdit9";
            // 
            // gridColumn103
            // 
            this.gridColumn103.Caption = "币别";
            this.gridColumn103.ColumnEdit = this.cRepositoryItemLookUpEdit6;
            this.gridColumn103.FieldName = "invoice_currency";
            this.gridColumn103.Name = "gridColumn103";
            this.gridColumn103.OptionsColumn.ReadOnly = true;
            this.gridColumn103.Visible = true;
            this.gridColumn103.VisibleIndex = 3;
            this.gridColumn103.Width = 67;
            // 
            // cRepositoryItemLookUpEdit6
            // 
            this.cRepositoryItemLookUpEdit6.AutoHeight = false;
            this.cRepositoryItemLookUpEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit6.CodeTableName = "bs_codedict_Currency";
            this.cRepositoryItemLookUpEdit6.Name = "cRepositoryItemLookUpEdit6";
            // 
            // gridColumn101
            // 
            this.gridColumn101.Caption = "开票日期";
            this.gridColumn101.FieldName = "invoice_date";
            this.gridColumn101.Name = "gridColumn101";
            this.gridColumn101.OptionsColumn.ReadOnly = true;
            this.gridColumn101.OptionsFilter.AllowFilter = false;
            this.gridColumn101.Visible = true;
            this.gridColumn101.VisibleIndex = 4;
            this.gridColumn101.Width = 113;
            // 
            // gridColumn104
            // 
            this.gridColumn104.Caption = "开票金额";
            this.gridColumn104.ColumnEdit = this.cRepositoryItemSpinEdit7;
            this.gridColumn104.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn104.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn104.FieldName = "total_amount";
            this.gridColumn104.Name = "gridColumn104";
            this.gridColumn104.OptionsColumn.ReadOnly = true;
            this.gridColumn104.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn104.SummaryItem.FieldName = "total_amount";
            this.gridColumn104.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn104.Visible = true;
            this.gridColumn104.VisibleIndex = 5;
            this.gridColumn104.Width = 111;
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
            // gridColumn105
            // 
            this.gridColumn105.Caption = "备注";
            this.gridColumn105.ColumnEdit = this.repositoryItemMemoExEdit5;
            this.gridColumn105.FieldName = "remark";
            this.gridColumn105.Name = "gridColumn105";
            this.gridColumn105.OptionsColumn.ReadOnly = true;
            this.gridColumn105.Visible = true;
            this.gridColumn105.VisibleIndex = 6;
            this.gridColumn105.Width = 242;
            // 
            // repositoryItemMemoExEdit5
            // 
            this.repositoryItemMemoExEdit5.AutoHeight = false;
            this.repositoryItemMemoExEdit5.Name = "repositoryItemMemoExEdit5";
            this.repositoryItemMemoExEdit5.PopupStartSize = new System.Drawing.Size(300, 250);
            this.repositoryItemMemoExEdit5.ShowIcon = false;
            // 
            // gridColumn162
            // 
            this.gridColumn162.Caption = "gridColumn162";
            this.gridColumn162.FieldName = "po_invoice_id";
            this.gridColumn162.Name = "gridColumn162";
            this.gridColumn162.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // repositoryItemPopupContainerEdit3
            // 
            this.repositoryItemPopupContainerEdit3.AutoHeight = false;
            this.repositoryItemPopupContainerEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit3.Name = "repositoryItemPopupContainerEdit3";
            // 
            // cRepositoryItemMemoEdit3
            // 
            this.cRepositoryItemMemoEdit3.Name = "cRepositoryItemMemoEdit3";
            // 
            // cRepositoryItemLookUpEdit5
            // 
            this.cRepositoryItemLookUpEdit5.AutoHeight = false;
            this.cRepositoryItemLookUpEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit5.CodeTableName = "bs_codedict_receivetype";
            this.cRepositoryItemLookUpEdit5.Name = "cRepositoryItemLookUpEdit5";
            // 
            // gridView27
            // 
            this.gridView27.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn106,
            this.gridColumn107,
            this.gridColumn108,
            this.gridColumn109,
            this.gridColumn110,
            this.gridColumn111,
            this.gridColumn112,
            this.gridColumn113});
            this.gridView27.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView27.GridControl = this.grdPoHasInvoice;
            this.gridView27.Name = "gridView27";
            this.gridView27.OptionsBehavior.Editable = false;
            this.gridView27.OptionsLayout.LayoutVersion = "1";
            this.gridView27.OptionsView.ShowDetailButtons = false;
            this.gridView27.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn106
            // 
            this.gridColumn106.Caption = "对内采购号";
            this.gridColumn106.FieldName = "po_no";
            this.gridColumn106.Name = "gridColumn106";
            this.gridColumn106.OptionsColumn.AllowEdit = false;
            this.gridColumn106.OptionsColumn.ReadOnly = true;
            this.gridColumn106.Visible = true;
            this.gridColumn106.VisibleIndex = 0;
            // 
            // gridColumn107
            // 
            this.gridColumn107.Caption = "供应商名称";
            this.gridColumn107.FieldName = "supplier_name";
            this.gridColumn107.Name = "gridColumn107";
            this.gridColumn107.OptionsColumn.AllowEdit = false;
            this.gridColumn107.OptionsColumn.ReadOnly = true;
            this.gridColumn107.Visible = true;
            this.gridColumn107.VisibleIndex = 1;
            // 
            // gridColumn108
            // 
            this.gridColumn108.Caption = "审核日期";
            this.gridColumn108.FieldName = "confirmed_date";
            this.gridColumn108.Name = "gridColumn108";
            this.gridColumn108.OptionsColumn.ReadOnly = true;
            this.gridColumn108.Visible = true;
            this.gridColumn108.VisibleIndex = 2;
            // 
            // gridColumn109
            // 
            this.gridColumn109.Caption = "签约人";
            this.gridColumn109.FieldName = "signer_name";
            this.gridColumn109.Name = "gridColumn109";
            this.gridColumn109.OptionsColumn.ReadOnly = true;
            this.gridColumn109.Visible = true;
            this.gridColumn109.VisibleIndex = 3;
            // 
            // gridColumn110
            // 
            this.gridColumn110.Caption = "签约日期";
            this.gridColumn110.FieldName = "sign_date";
            this.gridColumn110.Name = "gridColumn110";
            this.gridColumn110.OptionsColumn.ReadOnly = true;
            this.gridColumn110.Visible = true;
            this.gridColumn110.VisibleIndex = 4;
            // 
            // gridColumn111
            // 
            this.gridColumn111.Caption = "合同金额";
            this.gridColumn111.DisplayFormat.FormatString = "0.##";
            this.gridColumn111.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn111.FieldName = "amount";
            this.gridColumn111.Name = "gridColumn111";
            this.gridColumn111.OptionsColumn.ReadOnly = true;
            this.gridColumn111.Visible = true;
            this.gridColumn111.VisibleIndex = 5;
            // 
            // gridColumn112
            // 
            this.gridColumn112.Caption = "币别";
            this.gridColumn112.FieldName = "currency";
            this.gridColumn112.Name = "gridColumn112";
            this.gridColumn112.Visible = true;
            this.gridColumn112.VisibleIndex = 6;
            // 
            // gridColumn113
            // 
            this.gridColumn113.Caption = "审核";
            this.gridColumn113.FieldName = "confirmed";
            this.gridColumn113.Name = "gridColumn113";
            // 
            // gridView28
            // 
            this.gridView28.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn114,
            this.gridColumn115,
            this.gridColumn116,
            this.gridColumn117,
            this.gridColumn118,
            this.gridColumn119,
            this.gridColumn120,
            this.gridColumn121});
            this.gridView28.GridControl = this.grdPoHasInvoice;
            this.gridView28.Name = "gridView28";
            this.gridView28.OptionsBehavior.Editable = false;
            this.gridView28.OptionsDetail.ShowDetailTabs = false;
            this.gridView28.OptionsView.ColumnAutoWidth = false;
            this.gridView28.OptionsView.ShowGroupPanel = false;
            this.gridView28.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn116, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // gridColumn114
            // 
            this.gridColumn114.Caption = "对外合同号";
            this.gridColumn114.FieldName = "so_no";
            this.gridColumn114.Name = "gridColumn114";
            this.gridColumn114.OptionsColumn.ReadOnly = true;
            this.gridColumn114.OptionsFilter.AllowFilter = false;
            this.gridColumn114.Visible = true;
            this.gridColumn114.VisibleIndex = 0;
            this.gridColumn114.Width = 120;
            // 
            // gridColumn115
            // 
            this.gridColumn115.Caption = "客户";
            this.gridColumn115.FieldName = "cust_name";
            this.gridColumn115.Name = "gridColumn115";
            this.gridColumn115.OptionsColumn.ReadOnly = true;
            this.gridColumn115.OptionsFilter.AllowFilter = false;
            this.gridColumn115.Visible = true;
            this.gridColumn115.VisibleIndex = 1;
            this.gridColumn115.Width = 207;
            // 
            // gridColumn116
            // 
            this.gridColumn116.Caption = "审核日期";
            this.gridColumn116.FieldName = "confirmed_date";
            this.gridColumn116.Name = "gridColumn116";
            this.gridColumn116.OptionsColumn.AllowEdit = false;
            this.gridColumn116.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.gridColumn116.Visible = true;
            this.gridColumn116.VisibleIndex = 2;
            // 
            // gridColumn117
            // 
            this.gridColumn117.Caption = "签约人";
            this.gridColumn117.FieldName = "signer_name";
            this.gridColumn117.Name = "gridColumn117";
            this.gridColumn117.Visible = true;
            this.gridColumn117.VisibleIndex = 3;
            // 
            // gridColumn118
            // 
            this.gridColumn118.Caption = "签约日期";
            this.gridColumn118.FieldName = "sign_date";
            this.gridColumn118.Name = "gridColumn118";
            this.gridColumn118.OptionsColumn.AllowEdit = false;
            this.gridColumn118.OptionsColumn.ReadOnly = true;
            this.gridColumn118.OptionsFilter.AllowFilter = false;
            this.gridColumn118.Visible = true;
            this.gridColumn118.VisibleIndex = 4;
            // 
            // gridColumn119
            // 
            this.gridColumn119.Caption = "合同金额";
            this.gridColumn119.DisplayFormat.FormatString = "0.##";
            this.gridColumn119.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn119.FieldName = "amount";
            this.gridColumn119.Name = "gridColumn119";
            this.gridColumn119.OptionsColumn.AllowEdit = false;
            this.gridColumn119.Visible = true;
            this.gridColumn119.VisibleIndex = 5;
            // 
            // gridColumn120
            // 
            this.gridColumn120.Caption = "币别";
            this.gridColumn120.FieldName = "currency";
            this.gridColumn120.Name = "gridColumn120";
            this.gridColumn120.OptionsColumn.ReadOnly = true;
            this.gridColumn120.Visible = true;
            this.gridColumn120.VisibleIndex = 6;
            // 
            // gridColumn121
            // 
            this.gridColumn121.Caption = "审核";
            this.gridColumn121.FieldName = "audit_state";
            this.gridColumn121.Name = "gridColumn121";
            this.gridColumn121.OptionsColumn.ReadOnly = true;
            this.gridColumn121.Visible = true;
            this.gridColumn121.VisibleIndex = 7;
            // 
            // gridView29
            // 
            this.gridView29.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn122,
            this.gridColumn123,
            this.gridColumn124,
            this.gridColumn125,
            this.gridColumn126,
            this.gridColumn127});
            this.gridView29.GridControl = this.grdPoHasInvoice;
            this.gridView29.Name = "gridView29";
            this.gridView29.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn122
            // 
            this.gridColumn122.Caption = "样品编码";
            this.gridColumn122.FieldName = "sku_code";
            this.gridColumn122.Name = "gridColumn122";
            this.gridColumn122.Visible = true;
            this.gridColumn122.VisibleIndex = 0;
            // 
            // gridColumn123
            // 
            this.gridColumn123.Caption = "样品英文名";
            this.gridColumn123.FieldName = "sku_name_en";
            this.gridColumn123.Name = "gridColumn123";
            this.gridColumn123.Visible = true;
            this.gridColumn123.VisibleIndex = 1;
            // 
            // gridColumn124
            // 
            this.gridColumn124.Caption = "型号";
            this.gridColumn124.FieldName = "sku_model";
            this.gridColumn124.Name = "gridColumn124";
            this.gridColumn124.Visible = true;
            this.gridColumn124.VisibleIndex = 2;
            // 
            // gridColumn125
            // 
            this.gridColumn125.Caption = "规格";
            this.gridColumn125.FieldName = "sku_spec";
            this.gridColumn125.Name = "gridColumn125";
            this.gridColumn125.Visible = true;
            this.gridColumn125.VisibleIndex = 3;
            // 
            // gridColumn126
            // 
            this.gridColumn126.Caption = "数量";
            this.gridColumn126.FieldName = "quantity";
            this.gridColumn126.Name = "gridColumn126";
            this.gridColumn126.Visible = true;
            this.gridColumn126.VisibleIndex = 4;
            // 
            // gridColumn127
            // 
            this.gridColumn127.Caption = "计量单位";
            this.gridColumn127.FieldName = "main_uom";
            this.gridColumn127.Name = "gridColumn127";
            this.gridColumn127.Visible = true;
            this.gridColumn127.VisibleIndex = 5;
            // 
            // gridView30
            // 
            this.gridView30.GridControl = this.grdPoHasInvoice;
            this.gridView30.Name = "gridView30";
            // 
            // gridView31
            // 
            this.gridView31.GridControl = this.grdPoHasInvoice;
            this.gridView31.Name = "gridView31";
            // 
            // gridView5
            // 
            this.gridView5.GridControl = this.grdPoHasInvoice;
            this.gridView5.Name = "gridView5";
            // 
            // splTop
            // 
            this.splTop.ControlToHide = this.pnlPoFill;
            this.splTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.splTop.ExpandParentForm = false;
            this.splTop.Location = new System.Drawing.Point(0, 0);
            this.splTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splTop.Name = "splTop";
            this.splTop.ParentForm = null;
            this.splTop.Size = new System.Drawing.Size(901, 8);
            this.splTop.TabIndex = 50;
            this.splTop.TabStop = false;
            this.splTop.VisualStyle = PrivoVik.Client.Controls.CollapsibleSplitter.VisualStyles.Land;
            // 
            // tabSupplier
            // 
            this.tabSupplier.Controls.Add(this.grdSupplier);
            this.tabSupplier.Controls.Add(this.pgcSupplier);
            this.tabSupplier.Name = "tabSupplier";
            this.tabSupplier.Size = new System.Drawing.Size(901, 505);
            this.tabSupplier.Text = "供应商";
            // 
            // pgcSupplier
            // 
            this.pgcSupplier.BackColor = System.Drawing.Color.FromArgb(215, 231, 217);
            this.pgcSupplier.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcSupplier.Location = new System.Drawing.Point(0, 0);
            this.pgcSupplier.Margin = new System.Windows.Forms.Padding(1);
            this.pgcSupplier.Name = "pgcSupplier";
            this.pgcSupplier.PageIndex = 0;
            this.pgcSupplier.PageSize = 30;
            this.pgcSupplier.ParamString = "";
            this.pgcSupplier.RecordCount = 0;
            this.pgcSupplier.SearchButtonVisible = false;
            this.pgcSupplier.SearchEditStyle = false;
            this.pgcSupplier.SearchEditVisiable = false;
            this.pgcSupplier.SearchVisible = false;
            this.pgcSupplier.Size = new System.Drawing.Size(901, 25);
            this.pgcSupplier.TabIndex = 27;
            // 
            // tbcPurchase
            // 
            this.tbcPurchase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcPurchase.Location = new System.Drawing.Point(0, 113);
            this.tbcPurchase.Name = "tbcPurchase";
            this.tbcPurchase.SelectedTabPage = this.tabSupplier;
            this.tbcPurchase.Size = new System.Drawing.Size(910, 537);
            this.tbcPurchase.TabIndex = 26;
            this.tbcPurchase.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabSupplier,
            this.tabPoNo,
            this.tbpShipVerify,
            this.tbpVerifyDetails});
            // 
            // btnRetrunPo
            // 
            this.btnRetrunPo.Location = new System.Drawing.Point(216, 1);
            this.btnRetrunPo.Name = "btnRetrunPo";
            this.btnRetrunPo.Size = new System.Drawing.Size(75, 23);
            this.btnRetrunPo.TabIndex = 2;
            this.btnRetrunPo.Text = "返回";
            // 
            // btnGenerateApplyPay
            // 
            this.btnGenerateApplyPay.Image = global::PrivoVik.Finance.Client.Properties.Resources.新增;
            this.btnGenerateApplyPay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGenerateApplyPay.Name = "btnGenerateApplyPay";
            this.btnGenerateApplyPay.Size = new System.Drawing.Size(105, 40);
            this.btnGenerateApplyPay.Tag = "btnGenerateApplyPay";
            this.btnGenerateApplyPay.Text = "生成采购付款申请";
            this.btnGenerateApplyPay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // FrmAccountPaySummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(910, 650);
            this.Controls.Add(this.tbcPurchase);
            this.Controls.Add(this.gpbNO);
            this.Controls.Add(this.tlpPurchase);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmAccountPaySummary";
            this.Tag = "FrmAccountPaySummary";
            this.Text = "应付款汇总";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            this.tlpPurchase.ResumeLayout(false);
            this.tlpPurchase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.gpbNO.ResumeLayout(false);
            this.gpbNO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo.Properties)).EndInit();
            this.pnlPoFilter.ResumeLayout(false);
            this.pnlPoFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSoNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOverZero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPoNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spndot3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHeaderDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView13)).EndInit();
            this.tbpVerifyDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdInStockDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvInStockDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speprice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repremarks)).EndInit();
            this.tbpShipVerify.ResumeLayout(false);
            this.pnlStockFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdInStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvInStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCompleteState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpShipState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPriceTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPayTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFlag2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcStockRecords)).EndInit();
            this.tbcStockRecords.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdStockAccPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvStockAccPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView26)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdStockHasInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvStockHasInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView37)).EndInit();
            this.tabPoNo.ResumeLayout(false);
            this.pnlPoFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPoNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPoNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpCheckselect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPoRecords)).EndInit();
            this.tbcPoRecords.ResumeLayout(false);
            this.xtraTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPoApplyPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPoApplyPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView42)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPoAccPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPoAccPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView22)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPoHasInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPoHasInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            this.tabSupplier.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcPurchase)).EndInit();
            this.tbcPurchase.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
