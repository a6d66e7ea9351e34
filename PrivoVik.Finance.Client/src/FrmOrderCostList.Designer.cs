namespace PrivoVik.Finance.Client
{
    partial class FrmOrderCostList
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOrderCostList));
            this.grvSku = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSkuCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuNameEn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdOrderList = new DevExpress.XtraGrid.GridControl();
            this.grvHeader = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSelect = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.cost_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cust_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSoNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.loaddate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.payterm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.op_user_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.op_office_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeadLine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiveDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.currency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_pre_receive_amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiveAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnReceiveAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCostFinishFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemCheckEdit1 = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.check_user_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckedState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkState = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.colReceiveType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.spn_Local_Amount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.cRepositoryItemSpinEdit1 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.tlbOperator = new PrivoVik.Client.Controls.CToolStrip();
            this.btnFind = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConfirm = new System.Windows.Forms.ToolStripButton();
            this.btnCancelConfirm = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnExport = new System.Windows.Forms.ToolStripButton();
            this.btnSelect = new System.Windows.Forms.ToolStripButton();
            this.btnUnSelect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnViewDelete = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuCostFinishFlag = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUnCostFinishFlag = new System.Windows.Forms.ToolStripMenuItem();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.pgcOrderList = new PrivoVik.Client.Controls.CPageController();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrderList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spn_Local_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).BeginInit();
            this.tlbOperator.SuspendLayout();
            this.SuspendLayout();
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
            this.grvSku.GridControl = this.grdOrderList;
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
            // grdOrderList
            // 
            this.grdOrderList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOrderList.EmbeddedNavigator.Name = "";
            this.grdOrderList.FormsUseDefaultLookAndFeel = false;
            this.grdOrderList.Location = new System.Drawing.Point(0, 68);
            this.grdOrderList.MainView = this.grvHeader;
            this.grdOrderList.Name = "grdOrderList";
            this.grdOrderList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.spn_Local_Amount, 
            this.chkSelect, 
            this.chkState,
            this.cRepositoryItemSpinEdit1,
            this.cRepositoryItemCheckEdit1,
            this.cRepositoryItemLookUpEdit1,this.repositoryItemSpinEdit1});
            this.grdOrderList.Size = new System.Drawing.Size(877, 564);
            this.grdOrderList.TabIndex = 9;
            this.grdOrderList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvHeader,
            this.grvSku});
            // 
            // grvHeader
            // 
            this.grvHeader.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.cost_no,
            this.cust_name,
            this.colSoNo,
            this.colShipNo,
            this.loaddate,
            this.colDate,
            this.payterm,
            this.op_user_name,
            this.op_office_name,
            this.colDeadLine,
            this.colReceiveDate,
            this.currency,
            this.col_pre_receive_amount,
            this.amount,
            this.colReceiveAmount,
            this.colUnReceiveAmount,
            this.colCostFinishFlag,
            this.check_user_name,
            this.colCheckedState,
            this.colReceiveType});
            this.grvHeader.GridControl = this.grdOrderList;
            this.grvHeader.Name = "grvHeader";
            this.grvHeader.OptionsLayout.LayoutVersion = "8";
            this.grvHeader.OptionsView.ColumnAutoWidth = false;
            this.grvHeader.OptionsView.ShowFooter = true;
            this.grvHeader.OptionsView.ShowGroupPanel = false;
            // 
            // colSelected
            // 
            this.colSelected.Caption = "选择";
            this.colSelected.ColumnEdit = this.chkSelect;
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            this.colSelected.Width = 41;
            // 
            // chkSelect
            // 
            this.chkSelect.AutoHeight = false;
            this.chkSelect.Name = "chkSelect";
            this.chkSelect.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // cost_no
            // 
            this.cost_no.Caption = "应收款单号";
            this.cost_no.FieldName = "cost_no";
            this.cost_no.Name = "cost_no";
            this.cost_no.OptionsColumn.AllowEdit = false;
            this.cost_no.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.cost_no.OptionsColumn.ReadOnly = true;
            this.cost_no.OptionsFilter.AllowFilter = false;
            this.cost_no.Visible = true;
            this.cost_no.VisibleIndex = 1;
            this.cost_no.Width = 120;
            // 
            // cust_name
            // 
            this.cust_name.Caption = "客户名称";
            this.cust_name.FieldName = "cust_name";
            this.cust_name.Name = "cust_name";
            this.cust_name.OptionsColumn.AllowEdit = false;
            this.cust_name.OptionsColumn.ReadOnly = true;
            this.cust_name.OptionsFilter.AllowFilter = false;
            this.cust_name.Visible = true;
            this.cust_name.VisibleIndex = 2;
            this.cust_name.Width = 120;
            // 
            // colSoNo
            // 
            this.colSoNo.Caption = "销售订单号";
            this.colSoNo.FieldName = "sale_order_no";
            this.colSoNo.Name = "colSoNo";
            this.colSoNo.OptionsColumn.AllowEdit = false;
            this.colSoNo.OptionsColumn.ReadOnly = true;
            this.colSoNo.Visible = true;
            this.colSoNo.VisibleIndex = 4;
            // 
            // colShipNo
            // 
            this.colShipNo.Caption = "出货单";
            this.colShipNo.FieldName = "ship_header_no";
            this.colShipNo.Name = "colShipNo";
            this.colShipNo.OptionsColumn.AllowEdit = false;
            this.colShipNo.OptionsColumn.ReadOnly = true;
            this.colShipNo.Visible = true;
            this.colShipNo.VisibleIndex = 5;
            // 
            // loaddate
            // 
            this.loaddate.Caption = "装运日期";
            this.loaddate.FieldName = "loaddate";
            this.loaddate.Name = "loaddate";
            this.loaddate.OptionsColumn.AllowEdit = false;
            this.loaddate.OptionsColumn.ReadOnly = true;
            this.loaddate.OptionsFilter.AllowFilter = false;
            this.loaddate.Visible = true;
            this.loaddate.VisibleIndex = 6;
            this.loaddate.Width = 88;
            // 
            // colDate
            // 
            this.colDate.Caption = "单据日期";
            this.colDate.FieldName = "date";
            this.colDate.Name = "colDate";
            this.colDate.OptionsColumn.AllowEdit = false;
            this.colDate.OptionsColumn.ReadOnly = true;
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 7;
            // 
            // payterm
            // 
            this.payterm.Caption = "收汇方式";
            this.payterm.FieldName = "payterm";
            this.payterm.Name = "payterm";
            this.payterm.OptionsColumn.AllowEdit = false;
            this.payterm.OptionsColumn.ReadOnly = true;
            this.payterm.OptionsFilter.AllowFilter = false;
            this.payterm.Visible = true;
            this.payterm.VisibleIndex = 8;
            this.payterm.Width = 70;
            // 
            // op_user_name
            // 
            this.op_user_name.Caption = "签约人";
            this.op_user_name.FieldName = "op_user_name";
            this.op_user_name.Name = "op_user_name";
            this.op_user_name.OptionsColumn.AllowEdit = false;
            this.op_user_name.OptionsColumn.ReadOnly = true;
            this.op_user_name.OptionsFilter.AllowFilter = false;
            this.op_user_name.Visible = true;
            this.op_user_name.VisibleIndex = 10;
            // 
            // op_office_name
            // 
            this.op_office_name.Caption = "签约部门";
            this.op_office_name.FieldName = "op_office_name";
            this.op_office_name.Name = "op_office_name";
            this.op_office_name.OptionsColumn.AllowEdit = false;
            this.op_office_name.OptionsColumn.ReadOnly = true;
            this.op_office_name.OptionsFilter.AllowFilter = false;
            // 
            // colDeadLine
            // 
            this.colDeadLine.Caption = "货款到期日";
            this.colDeadLine.FieldName = "deadline_date";
            this.colDeadLine.Name = "colDeadLine";
            this.colDeadLine.OptionsColumn.AllowEdit = false;
            this.colDeadLine.OptionsColumn.ReadOnly = true;
            this.colDeadLine.Visible = true;
            this.colDeadLine.VisibleIndex = 9;
            // 
            // colReceiveDate
            // 
            this.colReceiveDate.Caption = "收汇日期";
            this.colReceiveDate.FieldName = "receive_date";
            this.colReceiveDate.Name = "colReceiveDate";
            this.colReceiveDate.OptionsColumn.AllowEdit = false;
            this.colReceiveDate.OptionsColumn.ReadOnly = true;
            this.colReceiveDate.Visible = true;
            this.colReceiveDate.VisibleIndex = 11;
            // 
            // currency
            // 
            this.currency.Caption = "币别";
            this.currency.FieldName = "currency";
            this.currency.Name = "currency";
            this.currency.OptionsColumn.AllowEdit = false;
            this.currency.OptionsColumn.ReadOnly = true;
            this.currency.OptionsFilter.AllowFilter = false;
            this.currency.Visible = true;
            this.currency.VisibleIndex = 12;
            this.currency.Width = 70;
            // 
            // col_pre_receive_amount
            // 
            this.col_pre_receive_amount.Caption = "预收金额";
            this.col_pre_receive_amount.ColumnEdit = this.repositoryItemSpinEdit1;
            this.col_pre_receive_amount.DisplayFormat.FormatString = "#,##0.###";
            this.col_pre_receive_amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_pre_receive_amount.FieldName = "pre_receive_amount";
            this.col_pre_receive_amount.Name = "col_pre_receive_amount";
            this.col_pre_receive_amount.OptionsColumn.AllowEdit = false;
            this.col_pre_receive_amount.OptionsColumn.ReadOnly = true;
            this.col_pre_receive_amount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.col_pre_receive_amount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.col_pre_receive_amount.Visible = true;
            this.col_pre_receive_amount.VisibleIndex = 13;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Mask.EditMask = "#########0.###";
            this.repositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // amount
            // 
            this.amount.Caption = "应收款";
            this.amount.ColumnEdit = this.repositoryItemSpinEdit1;
            this.amount.DisplayFormat.FormatString = "#,##0.###";
            this.amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amount.FieldName = "amount";
            this.amount.Name = "amount";
            this.amount.OptionsColumn.AllowEdit = false;
            this.amount.OptionsColumn.ReadOnly = true;
            this.amount.OptionsFilter.AllowFilter = false;
            this.amount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.amount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.amount.Visible = true;
            this.amount.VisibleIndex = 14;
            this.amount.Width = 87;
            // 
            // colReceiveAmount
            // 
            this.colReceiveAmount.Caption = "已收款";
            this.colReceiveAmount.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colReceiveAmount.DisplayFormat.FormatString = "#,##0.###";
            this.colReceiveAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReceiveAmount.FieldName = "receive_amount";
            this.colReceiveAmount.Name = "colReceiveAmount";
            this.colReceiveAmount.OptionsColumn.AllowEdit = false;
            this.colReceiveAmount.OptionsColumn.ReadOnly = true;
            this.colReceiveAmount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colReceiveAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colReceiveAmount.Visible = true;
            this.colReceiveAmount.VisibleIndex = 15;
            // 
            // colUnReceiveAmount
            // 
            this.colUnReceiveAmount.Caption = "未收款";
            this.colUnReceiveAmount.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colUnReceiveAmount.DisplayFormat.FormatString = "#,##0.###";
            this.colUnReceiveAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUnReceiveAmount.FieldName = "un_receive_amount";
            this.colUnReceiveAmount.Name = "colUnReceiveAmount";
            this.colUnReceiveAmount.OptionsColumn.AllowEdit = false;
            this.colUnReceiveAmount.OptionsColumn.ReadOnly = true;
            this.colUnReceiveAmount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colUnReceiveAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colUnReceiveAmount.Visible = true;
            this.colUnReceiveAmount.VisibleIndex = 16;
            // 
            // colCostFinishFlag
            // 
            this.colCostFinishFlag.Caption = "结款完成";
            this.colCostFinishFlag.ColumnEdit = this.cRepositoryItemCheckEdit1;
            this.colCostFinishFlag.FieldName = "cost_finish_flag";
            this.colCostFinishFlag.Name = "colCostFinishFlag";
            this.colCostFinishFlag.OptionsColumn.AllowEdit = false;
            this.colCostFinishFlag.OptionsColumn.ReadOnly = true;
            this.colCostFinishFlag.Visible = true;
            this.colCostFinishFlag.VisibleIndex = 17;
            // 
            // cRepositoryItemCheckEdit1
            // 
            this.cRepositoryItemCheckEdit1.AutoHeight = false;
            this.cRepositoryItemCheckEdit1.Name = "cRepositoryItemCheckEdit1";
            this.cRepositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.cRepositoryItemCheckEdit1.ReadOnly = true;
            this.cRepositoryItemCheckEdit1.ValueChecked = "T";
            this.cRepositoryItemCheckEdit1.ValueUnchecked = "F";
            // 
            // check_user_name
            // 
            this.check_user_name.Caption = "审核人";
            this.check_user_name.FieldName = "check_user_name";
            this.check_user_name.Name = "check_user_name";
            this.check_user_name.OptionsColumn.AllowEdit = false;
            this.check_user_name.OptionsColumn.ReadOnly = true;
            this.check_user_name.Visible = true;
            this.check_user_name.VisibleIndex = 18;
            // 
            // colCheckedState
            // 
            this.colCheckedState.Caption = "审核状态";
            this.colCheckedState.ColumnEdit = this.chkState;
            this.colCheckedState.FieldName = "state";
            this.colCheckedState.Name = "colCheckedState";
            this.colCheckedState.OptionsColumn.AllowEdit = false;
            this.colCheckedState.OptionsColumn.ReadOnly = true;
            this.colCheckedState.Visible = true;
            this.colCheckedState.VisibleIndex = 19;
            // 
            // chkState
            // 
            this.chkState.AutoHeight = false;
            this.chkState.Name = "chkState";
            this.chkState.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkState.ValueChecked = "T";
            this.chkState.ValueUnchecked = "F";
            // 
            // colReceiveType
            // 
            this.colReceiveType.Caption = "应收类型";
            this.colReceiveType.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.colReceiveType.FieldName = "receive_type";
            this.colReceiveType.Name = "colReceiveType";
            this.colReceiveType.OptionsColumn.AllowEdit = false;
            this.colReceiveType.OptionsColumn.ReadOnly = true;
            this.colReceiveType.Visible = true;
            this.colReceiveType.VisibleIndex = 3;
            // 
            // cRepositoryItemLookUpEdit1
            // 
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_codedict_receivetype";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "T";
            this.repositoryItemCheckEdit1.ValueUnchecked = "F";
            // 
            // spn_Local_Amount
            // 
            this.spn_Local_Amount.AutoHeight = false;
            this.spn_Local_Amount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spn_Local_Amount.Mask.EditMask = "###########################0.###";
            this.spn_Local_Amount.Mask.UseMaskAsDisplayFormat = true;
            this.spn_Local_Amount.Name = "spn_Local_Amount";
            // 
            // cRepositoryItemSpinEdit1
            // 
            this.cRepositoryItemSpinEdit1.AutoHeight = false;
            this.cRepositoryItemSpinEdit1.Digits = 0;
            this.cRepositoryItemSpinEdit1.Mask.EditMask = "##############################################0.###";
            this.cRepositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.cRepositoryItemSpinEdit1.Name = "cRepositoryItemSpinEdit1";
            // 
            // tlbOperator
            // 
            this.tlbOperator.AllowDrop = true;
            this.tlbOperator.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlbOperator.IsStyleControl = true;
            this.tlbOperator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFind,
            this.toolStripSeparator3,
            this.btnNew,
            this.btnCopy,
            this.btnEdit, 
            this.btnDelete,
            this.toolStripSeparator1,
            this.btnConfirm,
            this.btnCancelConfirm,
            this.toolStripSeparator2,
            this.btnRefresh,
            this.btnExport,
            this.btnSelect,
            this.btnUnSelect,
            this.toolStripSeparator4,
            this.btnViewDelete,
            this.btnClose});
            this.tlbOperator.Location = new System.Drawing.Point(0, 0);
            this.tlbOperator.Name = "tlbOperator";
            this.tlbOperator.Size = new System.Drawing.Size(877, 43);
            this.tlbOperator.TabIndex = 4;
            this.tlbOperator.Text = "cToolStrip1";
            // 
            // btnFind
            // 
            this.btnFind.Image = global::PrivoVik.Finance.Client.Properties.Resources.查找1;
            this.btnFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(33, 40);
            this.btnFind.Tag = "btnFind";
            this.btnFind.Text = "查找";
            this.btnFind.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 43);
            // 
            // btnNew
            // 
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(33, 40);
            this.btnNew.Tag = "btnNew";
            this.btnNew.Text = "新增";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCopy
            // 
            this.btnCopy.Image = global::PrivoVik.Finance.Client.Properties.Resources.复制;
            this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(33, 40);
            this.btnCopy.Text = "复制";
            this.btnCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::PrivoVik.Finance.Client.Properties.Resources.编辑;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(33, 40);
            this.btnEdit.Text = "编辑";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirm.Image")));
            this.btnConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(33, 40);
            this.btnConfirm.Tag = "btnConfirm";
            this.btnConfirm.Text = "审核";
            this.btnConfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCancelConfirm
            // 
            this.btnCancelConfirm.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelConfirm.Image")));
            this.btnCancelConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelConfirm.Name = "btnCancelConfirm";
            this.btnCancelConfirm.Size = new System.Drawing.Size(57, 40);
            this.btnCancelConfirm.Tag = "btnCancelConfirm";
            this.btnCancelConfirm.Text = "撤销审核";
            this.btnCancelConfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::PrivoVik.Finance.Client.Properties.Resources.刷新;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Tag = "btnRefresh";
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnExport
            // 
            this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
            this.btnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(33, 40);
            this.btnExport.Tag = "btnExport";
            this.btnExport.Text = "导出";
            this.btnExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnSelect
            // 
            this.btnSelect.Image = global::PrivoVik.Finance.Client.Properties.Resources.全选;
            this.btnSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(33, 40);
            this.btnSelect.Text = "全选";
            this.btnSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnUnSelect
            // 
            this.btnUnSelect.Image = global::PrivoVik.Finance.Client.Properties.Resources.全不选;
            this.btnUnSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnSelect.Name = "btnUnSelect";
            this.btnUnSelect.Size = new System.Drawing.Size(45, 40);
            this.btnUnSelect.Text = "全不选";
            this.btnUnSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 43);
            // 
            // btnViewDelete
            // 
            this.btnViewDelete.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCostFinishFlag,
            this.mnuUnCostFinishFlag});
            this.btnViewDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnViewDelete.Image")));
            this.btnViewDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnViewDelete.Name = "btnViewDelete";
            this.btnViewDelete.Size = new System.Drawing.Size(66, 40);
            this.btnViewDelete.Tag = "btnViewDelete";
            this.btnViewDelete.Text = "结款状态";
            this.btnViewDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mnuCostFinishFlag
            // 
            this.mnuCostFinishFlag.Name = "mnuCostFinishFlag";
            this.mnuCostFinishFlag.Size = new System.Drawing.Size(130, 22);
            this.mnuCostFinishFlag.Tag = "mnuCostFinishFlag";
            this.mnuCostFinishFlag.Text = "结款完成";
            // 
            // mnuUnCostFinishFlag
            // 
            this.mnuUnCostFinishFlag.Name = "mnuUnCostFinishFlag";
            this.mnuUnCostFinishFlag.Size = new System.Drawing.Size(130, 22);
            this.mnuUnCostFinishFlag.Tag = "mnuUnCostFinishFlag";
            this.mnuUnCostFinishFlag.Text = "结款未完成";
            // 
            // btnClose
            // 
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // pgcOrderList
            // 
            this.pgcOrderList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcOrderList.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcOrderList.Location = new System.Drawing.Point(0, 43);
            this.pgcOrderList.Margin = new System.Windows.Forms.Padding(1);
            this.pgcOrderList.Name = "pgcOrderList";
            this.pgcOrderList.PageIndex = 0;
            this.pgcOrderList.PageSize = 30;
            this.pgcOrderList.RecordCount = 0;
            this.pgcOrderList.SearchButtonVisible = false;
            this.pgcOrderList.SearchEditStyle = false;
            this.pgcOrderList.SearchEditVisiable = false;
            this.pgcOrderList.SearchVisible = false;
            this.pgcOrderList.Size = new System.Drawing.Size(877, 25);
            this.pgcOrderList.TabIndex = 10;
            // 
            // FrmOrderCostList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(877, 632);
            this.Controls.Add(this.grdOrderList);
            this.Controls.Add(this.pgcOrderList);
            this.Controls.Add(this.tlbOperator);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmOrderCostList";
            this.Tag = "FrmOrderCostList";
            this.Text = "应收款登记列表";
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrderList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spn_Local_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).EndInit();
            this.tlbOperator.ResumeLayout(false);
            this.tlbOperator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PrivoVik.Client.Controls.CToolStrip tlbOperator;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnConfirm;
        private System.Windows.Forms.ToolStripButton btnCancelConfirm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnClose;
        private DevExpress.XtraGrid.GridControl grdOrderList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvHeader;
        private DevExpress.XtraGrid.Columns.GridColumn cost_no;
        private DevExpress.XtraGrid.Columns.GridColumn cust_name;
        private DevExpress.XtraGrid.Columns.GridColumn loaddate;
        private DevExpress.XtraGrid.Columns.GridColumn amount;
        private DevExpress.XtraGrid.Columns.GridColumn currency;
        private DevExpress.XtraGrid.Columns.GridColumn payterm;
        private DevExpress.XtraGrid.Columns.GridColumn op_user_name;
        private DevExpress.XtraGrid.Columns.GridColumn op_office_name;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuNameEn;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuModel;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colMainUom;
        private PrivoVik.Client.Controls.CPageController pgcOrderList;
        private DevExpress.XtraGrid.Columns.GridColumn check_user_name;
        private System.Windows.Forms.ToolStripButton btnFind;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spn_Local_Amount;
        
        private DevExpress.XtraGrid.Columns.GridColumn col_pre_receive_amount;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDeadLine;
        private DevExpress.XtraGrid.Columns.GridColumn colShipNo;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiveDate;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiveAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private PrivoVik.Client.Controls.CRepositoryItemCheckEdit chkSelect;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnSelect;
        private System.Windows.Forms.ToolStripButton btnUnSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckedState;
        private PrivoVik.Client.Controls.CRepositoryItemCheckEdit chkState;
        private System.Windows.Forms.ToolStripButton btnCopy;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colSoNo;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cRepositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colCostFinishFlag;
        private PrivoVik.Client.Controls.CRepositoryItemCheckEdit cRepositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colUnReceiveAmount;
        private System.Windows.Forms.ToolStripDropDownButton btnViewDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuCostFinishFlag;
        private System.Windows.Forms.ToolStripMenuItem mnuUnCostFinishFlag;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiveType;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
        private System.Windows.Forms.ToolStripButton btnExport;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1; 
    }
}
