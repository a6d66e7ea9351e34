/*
 * Sets up the receivables form's grid columns, customer filter bar and tabs, then ends
 * initialization and layout suspension.
 */
using PrivoVik.Common;
using DevExpress.XtraEditors;

namespace PrivoVik.Finance.Client
{
    partial class FrmARAccounting
    {
        private void InitializeComponentPart5()
        {
            // 
            // cRepositoryItemLookUpEdit11
            // 
            this.cRepositoryItemLookUpEdit11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit11.CodeTableName = "bs_codedict_invoiceType";
            this.cRepositoryItemLookUpEdit11.Name = "cRepositoryItemLookUpEdit11";
            // 
            // gridColumn126
            // 
            this.gridColumn126.Caption = "币别";
            this.gridColumn126.ColumnEdit = this.cRepositoryItemLookUpEdit12;
            this.gridColumn126.FieldName = "invoice_currency";
            this.gridColumn126.Name = "gridColumn126";
            this.gridColumn126.OptionsColumn.ReadOnly = true;
            this.gridColumn126.Visible = true;
            this.gridColumn126.VisibleIndex = 5;
            this.gridColumn126.Width = 67;
            // 
            // cRepositoryItemLookUpEdit12
            // 
            this.cRepositoryItemLookUpEdit12.AutoHeight = false;
            this.cRepositoryItemLookUpEdit12.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit12.CodeTableName = "bs_codedict_Currency";
            this.cRepositoryItemLookUpEdit12.Name = "cRepositoryItemLookUpEdit12";
            // 
            // gridColumn127
            // 
            this.gridColumn127.Caption = "开票金额";
            this.gridColumn127.ColumnEdit = this.cRepositoryItemSpinEdit6;
            this.gridColumn127.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn127.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn127.FieldName = "cash_amount_rmb";
            this.gridColumn127.Name = "gridColumn127";
            this.gridColumn127.OptionsColumn.ReadOnly = true;
            this.gridColumn127.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn127.SummaryItem.FieldName = "cash_amount_rmb";
            this.gridColumn127.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn127.Visible = true;
            this.gridColumn127.VisibleIndex = 6;
            this.gridColumn127.Width = 111;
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
            // gridColumn128
            // 
            this.gridColumn128.Caption = "备注";
            this.gridColumn128.ColumnEdit = this.repositoryItemMemoExEdit6;
            this.gridColumn128.FieldName = "remark";
            this.gridColumn128.Name = "gridColumn128";
            this.gridColumn128.OptionsColumn.ReadOnly = true;
            this.gridColumn128.Visible = true;
            this.gridColumn128.VisibleIndex = 7;
            this.gridColumn128.Width = 242;
            // 
            // repositoryItemMemoExEdit6
            // 
            this.repositoryItemMemoExEdit6.AutoHeight = false;
            this.repositoryItemMemoExEdit6.Name = "repositoryItemMemoExEdit6";
            this.repositoryItemMemoExEdit6.PopupStartSize = new System.Drawing.Size(300, 250);
            this.repositoryItemMemoExEdit6.ShowIcon = false;
            // 
            // gridColumn199
            // 
            this.gridColumn199.Caption = "gridColumn199";
            this.gridColumn199.FieldName = "invoice_lot_id";
            this.gridColumn199.Name = "gridColumn199";
            this.gridColumn199.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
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
            // gridView28
            // 
            this.gridView28.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn129,
            this.gridColumn130,
            this.gridColumn131,
            this.gridColumn132,
            this.gridColumn133,
            this.gridColumn134,
            this.gridColumn135,
            this.gridColumn136});
            this.gridView28.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView28.GridControl = this.grdSoHasInvoice;
            this.gridView28.Name = "gridView28";
            this.gridView28.OptionsBehavior.Editable = false;
            this.gridView28.OptionsLayout.LayoutVersion = "1";
            this.gridView28.OptionsView.ShowDetailButtons = false;
            this.gridView28.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn129
            // 
            this.gridColumn129.Caption = "对内采购号";
            this.gridColumn129.FieldName = "po_no";
            this.gridColumn129.Name = "gridColumn129";
            this.gridColumn129.OptionsColumn.AllowEdit = false;
            this.gridColumn129.OptionsColumn.ReadOnly = true;
            this.gridColumn129.Visible = true;
            this.gridColumn129.VisibleIndex = 0;
            // 
            // gridColumn130
            // 
            this.gridColumn130.Caption = "供应商名称";
            this.gridColumn130.FieldName = "supplier_name";
            this.gridColumn130.Name = "gridColumn130";
            this.gridColumn130.OptionsColumn.AllowEdit = false;
            this.gridColumn130.OptionsColumn.ReadOnly = true;
            this.gridColumn130.Visible = true;
            this.gridColumn130.VisibleIndex = 1;
            // 
            // gridColumn131
            // 
            this.gridColumn131.Caption = "审核日期";
            this.gridColumn131.FieldName = "confirmed_date";
            this.gridColumn131.Name = "gridColumn131";
            this.gridColumn131.OptionsColumn.ReadOnly = true;
            this.gridColumn131.Visible = true;
            this.gridColumn131.VisibleIndex = 2;
            // 
            // gridColumn132
            // 
            this.gridColumn132.Caption = "签约人";
            this.gridColumn132.FieldName = "signer_name";
            this.gridColumn132.Name = "gridColumn132";
            this.gridColumn132.OptionsColumn.ReadOnly = true;
            this.gridColumn132.Visible = true;
            this.gridColumn132.VisibleIndex = 3;
            // 
            // gridColumn133
            // 
            this.gridColumn133.Caption = "签约日期";
            this.gridColumn133.FieldName = "sign_date";
            this.gridColumn133.Name = "gridColumn133";
            this.gridColumn133.OptionsColumn.ReadOnly = true;
            this.gridColumn133.Visible = true;
            this.gridColumn133.VisibleIndex = 4;
            // 
            // gridColumn134
            // 
            this.gridColumn134.Caption = "合同金额";
            this.gridColumn134.DisplayFormat.FormatString = "0.##";
            this.gridColumn134.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn134.FieldName = "amount";
            this.gridColumn134.Name = "gridColumn134";
            this.gridColumn134.OptionsColumn.ReadOnly = true;
            this.gridColumn134.Visible = true;
            this.gridColumn134.VisibleIndex = 5;
            // 
            // gridColumn135
            // 
            this.gridColumn135.Caption = "币别";
            this.gridColumn135.FieldName = "currency";
            this.gridColumn135.Name = "gridColumn135";
            this.gridColumn135.Visible = true;
            this.gridColumn135.VisibleIndex = 6;
            // 
            // gridColumn136
            // 
            this.gridColumn136.Caption = "审核";
            this.gridColumn136.FieldName = "confirmed";
            this.gridColumn136.Name = "gridColumn136";
            // 
            // gridView29
            // 
            this.gridView29.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn137,
            this.gridColumn138,
            this.gridColumn139,
            this.gridColumn140,
            this.gridColumn141,
            this.gridColumn142,
            this.gridColumn143,
            this.gridColumn144});
            this.gridView29.GridControl = this.grdSoHasInvoice;
            this.gridView29.Name = "gridView29";
            this.gridView29.OptionsBehavior.Editable = false;
            this.gridView29.OptionsDetail.ShowDetailTabs = false;
            this.gridView29.OptionsView.ColumnAutoWidth = false;
            this.gridView29.OptionsView.ShowGroupPanel = false;
            this.gridView29.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn139, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // gridColumn137
            // 
            this.gridColumn137.Caption = "对外合同号";
            this.gridColumn137.FieldName = "so_no";
            this.gridColumn137.Name = "gridColumn137";
            this.gridColumn137.OptionsColumn.ReadOnly = true;
            this.gridColumn137.OptionsFilter.AllowFilter = false;
            this.gridColumn137.Visible = true;
            this.gridColumn137.VisibleIndex = 0;
            this.gridColumn137.Width = 120;
            // 
            // gridColumn138
            // 
            this.gridColumn138.Caption = "客户";
            this.gridColumn138.FieldName = "cust_name";
            this.gridColumn138.Name = "gridColumn138";
            this.gridColumn138.OptionsColumn.ReadOnly = true;
            this.gridColumn138.OptionsFilter.AllowFilter = false;
            this.gridColumn138.Visible = true;
            this.gridColumn138.VisibleIndex = 1;
            this.gridColumn138.Width = 207;
            // 
            // gridColumn139
            // 
            this.gridColumn139.Caption = "审核日期";
            this.gridColumn139.FieldName = "confirmed_date";
            this.gridColumn139.Name = "gridColumn139";
            this.gridColumn139.OptionsColumn.AllowEdit = false;
            this.gridColumn139.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.gridColumn139.Visible = true;
            this.gridColumn139.VisibleIndex = 2;
            // 
            // gridColumn140
            // 
            this.gridColumn140.Caption = "签约人";
            this.gridColumn140.FieldName = "signer_name";
            this.gridColumn140.Name = "gridColumn140";
            this.gridColumn140.Visible = true;
            this.gridColumn140.VisibleIndex = 3;
            // 
            // gridColumn141
            // 
            this.gridColumn141.Caption = "签约日期";
            this.gridColumn141.FieldName = "sign_date";
            this.gridColumn141.Name = "gridColumn141";
            this.gridColumn141.OptionsColumn.AllowEdit = false;
            this.gridColumn141.OptionsColumn.ReadOnly = true;
            this.gridColumn141.OptionsFilter.AllowFilter = false;
            this.gridColumn141.Visible = true;
            this.gridColumn141.VisibleIndex = 4;
            // 
            // gridColumn142
            // 
            this.gridColumn142.Caption = "合同金额";
            this.gridColumn142.DisplayFormat.FormatString = "0.##";
            this.gridColumn142.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn142.FieldName = "amount";
            this.gridColumn142.Name = "gridColumn142";
            this.gridColumn142.OptionsColumn.AllowEdit = false;
            this.gridColumn142.Visible = true;
            this.gridColumn142.VisibleIndex = 5;
            // 
            // gridColumn143
            // 
            this.gridColumn143.Caption = "币别";
            this.gridColumn143.FieldName = "currency";
            this.gridColumn143.Name = "gridColumn143";
            this.gridColumn143.OptionsColumn.ReadOnly = true;
            this.gridColumn143.Visible = true;
            this.gridColumn143.VisibleIndex = 6;
            // 
            // gridColumn144
            // 
            this.gridColumn144.Caption = "审核";
            this.gridColumn144.FieldName = "audit_state";
            this.gridColumn144.Name = "gridColumn144";
            this.gridColumn144.OptionsColumn.ReadOnly = true;
            this.gridColumn144.Visible = true;
            this.gridColumn144.VisibleIndex = 7;
            // 
            // gridView30
            // 
            this.gridView30.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn145,
            this.gridColumn146,
            this.gridColumn147,
            this.gridColumn148,
            this.gridColumn149,
            this.gridColumn150});
            this.gridView30.GridControl = this.grdSoHasInvoice;
            this.gridView30.Name = "gridView30";
            this.gridView30.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn145
            // 
            this.gridColumn145.Caption = "样品编码";
            this.gridColumn145.FieldName = "sku_code";
            this.gridColumn145.Name = "gridColumn145";
            this.gridColumn145.Visible = true;
            this.gridColumn145.VisibleIndex = 0;
            // 
            // gridColumn146
            // 
            this.gridColumn146.Caption = "样品英文名";
            this.gridColumn146.FieldName = "sku_name_en";
            this.gridColumn146.Name = "gridColumn146";
            this.gridColumn146.Visible = true;
            this.gridColumn146.VisibleIndex = 1;
            // 
            // gridColumn147
            // 
            this.gridColumn147.Caption = "型号";
            this.gridColumn147.FieldName = "sku_model";
            this.gridColumn147.Name = "gridColumn147";
            this.gridColumn147.Visible = true;
            this.gridColumn147.VisibleIndex = 2;
            // 
            // gridColumn148
            // 
            this.gridColumn148.Caption = "规格";
            this.gridColumn148.FieldName = "sku_spec";
            this.gridColumn148.Name = "gridColumn148";
            this.gridColumn148.Visible = true;
            this.gridColumn148.VisibleIndex = 3;
            // 
            // gridColumn149
            // 
            this.gridColumn149.Caption = "数量";
            this.gridColumn149.FieldName = "quantity";
            this.gridColumn149.Name = "gridColumn149";
            this.gridColumn149.Visible = true;
            this.gridColumn149.VisibleIndex = 4;
            // 
            // gridColumn150
            // 
            this.gridColumn150.Caption = "计量单位";
            this.gridColumn150.FieldName = "main_uom";
            this.gridColumn150.Name = "gridColumn150";
            this.gridColumn150.Visible = true;
            this.gridColumn150.VisibleIndex = 5;
            // 
            // gridView31
            // 
            this.gridView31.GridControl = this.grdSoHasInvoice;
            this.gridView31.Name = "gridView31";
            // 
            // gridView32
            // 
            this.gridView32.GridControl = this.grdSoHasInvoice;
            this.gridView32.Name = "gridView32";
            // 
            // splTop
            // 
            this.splTop.ControlToHide = this.pnlSoFill;
            this.splTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.splTop.ExpandParentForm = false;
            this.splTop.Location = new System.Drawing.Point(0, 0);
            this.splTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splTop.Name = "splTop";
            this.splTop.ParentForm = null;
            this.splTop.Size = new System.Drawing.Size(901, 8);
            this.splTop.TabIndex = 42;
            this.splTop.TabStop = false;
            this.splTop.VisualStyle = PrivoVik.Client.Controls.CollapsibleSplitter.VisualStyles.Enhanced;
            // 
            // tabcust
            // 
            this.tabcust.Controls.Add(this.grdCust);
            this.tabcust.Controls.Add(this.pgcCust);
            this.tabcust.Controls.Add(this.panel1);
            this.tabcust.Name = "tabcust";
            this.tabcust.Size = new System.Drawing.Size(901, 575);
            this.tabcust.Text = "客户";
            // 
            // grdCust
            // 
            this.grdCust.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdCust.EmbeddedNavigator
            // 
            this.grdCust.EmbeddedNavigator.Name = "";
            this.grdCust.FormsUseDefaultLookAndFeel = false;
            this.grdCust.Location = new System.Drawing.Point(0, 58);
            this.grdCust.MainView = this.customerArGrid;
            this.grdCust.Name = "grdCust";
            this.grdCust.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.spndot3,
            this.lueCurrency});
            this.grdCust.Size = new System.Drawing.Size(901, 517);
            this.grdCust.TabIndex = 30;
            this.grdCust.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.customerArGrid,
            this.gridView6,
            this.grvSku,
            this.grvHeaderDetail,
            this.gridView13,
            this.gridView12,
            this.gridView4});
            // 
            // customerArGrid
            // 
            this.customerArGrid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCust,
            this.coltel,
            this.collinkman_name,
            this.colcust_address,
            this.colemail,
            this.colfax,
            this.colCurrency,
            this.colOrderAmount,
            this.colARAmount,
            this.colReceivedAmount,
            this.colAccountsBalance,
            this.colInvoiceAmount,
            this.colInvoiceBalance,
            this.gridColumn9,
            this.gridColumn10});
            this.customerArGrid.GridControl = this.grdCust;
            this.customerArGrid.GroupPanelText = "拖动列标题到此处,根据该列进行分组";
            this.customerArGrid.Name = "customerArGrid";
            this.customerArGrid.OptionsBehavior.Editable = false;
            this.customerArGrid.OptionsDetail.ShowDetailTabs = false;
            this.customerArGrid.OptionsLayout.LayoutVersion = "1";
            this.customerArGrid.OptionsView.ColumnAutoWidth = false;
            this.customerArGrid.OptionsView.ShowFooter = true;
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
            this.colCurrency.Width = 40;
            // 
            // lueCurrency
            // 
            this.lueCurrency.AutoHeight = false;
            this.lueCurrency.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCurrency.CodeTableName = "bs_codedict_Currency";
            this.lueCurrency.Name = "lueCurrency";
            // 
            // colOrderAmount
            // 
            this.colOrderAmount.Caption = "订单金额";
            this.colOrderAmount.DisplayFormat.FormatString = "#,##0.##";
            this.colOrderAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrderAmount.FieldName = "amount";
            this.colOrderAmount.Name = "colOrderAmount";
            this.colOrderAmount.Visible = true;
            this.colOrderAmount.VisibleIndex = 7;
            // 
            // colARAmount
            // 
            this.colARAmount.Caption = "应收款金额";
            this.colARAmount.ColumnEdit = this.spndot3;
            this.colARAmount.DisplayFormat.FormatString = "#,##0.##";
            this.colARAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colARAmount.FieldName = "ar_amount";
            this.colARAmount.Name = "colARAmount";
            this.colARAmount.OptionsColumn.AllowMove = false;
            this.colARAmount.OptionsColumn.ReadOnly = true;
            this.colARAmount.Visible = true;
            this.colARAmount.VisibleIndex = 8;
            this.colARAmount.Width = 100;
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
            // colReceivedAmount
            // 
            this.colReceivedAmount.Caption = "已收款金额";
            this.colReceivedAmount.ColumnEdit = this.spndot3;
            this.colReceivedAmount.DisplayFormat.FormatString = "#,##0.##";
            this.colReceivedAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReceivedAmount.FieldName = "received_amount";
            this.colReceivedAmount.Name = "colReceivedAmount";
            this.colReceivedAmount.OptionsColumn.AllowMove = false;
            this.colReceivedAmount.OptionsColumn.ReadOnly = true;
            this.colReceivedAmount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colReceivedAmount.SummaryItem.FieldName = "received_amount";
            this.colReceivedAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colReceivedAmount.Visible = true;
            this.colReceivedAmount.VisibleIndex = 9;
            this.colReceivedAmount.Width = 103;
            // 
            // colAccountsBalance
            // 
            this.colAccountsBalance.Caption = "未收款金额";
            this.colAccountsBalance.DisplayFormat.FormatString = "#,##0.##";
            this.colAccountsBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAccountsBalance.FieldName = "accounts_balance";
            this.colAccountsBalance.Name = "colAccountsBalance";
            this.colAccountsBalance.Visible = true;
            this.colAccountsBalance.VisibleIndex = 10;
            this.colAccountsBalance.Width = 90;
            // 
            // colInvoiceAmount
            // 
            this.colInvoiceAmount.Caption = "已开票金额";
            this.colInvoiceAmount.DisplayFormat.FormatString = "#,##0.##";
            this.colInvoiceAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInvoiceAmount.FieldName = "invoice_amount";
            this.colInvoiceAmount.Name = "colInvoiceAmount";
            this.colInvoiceAmount.Visible = true;
            this.colInvoiceAmount.VisibleIndex = 11;
            // 
            // colInvoiceBalance
            // 
            this.colInvoiceBalance.Caption = "未开票金额";
            this.colInvoiceBalance.DisplayFormat.FormatString = "#,##0.##";
            this.colInvoiceBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInvoiceBalance.FieldName = "invoice_balance";
            this.colInvoiceBalance.Name = "colInvoiceBalance";
            this.colInvoiceBalance.Visible = true;
            this.colInvoiceBalance.VisibleIndex = 12;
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
            // gridView4
            // 
            this.gridView4.GridControl = this.grdCust;
            this.gridView4.Name = "gridView4";
            // 
            // pgcCust
            // 
            this.pgcCust.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcCust.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcCust.Location = new System.Drawing.Point(0, 33);
            this.pgcCust.Margin = new System.Windows.Forms.Padding(1);
            this.pgcCust.Name = "pgcCust";
            this.pgcCust.PageIndex = 0;
            this.pgcCust.PageSize = 30;
            this.pgcCust.RecordCount = 0;
            this.pgcCust.SearchButtonVisible = false;
            this.pgcCust.SearchEditStyle = false;
            this.pgcCust.SearchEditVisiable = false;
            this.pgcCust.SearchVisible = false;
            this.pgcCust.Size = new System.Drawing.Size(901, 25);
            this.pgcCust.TabIndex = 29;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.customerInvoiceState);
            this.panel1.Controls.Add(this.hideZeroCustomer);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.customerAccountState);
            this.panel1.Controls.Add(this.btnResetCustomer);
            this.panel1.Controls.Add(this.btnSearchCustomer);
            this.panel1.Controls.Add(this.customerName);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(901, 33);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(409, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 100;
            this.label1.Text = "结票状态";
            // 
            // customerInvoiceState
            // 
            this.customerInvoiceState.BackColor = System.Drawing.Color.White;
            this.customerInvoiceState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.customerInvoiceState.ForeColor = System.Drawing.SystemColors.WindowText;
            this.customerInvoiceState.FormattingEnabled = true;
            this.customerInvoiceState.Items.AddRange(new object[] {
            "全部",
            "未结票",
            "已结票"});
            this.customerInvoiceState.Location = new System.Drawing.Point(462, 1);
            this.customerInvoiceState.Name = "customerInvoiceState";
            this.customerInvoiceState.Size = new System.Drawing.Size(70, 20);
            this.customerInvoiceState.TabIndex = 99;
            // 
            // hideZeroCustomer
            // 
            this.hideZeroCustomer.AutoSize = true;
            this.hideZeroCustomer.Location = new System.Drawing.Point(546, 4);
            this.hideZeroCustomer.Name = "hideZeroCustomer";
            this.hideZeroCustomer.Size = new System.Drawing.Size(210, 16);
            this.hideZeroCustomer.TabIndex = 98;
            this.hideZeroCustomer.Text = "隐藏应收款和应开票金额为0的客户";
            this.hideZeroCustomer.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(275, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 96;
            this.label3.Text = "结款状态";
            // 
            // customerAccountState
            // 
            this.customerAccountState.BackColor = System.Drawing.Color.White;
            this.customerAccountState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.customerAccountState.ForeColor = System.Drawing.SystemColors.WindowText;
            this.customerAccountState.FormattingEnabled = true;
            this.customerAccountState.Items.AddRange(new object[] {
            "全部",
            "未结款",
            "已结款"});
            this.customerAccountState.Location = new System.Drawing.Point(328, 1);
            this.customerAccountState.Name = "customerAccountState";
            this.customerAccountState.Size = new System.Drawing.Size(70, 20);
            this.customerAccountState.TabIndex = 95;
            // 
            // btnResetCustomer
            // 
            this.btnResetCustomer.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnResetCustomer.Location = new System.Drawing.Point(821, 1);
            this.btnResetCustomer.Name = "btnResetCustomer";
            this.btnResetCustomer.Size = new System.Drawing.Size(56, 23);
            this.btnResetCustomer.TabIndex = 94;
            this.btnResetCustomer.Text = "重置";
            this.btnResetCustomer.UseVisualStyleBackColor = true;
            // 
            // btnSearchCustomer
            // 
            this.btnSearchCustomer.Location = new System.Drawing.Point(761, 1);
            this.btnSearchCustomer.Name = "btnSearchCustomer";
            this.btnSearchCustomer.Size = new System.Drawing.Size(56, 23);
            this.btnSearchCustomer.TabIndex = 93;
            this.btnSearchCustomer.Text = "查询";
            this.btnSearchCustomer.UseVisualStyleBackColor = true;
            // 
            // customerName
            // 
            this.customerName.CodeTableName = "crm_info_cooperate";
            this.customerName.EditValue = "";
            this.customerName.KeyValue = "";
            this.customerName.LastSelectRows = null;
            this.customerName.Location = new System.Drawing.Point(94, 1);
            this.customerName.Name = "customerName";
            this.customerName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.customerName.Properties.CodeTableName = "crm_info_cooperate";
            this.customerName.ReadOnly = false;
            this.customerName.RemoteFilters = null;
            this.customerName.Size = new System.Drawing.Size(172, 21);
            this.customerName.TabIndex = 92;
            this.customerName.TextValue = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(41, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 91;
            this.label5.Text = "客户名称";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "查询：";
            // 
            // arDataViews
            // 
            this.arDataViews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arDataViews.Location = new System.Drawing.Point(0, 43);
            this.arDataViews.Name = "arDataViews";
            this.arDataViews.SelectedTabPage = this.tabcust;
            this.arDataViews.Size = new System.Drawing.Size(910, 607);
            this.arDataViews.TabIndex = 26;
            this.arDataViews.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabcust,
            this.tabSoNo,
            this.tbpShipNo,
            this.tbpShipDetails});
            // 
            // FrmARAccounting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(910, 650);
            this.Controls.Add(this.arDataViews);
            this.Controls.Add(this.tlpPurchase);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmARAccounting";
            this.Tag = "FrmAccountRecSummary";
            this.Text = " 应收款汇总";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            this.tlpPurchase.ResumeLayout(false);
            this.tlpPurchase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.tbpShipDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdShipDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvShipDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnPo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpmeMaterials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpmeSkuName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpmeSkuModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpmeRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpmeRemarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).EndInit();
            this.tbpShipNo.ResumeLayout(false);
            this.pnlShipFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdShipHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvShipHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clkpReceiveType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFlag1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCompleteState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpShipState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPriceTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPayTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcShipRecords)).EndInit();
            this.tbcShipRecords.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdShipAccRec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvShipAccRec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView27)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdShipHasInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvShipHasInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView37)).EndInit();
            this.tabSoNo.ResumeLayout(false);
            this.pnlSo.ResumeLayout(false);
            this.pnlSoFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSoNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSoNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcSoRecords)).EndInit();
            this.tbcSoRecords.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSoAccRec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSoAccRec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit8)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.grdSoHasInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSoHasInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView32)).EndInit();
            this.tabcust.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerArGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spndot3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHeaderDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arDataViews)).EndInit();
            this.arDataViews.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
