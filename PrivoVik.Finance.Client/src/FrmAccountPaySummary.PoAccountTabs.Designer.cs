namespace PrivoVik.Finance.Client
{
    public partial class FrmAccountPaySummary : PrivoVik.Client.Common.Client.frmBase
    {
        private void InitializeComponentPart4()
        {
            this.cRepositoryItemSpinEdit3.EditFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit3.Name = "cRepositoryItemSpinEdit3";
            // 
            // colPreStockInAmount
            // 
            this.colPreStockInAmount.AppearanceCell.BackColor = System.Drawing.Color.LightPink;
            this.colPreStockInAmount.AppearanceCell.Options.UseBackColor = true;
            this.colPreStockInAmount.Caption = "申请待付款";
            this.colPreStockInAmount.ColumnEdit = this.cRepositoryItemSpinEdit3;
            this.colPreStockInAmount.DisplayFormat.FormatString = "#,##0.##";
            this.colPreStockInAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPreStockInAmount.FieldName = "po_apply_amount";
            this.colPreStockInAmount.Name = "colPreStockInAmount";
            this.colPreStockInAmount.OptionsColumn.AllowEdit = false;
            this.colPreStockInAmount.OptionsColumn.ReadOnly = true;
            this.colPreStockInAmount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colPreStockInAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPreStockInAmount.Visible = true;
            this.colPreStockInAmount.VisibleIndex = 5;
            this.colPreStockInAmount.Width = 100;
            // 
            // colStockInAmount
            // 
            this.colStockInAmount.Caption = "到货金额";
            this.colStockInAmount.ColumnEdit = this.cRepositoryItemSpinEdit3;
            this.colStockInAmount.DisplayFormat.FormatString = "#,##0.##";
            this.colStockInAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStockInAmount.FieldName = "verify_amount";
            this.colStockInAmount.Name = "colStockInAmount";
            this.colStockInAmount.OptionsColumn.AllowEdit = false;
            this.colStockInAmount.OptionsColumn.ReadOnly = true;
            this.colStockInAmount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colStockInAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colStockInAmount.Visible = true;
            this.colStockInAmount.VisibleIndex = 6;
            this.colStockInAmount.Width = 100;
            // 
            // colPrePayedAmount
            // 
            this.colPrePayedAmount.Caption = "预付金额";
            this.colPrePayedAmount.ColumnEdit = this.cRepositoryItemSpinEdit3;
            this.colPrePayedAmount.DisplayFormat.FormatString = "#,##0.##";
            this.colPrePayedAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrePayedAmount.FieldName = "pre_payed_amount";
            this.colPrePayedAmount.Name = "colPrePayedAmount";
            this.colPrePayedAmount.OptionsColumn.AllowEdit = false;
            this.colPrePayedAmount.OptionsColumn.ReadOnly = true;
            this.colPrePayedAmount.Width = 100;
            // 
            // colpayed_amounta
            // 
            this.colpayed_amounta.Caption = "已付金额";
            this.colpayed_amounta.ColumnEdit = this.cRepositoryItemSpinEdit3;
            this.colpayed_amounta.DisplayFormat.FormatString = "#,##0.##";
            this.colpayed_amounta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpayed_amounta.FieldName = "payed_amount";
            this.colpayed_amounta.Name = "colpayed_amounta";
            this.colpayed_amounta.OptionsColumn.AllowEdit = false;
            this.colpayed_amounta.OptionsColumn.ReadOnly = true;
            this.colpayed_amounta.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colpayed_amounta.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colpayed_amounta.Visible = true;
            this.colpayed_amounta.VisibleIndex = 7;
            this.colpayed_amounta.Width = 100;
            // 
            // colun_payed_amounta
            // 
            this.colun_payed_amounta.AppearanceCell.BackColor = System.Drawing.Color.LightPink;
            this.colun_payed_amounta.AppearanceCell.Options.UseBackColor = true;
            this.colun_payed_amounta.Caption = "未付金额";
            this.colun_payed_amounta.ColumnEdit = this.cRepositoryItemSpinEdit3;
            this.colun_payed_amounta.DisplayFormat.FormatString = "#,##0.##";
            this.colun_payed_amounta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colun_payed_amounta.FieldName = "unpay_amount";
            this.colun_payed_amounta.Name = "colun_payed_amounta";
            this.colun_payed_amounta.OptionsColumn.AllowEdit = false;
            this.colun_payed_amounta.OptionsColumn.ReadOnly = true;
            this.colun_payed_amounta.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colun_payed_amounta.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colun_payed_amounta.Visible = true;
            this.colun_payed_amounta.VisibleIndex = 8;
            this.colun_payed_amounta.Width = 100;
            // 
            // colPrePayedRate
            // 
            this.colPrePayedRate.Caption = "预付比例(%)";
            this.colPrePayedRate.ColumnEdit = this.cRepositoryItemSpinEdit3;
            this.colPrePayedRate.DisplayFormat.FormatString = "#,##0.##";
            this.colPrePayedRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrePayedRate.FieldName = "pre_payed_rate";
            this.colPrePayedRate.Name = "colPrePayedRate";
            this.colPrePayedRate.OptionsColumn.AllowEdit = false;
            this.colPrePayedRate.OptionsColumn.ReadOnly = true;
            this.colPrePayedRate.Width = 100;
            // 
            // colInvoiceAmount1
            // 
            this.colInvoiceAmount1.Caption = "应开票金额";
            this.colInvoiceAmount1.ColumnEdit = this.cRepositoryItemSpinEdit3;
            this.colInvoiceAmount1.DisplayFormat.FormatString = "#,##0.##";
            this.colInvoiceAmount1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInvoiceAmount1.FieldName = "to_invoice_amount";
            this.colInvoiceAmount1.Name = "colInvoiceAmount1";
            this.colInvoiceAmount1.OptionsColumn.AllowEdit = false;
            this.colInvoiceAmount1.OptionsColumn.ReadOnly = true;
            this.colInvoiceAmount1.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colInvoiceAmount1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colInvoiceAmount1.Visible = true;
            this.colInvoiceAmount1.VisibleIndex = 9;
            this.colInvoiceAmount1.Width = 100;
            // 
            // colHasInvoiceAmount1
            // 
            this.colHasInvoiceAmount1.Caption = "已开票金额";
            this.colHasInvoiceAmount1.ColumnEdit = this.cRepositoryItemSpinEdit3;
            this.colHasInvoiceAmount1.DisplayFormat.FormatString = "#,##0.##";
            this.colHasInvoiceAmount1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHasInvoiceAmount1.FieldName = "has_invoice_amount";
            this.colHasInvoiceAmount1.Name = "colHasInvoiceAmount1";
            this.colHasInvoiceAmount1.OptionsColumn.AllowEdit = false;
            this.colHasInvoiceAmount1.OptionsColumn.ReadOnly = true;
            this.colHasInvoiceAmount1.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colHasInvoiceAmount1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colHasInvoiceAmount1.Visible = true;
            this.colHasInvoiceAmount1.VisibleIndex = 10;
            this.colHasInvoiceAmount1.Width = 100;
            // 
            // colUnInvoiceAmount1
            // 
            this.colUnInvoiceAmount1.Caption = "未开票金额";
            this.colUnInvoiceAmount1.ColumnEdit = this.cRepositoryItemSpinEdit3;
            this.colUnInvoiceAmount1.DisplayFormat.FormatString = "#,##0.##";
            this.colUnInvoiceAmount1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUnInvoiceAmount1.FieldName = "un_invoice_amount";
            this.colUnInvoiceAmount1.Name = "colUnInvoiceAmount1";
            this.colUnInvoiceAmount1.OptionsColumn.AllowEdit = false;
            this.colUnInvoiceAmount1.OptionsColumn.ReadOnly = true;
            this.colUnInvoiceAmount1.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colUnInvoiceAmount1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colUnInvoiceAmount1.Visible = true;
            this.colUnInvoiceAmount1.VisibleIndex = 11;
            this.colUnInvoiceAmount1.Width = 100;
            // 
            // colPayFinishFlag
            // 
            this.colPayFinishFlag.Caption = "结款完成";
            this.colPayFinishFlag.ColumnEdit = this.chkFlag;
            this.colPayFinishFlag.FieldName = "pay_finish_flag";
            this.colPayFinishFlag.Name = "colPayFinishFlag";
            this.colPayFinishFlag.OptionsColumn.AllowEdit = false;
            this.colPayFinishFlag.Visible = true;
            this.colPayFinishFlag.VisibleIndex = 12;
            // 
            // chkFlag
            // 
            this.chkFlag.AutoHeight = false;
            this.chkFlag.Name = "chkFlag";
            this.chkFlag.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkFlag.ValueChecked = "T";
            this.chkFlag.ValueUnchecked = "F";
            // 
            // colAllInvoiceFinishFlag
            // 
            this.colAllInvoiceFinishFlag.Caption = "开票完成";
            this.colAllInvoiceFinishFlag.ColumnEdit = this.chkFlag;
            this.colAllInvoiceFinishFlag.FieldName = "invoice_finish_flag";
            this.colAllInvoiceFinishFlag.Name = "colAllInvoiceFinishFlag";
            this.colAllInvoiceFinishFlag.OptionsColumn.AllowEdit = false;
            this.colAllInvoiceFinishFlag.Visible = true;
            this.colAllInvoiceFinishFlag.VisibleIndex = 13;
            // 
            // colIsTrad
            // 
            this.colIsTrad.Caption = "是否含税";
            this.colIsTrad.ColumnEdit = this.chkFlag;
            this.colIsTrad.FieldName = "include_fax";
            this.colIsTrad.Name = "colIsTrad";
            this.colIsTrad.OptionsColumn.ReadOnly = true;
			this.colIsTrad.Width = 98;
            // 
            // colnote
            // 
            this.colnote.Caption = "备注";
            this.colnote.ColumnEdit = this.repositoryItemMemoExEdit2;
            this.colnote.FieldName = "remark";
            this.colnote.Name = "colnote";
            this.colnote.OptionsColumn.ReadOnly = true;
            this.colnote.Visible = true;
            this.colnote.VisibleIndex = 14;
            // 
            // repositoryItemMemoExEdit2
            // 
            this.repositoryItemMemoExEdit2.AutoHeight = false;
            this.repositoryItemMemoExEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit2.Name = "repositoryItemMemoExEdit2";
            this.repositoryItemMemoExEdit2.ShowIcon = false;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "po_id";
            this.gridColumn9.FieldName = "po_id";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn200
            // 
            this.gridColumn200.Caption = "船期";
            this.gridColumn200.FieldName = "po_ship_date";
            this.gridColumn200.Name = "gridColumn200";
            this.gridColumn200.OptionsColumn.ReadOnly = true;
            this.gridColumn200.Visible = true;
            this.gridColumn200.VisibleIndex = 15;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // gridView7
            // 
            this.gridView7.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25});
            this.gridView7.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView7.GridControl = this.grdPoNo;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsBehavior.Editable = false;
            this.gridView7.OptionsLayout.LayoutVersion = "1";
            this.gridView7.OptionsView.ShowDetailButtons = false;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "对内采购号";
            this.gridColumn18.FieldName = "po_no";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.OptionsColumn.ReadOnly = true;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 0;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "供应商名称";
            this.gridColumn19.FieldName = "supplier_name";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.OptionsColumn.ReadOnly = true;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 1;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "审核日期";
            this.gridColumn20.FieldName = "confirmed_date";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.ReadOnly = true;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 2;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "签约人";
            this.gridColumn21.FieldName = "signer_name";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.ReadOnly = true;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 3;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "签约日期";
            this.gridColumn22.FieldName = "sign_date";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.ReadOnly = true;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 4;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "合同金额";
            this.gridColumn23.DisplayFormat.FormatString = "0.##";
            this.gridColumn23.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn23.FieldName = "amount";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.ReadOnly = true;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 5;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "币别";
            this.gridColumn24.FieldName = "currency";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 6;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "审核";
            this.gridColumn25.FieldName = "confirmed";
            this.gridColumn25.Name = "gridColumn25";
            // 
            // gridView9
            // 
            this.gridView9.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn34,
            this.gridColumn35,
            this.gridColumn36,
            this.gridColumn37,
            this.gridColumn38,
            this.gridColumn39,
            this.gridColumn40,
            this.gridColumn41});
            this.gridView9.GridControl = this.grdPoNo;
            this.gridView9.Name = "gridView9";
            this.gridView9.OptionsBehavior.Editable = false;
            this.gridView9.OptionsDetail.ShowDetailTabs = false;
            this.gridView9.OptionsView.ColumnAutoWidth = false;
            this.gridView9.OptionsView.ShowGroupPanel = false;
            this.gridView9.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn36, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "对外合同号";
            this.gridColumn34.FieldName = "so_no";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.OptionsColumn.ReadOnly = true;
            this.gridColumn34.OptionsFilter.AllowFilter = false;
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 0;
            this.gridColumn34.Width = 120;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "客户";
            this.gridColumn35.FieldName = "cust_name";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.OptionsColumn.ReadOnly = true;
            this.gridColumn35.OptionsFilter.AllowFilter = false;
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 1;
            this.gridColumn35.Width = 207;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "审核日期";
            this.gridColumn36.FieldName = "confirmed_date";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.OptionsColumn.AllowEdit = false;
            this.gridColumn36.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 2;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "签约人";
            this.gridColumn37.FieldName = "signer_name";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 3;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "签约日期";
            this.gridColumn38.FieldName = "sign_date";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.OptionsColumn.AllowEdit = false;
            this.gridColumn38.OptionsColumn.ReadOnly = true;
            this.gridColumn38.OptionsFilter.AllowFilter = false;
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 4;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "合同金额";
            this.gridColumn39.DisplayFormat.FormatString = "0.##";
            this.gridColumn39.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn39.FieldName = "amount";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.OptionsColumn.AllowEdit = false;
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 5;
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "币别";
            this.gridColumn40.FieldName = "currency";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.OptionsColumn.ReadOnly = true;
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 6;
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "审核";
            this.gridColumn41.FieldName = "audit_state";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.OptionsColumn.ReadOnly = true;
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 7;
            // 
            // gridView10
            // 
            this.gridView10.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn42,
            this.gridColumn43,
            this.gridColumn44,
            this.gridColumn45,
            this.gridColumn46,
            this.gridColumn47});
            this.gridView10.GridControl = this.grdPoNo;
            this.gridView10.Name = "gridView10";
            this.gridView10.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "样品编码";
            this.gridColumn42.FieldName = "sku_code";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 0;
            // 
            // gridColumn43
            // 
            this.gridColumn43.Caption = "样品英文名";
            this.gridColumn43.FieldName = "sku_name_en";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 1;
            // 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "型号";
            this.gridColumn44.FieldName = "sku_model";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 2;
            // 
            // gridColumn45
            // 
            this.gridColumn45.Caption = "规格";
            this.gridColumn45.FieldName = "sku_spec";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 3;
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "数量";
            this.gridColumn46.FieldName = "quantity";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 4;
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "计量单位";
            this.gridColumn47.FieldName = "main_uom";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 5;
            // 
            // gridView11
            // 
            this.gridView11.GridControl = this.grdPoNo;
            this.gridView11.Name = "gridView11";
            // 
            // gridView8
            // 
            this.gridView8.GridControl = this.grdPoNo;
            this.gridView8.Name = "gridView8";
            // 
            // pgcPoNo
            // 
            this.pgcPoNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcPoNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcPoNo.Location = new System.Drawing.Point(0, 0);
            this.pgcPoNo.Margin = new System.Windows.Forms.Padding(1);
            this.pgcPoNo.Name = "pgcPoNo";
            this.pgcPoNo.PageIndex = 0;
            this.pgcPoNo.PageSize = 30;
            this.pgcPoNo.ParamString = "";
            this.pgcPoNo.RecordCount = 0;
            this.pgcPoNo.SearchButtonVisible = false;
            this.pgcPoNo.SearchEditStyle = false;
            this.pgcPoNo.SearchEditVisiable = false;
            this.pgcPoNo.SearchVisible = false;
            this.pgcPoNo.Size = new System.Drawing.Size(901, 25);
            this.pgcPoNo.TabIndex = 43;
            // 
            // splBottom
            // 
            this.splBottom.ControlToHide = this.tbcPoRecords;
            this.splBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splBottom.ExpandParentForm = false;
            this.splBottom.Location = new System.Drawing.Point(0, 294);
            this.splBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splBottom.Name = "splBottom";
            this.splBottom.ParentForm = null;
            this.splBottom.Size = new System.Drawing.Size(901, 8);
            this.splBottom.TabIndex = 47;
            this.splBottom.TabStop = false;
            this.splBottom.VisualStyle = PrivoVik.Client.Controls.CollapsibleSplitter.VisualStyles.UltraFlat;
            // 
            // tbcPoRecords
            // 
            this.tbcPoRecords.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbcPoRecords.Location = new System.Drawing.Point(0, 302);
            this.tbcPoRecords.Name = "tbcPoRecords";
            this.tbcPoRecords.SelectedTabPage = this.xtraTabPage5;
            this.tbcPoRecords.Size = new System.Drawing.Size(901, 203);
            this.tbcPoRecords.TabIndex = 42;
            this.tbcPoRecords.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage5,
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.tbcPoRecords.Text = "tbcHistory";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.grdPoApplyPay);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(892, 171);
            this.xtraTabPage5.Text = "付款申请记录";
            // 
            // grdPoApplyPay
            // 
            this.grdPoApplyPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPoApplyPay.EmbeddedNavigator.Name = "";
            this.grdPoApplyPay.FormsUseDefaultLookAndFeel = false;
            this.grdPoApplyPay.Location = new System.Drawing.Point(0, 0);
            this.grdPoApplyPay.MainView = this.grvPoApplyPay;
            this.grdPoApplyPay.Name = "grdPoApplyPay";
            this.grdPoApplyPay.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cRepositoryItemLookUpEdit13,
            this.cRepositoryItemSpinEdit9,
            this.repositoryItemCheckEdit6,
            this.repositoryItemMemoExEdit8,
            this.repositoryItemPopupContainerEdit5,
            this.cRepositoryItemMemoEdit5,
            this.cRepositoryItemLookUpEdit12});
            this.grdPoApplyPay.Size = new System.Drawing.Size(892, 171);
            this.grdPoApplyPay.TabIndex = 37;
            this.grdPoApplyPay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvPoApplyPay,
            this.gridView38,
            this.gridView39,
            this.gridView40,
            this.gridView41,
            this.gridView42});
            // 
            // grvPoApplyPay
            // 
            this.grvPoApplyPay.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn159,
            this.gridColumn160,
            this.gridColumn167,
            this.gridColumn165,
            this.gridColumn164,
            this.gridColumn166,
            this.gridColumn168,
            this.gridColumn169,
            this.gridColumn170,
            this.gridColumn171,
            this.gridColumn198,
            this.gridColumn199,
            this.gridColumn172,
            this.gridColumn173});
            this.grvPoApplyPay.GridControl = this.grdPoApplyPay;
            this.grvPoApplyPay.GroupPanelText = "拖动列标题到此处,根据该列进行分组";
            this.grvPoApplyPay.Name = "grvPoApplyPay";
            this.grvPoApplyPay.OptionsBehavior.Editable = false;
            this.grvPoApplyPay.OptionsDetail.ShowDetailTabs = false;
            this.grvPoApplyPay.OptionsLayout.LayoutVersion = "1";
            this.grvPoApplyPay.OptionsView.ColumnAutoWidth = false;
            this.grvPoApplyPay.OptionsView.ShowFooter = true;
            this.grvPoApplyPay.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn159
            // 
            this.gridColumn159.Caption = "采购单号";
            this.gridColumn159.FieldName = "po_no";
            this.gridColumn159.Name = "gridColumn159";
            this.gridColumn159.OptionsColumn.ReadOnly = true;
            this.gridColumn159.Visible = true;
            this.gridColumn159.VisibleIndex = 0;
            this.gridColumn159.Width = 120;
            // 
            // gridColumn160
            // 
            this.gridColumn160.Caption = "付款申请单号";
            this.gridColumn160.FieldName = "apply_pay_no";
            this.gridColumn160.Name = "gridColumn160";
            this.gridColumn160.OptionsColumn.ReadOnly = true;
            this.gridColumn160.OptionsFilter.AllowFilter = false;
            this.gridColumn160.Visible = true;
            this.gridColumn160.VisibleIndex = 1;
            this.gridColumn160.Width = 120;
            // 
            // gridColumn167
            // 
            this.gridColumn167.Caption = "申请日期";
            this.gridColumn167.FieldName = "apply_date";
            this.gridColumn167.Name = "gridColumn167";
            this.gridColumn167.OptionsColumn.ReadOnly = true;
            this.gridColumn167.OptionsFilter.AllowFilter = false;
            this.gridColumn167.Visible = true;
            this.gridColumn167.VisibleIndex = 2;
            // 
            // gridColumn165
            // 
            this.gridColumn165.Caption = "申请人";
            this.gridColumn165.FieldName = "apply_user_name";
            this.gridColumn165.Name = "gridColumn165";
            this.gridColumn165.OptionsColumn.ReadOnly = true;
            this.gridColumn165.Visible = true;
            this.gridColumn165.VisibleIndex = 3;
            // 
            // gridColumn164
            // 
            this.gridColumn164.Caption = "申请付款日期";
            this.gridColumn164.FieldName = "apply_pay_date";
            this.gridColumn164.Name = "gridColumn164";
            this.gridColumn164.OptionsColumn.ReadOnly = true;
            this.gridColumn164.Visible = true;
            this.gridColumn164.VisibleIndex = 4;
            this.gridColumn164.Width = 95;
            // 
            // gridColumn166
            // 
            this.gridColumn166.Caption = "核准付款日期";
            this.gridColumn166.FieldName = "approve_pay_date";
            this.gridColumn166.Name = "gridColumn166";
            this.gridColumn166.OptionsColumn.ReadOnly = true;
            this.gridColumn166.Visible = true;
            this.gridColumn166.VisibleIndex = 5;
            this.gridColumn166.Width = 95;
            // 
            // gridColumn168
            // 
            this.gridColumn168.Caption = "付款类型";
            this.gridColumn168.ColumnEdit = this.cRepositoryItemLookUpEdit12;
            this.gridColumn168.FieldName = "pay_type";
            this.gridColumn168.Name = "gridColumn168";
            this.gridColumn168.OptionsColumn.ReadOnly = true;
            this.gridColumn168.Visible = true;
            this.gridColumn168.VisibleIndex = 6;
            // 
            // cRepositoryItemLookUpEdit12
            // 
            this.cRepositoryItemLookUpEdit12.AutoHeight = false;
            this.cRepositoryItemLookUpEdit12.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit12.CodeTableName = "bs_codedict_popaytype";
            this.cRepositoryItemLookUpEdit12.Name = "cRepositoryItemLookUpEdit12";
            // 
            // gridColumn169
            // 
            this.gridColumn169.Caption = "币别";
            this.gridColumn169.ColumnEdit = this.cRepositoryItemLookUpEdit13;
            this.gridColumn169.FieldName = "currency";
            this.gridColumn169.Name = "gridColumn169";
            this.gridColumn169.OptionsColumn.ReadOnly = true;
            this.gridColumn169.Visible = true;
            this.gridColumn169.VisibleIndex = 7;
            this.gridColumn169.Width = 65;
            // 
            // cRepositoryItemLookUpEdit13
            // 
            this.cRepositoryItemLookUpEdit13.AutoHeight = false;
            this.cRepositoryItemLookUpEdit13.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit13.CodeTableName = "bs_codedict_Currency";
            this.cRepositoryItemLookUpEdit13.Name = "cRepositoryItemLookUpEdit13";
            // 
            // gridColumn170
            // 
            this.gridColumn170.Caption = "本次申请付款额";
            this.gridColumn170.ColumnEdit = this.cRepositoryItemSpinEdit9;
            this.gridColumn170.FieldName = "apply_pay_amount";
            this.gridColumn170.Name = "gridColumn170";
            this.gridColumn170.OptionsColumn.ReadOnly = true;
            this.gridColumn170.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn170.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn170.Visible = true;
            this.gridColumn170.VisibleIndex = 8;
            this.gridColumn170.Width = 110;
            // 
            // cRepositoryItemSpinEdit9
            // 
            this.cRepositoryItemSpinEdit9.AutoHeight = false;
            this.cRepositoryItemSpinEdit9.Digits = 2;
            this.cRepositoryItemSpinEdit9.DisplayFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit9.EditFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit9.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit9.Name = "cRepositoryItemSpinEdit9";
            // 
            // gridColumn171
            // 
            this.gridColumn171.Caption = "本次核准付款额";
            this.gridColumn171.ColumnEdit = this.cRepositoryItemSpinEdit9;
            this.gridColumn171.FieldName = "approve_pay_amount";
            this.gridColumn171.Name = "gridColumn171";
            this.gridColumn171.OptionsColumn.ReadOnly = true;
            this.gridColumn171.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn171.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn171.Visible = true;
            this.gridColumn171.VisibleIndex = 9;
            this.gridColumn171.Width = 110;
            // 
            // gridColumn198
            // 
            this.gridColumn198.Caption = "已付金额";
            this.gridColumn198.ColumnEdit = this.cRepositoryItemSpinEdit9;
            this.gridColumn198.FieldName = "approve_payed_amount";
            this.gridColumn198.Name = "gridColumn198";
            this.gridColumn198.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn198.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn198.Visible = true;
            this.gridColumn198.VisibleIndex = 10;
            // 
            // gridColumn199
            // 
            this.gridColumn199.Caption = "未付金额";
            this.gridColumn199.ColumnEdit = this.cRepositoryItemSpinEdit9;
            this.gridColumn199.FieldName = "approve_unpay_amount";
            this.gridColumn199.Name = "gridColumn199";
            this.gridColumn199.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn199.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn199.Visible = true;
            this.gridColumn199.VisibleIndex = 11;
            // 
            // gridColumn172
            // 
            this.gridColumn172.Caption = "备注";
            this.gridColumn172.ColumnEdit = this.repositoryItemMemoExEdit8;
            this.gridColumn172.FieldName = "remark";
            this.gridColumn172.Name = "gridColumn172";
            this.gridColumn172.OptionsColumn.ReadOnly = true;
            this.gridColumn172.Visible = true;
            this.gridColumn172.VisibleIndex = 12;
            this.gridColumn172.Width = 60;
            // 
            // repositoryItemMemoExEdit8
            // 
            this.repositoryItemMemoExEdit8.AutoHeight = false;
            this.repositoryItemMemoExEdit8.Name = "repositoryItemMemoExEdit8";
            this.repositoryItemMemoExEdit8.PopupStartSize = new System.Drawing.Size(300, 250);
            this.repositoryItemMemoExEdit8.ShowIcon = false;
            // 
            // gridColumn173
            // 
            this.gridColumn173.Caption = "apply_pay_id";
            this.gridColumn173.FieldName = "apply_pay_id";
            this.gridColumn173.Name = "gridColumn173";
            this.gridColumn173.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            this.repositoryItemCheckEdit6.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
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
            // 
            // gridView38
            // 
            this.gridView38.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn174,
            this.gridColumn175,
            this.gridColumn176,
            this.gridColumn177,
            this.gridColumn178,
            this.gridColumn179,
            this.gridColumn180,
            this.gridColumn181});
            this.gridView38.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView38.GridControl = this.grdPoApplyPay;
            this.gridView38.Name = "gridView38";
            this.gridView38.OptionsBehavior.Editable = false;
            this.gridView38.OptionsLayout.LayoutVersion = "1";
            this.gridView38.OptionsView.ShowDetailButtons = false;
            this.gridView38.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn174
            // 
            this.gridColumn174.Caption = "对内采购号";
            this.gridColumn174.FieldName = "po_no";
            this.gridColumn174.Name = "gridColumn174";
            this.gridColumn174.OptionsColumn.AllowEdit = false;
            this.gridColumn174.OptionsColumn.ReadOnly = true;
            this.gridColumn174.Visible = true;
            this.gridColumn174.VisibleIndex = 0;
            // 
            // gridColumn175
            // 
            this.gridColumn175.Caption = "供应商名称";
            this.gridColumn175.FieldName = "supplier_name";
            this.gridColumn175.Name = "gridColumn175";
            this.gridColumn175.OptionsColumn.AllowEdit = false;
            this.gridColumn175.OptionsColumn.ReadOnly = true;
            this.gridColumn175.Visible = true;
            this.gridColumn175.VisibleIndex = 1;
            // 
            // gridColumn176
            // 
            this.gridColumn176.Caption = "审核日期";
            this.gridColumn176.FieldName = "confirmed_date";
            this.gridColumn176.Name = "gridColumn176";
            this.gridColumn176.OptionsColumn.ReadOnly = true;
            this.gridColumn176.Visible = true;
            this.gridColumn176.VisibleIndex = 2;
            // 
            // gridColumn177
            // 
            this.gridColumn177.Caption = "签约人";
            this.gridColumn177.FieldName = "signer_name";
            this.gridColumn177.Name = "gridColumn177";
            this.gridColumn177.OptionsColumn.ReadOnly = true;
            this.gridColumn177.Visible = true;
            this.gridColumn177.VisibleIndex = 3;
            // 
            // gridColumn178
            // 
            this.gridColumn178.Caption = "签约日期";
            this.gridColumn178.FieldName = "sign_date";
            this.gridColumn178.Name = "gridColumn178";
            this.gridColumn178.OptionsColumn.ReadOnly = true;
            this.gridColumn178.Visible = true;
            this.gridColumn178.VisibleIndex = 4;
            // 
            // gridColumn179
            // 
            this.gridColumn179.Caption = "合同金额";
            this.gridColumn179.DisplayFormat.FormatString = "0.##";
            this.gridColumn179.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn179.FieldName = "amount";
            this.gridColumn179.Name = "gridColumn179";
            this.gridColumn179.OptionsColumn.ReadOnly = true;
            this.gridColumn179.Visible = true;
            this.gridColumn179.VisibleIndex = 5;
            // 
            // gridColumn180
            // 
            this.gridColumn180.Caption = "币别";
            this.gridColumn180.FieldName = "currency";
            this.gridColumn180.Name = "gridColumn180";
            this.gridColumn180.Visible = true;
            this.gridColumn180.VisibleIndex = 6;
            // 
            // gridColumn181
            // 
            this.gridColumn181.Caption = "审核";
            this.gridColumn181.FieldName = "confirmed";
            this.gridColumn181.Name = "gridColumn181";
            // 
            // gridView39
            // 
            this.gridView39.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn182,
            this.gridColumn183,
            this.gridColumn184,
            this.gridColumn185,
            this.gridColumn186,
            this.gridColumn187,
            this.gridColumn188,
            this.gridColumn189});
            this.gridView39.GridControl = this.grdPoApplyPay;
            this.gridView39.Name = "gridView39";
            this.gridView39.OptionsBehavior.Editable = false;
            this.gridView39.OptionsDetail.ShowDetailTabs = false;
            this.gridView39.OptionsView.ColumnAutoWidth = false;
            this.gridView39.OptionsView.ShowGroupPanel = false;
            this.gridView39.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn184, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // gridColumn182
            // 
            this.gridColumn182.Caption = "对外合同号";
            this.gridColumn182.FieldName = "so_no";
            this.gridColumn182.Name = "gridColumn182";
            this.gridColumn182.OptionsColumn.ReadOnly = true;
            this.gridColumn182.OptionsFilter.AllowFilter = false;
            this.gridColumn182.Visible = true;
            this.gridColumn182.VisibleIndex = 0;
            this.gridColumn182.Width = 120;
            // 
            // gridColumn183
            // 
            this.gridColumn183.Caption = "客户";
            this.gridColumn183.FieldName = "cust_name";
            this.gridColumn183.Name = "gridColumn183";
            this.gridColumn183.OptionsColumn.ReadOnly = true;
            this.gridColumn183.OptionsFilter.AllowFilter = false;
            this.gridColumn183.Visible = true;
            this.gridColumn183.VisibleIndex = 1;
            this.gridColumn183.Width = 207;
            // 
            // gridColumn184
            // 
            this.gridColumn184.Caption = "审核日期";
            this.gridColumn184.FieldName = "confirmed_date";
            this.gridColumn184.Name = "gridColumn184";
            this.gridColumn184.OptionsColumn.AllowEdit = false;
            this.gridColumn184.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.gridColumn184.Visible = true;
            this.gridColumn184.VisibleIndex = 2;
            // 
            // gridColumn185
            // 
            this.gridColumn185.Caption = "签约人";
            this.gridColumn185.FieldName = "signer_name";
            this.gridColumn185.Name = "gridColumn185";
            this.gridColumn185.Visible = true;
            this.gridColumn185.VisibleIndex = 3;
            // 
            // gridColumn186
            // 
            this.gridColumn186.Caption = "签约日期";
            this.gridColumn186.FieldName = "sign_date";
            this.gridColumn186.Name = "gridColumn186";
            this.gridColumn186.OptionsColumn.AllowEdit = false;
            this.gridColumn186.OptionsColumn.ReadOnly = true;
            this.gridColumn186.OptionsFilter.AllowFilter = false;
            this.gridColumn186.Visible = true;
            this.gridColumn186.VisibleIndex = 4;
            // 
            // gridColumn187
            // 
            this.gridColumn187.Caption = "合同金额";
            this.gridColumn187.DisplayFormat.FormatString = "0.##";
            this.gridColumn187.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn187.FieldName = "amount";
            this.gridColumn187.Name = "gridColumn187";
            this.gridColumn187.OptionsColumn.AllowEdit = false;
            this.gridColumn187.Visible = true;
            this.gridColumn187.VisibleIndex = 5;
            // 
            // gridColumn188
            // 
            this.gridColumn188.Caption = "币别";
            this.gridColumn188.FieldName = "currency";
            this.gridColumn188.Name = "gridColumn188";
            this.gridColumn188.OptionsColumn.ReadOnly = true;
            this.gridColumn188.Visible = true;
            this.gridColumn188.VisibleIndex = 6;
            // 
            // gridColumn189
            // 
            this.gridColumn189.Caption = "审核";
            this.gridColumn189.FieldName = "audit_state";
            this.gridColumn189.Name = "gridColumn189";
            this.gridColumn189.OptionsColumn.ReadOnly = true;
            this.gridColumn189.Visible = true;
            this.gridColumn189.VisibleIndex = 7;
            // 
            // gridView40
            // 
            this.gridView40.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn190,
            this.gridColumn191,
            this.gridColumn192,
            this.gridColumn193,
            this.gridColumn194,
            this.gridColumn195});
            this.gridView40.GridControl = this.grdPoApplyPay;
            this.gridView40.Name = "gridView40";
            this.gridView40.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn190
            // 
            this.gridColumn190.Caption = "样品编码";
            this.gridColumn190.FieldName = "sku_code";
            this.gridColumn190.Name = "gridColumn190";
            this.gridColumn190.Visible = true;
            this.gridColumn190.VisibleIndex = 0;
            // 
            // gridColumn191
            // 
            this.gridColumn191.Caption = "样品英文名";
            this.gridColumn191.FieldName = "sku_name_en";
            this.gridColumn191.Name = "gridColumn191";
            this.gridColumn191.Visible = true;
            this.gridColumn191.VisibleIndex = 1;
            // 
            // gridColumn192
            // 
            this.gridColumn192.Caption = "型号";
            this.gridColumn192.FieldName = "sku_model";
            this.gridColumn192.Name = "gridColumn192";
            this.gridColumn192.Visible = true;
            this.gridColumn192.VisibleIndex = 2;
            // 
            // gridColumn193
            // 
            this.gridColumn193.Caption = "规格";
            this.gridColumn193.FieldName = "sku_spec";
            this.gridColumn193.Name = "gridColumn193";
            this.gridColumn193.Visible = true;
            this.gridColumn193.VisibleIndex = 3;
            // 
            // gridColumn194
            // 
            this.gridColumn194.Caption = "数量";
            this.gridColumn194.FieldName = "quantity";
            this.gridColumn194.Name = "gridColumn194";
            this.gridColumn194.Visible = true;
            this.gridColumn194.VisibleIndex = 4;
            // 
            // gridColumn195
            // 
            this.gridColumn195.Caption = "计量单位";
            this.gridColumn195.FieldName = "main_uom";
            this.gridColumn195.Name = "gridColumn195";
            this.gridColumn195.Visible = true;
            this.gridColumn195.VisibleIndex = 5;
            // 
            // gridView41
            // 
            this.gridView41.GridControl = this.grdPoApplyPay;
            this.gridView41.Name = "gridView41";
            // 
            // gridView42
            // 
            this.gridView42.GridControl = this.grdPoApplyPay;
            this.gridView42.Name = "gridView42";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.grdPoAccPay);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(892, 171);
            this.xtraTabPage1.Text = "合同付款记录";
            // 
            // grdPoAccPay
            // 
            this.grdPoAccPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPoAccPay.EmbeddedNavigator.Name = "";
            this.grdPoAccPay.FormsUseDefaultLookAndFeel = false;
            this.grdPoAccPay.Location = new System.Drawing.Point(0, 0);
            this.grdPoAccPay.MainView = this.grvPoAccPay;
            this.grdPoAccPay.Name = "grdPoAccPay";
            this.grdPoAccPay.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cRepositoryItemLookUpEdit7,
            this.cRepositoryItemSpinEdit5,
            this.repositoryItemCheckEdit2,
            this.repositoryItemMemoExEdit4,
            this.repositoryItemPopupContainerEdit2,
            this.cRepositoryItemMemoEdit2,
            this.cRepositoryItemLookUpEdit8});
            this.grdPoAccPay.Size = new System.Drawing.Size(892, 171);
            this.grdPoAccPay.TabIndex = 36;
            this.grdPoAccPay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvPoAccPay,
            this.gridView18,
            this.gridView19,
            this.gridView20,
            this.gridView21,
            this.gridView22});
            // 
            // grvPoAccPay
            // 
            this.grvPoAccPay.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPoNo1,
            this.colPayPurcharseNo,
            this.colInvoiceDate,
            this.gridColumn197,
            this.colPayType1,
            this.colCurrency1,
            this.colCurReceiveAmount,
            this.colRemark1,
            this.gridColumn161});
            this.grvPoAccPay.GridControl = this.grdPoAccPay;
            this.grvPoAccPay.GroupPanelText = "拖动列标题到此处,根据该列进行分组";
            this.grvPoAccPay.Name = "grvPoAccPay";
            this.grvPoAccPay.OptionsBehavior.Editable = false;
            this.grvPoAccPay.OptionsDetail.ShowDetailTabs = false;
            this.grvPoAccPay.OptionsLayout.LayoutVersion = "11";
            this.grvPoAccPay.OptionsView.ColumnAutoWidth = false;
            this.grvPoAccPay.OptionsView.ShowFooter = true;
            this.grvPoAccPay.OptionsView.ShowGroupPanel = false;
            // 
            // colPoNo1
            // 
            this.colPoNo1.Caption = "采购合同号";
            this.colPoNo1.FieldName = "po_no";
            this.colPoNo1.Name = "colPoNo1";
            this.colPoNo1.OptionsColumn.ReadOnly = true;
            this.colPoNo1.Visible = true;
            this.colPoNo1.VisibleIndex = 0;
            this.colPoNo1.Width = 144;
            // 
            // colPayPurcharseNo
            // 
            this.colPayPurcharseNo.Caption = "采购付款单号";
            this.colPayPurcharseNo.FieldName = "pay_purcharse_no";
            this.colPayPurcharseNo.Name = "colPayPurcharseNo";
            this.colPayPurcharseNo.OptionsColumn.ReadOnly = true;
            this.colPayPurcharseNo.OptionsFilter.AllowFilter = false;
            this.colPayPurcharseNo.Visible = true;
            this.colPayPurcharseNo.VisibleIndex = 1;
            this.colPayPurcharseNo.Width = 122;
            // 
            // colInvoiceDate
            // 
            this.colInvoiceDate.Caption = "付款日期";
            this.colInvoiceDate.FieldName = "pay_date";
            this.colInvoiceDate.Name = "colInvoiceDate";
            this.colInvoiceDate.OptionsColumn.ReadOnly = true;
            this.colInvoiceDate.OptionsFilter.AllowFilter = false;
            this.colInvoiceDate.Visible = true;
            this.colInvoiceDate.VisibleIndex = 2;
            // 
            // gridColumn197
            // 
            this.gridColumn197.Caption = "经手人";
            this.gridColumn197.FieldName = "pay_user_name";
            this.gridColumn197.Name = "gridColumn197";
            this.gridColumn197.OptionsColumn.ReadOnly = true;
            this.gridColumn197.Visible = true;
            this.gridColumn197.VisibleIndex = 3;
            // 
            // colPayType1
            // 
            this.colPayType1.Caption = "付款类型";
            this.colPayType1.ColumnEdit = this.cRepositoryItemLookUpEdit8;
            this.colPayType1.FieldName = "pay_type";
            this.colPayType1.Name = "colPayType1";
            this.colPayType1.OptionsColumn.ReadOnly = true;
            this.colPayType1.Visible = true;
            this.colPayType1.VisibleIndex = 4;
            // 
            // cRepositoryItemLookUpEdit8
            // 
            this.cRepositoryItemLookUpEdit8.AutoHeight = false;
            this.cRepositoryItemLookUpEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit8.CodeTableName = "bs_codedict_popaytype";
            this.cRepositoryItemLookUpEdit8.Name = "cRepositoryItemLookUpEdit8";
            // 
            // colCurrency1
            // 
            this.colCurrency1.Caption = "币别";
            this.colCurrency1.ColumnEdit = this.cRepositoryItemLookUpEdit7;
            this.colCurrency1.FieldName = "bill_currency";
            this.colCurrency1.Name = "colCurrency1";
            this.colCurrency1.OptionsColumn.ReadOnly = true;
            this.colCurrency1.Visible = true;
            this.colCurrency1.VisibleIndex = 5;
            this.colCurrency1.Width = 67;
            // 
            // cRepositoryItemLookUpEdit7
            // 
            this.cRepositoryItemLookUpEdit7.AutoHeight = false;
            this.cRepositoryItemLookUpEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit7.CodeTableName = "bs_codedict_Currency";
            this.cRepositoryItemLookUpEdit7.Name = "cRepositoryItemLookUpEdit7";
            // 
            // colCurReceiveAmount
            // 
            this.colCurReceiveAmount.Caption = "本次付款";
            this.colCurReceiveAmount.ColumnEdit = this.cRepositoryItemSpinEdit5;
            this.colCurReceiveAmount.DisplayFormat.FormatString = "#,##0.##";
            this.colCurReceiveAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCurReceiveAmount.FieldName = "paying_amount";
            this.colCurReceiveAmount.Name = "colCurReceiveAmount";
            this.colCurReceiveAmount.OptionsColumn.ReadOnly = true;
            this.colCurReceiveAmount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colCurReceiveAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCurReceiveAmount.Visible = true;
            this.colCurReceiveAmount.VisibleIndex = 6;
            this.colCurReceiveAmount.Width = 111;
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
            // colRemark1
            // 
            this.colRemark1.Caption = "备注";
            this.colRemark1.ColumnEdit = this.repositoryItemMemoExEdit4;
            this.colRemark1.FieldName = "remark";
            this.colRemark1.Name = "colRemark1";
            this.colRemark1.OptionsColumn.ReadOnly = true;
            this.colRemark1.Visible = true;
            this.colRemark1.VisibleIndex = 7;
            this.colRemark1.Width = 242;
            // 
            // repositoryItemMemoExEdit4
            // 
            this.repositoryItemMemoExEdit4.AutoHeight = false;
            this.repositoryItemMemoExEdit4.Name = "repositoryItemMemoExEdit4";
            this.repositoryItemMemoExEdit4.PopupStartSize = new System.Drawing.Size(300, 250);
            this.repositoryItemMemoExEdit4.ShowIcon = false;
            // 
            // gridColumn161
            // 
            this.gridColumn161.Caption = "gridColumn161";
            this.gridColumn161.FieldName = "pay_purcharse_id";
            this.gridColumn161.Name = "gridColumn161";
            this.gridColumn161.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // repositoryItemPopupContainerEdit2
            // 
            this.repositoryItemPopupContainerEdit2.AutoHeight = false;
            this.repositoryItemPopupContainerEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit2.Name = "repositoryItemPopupContainerEdit2";
            // 
            // cRepositoryItemMemoEdit2
            // 
            this.cRepositoryItemMemoEdit2.Name = "cRepositoryItemMemoEdit2";
            // 
            // gridView18
            // 
            this.gridView18.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn77,
            this.gridColumn78,
            this.gridColumn79,
            this.gridColumn80,
            this.gridColumn81,
            this.gridColumn82,
            this.gridColumn83,
            this.gridColumn84});
            this.gridView18.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView18.GridControl = this.grdPoAccPay;
            this.gridView18.Name = "gridView18";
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
        }
    }
}
