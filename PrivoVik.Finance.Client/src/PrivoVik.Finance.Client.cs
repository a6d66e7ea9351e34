/*
 * Continues the form's designer setup, configuring read-only grids that show contract receivables,
 * their receipt records and their invoice records, each in a bottom tab.
 */
using System;
using System.Collections.Generic;

using System.Drawing;
using System.Windows.Forms;
using PrivoVik.Client.Common;
using PrivoVik.Client.Controls;
using DevExpress.XtraGrid.Repository;
using PrivoVik.Client.Common.Client;
using DevExpress.XtraGrid;

namespace PrivoVik.Finance.Client
{
    public partial class FrmARAccounting : PrivoVik.Client.Common.Client.frmBase
    {
		/// <summary>
		/// Many columns share one spin editor or chkFlag, which maps "T"/"F" to checked states, so
		/// changing a shared repository item affects every column using it.
		/// </summary>
		private void InitializeComponentPart4(){
            this.colSoAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSoAmount.FieldName = "amount";
            this.colSoAmount.Name = "colSoAmount";
            this.colSoAmount.OptionsColumn.AllowEdit = false;
            this.colSoAmount.OptionsColumn.ReadOnly = true;
            this.colSoAmount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colSoAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSoAmount.Visible = true;
            this.colSoAmount.VisibleIndex = 5;
            this.colSoAmount.Width = 100;
            // 
            // cRepositoryItemSpinEdit3
            // 
            this.cRepositoryItemSpinEdit3.AutoHeight = false;
            this.cRepositoryItemSpinEdit3.Digits = 2;
            this.cRepositoryItemSpinEdit3.DisplayFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit3.EditFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit3.Name = "cRepositoryItemSpinEdit3";
            // 
            // gridColumn185
            // 
            this.gridColumn185.Caption = "核准应收款";
            this.gridColumn185.ColumnEdit = this.cRepositoryItemSpinEdit3;
            this.gridColumn185.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn185.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn185.FieldName = "approve_torec_amount";
            this.gridColumn185.Name = "gridColumn185";
            this.gridColumn185.OptionsColumn.AllowEdit = false;
            this.gridColumn185.Visible = true;
            this.gridColumn185.VisibleIndex = 6;
            this.gridColumn185.Width = 100;
            // 
            // gridColumn186
            // 
            this.gridColumn186.Caption = "出货金额";
            this.gridColumn186.ColumnEdit = this.cRepositoryItemSpinEdit3;
            this.gridColumn186.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn186.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn186.FieldName = "ship_amount";
            this.gridColumn186.Name = "gridColumn186";
            this.gridColumn186.OptionsColumn.AllowEdit = false;
            this.gridColumn186.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn186.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn186.Visible = true;
            this.gridColumn186.VisibleIndex = 7;
            this.gridColumn186.Width = 100;
            // 
            // gridColumn184
            // 
            this.gridColumn184.Caption = "预收金额";
            this.gridColumn184.ColumnEdit = this.cRepositoryItemSpinEdit3;
            this.gridColumn184.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn184.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn184.FieldName = "precollected_amount";
            this.gridColumn184.Name = "gridColumn184";
            this.gridColumn184.OptionsColumn.AllowEdit = false;
            this.gridColumn184.Visible = true;
            this.gridColumn184.VisibleIndex = 8;
            this.gridColumn184.Width = 100;
            // 
            // colRateAmount
            // 
            this.colRateAmount.Caption = "应收比例金额";
            this.colRateAmount.ColumnEdit = this.cRepositoryItemSpinEdit3;
            this.colRateAmount.DisplayFormat.FormatString = "#,##0.##";
            this.colRateAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRateAmount.FieldName = "rate_torec_amount";
            this.colRateAmount.Name = "colRateAmount";
            this.colRateAmount.OptionsColumn.AllowEdit = false;
            this.colRateAmount.Visible = true;
            this.colRateAmount.VisibleIndex = 9;
            this.colRateAmount.Width = 100;
            // 
            // colun_receive_amountq
            // 
            this.colun_receive_amountq.Caption = "应收金额";
            this.colun_receive_amountq.ColumnEdit = this.cRepositoryItemSpinEdit3;
            this.colun_receive_amountq.DisplayFormat.FormatString = "#,##0.##";
            this.colun_receive_amountq.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colun_receive_amountq.FieldName = "amount";
            this.colun_receive_amountq.Name = "colun_receive_amountq";
            this.colun_receive_amountq.OptionsColumn.AllowEdit = false;
            this.colun_receive_amountq.OptionsColumn.ReadOnly = true;
            this.colun_receive_amountq.OptionsColumn.ShowInCustomizationForm = false;
            this.colun_receive_amountq.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colun_receive_amountq.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colun_receive_amountq.Width = 100;
            // 
            // coplreceive_amount
            // 
            this.coplreceive_amount.Caption = "已收金额";
            this.coplreceive_amount.ColumnEdit = this.cRepositoryItemSpinEdit3;
            this.coplreceive_amount.DisplayFormat.FormatString = "#,##0.##";
            this.coplreceive_amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coplreceive_amount.FieldName = "receive_amount";
            this.coplreceive_amount.Name = "coplreceive_amount";
            this.coplreceive_amount.OptionsColumn.AllowEdit = false;
            this.coplreceive_amount.OptionsColumn.ReadOnly = true;
            this.coplreceive_amount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.coplreceive_amount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coplreceive_amount.Visible = true;
            this.coplreceive_amount.VisibleIndex = 10;
            this.coplreceive_amount.Width = 100;
            // 
            // colun_receive_amounta
            // 
            this.colun_receive_amounta.Caption = "未收金额";
            this.colun_receive_amounta.ColumnEdit = this.cRepositoryItemSpinEdit3;
            this.colun_receive_amounta.DisplayFormat.FormatString = "#,##0.##";
            this.colun_receive_amounta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colun_receive_amounta.FieldName = "unrec_amount";
            this.colun_receive_amounta.Name = "colun_receive_amounta";
            this.colun_receive_amounta.OptionsColumn.AllowEdit = false;
            this.colun_receive_amounta.OptionsColumn.ReadOnly = true;
            this.colun_receive_amounta.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colun_receive_amounta.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colun_receive_amounta.Visible = true;
            this.colun_receive_amounta.VisibleIndex = 11;
            this.colun_receive_amounta.Width = 100;
            // 
            // gridColumn181
            // 
            this.gridColumn181.Caption = "预收比例(%)";
            this.gridColumn181.ColumnEdit = this.cRepositoryItemSpinEdit3;
            this.gridColumn181.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn181.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn181.FieldName = "precollected_rate";
            this.gridColumn181.Name = "gridColumn181";
            this.gridColumn181.OptionsColumn.AllowEdit = false;
            this.gridColumn181.Visible = true;
            this.gridColumn181.VisibleIndex = 12;
            this.gridColumn181.Width = 100;
            // 
            // gridColumn193
            // 
            this.gridColumn193.Caption = "应收比例(%)";
            this.gridColumn193.ColumnEdit = this.cRepositoryItemSpinEdit3;
            this.gridColumn193.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn193.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn193.FieldName = "collecte_rate";
            this.gridColumn193.Name = "gridColumn193";
            this.gridColumn193.OptionsColumn.AllowEdit = false;
            this.gridColumn193.OptionsColumn.ReadOnly = true;
            this.gridColumn193.Visible = true;
            this.gridColumn193.VisibleIndex = 13;
            this.gridColumn193.Width = 100;
            // 
            // gridColumn114
            // 
            this.gridColumn114.Caption = "应开票金额(RMB)";
            this.gridColumn114.ColumnEdit = this.cRepositoryItemSpinEdit3;
            this.gridColumn114.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn114.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn114.FieldName = "to_invoice_amount";
            this.gridColumn114.Name = "gridColumn114";
            this.gridColumn114.OptionsColumn.AllowEdit = false;
            this.gridColumn114.OptionsColumn.ReadOnly = true;
            this.gridColumn114.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn114.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn114.Visible = true;
            this.gridColumn114.VisibleIndex = 14;
            this.gridColumn114.Width = 116;
            // 
            // gridColumn115
            // 
            this.gridColumn115.Caption = "已开票金额(RMB)";
            this.gridColumn115.ColumnEdit = this.cRepositoryItemSpinEdit3;
            this.gridColumn115.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn115.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn115.FieldName = "has_invoice_amount";
            this.gridColumn115.Name = "gridColumn115";
            this.gridColumn115.OptionsColumn.AllowEdit = false;
            this.gridColumn115.OptionsColumn.ReadOnly = true;
            this.gridColumn115.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn115.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn115.Visible = true;
            this.gridColumn115.VisibleIndex = 15;
            this.gridColumn115.Width = 116;
            // 
            // gridColumn116
            // 
            this.gridColumn116.Caption = "未开票金额(RMB)";
            this.gridColumn116.ColumnEdit = this.cRepositoryItemSpinEdit3;
            this.gridColumn116.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn116.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn116.FieldName = "un_invoice_amount";
            this.gridColumn116.Name = "gridColumn116";
            this.gridColumn116.OptionsColumn.AllowEdit = false;
            this.gridColumn116.OptionsColumn.ReadOnly = true;
            this.gridColumn116.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn116.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn116.Visible = true;
            this.gridColumn116.VisibleIndex = 16;
            this.gridColumn116.Width = 116;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "应收款折人民币金额";
            this.gridColumn26.ColumnEdit = this.cRepositoryItemSpinEdit3;
            this.gridColumn26.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn26.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn26.FieldName = "amount_rmb";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowEdit = false;
            this.gridColumn26.OptionsColumn.ReadOnly = true;
            this.gridColumn26.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn26.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn26.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "应收款折美元金额";
            this.gridColumn31.ColumnEdit = this.cRepositoryItemSpinEdit3;
            this.gridColumn31.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn31.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn31.FieldName = "amount_usd";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.OptionsColumn.AllowEdit = false;
            this.gridColumn31.OptionsColumn.ReadOnly = true;
            this.gridColumn31.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn31.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn31.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "已收款折人民币金额";
            this.gridColumn15.ColumnEdit = this.cRepositoryItemSpinEdit3;
            this.gridColumn15.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn15.FieldName = "receive_amount_rmb";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.OptionsColumn.ReadOnly = true;
            this.gridColumn15.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn15.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn15.Width = 110;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "已收款折美元金额";
            this.gridColumn16.ColumnEdit = this.cRepositoryItemSpinEdit3;
            this.gridColumn16.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn16.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn16.FieldName = "receive_amount_usd";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.OptionsColumn.ReadOnly = true;
            this.gridColumn16.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn16.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn16.Width = 110;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "未收款折人民币金额";
            this.gridColumn11.ColumnEdit = this.cRepositoryItemSpinEdit3;
            this.gridColumn11.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn11.FieldName = "unreceive_amount_rmb";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn11.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn11.Width = 110;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "未收款折美元金额";
            this.gridColumn12.ColumnEdit = this.cRepositoryItemSpinEdit3;
            this.gridColumn12.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn12.FieldName = "unreceive_amount_usd";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn12.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn12.Width = 110;
            // 
            // gridColumn187
            // 
            this.gridColumn187.Caption = "结款完成";
            this.gridColumn187.ColumnEdit = this.chkFlag;
            this.gridColumn187.FieldName = "receive_finish_flag";
            this.gridColumn187.Name = "gridColumn187";
            this.gridColumn187.OptionsColumn.AllowEdit = false;
            this.gridColumn187.Visible = true;
            this.gridColumn187.VisibleIndex = 17;
            // 
            // chkFlag
            // 
            this.chkFlag.AutoHeight = false;
            this.chkFlag.Name = "chkFlag";
            this.chkFlag.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkFlag.ValueChecked = "T";
            this.chkFlag.ValueUnchecked = "F";
            // 
            // gridColumn188
            // 
            this.gridColumn188.Caption = "开票完成";
            this.gridColumn188.ColumnEdit = this.chkFlag;
            this.gridColumn188.FieldName = "allinvoice_finish_flag";
            this.gridColumn188.Name = "gridColumn188";
            this.gridColumn188.OptionsColumn.AllowEdit = false;
            this.gridColumn188.Visible = true;
            this.gridColumn188.VisibleIndex = 18;
            // 
            // colIsTrad
            // 
            this.colIsTrad.Caption = "含17%增值税";
            this.colIsTrad.ColumnEdit = this.chkFlag;
            this.colIsTrad.FieldName = "is_trad";
            this.colIsTrad.Name = "colIsTrad";
            this.colIsTrad.OptionsColumn.ReadOnly = true;
            this.colIsTrad.Visible = true;
            this.colIsTrad.VisibleIndex = 19;
            this.colIsTrad.Width = 98;
            // 
            // colnote
            // 
            this.colnote.Caption = "备注";
            this.colnote.ColumnEdit = this.repositoryItemMemoExEdit2;
            this.colnote.FieldName = "note";
            this.colnote.Name = "colnote";
            this.colnote.OptionsColumn.ReadOnly = true;
            this.colnote.Visible = true;
            this.colnote.VisibleIndex = 20;
            this.colnote.Width = 100;
            // 
            // repositoryItemMemoExEdit2
            // 
            this.repositoryItemMemoExEdit2.AutoHeight = false;
            this.repositoryItemMemoExEdit2.Name = "repositoryItemMemoExEdit2";
            this.repositoryItemMemoExEdit2.PopupStartSize = new System.Drawing.Size(300, 250);
            this.repositoryItemMemoExEdit2.ShowIcon = false;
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
            // repositoryItemImageEdit2
            // 
            this.repositoryItemImageEdit2.AutoHeight = false;
            this.repositoryItemImageEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit2.Name = "repositoryItemImageEdit2";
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
            this.gridView7.GridControl = this.grdSoNo;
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
            this.gridView9.GridControl = this.grdSoNo;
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
            this.gridColumn36.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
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
            this.gridView10.GridControl = this.grdSoNo;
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
            this.gridView11.GridControl = this.grdSoNo;
            this.gridView11.Name = "gridView11";
            // 
            // gridView8
            // 
            this.gridView8.GridControl = this.grdSoNo;
            this.gridView8.Name = "gridView8";
            // 
            // pgcSoNo
            // 
            this.pgcSoNo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(215)), ((System.Byte)(231)), ((System.Byte)(217)));
            this.pgcSoNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcSoNo.Location = new System.Drawing.Point(0, 0);
            this.pgcSoNo.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.pgcSoNo.Name = "pgcSoNo";
            this.pgcSoNo.PageIndex = 0;
            this.pgcSoNo.PageSize = 30;
            this.pgcSoNo.RecordCount = 0;
            this.pgcSoNo.SearchButtonVisible = false;
            this.pgcSoNo.SearchEditStyle = false;
            this.pgcSoNo.SearchEditVisiable = false;
            this.pgcSoNo.SearchVisible = false;
            this.pgcSoNo.Size = new System.Drawing.Size(901, 25);
            this.pgcSoNo.TabIndex = 39;
            // 
            // splBottom
            // 
            this.splBottom.ControlToHide = this.tbcSoRecords;
            this.splBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splBottom.ExpandParentForm = false;
            this.splBottom.Location = new System.Drawing.Point(0, 333);
            this.splBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splBottom.Name = "splBottom";
            this.splBottom.ParentForm = null;
            this.splBottom.Size = new System.Drawing.Size(901, 8);
            this.splBottom.TabIndex = 43;
            this.splBottom.TabStop = false;
            this.splBottom.VisualStyle = PrivoVik.Client.Controls.CollapsibleSplitter.VisualStyles.DoubleLines;
            // 
            // tbcSoRecords
            // 
            this.tbcSoRecords.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbcSoRecords.Location = new System.Drawing.Point(0, 341);
            this.tbcSoRecords.Name = "tbcSoRecords";
            this.tbcSoRecords.SelectedTabPage = this.xtraTabPage1;
            this.tbcSoRecords.Size = new System.Drawing.Size(901, 234);
            this.tbcSoRecords.TabIndex = 38;
            this.tbcSoRecords.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.tbcSoRecords.Text = "xtraTabControl1";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.grdSoAccRec);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(892, 202);
            this.xtraTabPage1.Text = "合同对应收款记录";
            // 
            // grdSoAccRec
            // 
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
            // 
            // grvSoAccRec
            // 
            this.grvSoAccRec.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSoNo1,
            this.colSlipNo,
            this.colBankNo,
            this.colInvoiceNo1,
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
            this.grvSoAccRec.OptionsLayout.LayoutVersion = "12";
            this.grvSoAccRec.OptionsView.ColumnAutoWidth = false;
            this.grvSoAccRec.OptionsView.ShowFooter = true;
            this.grvSoAccRec.OptionsView.ShowGroupPanel = false;
            // 
            // colSoNo1
            // 
            this.colSoNo1.Caption = "销售订单号";
            this.colSoNo1.FieldName = "so_no";
            this.colSoNo1.Name = "colSoNo1";
            this.colSoNo1.OptionsColumn.ReadOnly = true;
            this.colSoNo1.Visible = true;
            this.colSoNo1.VisibleIndex = 0;
            this.colSoNo1.Width = 144;
            // 
            // colSlipNo
            // 
            this.colSlipNo.Caption = "收款单号";
            this.colSlipNo.FieldName = "slip_no";
            this.colSlipNo.Name = "colSlipNo";
            this.colSlipNo.OptionsColumn.ReadOnly = true;
            this.colSlipNo.OptionsFilter.AllowFilter = false;
            this.colSlipNo.Visible = true;
            this.colSlipNo.VisibleIndex = 1;
            this.colSlipNo.Width = 122;
            // 
            // colBankNo
            // 
            this.colBankNo.Caption = "水单编号";
            this.colBankNo.FieldName = "slipsheetid";
            this.colBankNo.Name = "colBankNo";
            this.colBankNo.OptionsColumn.ReadOnly = true;
            this.colBankNo.Visible = true;
            this.colBankNo.VisibleIndex = 2;
            this.colBankNo.Width = 114;
            // 
            // colInvoiceNo1
            // 
            this.colInvoiceNo1.Caption = "外销发票号";
            this.colInvoiceNo1.FieldName = "invoice_no";
            this.colInvoiceNo1.Name = "colInvoiceNo1";
            this.colInvoiceNo1.OptionsColumn.ReadOnly = true;
            this.colInvoiceNo1.Visible = true;
            this.colInvoiceNo1.VisibleIndex = 4;
            // 
            // colSlipDate
            // 
            this.colSlipDate.Caption = "收汇日期";
            this.colSlipDate.FieldName = "slip_date";
            this.colSlipDate.Name = "colSlipDate";
            this.colSlipDate.OptionsColumn.ReadOnly = true;
            this.colSlipDate.OptionsFilter.AllowFilter = false;
            this.colSlipDate.Visible = true;
            this.colSlipDate.VisibleIndex = 3;
            // 
            // colReceiveType1
            // 
            this.colReceiveType1.Caption = "收款类型";
            this.colReceiveType1.ColumnEdit = this.cRepositoryItemLookUpEdit8;
            this.colReceiveType1.FieldName = "receive_type";
            this.colReceiveType1.Name = "colReceiveType1";
            this.colReceiveType1.OptionsColumn.ReadOnly = true;
            this.colReceiveType1.Visible = true;
            this.colReceiveType1.VisibleIndex = 5;
            this.colReceiveType1.Width = 85;
            // 
            // cRepositoryItemLookUpEdit8
            // 
            this.cRepositoryItemLookUpEdit8.AutoHeight = false;
            this.cRepositoryItemLookUpEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit8.CodeTableName = "bs_codedict_receivetype";
            this.cRepositoryItemLookUpEdit8.Name = "cRepositoryItemLookUpEdit8";
            // 
            // colCurrency1
            // 
            this.colCurrency1.Caption = "币别";
            this.colCurrency1.ColumnEdit = this.cRepositoryItemLookUpEdit7;
            this.colCurrency1.FieldName = "currency";
            this.colCurrency1.Name = "colCurrency1";
            this.colCurrency1.OptionsColumn.ReadOnly = true;
            this.colCurrency1.Visible = true;
            this.colCurrency1.VisibleIndex = 6;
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
            this.colCurReceiveAmount.VisibleIndex = 7;
            this.colCurReceiveAmount.Width = 111;
            // 
            // cRepositoryItemSpinEdit4
            // 
            this.cRepositoryItemSpinEdit4.AutoHeight = false;
            this.cRepositoryItemSpinEdit4.Digits = 2;
            this.cRepositoryItemSpinEdit4.DisplayFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit4.EditFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit4.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit4.Name = "cRepositoryItemSpinEdit4";
            // 
            // gridColumn61
            // 
            this.gridColumn61.Caption = "折人民币汇率";
            this.gridColumn61.ColumnEdit = this.cRepositoryItemSpinEdit8;
            this.gridColumn61.DisplayFormat.FormatString = "#,##0.#########";
            this.gridColumn61.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn61.FieldName = "chgrate";
            this.gridColumn61.Name = "gridColumn61";
            this.gridColumn61.OptionsColumn.ReadOnly = true;
            this.gridColumn61.Visible = true;
            this.gridColumn61.VisibleIndex = 8;
            this.gridColumn61.Width = 95;
            // 
            // cRepositoryItemSpinEdit8
            // 
            this.cRepositoryItemSpinEdit8.AutoHeight = false;
            this.cRepositoryItemSpinEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemSpinEdit8.Digits = 9;
            this.cRepositoryItemSpinEdit8.DisplayFormat.FormatString = "#,##0.#########";
            this.cRepositoryItemSpinEdit8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit8.EditFormat.FormatString = "#,##0.#########";
            this.cRepositoryItemSpinEdit8.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit8.Name = "cRepositoryItemSpinEdit8";
            // 
            // gridColumn195
            // 
            this.gridColumn195.Caption = "折人民币金额";
            this.gridColumn195.ColumnEdit = this.cRepositoryItemSpinEdit4;
            this.gridColumn195.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn195.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn195.FieldName = "local_amount";
            this.gridColumn195.Name = "gridColumn195";
            this.gridColumn195.OptionsColumn.ReadOnly = true;
            this.gridColumn195.Visible = true;
            this.gridColumn195.VisibleIndex = 9;
            this.gridColumn195.Width = 95;
            // 
            // gridColumn196
            // 
            this.gridColumn196.Caption = "银行费用";
            this.gridColumn196.ColumnEdit = this.cRepositoryItemSpinEdit4;
            this.gridColumn196.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn196.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn196.FieldName = "bank_amount";
            this.gridColumn196.Name = "gridColumn196";
            this.gridColumn196.OptionsColumn.ReadOnly = true;
            this.gridColumn196.Visible = true;
            this.gridColumn196.VisibleIndex = 10;
            this.gridColumn196.Width = 85;
            // 
            // gridColumn197
            // 
            this.gridColumn197.Caption = "净收金额";
            this.gridColumn197.ColumnEdit = this.cRepositoryItemSpinEdit4;
            this.gridColumn197.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn197.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn197.FieldName = "net_amount";
            this.gridColumn197.Name = "gridColumn197";
            this.gridColumn197.OptionsColumn.ReadOnly = true;
            this.gridColumn197.Visible = true;
            this.gridColumn197.VisibleIndex = 11;
            this.gridColumn197.Width = 85;
            // 
            // colRemark1
            // 
            this.colRemark1.Caption = "备注";
            this.colRemark1.ColumnEdit = this.repositoryItemMemoExEdit4;
            this.colRemark1.FieldName = "remark";
            this.colRemark1.Name = "colRemark1";
            this.colRemark1.OptionsColumn.ReadOnly = true;
            this.colRemark1.Visible = true;
            this.colRemark1.VisibleIndex = 12;
            this.colRemark1.Width = 242;
            // 
            // repositoryItemMemoExEdit4
            // 
            this.repositoryItemMemoExEdit4.AutoHeight = false;
            this.repositoryItemMemoExEdit4.Name = "repositoryItemMemoExEdit4";
            this.repositoryItemMemoExEdit4.PopupStartSize = new System.Drawing.Size(300, 250);
            this.repositoryItemMemoExEdit4.ShowIcon = false;
            // 
            // gridColumn198
            // 
            this.gridColumn198.Caption = "gridColumn198";
            this.gridColumn198.FieldName = "slip_id";
            this.gridColumn198.Name = "gridColumn198";
            this.gridColumn198.OptionsColumn.ShowInCustomizationForm = false;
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
            this.gridView18.GridControl = this.grdSoAccRec;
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
            this.gridColumn87.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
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
            this.xtraTabPage2.Controls.Add(this.grdSoHasInvoice);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(892, 202);
            this.xtraTabPage2.Text = "合同对应开票记录";
            // 
            // grdSoHasInvoice
            // 
            this.grdSoHasInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSoHasInvoice.EmbeddedNavigator.Name = "";
            this.grdSoHasInvoice.FormsUseDefaultLookAndFeel = false;
            this.grdSoHasInvoice.Location = new System.Drawing.Point(0, 0);
            this.grdSoHasInvoice.MainView = this.grvSoHasInvoice;
            this.grdSoHasInvoice.Name = "grdSoHasInvoice";
            this.grdSoHasInvoice.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cRepositoryItemLookUpEdit12,
            this.cRepositoryItemSpinEdit6,
            this.repositoryItemCheckEdit4,
            this.repositoryItemMemoExEdit6,
            this.repositoryItemPopupContainerEdit4,
            this.cRepositoryItemMemoEdit4,
            this.cRepositoryItemLookUpEdit11});
            this.grdSoHasInvoice.Size = new System.Drawing.Size(892, 202);
            this.grdSoHasInvoice.TabIndex = 37;
            this.grdSoHasInvoice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSoHasInvoice,
            this.gridView28,
            this.gridView29,
            this.gridView30,
            this.gridView31,
            this.gridView32});
            // 
            // grvSoHasInvoice
            // 
            this.grvSoHasInvoice.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn120,
            this.gridColumn121,
            this.gridColumn123,
            this.gridColumn124,
            this.gridColumn125,
            this.gridColumn126,
            this.gridColumn127,
            this.gridColumn128,
            this.gridColumn199});
            this.grvSoHasInvoice.GridControl = this.grdSoHasInvoice;
            this.grvSoHasInvoice.GroupPanelText = "拖动列标题到此处,根据该列进行分组";
            this.grvSoHasInvoice.Name = "grvSoHasInvoice";
            this.grvSoHasInvoice.OptionsBehavior.Editable = false;
            this.grvSoHasInvoice.OptionsDetail.ShowDetailTabs = false;
            this.grvSoHasInvoice.OptionsLayout.LayoutVersion = "11";
            this.grvSoHasInvoice.OptionsView.ColumnAutoWidth = false;
            this.grvSoHasInvoice.OptionsView.ShowFooter = true;
            this.grvSoHasInvoice.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn120
            // 
            this.gridColumn120.Caption = "销售合同号";
            this.gridColumn120.FieldName = "so_no";
            this.gridColumn120.Name = "gridColumn120";
            this.gridColumn120.OptionsColumn.ReadOnly = true;
            this.gridColumn120.Visible = true;
            this.gridColumn120.VisibleIndex = 0;
            this.gridColumn120.Width = 144;
            // 
            // gridColumn121
            // 
            this.gridColumn121.Caption = "发票批号";
            this.gridColumn121.FieldName = "invoice_lot_no";
            this.gridColumn121.Name = "gridColumn121";
            this.gridColumn121.OptionsColumn.ReadOnly = true;
            this.gridColumn121.OptionsFilter.AllowFilter = false;
            this.gridColumn121.Visible = true;
            this.gridColumn121.VisibleIndex = 1;
            this.gridColumn121.Width = 122;
            // 
            // gridColumn123
            // 
            this.gridColumn123.Caption = "外销发票号";
            this.gridColumn123.FieldName = "invoice_no";
            this.gridColumn123.Name = "gridColumn123";
            this.gridColumn123.OptionsColumn.ReadOnly = true;
            this.gridColumn123.Visible = true;
            this.gridColumn123.VisibleIndex = 3;
            // 
            // gridColumn124
            // 
            this.gridColumn124.Caption = "开票日期";
            this.gridColumn124.FieldName = "invoice_date";
            this.gridColumn124.Name = "gridColumn124";
            this.gridColumn124.OptionsColumn.ReadOnly = true;
            this.gridColumn124.OptionsFilter.AllowFilter = false;
            this.gridColumn124.Visible = true;
            this.gridColumn124.VisibleIndex = 2;
            // 
            // gridColumn125
            // 
            this.gridColumn125.Caption = " 发票类型";
            this.gridColumn125.ColumnEdit = this.cRepositoryItemLookUpEdit11;
            this.gridColumn125.FieldName = "invoice_type";
            this.gridColumn125.Name = "gridColumn125";
            this.gridColumn125.OptionsColumn.ReadOnly = true;
            this.gridColumn125.Visible = true;
            this.gridColumn125.VisibleIndex = 4;
            // 
            // cRepositoryItemLookUpEdit11
            // 
            this.cRepositoryItemLookUpEdit11.AutoHeight = false;
        }
    }
}
