namespace PrivoVik.Finance.Client
{
    public partial class FrmAccountRecSummary : PrivoVik.Client.Common.Client.frmBase
    {
        private void InitializeComponentPart5()
        {
            this.gridView18.OptionsBehavior.Editable = false;
            this.gridView18.OptionsLayout.LayoutVersion = "1";
            this.gridView18.OptionsView.ShowDetailButtons = false;
            this.gridView18.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn77
            // 
            this.gridColumn77.Caption = "对内采购号";
            this.gridColumn77.FieldName = "po_no";
            this.gridColumn77.Name = "gridColumn77";
            this.gridColumn77.OptionsColumn.AllowEdit = false;
            this.gridColumn77.OptionsColumn.ReadOnly = true;
            this.gridColumn77.Visible = true;
            this.gridColumn77.VisibleIndex = 0;
            // 
            // gridColumn78
            // 
            this.gridColumn78.Caption = "供应商名称";
            this.gridColumn78.FieldName = "supplier_name";
            this.gridColumn78.Name = "gridColumn78";
            this.gridColumn78.OptionsColumn.AllowEdit = false;
            this.gridColumn78.OptionsColumn.ReadOnly = true;
            this.gridColumn78.Visible = true;
            this.gridColumn78.VisibleIndex = 1;
            // 
            // gridColumn79
            // 
            this.gridColumn79.Caption = "审核日期";
            this.gridColumn79.FieldName = "confirmed_date";
            this.gridColumn79.Name = "gridColumn79";
            this.gridColumn79.OptionsColumn.ReadOnly = true;
            this.gridColumn79.Visible = true;
            this.gridColumn79.VisibleIndex = 2;
            // 
            // gridColumn80
            // 
            this.gridColumn80.Caption = "签约人";
            this.gridColumn80.FieldName = "signer_name";
            this.gridColumn80.Name = "gridColumn80";
            this.gridColumn80.OptionsColumn.ReadOnly = true;
            this.gridColumn80.Visible = true;
            this.gridColumn80.VisibleIndex = 3;
            // 
            // gridColumn81
            // 
            this.gridColumn81.Caption = "签约日期";
            this.gridColumn81.FieldName = "sign_date";
            this.gridColumn81.Name = "gridColumn81";
            this.gridColumn81.OptionsColumn.ReadOnly = true;
            this.gridColumn81.Visible = true;
            this.gridColumn81.VisibleIndex = 4;
            // 
            // gridColumn82
            // 
            this.gridColumn82.Caption = "合同金额";
            this.gridColumn82.DisplayFormat.FormatString = "0.##";
            this.gridColumn82.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn82.FieldName = "amount";
            this.gridColumn82.Name = "gridColumn82";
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
            this.gridView19.GridControl = this.grdSoAccRec;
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
            this.gridView20.GridControl = this.grdSoAccRec;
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
            this.gridView21.GridControl = this.grdSoAccRec;
            this.gridView21.Name = "gridView21";
            // 
            // gridView22
            // 
            this.gridView22.GridControl = this.grdSoAccRec;
            this.gridView22.Name = "gridView22";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.grdSoFreight);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(892, 202);
            this.xtraTabPage2.Text = "合同对应费用付款记录";
            // 
            // grdSoFreight
            // 
            this.grdSoFreight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSoFreight.EmbeddedNavigator.Name = "";
            this.grdSoFreight.FormsUseDefaultLookAndFeel = false;
            this.grdSoFreight.Location = new System.Drawing.Point(0, 0);
            this.grdSoFreight.MainView = this.grvSoFreight;
            this.grdSoFreight.Name = "grdSoFreight";
            this.grdSoFreight.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cRepositoryItemLookUpEdit12,
            this.cRepositoryItemSpinEdit6,
            this.repositoryItemCheckEdit4,
            this.repositoryItemMemoExEdit6,
            this.repositoryItemPopupContainerEdit4,
            this.cRepositoryItemMemoEdit4,
            this.cRepositoryItemLookUpEdit11,
            this.cRepositoryItemLookUpEdit15,
            this.cspnRate});
            this.grdSoFreight.Size = new System.Drawing.Size(892, 202);
            this.grdSoFreight.TabIndex = 37;
            this.grdSoFreight.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSoFreight,
            this.gridView28,
            this.gridView29,
            this.gridView30,
            this.gridView31,
            this.gridView32});
            // 
            // grvSoFreight
            // 
            this.grvSoFreight.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn120,
            this.gridColumn121,
            this.gridColumn124,
            this.gridColumn125,
            this.gridColumn11,
            this.gridColumn126,
            this.gridColumn127,
            this.gridColumn12,
            this.gridColumn31,
            this.gridColumn128,
            this.gridColumn199});
            this.grvSoFreight.GridControl = this.grdSoFreight;
            this.grvSoFreight.GroupPanelText = "拖动列标题到此处,根据该列进行分组";
            this.grvSoFreight.Name = "grvSoFreight";
            this.grvSoFreight.OptionsBehavior.Editable = false;
            this.grvSoFreight.OptionsDetail.ShowDetailTabs = false;
            this.grvSoFreight.OptionsLayout.LayoutVersion = "11";
            this.grvSoFreight.OptionsView.ColumnAutoWidth = false;
            this.grvSoFreight.OptionsView.ShowFooter = true;
            this.grvSoFreight.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn120
            // 
            this.gridColumn120.Caption = "销售单号";
            this.gridColumn120.FieldName = "so_no";
            this.gridColumn120.Name = "gridColumn120";
            this.gridColumn120.OptionsColumn.ReadOnly = true;
            this.gridColumn120.Visible = true;
            this.gridColumn120.VisibleIndex = 0;
            this.gridColumn120.Width = 120;
            // 
            // gridColumn121
            // 
            this.gridColumn121.Caption = "费用付款单号";
            this.gridColumn121.FieldName = "pay_freight_no";
            this.gridColumn121.Name = "gridColumn121";
            this.gridColumn121.OptionsColumn.ReadOnly = true;
            this.gridColumn121.OptionsFilter.AllowFilter = false;
            this.gridColumn121.Visible = true;
            this.gridColumn121.VisibleIndex = 1;
            this.gridColumn121.Width = 120;
            // 
            // gridColumn124
            // 
            this.gridColumn124.Caption = "付款日期";
            this.gridColumn124.FieldName = "pay_date";
            this.gridColumn124.Name = "gridColumn124";
            this.gridColumn124.OptionsColumn.ReadOnly = true;
            this.gridColumn124.OptionsFilter.AllowFilter = false;
            this.gridColumn124.Visible = true;
            this.gridColumn124.VisibleIndex = 2;
            // 
            // gridColumn125
            // 
            this.gridColumn125.Caption = "付款类型";
            this.gridColumn125.ColumnEdit = this.cRepositoryItemLookUpEdit11;
            this.gridColumn125.FieldName = "pay_sort";
            this.gridColumn125.Name = "gridColumn125";
            this.gridColumn125.OptionsColumn.ReadOnly = true;
            this.gridColumn125.Visible = true;
            this.gridColumn125.VisibleIndex = 3;
            // 
            // cRepositoryItemLookUpEdit11
            // 
            this.cRepositoryItemLookUpEdit11.AutoHeight = false;
            this.cRepositoryItemLookUpEdit11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit11.CodeTableName = "bs_codedict_paySort";
            this.cRepositoryItemLookUpEdit11.Name = "cRepositoryItemLookUpEdit11";
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "费用类别";
            this.gridColumn11.ColumnEdit = this.cRepositoryItemLookUpEdit15;
            this.gridColumn11.FieldName = "freight_name";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 4;
            // 
            // cRepositoryItemLookUpEdit15
            // 
            this.cRepositoryItemLookUpEdit15.AutoHeight = false;
            this.cRepositoryItemLookUpEdit15.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit15.CodeTableName = "bs_codedict_freightType";
            this.cRepositoryItemLookUpEdit15.Name = "cRepositoryItemLookUpEdit15";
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
            this.gridColumn126.Width = 70;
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
            this.gridColumn127.Caption = "付款金额";
            this.gridColumn127.ColumnEdit = this.cRepositoryItemSpinEdit6;
            this.gridColumn127.FieldName = "paying_amount";
            this.gridColumn127.Name = "gridColumn127";
            this.gridColumn127.OptionsColumn.ReadOnly = true;
            this.gridColumn127.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn127.SummaryItem.FieldName = "paying_amount";
            this.gridColumn127.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn127.Visible = true;
            this.gridColumn127.VisibleIndex = 6;
            this.gridColumn127.Width = 100;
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
            // gridColumn12
            // 
            this.gridColumn12.Caption = "折本币汇率";
            this.gridColumn12.ColumnEdit = this.cspnRate;
            this.gridColumn12.FieldName = "rate_to_rmb";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 7;
            this.gridColumn12.Width = 80;
            // 
            // cspnRate
            // 
            this.cspnRate.AutoHeight = false;
            this.cspnRate.Digits = 5;
            this.cspnRate.DisplayFormat.FormatString = "#,##0.#####";
            this.cspnRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnRate.EditFormat.FormatString = "#,##0.#####";
            this.cspnRate.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnRate.Name = "cspnRate";
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "折本币金额";
            this.gridColumn31.ColumnEdit = this.cRepositoryItemSpinEdit6;
            this.gridColumn31.FieldName = "payed_amount_rmb";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.OptionsColumn.ReadOnly = true;
            this.gridColumn31.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn31.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 8;
            this.gridColumn31.Width = 100;
            // 
            // gridColumn128
            // 
            this.gridColumn128.Caption = "备注";
            this.gridColumn128.ColumnEdit = this.repositoryItemMemoExEdit6;
            this.gridColumn128.FieldName = "remarks";
            this.gridColumn128.Name = "gridColumn128";
            this.gridColumn128.OptionsColumn.ReadOnly = true;
            this.gridColumn128.Visible = true;
            this.gridColumn128.VisibleIndex = 9;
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
            this.gridColumn199.FieldName = "pay_freight_id";
            this.gridColumn199.Name = "gridColumn199";
            this.gridColumn199.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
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
            this.gridView28.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridView28.GridControl = this.grdSoFreight;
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
            this.gridView29.GridControl = this.grdSoFreight;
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
            this.gridView30.GridControl = this.grdSoFreight;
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
            this.gridView31.GridControl = this.grdSoFreight;
            this.gridView31.Name = "gridView31";
            // 
            // gridView32
            // 
            this.gridView32.GridControl = this.grdSoFreight;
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
            this.splTop.VisualStyle = PrivoVik.Client.Controls.CollapsibleSplitter.VisualStyles.Mozilla;
            // 
            // tabcust
            // 
            this.tabcust.Controls.Add(this.grdCust);
            this.tabcust.Controls.Add(this.pgcCust);
            this.tabcust.Name = "tabcust";
            this.tabcust.Size = new System.Drawing.Size(901, 528);
            this.tabcust.Text = "客户";
            // 
            // pgcCust
            // 
            this.pgcCust.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcCust.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcCust.Location = new System.Drawing.Point(0, 0);
            this.pgcCust.Margin = new System.Windows.Forms.Padding(1);
            this.pgcCust.Name = "pgcCust";
            this.pgcCust.PageIndex = 0;
            this.pgcCust.PageSize = 30;
            this.pgcCust.ParamString = "";
            this.pgcCust.RecordCount = 0;
            this.pgcCust.SearchButtonVisible = false;
            this.pgcCust.SearchEditStyle = false;
            this.pgcCust.SearchEditVisiable = false;
            this.pgcCust.SearchVisible = false;
            this.pgcCust.Size = new System.Drawing.Size(901, 25);
            this.pgcCust.TabIndex = 27;
            // 
            // tbcPurchase
            // 
            this.tbcPurchase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcPurchase.Location = new System.Drawing.Point(0, 90);
            this.tbcPurchase.Name = "tbcPurchase";
            this.tbcPurchase.SelectedTabPage = this.tabcust;
            this.tbcPurchase.Size = new System.Drawing.Size(910, 560);
            this.tbcPurchase.TabIndex = 26;
            this.tbcPurchase.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabcust,
            this.tabSoNo,
            this.tbpShipNo,
            this.tbpShipDetails});
            // 
            // FrmAccountRecSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(910, 650);
            this.Controls.Add(this.tbcPurchase);
            this.Controls.Add(this.gpbNO);
            this.Controls.Add(this.tlpPurchase);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmAccountRecSummary";
            this.Tag = "FrmAccountRecSummary";
            this.Text = "应收款汇总";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            this.tlpPurchase.ResumeLayout(false);
            this.tlpPurchase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.gpbNO.ResumeLayout(false);
            this.gpbNO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOverZero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShipNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSoNo.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spndot3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHeaderDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).EndInit();
            this.tbpShipNo.ResumeLayout(false);
            this.pnlShipFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdShipHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvShipHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCompleteState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpShipState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPriceTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPayTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clkpReceiveType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFlag1)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.cspnAmount)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.grdSoFreight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSoFreight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnRate)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.tbcPurchase)).EndInit();
            this.tbcPurchase.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
