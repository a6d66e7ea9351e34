namespace PrivoVik.Finance.Client
{
    public partial class FrmAccountRecSummary : PrivoVik.Client.Common.Client.frmBase
    {
        private void InitializeComponentPart4()
        {
            this.gridColumn176.FieldName = "sku_name_en";
            this.gridColumn176.Name = "gridColumn176";
            this.gridColumn176.Visible = true;
            this.gridColumn176.VisibleIndex = 1;
            this.gridColumn177.Caption = "型号";
            this.gridColumn177.FieldName = "sku_model";
            this.gridColumn177.Name = "gridColumn177";
            this.gridColumn177.Visible = true;
            this.gridColumn177.VisibleIndex = 2;
            this.gridColumn178.Caption = "规格";
            this.gridColumn178.FieldName = "sku_spec";
            this.gridColumn178.Name = "gridColumn178";
            this.gridColumn178.Visible = true;
            this.gridColumn178.VisibleIndex = 3;
            this.gridColumn179.Caption = "数量";
            this.gridColumn179.FieldName = "quantity";
            this.gridColumn179.Name = "gridColumn179";
            this.gridColumn179.Visible = true;
            this.gridColumn179.VisibleIndex = 4;
            this.gridColumn180.Caption = "计量单位";
            this.gridColumn180.FieldName = "main_uom";
            this.gridColumn180.Name = "gridColumn180";
            this.gridColumn180.Visible = true;
            this.gridColumn180.VisibleIndex = 5;
            this.gridView36.GridControl = this.grdShipHasInvoice;
            this.gridView36.Name = "gridView36";
            this.gridView37.GridControl = this.grdShipHasInvoice;
            this.gridView37.Name = "gridView37";
            this.pgcShipHeader.BackColor = System.Drawing.Color.FromArgb(215, 231, 217);
            this.pgcShipHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcShipHeader.Location = new System.Drawing.Point(0, 0);
            this.pgcShipHeader.Margin = new System.Windows.Forms.Padding(1);
            this.pgcShipHeader.Name = "pgcShipHeader";
            this.pgcShipHeader.PageIndex = 0;
            this.pgcShipHeader.PageSize = 30;
            this.pgcShipHeader.ParamString = "";
            this.pgcShipHeader.RecordCount = 0;
            this.pgcShipHeader.SearchButtonVisible = false;
            this.pgcShipHeader.SearchEditStyle = false;
            this.pgcShipHeader.SearchEditVisiable = false;
            this.pgcShipHeader.SearchVisible = false;
            this.pgcShipHeader.Size = new System.Drawing.Size(901, 25);
            this.pgcShipHeader.TabIndex = 40;
            this.tabSoNo.Controls.Add(this.pnlSo);
            this.tabSoNo.Name = "tabSoNo";
            this.tabSoNo.Size = new System.Drawing.Size(901, 528);
            this.tabSoNo.Text = "销售订单";
            this.pnlSo.Controls.Add(this.pnlSoFill);
            this.pnlSo.Controls.Add(this.splBottom);
            this.pnlSo.Controls.Add(this.splTop);
            this.pnlSo.Controls.Add(this.tbcSoRecords);
            this.pnlSo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSo.Location = new System.Drawing.Point(0, 0);
            this.pnlSo.Name = "pnlSo";
            this.pnlSo.Size = new System.Drawing.Size(901, 528);
            this.pnlSo.TabIndex = 32;
            this.pnlSoFill.Controls.Add(this.grdSoNo);
            this.pnlSoFill.Controls.Add(this.pgcSoNo);
            this.pnlSoFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSoFill.Location = new System.Drawing.Point(0, 8);
            this.pnlSoFill.Name = "pnlSoFill";
            this.pnlSoFill.Size = new System.Drawing.Size(901, 278);
            this.pnlSoFill.TabIndex = 40;
            this.grdSoNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSoNo.EmbeddedNavigator.Name = "";
            this.grdSoNo.FormsUseDefaultLookAndFeel = false;
            this.grdSoNo.Location = new System.Drawing.Point(0, 25);
            this.grdSoNo.MainView = this.grvSoNo;
            this.grdSoNo.Name = "grdSoNo";
            this.grdSoNo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.cRepositoryItemLookUpEdit1,
                this.cspnAmount,
                this.repositoryItemCheckEdit1,
                this.repositoryItemMemoExEdit2,
                this.repositoryItemPopupContainerEdit1,
                this.cRepositoryItemMemoEdit1,
                this.repositoryItemImageEdit2,
                this.chkFlag});
            this.grdSoNo.Size = new System.Drawing.Size(901, 253);
            this.grdSoNo.TabIndex = 40;
            this.grdSoNo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.grvSoNo,
                this.gridView7,
                this.gridView9,
                this.gridView10,
                this.gridView11,
                this.gridView8});
            this.grvSoNo.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
                this.gridBand1,
                this.gridBand2,
                this.gridBand3});
            this.grvSoNo.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
                this.Selected,
                this.colSono,
                this.colCustname,
                this.colsigner,
                this.coldate,
                this.bandedGridColumn2,
                this.colscmcurrency,
                this.colSoAmount,
                this.gridColumn181,
                this.gridColumn184,
                this.gridColumn26,
                this.gridColumn186,
                this.coplreceive_amount,
                this.colun_receive_amounta,
                this.receive_amount_rmb,
                this.drawback_amount,
                this.po_payed_amount_rmb,
                this.relative_cost,
                this.so_profit_rmb,
                this.gridColumn187,
                this.colnote,
                this.bandedGridColumn1});
            this.grvSoNo.GridControl = this.grdSoNo;
            this.grvSoNo.GroupPanelText = "拖动列标题到此处,根据该列进行分组";
            this.grvSoNo.Name = "grvSoNo";
            this.grvSoNo.OptionsDetail.ShowDetailTabs = false;
            this.grvSoNo.OptionsLayout.LayoutVersion = "4";
            this.grvSoNo.OptionsView.ColumnAutoWidth = false;
            this.grvSoNo.OptionsView.ShowFooter = true;
            this.grvSoNo.OptionsView.ShowGroupPanel = false;
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "合同基本信息";
            this.gridBand1.Columns.Add(this.Selected);
            this.gridBand1.Columns.Add(this.colSono);
            this.gridBand1.Columns.Add(this.colCustname);
            this.gridBand1.Columns.Add(this.colsigner);
            this.gridBand1.Columns.Add(this.coldate);
            this.gridBand1.Columns.Add(this.bandedGridColumn2);
            this.gridBand1.Columns.Add(this.colscmcurrency);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.OptionsBand.AllowMove = false;
            this.gridBand1.RowCount = 2;
            this.gridBand1.Width = 585;
            this.Selected.Caption = "选择";
            this.Selected.ColumnEdit = this.repositoryItemCheckEdit1;
            this.Selected.FieldName = "Selected";
            this.Selected.Name = "Selected";
            this.Selected.Visible = true;
            this.Selected.Width = 50;
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.colSono.Caption = "销售订单号";
            this.colSono.FieldName = "so_no";
            this.colSono.Name = "colSono";
            this.colSono.OptionsColumn.AllowEdit = false;
            this.colSono.OptionsColumn.ReadOnly = true;
            this.colSono.OptionsFilter.AllowFilter = false;
            this.colSono.Visible = true;
            this.colSono.Width = 120;
            this.colCustname.Caption = "客户";
            this.colCustname.FieldName = "cust_name";
            this.colCustname.Name = "colCustname";
            this.colCustname.OptionsColumn.AllowEdit = false;
            this.colCustname.OptionsColumn.ReadOnly = true;
            this.colCustname.OptionsFilter.AllowFilter = false;
            this.colCustname.Visible = true;
            this.colCustname.Width = 130;
            this.colsigner.Caption = "签约人";
            this.colsigner.FieldName = "signer_name";
            this.colsigner.Name = "colsigner";
            this.colsigner.OptionsColumn.AllowEdit = false;
            this.colsigner.OptionsColumn.ReadOnly = true;
            this.colsigner.Visible = true;
            this.coldate.Caption = "签约日期";
            this.coldate.FieldName = "sign_date";
            this.coldate.Name = "coldate";
            this.coldate.OptionsColumn.AllowEdit = false;
            this.coldate.OptionsColumn.ReadOnly = true;
            this.coldate.OptionsFilter.AllowFilter = false;
            this.coldate.Visible = true;
            this.bandedGridColumn2.Caption = "船期";
            this.bandedGridColumn2.FieldName = "so_ship_date";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn2.Visible = true;
            this.colscmcurrency.Caption = "币别";
            this.colscmcurrency.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.colscmcurrency.FieldName = "currency";
            this.colscmcurrency.Name = "colscmcurrency";
            this.colscmcurrency.OptionsColumn.AllowEdit = false;
            this.colscmcurrency.OptionsColumn.ReadOnly = true;
            this.colscmcurrency.Visible = true;
            this.colscmcurrency.Width = 60;
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_codedict_Currency";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "合同应收信息";
            this.gridBand2.Columns.Add(this.colSoAmount);
            this.gridBand2.Columns.Add(this.gridColumn181);
            this.gridBand2.Columns.Add(this.gridColumn184);
            this.gridBand2.Columns.Add(this.gridColumn26);
            this.gridBand2.Columns.Add(this.gridColumn186);
            this.gridBand2.Columns.Add(this.coplreceive_amount);
            this.gridBand2.Columns.Add(this.colun_receive_amounta);
            this.gridBand2.Columns.Add(this.gridColumn187);
            this.gridBand2.Columns.Add(this.colnote);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 750;
            this.colSoAmount.Caption = "合同金额";
            this.colSoAmount.ColumnEdit = this.cspnAmount;
            this.colSoAmount.DisplayFormat.FormatString = "#,##0.##";
            this.colSoAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSoAmount.FieldName = "amount";
            this.colSoAmount.Name = "colSoAmount";
            this.colSoAmount.OptionsColumn.AllowEdit = false;
            this.colSoAmount.OptionsColumn.ReadOnly = true;
            this.colSoAmount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colSoAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSoAmount.Visible = true;
            this.colSoAmount.Width = 100;
            this.cspnAmount.AutoHeight = false;
            this.cspnAmount.Digits = 2;
            this.cspnAmount.DisplayFormat.FormatString = "#,##0.##";
            this.cspnAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnAmount.EditFormat.FormatString = "#,##0.##";
            this.cspnAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnAmount.Mask.EditMask = "#,###,###,##0.##";
            this.cspnAmount.Name = "cspnAmount";
            this.gridColumn181.Caption = "预收比例(%)";
            this.gridColumn181.ColumnEdit = this.cspnAmount;
            this.gridColumn181.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn181.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn181.FieldName = "precollected_rate";
            this.gridColumn181.Name = "gridColumn181";
            this.gridColumn181.OptionsColumn.AllowEdit = false;
            this.gridColumn181.OptionsColumn.ReadOnly = true;
            this.gridColumn181.Width = 100;
            this.gridColumn184.Caption = "预收金额";
            this.gridColumn184.ColumnEdit = this.cspnAmount;
            this.gridColumn184.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn184.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn184.FieldName = "precollecte_amount";
            this.gridColumn184.Name = "gridColumn184";
            this.gridColumn184.OptionsColumn.AllowEdit = false;
            this.gridColumn184.OptionsColumn.ReadOnly = true;
            this.gridColumn184.Visible = true;
            this.gridColumn184.Width = 100;
            this.gridColumn26.Caption = "海运费";
            this.gridColumn26.ColumnEdit = this.cspnAmount;
            this.gridColumn26.FieldName = "sea_freight";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowEdit = false;
            this.gridColumn26.OptionsColumn.ReadOnly = true;
            this.gridColumn26.Visible = true;
            this.gridColumn186.Caption = "出货金额";
            this.gridColumn186.ColumnEdit = this.cspnAmount;
            this.gridColumn186.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn186.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn186.FieldName = "ship_amount";
            this.gridColumn186.Name = "gridColumn186";
            this.gridColumn186.OptionsColumn.AllowEdit = false;
            this.gridColumn186.OptionsColumn.ReadOnly = true;
            this.gridColumn186.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn186.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn186.Visible = true;
            this.gridColumn186.Width = 100;
            this.coplreceive_amount.Caption = "已收金额";
            this.coplreceive_amount.ColumnEdit = this.cspnAmount;
            this.coplreceive_amount.DisplayFormat.FormatString = "#,##0.##";
            this.coplreceive_amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coplreceive_amount.FieldName = "receive_amount";
            this.coplreceive_amount.Name = "coplreceive_amount";
            this.coplreceive_amount.OptionsColumn.AllowEdit = false;
            this.coplreceive_amount.OptionsColumn.ReadOnly = true;
            this.coplreceive_amount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.coplreceive_amount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coplreceive_amount.Visible = true;
            this.coplreceive_amount.Width = 100;
            this.colun_receive_amounta.AppearanceCell.BackColor = System.Drawing.Color.LightPink;
            this.colun_receive_amounta.AppearanceCell.Options.UseBackColor = true;
            this.colun_receive_amounta.Caption = "未收金额";
            this.colun_receive_amounta.ColumnEdit = this.cspnAmount;
            this.colun_receive_amounta.DisplayFormat.FormatString = "#,##0.##";
            this.colun_receive_amounta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colun_receive_amounta.FieldName = "unrec_amount";
            this.colun_receive_amounta.Name = "colun_receive_amounta";
            this.colun_receive_amounta.OptionsColumn.AllowEdit = false;
            this.colun_receive_amounta.OptionsColumn.ReadOnly = true;
            this.colun_receive_amounta.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colun_receive_amounta.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colun_receive_amounta.Visible = true;
            this.colun_receive_amounta.Width = 100;
            this.gridColumn187.Caption = "结款完成";
            this.gridColumn187.ColumnEdit = this.chkFlag;
            this.gridColumn187.FieldName = "receive_finish_flag";
            this.gridColumn187.Name = "gridColumn187";
            this.gridColumn187.OptionsColumn.AllowEdit = false;
            this.gridColumn187.OptionsColumn.ReadOnly = true;
            this.gridColumn187.Visible = true;
            this.chkFlag.AutoHeight = false;
            this.chkFlag.Name = "chkFlag";
            this.chkFlag.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkFlag.ValueChecked = "T";
            this.chkFlag.ValueUnchecked = "F";
            this.colnote.Caption = "结款说明";
            this.colnote.ColumnEdit = this.repositoryItemMemoExEdit2;
            this.colnote.FieldName = "force_finish_note";
            this.colnote.Name = "colnote";
            this.colnote.OptionsColumn.ReadOnly = true;
            this.colnote.Visible = true;
            this.colnote.Width = 100;
            this.repositoryItemMemoExEdit2.AutoHeight = false;
            this.repositoryItemMemoExEdit2.Name = "repositoryItemMemoExEdit2";
            this.repositoryItemMemoExEdit2.PopupStartSize = new System.Drawing.Size(300, 250);
            this.repositoryItemMemoExEdit2.ShowIcon = false;
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "合同利润分析";
            this.gridBand3.Columns.Add(this.receive_amount_rmb);
            this.gridBand3.Columns.Add(this.drawback_amount);
            this.gridBand3.Columns.Add(this.po_payed_amount_rmb);
            this.gridBand3.Columns.Add(this.relative_cost);
            this.gridBand3.Columns.Add(this.so_profit_rmb);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 540;
            this.receive_amount_rmb.Caption = "已收款(RMB)";
            this.receive_amount_rmb.ColumnEdit = this.cspnAmount;
            this.receive_amount_rmb.DisplayFormat.FormatString = "#,##0.##";
            this.receive_amount_rmb.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.receive_amount_rmb.FieldName = "receive_amount_rmb";
            this.receive_amount_rmb.Name = "receive_amount_rmb";
            this.receive_amount_rmb.OptionsColumn.AllowEdit = false;
            this.receive_amount_rmb.OptionsColumn.ReadOnly = true;
            this.receive_amount_rmb.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.receive_amount_rmb.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.receive_amount_rmb.Visible = true;
            this.receive_amount_rmb.Width = 110;
            this.drawback_amount.Caption = "退税金额(RMB)";
            this.drawback_amount.ColumnEdit = this.cspnAmount;
            this.drawback_amount.FieldName = "drawback_amount";
            this.drawback_amount.Name = "drawback_amount";
            this.drawback_amount.OptionsColumn.AllowEdit = false;
            this.drawback_amount.OptionsColumn.ReadOnly = true;
            this.drawback_amount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.drawback_amount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.drawback_amount.Visible = true;
            this.drawback_amount.Width = 110;
            this.po_payed_amount_rmb.Caption = "采购付款(RMB)";
            this.po_payed_amount_rmb.ColumnEdit = this.cspnAmount;
            this.po_payed_amount_rmb.FieldName = "po_payed_amount_rmb";
            this.po_payed_amount_rmb.Name = "po_payed_amount_rmb";
            this.po_payed_amount_rmb.OptionsColumn.AllowEdit = false;
            this.po_payed_amount_rmb.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.po_payed_amount_rmb.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.po_payed_amount_rmb.Visible = true;
            this.po_payed_amount_rmb.Width = 110;
            this.relative_cost.Caption = "费用付款(RMB)";
            this.relative_cost.ColumnEdit = this.cspnAmount;
            this.relative_cost.FieldName = "relative_cost";
            this.relative_cost.Name = "relative_cost";
            this.relative_cost.OptionsColumn.AllowEdit = false;
            this.relative_cost.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.relative_cost.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.relative_cost.Visible = true;
            this.relative_cost.Width = 110;
            this.so_profit_rmb.Caption = "利润(RMB)";
            this.so_profit_rmb.ColumnEdit = this.cspnAmount;
            this.so_profit_rmb.FieldName = "so_profit_rmb";
            this.so_profit_rmb.Name = "so_profit_rmb";
            this.so_profit_rmb.OptionsColumn.AllowEdit = false;
            this.so_profit_rmb.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.so_profit_rmb.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.so_profit_rmb.Visible = true;
            this.so_profit_rmb.Width = 100;
            this.bandedGridColumn1.Caption = "so_id(不能去除)";
            this.bandedGridColumn1.FieldName = "so_id";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.OptionsColumn.ShowInCustomizationForm = false;
            this.repositoryItemPopupContainerEdit1.AutoHeight = false;
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            this.cRepositoryItemMemoEdit1.Name = "cRepositoryItemMemoEdit1";
            this.repositoryItemImageEdit2.AutoHeight = false;
            this.repositoryItemImageEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit2.Name = "repositoryItemImageEdit2";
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
            this.gridView7.GridControl = this.grdSoNo;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsBehavior.Editable = false;
            this.gridView7.OptionsLayout.LayoutVersion = "1";
            this.gridView7.OptionsView.ShowDetailButtons = false;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            this.gridColumn18.Caption = "对内采购号";
            this.gridColumn18.FieldName = "po_no";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.OptionsColumn.ReadOnly = true;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 0;
            this.gridColumn19.Caption = "供应商名称";
            this.gridColumn19.FieldName = "supplier_name";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.OptionsColumn.ReadOnly = true;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 1;
            this.gridColumn20.Caption = "审核日期";
            this.gridColumn20.FieldName = "confirmed_date";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.ReadOnly = true;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 2;
            this.gridColumn21.Caption = "签约人";
            this.gridColumn21.FieldName = "signer_name";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.ReadOnly = true;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 3;
            this.gridColumn22.Caption = "签约日期";
            this.gridColumn22.FieldName = "sign_date";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.ReadOnly = true;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 4;
            this.gridColumn23.Caption = "合同金额";
            this.gridColumn23.DisplayFormat.FormatString = "0.##";
            this.gridColumn23.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn23.FieldName = "amount";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.ReadOnly = true;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 5;
            this.gridColumn24.Caption = "币别";
            this.gridColumn24.FieldName = "currency";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 6;
            this.gridColumn25.Caption = "审核";
            this.gridColumn25.FieldName = "confirmed";
            this.gridColumn25.Name = "gridColumn25";
            this.gridView9.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gridColumn34,
                this.gridColumn35,
                this.gridColumn36,
                this.gridColumn37,
                this.gridColumn38,
                this.gridColumn39,
                this.gridColumn40,
                this.gridColumn41});
            this.gridView9.GridControl = this.grdSoNo;
            this.gridView9.Name = "gridView9";
            this.gridView9.OptionsBehavior.Editable = false;
            this.gridView9.OptionsDetail.ShowDetailTabs = false;
            this.gridView9.OptionsView.ColumnAutoWidth = false;
            this.gridView9.OptionsView.ShowGroupPanel = false;
            this.gridView9.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn36, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridColumn34.Caption = "对外合同号";
            this.gridColumn34.FieldName = "so_no";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.OptionsColumn.ReadOnly = true;
            this.gridColumn34.OptionsFilter.AllowFilter = false;
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 0;
            this.gridColumn34.Width = 120;
            this.gridColumn35.Caption = "客户";
            this.gridColumn35.FieldName = "cust_name";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.OptionsColumn.ReadOnly = true;
            this.gridColumn35.OptionsFilter.AllowFilter = false;
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 1;
            this.gridColumn35.Width = 207;
            this.gridColumn36.Caption = "审核日期";
            this.gridColumn36.FieldName = "confirmed_date";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.OptionsColumn.AllowEdit = false;
            this.gridColumn36.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 2;
            this.gridColumn37.Caption = "签约人";
            this.gridColumn37.FieldName = "signer_name";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 3;
            this.gridColumn38.Caption = "签约日期";
            this.gridColumn38.FieldName = "sign_date";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.OptionsColumn.AllowEdit = false;
            this.gridColumn38.OptionsColumn.ReadOnly = true;
            this.gridColumn38.OptionsFilter.AllowFilter = false;
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 4;
            this.gridColumn39.Caption = "合同金额";
            this.gridColumn39.DisplayFormat.FormatString = "0.##";
            this.gridColumn39.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn39.FieldName = "amount";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.OptionsColumn.AllowEdit = false;
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 5;
            this.gridColumn40.Caption = "币别";
            this.gridColumn40.FieldName = "currency";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.OptionsColumn.ReadOnly = true;
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 6;
            this.gridColumn41.Caption = "审核";
            this.gridColumn41.FieldName = "audit_state";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.OptionsColumn.ReadOnly = true;
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 7;
            this.gridView10.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gridColumn42,
                this.gridColumn43,
                this.gridColumn44,
                this.gridColumn45,
                this.gridColumn46,
                this.gridColumn47});
            this.gridView10.GridControl = this.grdSoNo;
            this.gridView10.Name = "gridView10";
            this.gridView10.OptionsView.ShowGroupPanel = false;
            this.gridColumn42.Caption = "样品编码";
            this.gridColumn42.FieldName = "sku_code";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 0;
            this.gridColumn43.Caption = "样品英文名";
            this.gridColumn43.FieldName = "sku_name_en";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 1;
            this.gridColumn44.Caption = "型号";
            this.gridColumn44.FieldName = "sku_model";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 2;
            this.gridColumn45.Caption = "规格";
            this.gridColumn45.FieldName = "sku_spec";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 3;
            this.gridColumn46.Caption = "数量";
            this.gridColumn46.FieldName = "quantity";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 4;
            this.gridColumn47.Caption = "计量单位";
            this.gridColumn47.FieldName = "main_uom";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 5;
            this.gridView11.GridControl = this.grdSoNo;
            this.gridView11.Name = "gridView11";
            this.gridView8.GridControl = this.grdSoNo;
            this.gridView8.Name = "gridView8";
            this.pgcSoNo.BackColor = System.Drawing.Color.FromArgb(215, 231, 217);
            this.pgcSoNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcSoNo.Location = new System.Drawing.Point(0, 0);
            this.pgcSoNo.Margin = new System.Windows.Forms.Padding(1);
            this.pgcSoNo.Name = "pgcSoNo";
            this.pgcSoNo.PageIndex = 0;
            this.pgcSoNo.PageSize = 30;
            this.pgcSoNo.ParamString = "";
            this.pgcSoNo.RecordCount = 0;
            this.pgcSoNo.SearchButtonVisible = false;
            this.pgcSoNo.SearchEditStyle = false;
            this.pgcSoNo.SearchEditVisiable = false;
            this.pgcSoNo.SearchVisible = false;
            this.pgcSoNo.Size = new System.Drawing.Size(901, 25);
            this.pgcSoNo.TabIndex = 39;
            this.splBottom.ControlToHide = this.tbcSoRecords;
            this.splBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splBottom.ExpandParentForm = false;
            this.splBottom.Location = new System.Drawing.Point(0, 286);
            this.splBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splBottom.Name = "splBottom";
            this.splBottom.ParentForm = null;
            this.splBottom.Size = new System.Drawing.Size(901, 8);
            this.splBottom.TabIndex = 43;
            this.splBottom.TabStop = false;
            this.splBottom.VisualStyle = PrivoVik.Client.Controls.CollapsibleSplitter.VisualStyles.Mozilla;
            this.tbcSoRecords.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbcSoRecords.Location = new System.Drawing.Point(0, 294);
            this.tbcSoRecords.Name = "tbcSoRecords";
            this.tbcSoRecords.SelectedTabPage = this.xtraTabPage1;
            this.tbcSoRecords.Size = new System.Drawing.Size(901, 234);
            this.tbcSoRecords.TabIndex = 38;
            this.tbcSoRecords.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
                this.xtraTabPage1,
                this.xtraTabPage2});
            this.tbcSoRecords.Text = "xtraTabControl1";
            this.xtraTabPage1.Controls.Add(this.grdSoAccRec);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(892, 202);
            this.xtraTabPage1.Text = "合同对应收款记录";
            this.grdSoAccRec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSoAccRec.EmbeddedNavigator.Name = "";
            this.grdSoAccRec.FormsUseDefaultLookAndFeel = false;
            this.grdSoAccRec.Location = new System.Drawing.Point(0, 0);
            this.grdSoAccRec.MainView = this.grvSoAccRec;
            this.grdSoAccRec.Name = "grdSoAccRec";
            this.grdSoAccRec.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.cRepositoryItemLookUpEdit7,
                this.cRepositoryItemSpinEdit4,
                this.repositoryItemCheckEdit2,
                this.repositoryItemMemoExEdit4,
                this.repositoryItemPopupContainerEdit2,
                this.cRepositoryItemMemoEdit2,
                this.cRepositoryItemLookUpEdit8,
                this.cRepositoryItemSpinEdit8});
            this.grdSoAccRec.Size = new System.Drawing.Size(892, 202);
            this.grdSoAccRec.TabIndex = 37;
            this.grdSoAccRec.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.grvSoAccRec,
                this.gridView18,
                this.gridView19,
                this.gridView20,
                this.gridView21,
                this.gridView22});
            this.grvSoAccRec.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colSoNo1,
                this.colSlipNo,
                this.colBankNo,
                this.colSlipDate,
                this.colReceiveType1,
                this.colCurrency1,
                this.colCurReceiveAmount,
                this.gridColumn61,
                this.gridColumn195,
                this.gridColumn196,
                this.gridColumn197,
                this.colRemark1,
                this.gridColumn198});
            this.grvSoAccRec.GridControl = this.grdSoAccRec;
            this.grvSoAccRec.GroupPanelText = "拖动列标题到此处,根据该列进行分组";
            this.grvSoAccRec.Name = "grvSoAccRec";
            this.grvSoAccRec.OptionsBehavior.Editable = false;
            this.grvSoAccRec.OptionsDetail.ShowDetailTabs = false;
            this.grvSoAccRec.OptionsLayout.LayoutVersion = "1";
            this.grvSoAccRec.OptionsView.ColumnAutoWidth = false;
            this.grvSoAccRec.OptionsView.ShowFooter = true;
            this.grvSoAccRec.OptionsView.ShowGroupPanel = false;
            this.colSoNo1.Caption = "销售单号";
            this.colSoNo1.FieldName = "so_no";
            this.colSoNo1.Name = "colSoNo1";
            this.colSoNo1.OptionsColumn.ReadOnly = true;
            this.colSoNo1.Visible = true;
            this.colSoNo1.VisibleIndex = 0;
            this.colSoNo1.Width = 144;
            this.colSlipNo.Caption = "收款单号";
            this.colSlipNo.FieldName = "slip_no";
            this.colSlipNo.Name = "colSlipNo";
            this.colSlipNo.OptionsColumn.ReadOnly = true;
            this.colSlipNo.OptionsColumn.ShowInCustomizationForm = false;
            this.colSlipNo.OptionsFilter.AllowFilter = false;
            this.colSlipNo.Width = 122;
            this.colBankNo.Caption = "水单编号";
            this.colBankNo.FieldName = "slip_no";
            this.colBankNo.Name = "colBankNo";
            this.colBankNo.OptionsColumn.ReadOnly = true;
            this.colBankNo.Visible = true;
            this.colBankNo.VisibleIndex = 1;
            this.colBankNo.Width = 114;
            this.colSlipDate.Caption = "收汇日期";
            this.colSlipDate.FieldName = "slip_date";
            this.colSlipDate.Name = "colSlipDate";
            this.colSlipDate.OptionsColumn.ReadOnly = true;
            this.colSlipDate.OptionsFilter.AllowFilter = false;
            this.colSlipDate.Visible = true;
            this.colSlipDate.VisibleIndex = 2;
            this.colReceiveType1.Caption = "收款类型";
            this.colReceiveType1.ColumnEdit = this.cRepositoryItemLookUpEdit8;
            this.colReceiveType1.FieldName = "receive_type";
            this.colReceiveType1.Name = "colReceiveType1";
            this.colReceiveType1.OptionsColumn.ReadOnly = true;
            this.colReceiveType1.Visible = true;
            this.colReceiveType1.VisibleIndex = 3;
            this.colReceiveType1.Width = 85;
            this.cRepositoryItemLookUpEdit8.AutoHeight = false;
            this.cRepositoryItemLookUpEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit8.CodeTableName = "bs_codedict_soreceivetype";
            this.cRepositoryItemLookUpEdit8.Name = "cRepositoryItemLookUpEdit8";
            this.colCurrency1.Caption = "币别";
            this.colCurrency1.ColumnEdit = this.cRepositoryItemLookUpEdit7;
            this.colCurrency1.FieldName = "currency";
            this.colCurrency1.Name = "colCurrency1";
            this.colCurrency1.OptionsColumn.ReadOnly = true;
            this.colCurrency1.Visible = true;
            this.colCurrency1.VisibleIndex = 4;
            this.colCurrency1.Width = 67;
            this.cRepositoryItemLookUpEdit7.AutoHeight = false;
            this.cRepositoryItemLookUpEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit7.CodeTableName = "bs_codedict_Currency";
            this.cRepositoryItemLookUpEdit7.Name = "cRepositoryItemLookUpEdit7";
            this.colCurReceiveAmount.Caption = "收汇金额";
            this.colCurReceiveAmount.ColumnEdit = this.cRepositoryItemSpinEdit4;
            this.colCurReceiveAmount.DisplayFormat.FormatString = "#,##0.##";
            this.colCurReceiveAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCurReceiveAmount.FieldName = "cur_receive_amount";
            this.colCurReceiveAmount.Name = "colCurReceiveAmount";
            this.colCurReceiveAmount.OptionsColumn.ReadOnly = true;
            this.colCurReceiveAmount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colCurReceiveAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCurReceiveAmount.Visible = true;
            this.colCurReceiveAmount.VisibleIndex = 5;
            this.colCurReceiveAmount.Width = 111;
            this.cRepositoryItemSpinEdit4.AutoHeight = false;
            this.cRepositoryItemSpinEdit4.Digits = 2;
            this.cRepositoryItemSpinEdit4.DisplayFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit4.EditFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit4.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit4.Name = "cRepositoryItemSpinEdit4";
            this.gridColumn61.Caption = "折人民币汇率";
            this.gridColumn61.ColumnEdit = this.cRepositoryItemSpinEdit8;
            this.gridColumn61.FieldName = "chgrate";
            this.gridColumn61.Name = "gridColumn61";
            this.gridColumn61.OptionsColumn.ReadOnly = true;
            this.gridColumn61.Visible = true;
            this.gridColumn61.VisibleIndex = 6;
            this.gridColumn61.Width = 95;
            this.cRepositoryItemSpinEdit8.AutoHeight = false;
            this.cRepositoryItemSpinEdit8.Digits = 5;
            this.cRepositoryItemSpinEdit8.DisplayFormat.FormatString = "#,##0.#####";
            this.cRepositoryItemSpinEdit8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit8.EditFormat.FormatString = "#,##0.#####";
            this.cRepositoryItemSpinEdit8.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit8.Name = "cRepositoryItemSpinEdit8";
            this.gridColumn195.Caption = "折人民币金额";
            this.gridColumn195.ColumnEdit = this.cRepositoryItemSpinEdit4;
            this.gridColumn195.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn195.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn195.FieldName = "receive_amount_rmb";
            this.gridColumn195.Name = "gridColumn195";
            this.gridColumn195.OptionsColumn.ReadOnly = true;
            this.gridColumn195.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn195.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn195.Visible = true;
            this.gridColumn195.VisibleIndex = 7;
            this.gridColumn195.Width = 95;
            this.gridColumn196.Caption = "银行费用";
            this.gridColumn196.ColumnEdit = this.cRepositoryItemSpinEdit4;
            this.gridColumn196.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn196.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn196.FieldName = "bank_amount";
            this.gridColumn196.Name = "gridColumn196";
            this.gridColumn196.OptionsColumn.ReadOnly = true;
            this.gridColumn196.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn196.Width = 85;
            this.gridColumn197.Caption = "净收金额";
            this.gridColumn197.ColumnEdit = this.cRepositoryItemSpinEdit4;
            this.gridColumn197.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn197.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn197.FieldName = "net_amount";
            this.gridColumn197.Name = "gridColumn197";
            this.gridColumn197.OptionsColumn.ReadOnly = true;
            this.gridColumn197.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn197.Width = 85;
            this.colRemark1.Caption = "备注";
            this.colRemark1.ColumnEdit = this.repositoryItemMemoExEdit4;
            this.colRemark1.FieldName = "remark";
            this.colRemark1.Name = "colRemark1";
            this.colRemark1.OptionsColumn.ReadOnly = true;
            this.colRemark1.Visible = true;
            this.colRemark1.VisibleIndex = 8;
            this.colRemark1.Width = 242;
            this.repositoryItemMemoExEdit4.AutoHeight = false;
            this.repositoryItemMemoExEdit4.Name = "repositoryItemMemoExEdit4";
            this.repositoryItemMemoExEdit4.PopupStartSize = new System.Drawing.Size(300, 250);
            this.repositoryItemMemoExEdit4.ShowIcon = false;
            this.gridColumn198.Caption = "gridColumn198";
            this.gridColumn198.FieldName = "slip_id";
            this.gridColumn198.Name = "gridColumn198";
            this.gridColumn198.OptionsColumn.ShowInCustomizationForm = false;
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemPopupContainerEdit2.AutoHeight = false;
            this.repositoryItemPopupContainerEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit2.Name = "repositoryItemPopupContainerEdit2";
            this.cRepositoryItemMemoEdit2.Name = "cRepositoryItemMemoEdit2";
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
            this.gridView18.GridControl = this.grdSoAccRec;
            this.gridView18.Name = "gridView18";
        }
    }
}
