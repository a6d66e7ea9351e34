namespace PrivoVik.SaleOrder.Client
{
    partial class FrmWriteOffNo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWriteOffNo));
            this.tlsWriteOff = new PrivoVik.Client.Controls.CToolStrip();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnBuy = new System.Windows.Forms.ToolStripButton();
            this.btnUse = new System.Windows.Forms.ToolStripButton();
            this.btnReceiveBack = new System.Windows.Forms.ToolStripButton();
            this.btnWriteOff = new System.Windows.Forms.ToolStripButton();
            this.btnDrawback = new System.Windows.Forms.ToolStripButton();
            this.btnSendBack = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExport = new System.Windows.Forms.ToolStripButton();
            this.btnBatchUpdate = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnUnselect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.pgcWriteOff = new PrivoVik.Client.Controls.CPageController();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWoNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.replueStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSoNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProducingArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colPortShipment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPodName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBlNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colCustomCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuyUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUseUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUseDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUseReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.reptxtUseReason = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colReceiveDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWoUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDrawBackUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDrawbackDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendbackUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendbackDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colForwarder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlsWriteOff.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.replueStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reptxtUseReason)).BeginInit();
            this.SuspendLayout();
            // 
            // tlsWriteOff
            // 
            this.tlsWriteOff.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlsWriteOff.IsStyleControl = true;
            this.tlsWriteOff.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSearch,
            this.btnRefresh,
            this.toolStripSeparator1,
            this.btnBuy,
            this.btnUse,
            this.btnReceiveBack,
            this.btnWriteOff,
            this.btnDrawback,
            this.btnSendBack,
            this.toolStripSeparator2,
            this.btnExport,
            this.btnBatchUpdate,
            this.btnDelete,
            this.toolStripSeparator3,
            this.btnSelectAll,
            this.btnUnselect,
            this.toolStripSeparator4,
            this.btnClose});
            this.tlsWriteOff.Location = new System.Drawing.Point(0, 0);
            this.tlsWriteOff.Name = "tlsWriteOff";
            this.tlsWriteOff.Size = new System.Drawing.Size(803, 43);
            this.tlsWriteOff.TabIndex = 0;
            this.tlsWriteOff.Text = "cToolStrip1";
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.查找;
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(33, 40);
            this.btnSearch.Text = "查找";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.刷新;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            // 
            // btnBuy
            // 
            this.btnBuy.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.新增;
            this.btnBuy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.Size = new System.Drawing.Size(33, 40);
            this.btnBuy.Tag = "btnBuy";
            this.btnBuy.Text = "申领";
            this.btnBuy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnUse
            // 
            this.btnUse.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.领用;
            this.btnUse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUse.Name = "btnUse";
            this.btnUse.Size = new System.Drawing.Size(33, 40);
            this.btnUse.Tag = "btnUse";
            this.btnUse.Text = "领用";
            this.btnUse.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnReceiveBack
            // 
            this.btnReceiveBack.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.收回;
            this.btnReceiveBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReceiveBack.Name = "btnReceiveBack";
            this.btnReceiveBack.Size = new System.Drawing.Size(33, 40);
            this.btnReceiveBack.Tag = "btnReceiveBack";
            this.btnReceiveBack.Text = "收回";
            this.btnReceiveBack.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnWriteOff
            // 
            this.btnWriteOff.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.核销;
            this.btnWriteOff.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnWriteOff.Name = "btnWriteOff";
            this.btnWriteOff.Size = new System.Drawing.Size(33, 40);
            this.btnWriteOff.Tag = "btnWriteOff";
            this.btnWriteOff.Text = "核销";
            this.btnWriteOff.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDrawback
            // 
            this.btnDrawback.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.退税;
            this.btnDrawback.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDrawback.Name = "btnDrawback";
            this.btnDrawback.Size = new System.Drawing.Size(33, 40);
            this.btnDrawback.Tag = "btnDrawback";
            this.btnDrawback.Text = "退税";
            this.btnDrawback.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnSendBack
            // 
            this.btnSendBack.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.退还;
            this.btnSendBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSendBack.Name = "btnSendBack";
            this.btnSendBack.Size = new System.Drawing.Size(33, 40);
            this.btnSendBack.Tag = "btnSendBack";
            this.btnSendBack.Text = "退还";
            this.btnSendBack.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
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
            // btnBatchUpdate
            // 
            this.btnBatchUpdate.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.批量修改;
            this.btnBatchUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBatchUpdate.Name = "btnBatchUpdate";
            this.btnBatchUpdate.Size = new System.Drawing.Size(57, 40);
            this.btnBatchUpdate.Tag = "btnBatchUpdate";
            this.btnBatchUpdate.Text = "批量修改";
            this.btnBatchUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.删除;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Tag = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 43);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.全选;
            this.btnSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(33, 40);
            this.btnSelectAll.Text = "全选";
            this.btnSelectAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnUnselect
            // 
            this.btnUnselect.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.全不选;
            this.btnUnselect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(45, 40);
            this.btnUnselect.Text = "全不选";
            this.btnUnselect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 43);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.关闭3;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // pgcWriteOff
            // 
            this.pgcWriteOff.BackColor = System.Drawing.Color.FromArgb(215, 231, 217);
            this.pgcWriteOff.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcWriteOff.Location = new System.Drawing.Point(0, 43);
            this.pgcWriteOff.Margin = new System.Windows.Forms.Padding(1);
            this.pgcWriteOff.Name = "pgcWriteOff";
            this.pgcWriteOff.PageIndex = 0;
            this.pgcWriteOff.PageSize = 30;
            this.pgcWriteOff.ParamString = "";
            this.pgcWriteOff.RecordCount = 0;
            this.pgcWriteOff.SearchButtonVisible = false;
            this.pgcWriteOff.SearchEditStyle = false;
            this.pgcWriteOff.SearchEditVisiable = false;
            this.pgcWriteOff.SearchVisible = false;
            this.pgcWriteOff.Size = new System.Drawing.Size(803, 24);
            this.pgcWriteOff.TabIndex = 1;
            // 
            // grdList
            // 
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.EmbeddedNavigator.Name = "";
            this.grdList.FormsUseDefaultLookAndFeel = false;
            this.grdList.Location = new System.Drawing.Point(0, 67);
            this.grdList.MainView = this.grvList;
            this.grdList.Name = "grdList";
            this.grdList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.reptxtUseReason,
            this.replueStatus,
            this.repositoryItemSpinEdit1,
            this.repositoryItemMemoEdit1,
            this.cRepositoryItemLookUpEdit1});
            this.grdList.Size = new System.Drawing.Size(803, 599);
            this.grdList.TabIndex = 2;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvList});
            // 
            // grvList
            // 
            this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelect,
            this.colWoNo,
            this.colStatus,
            this.gridColumn2,
            this.colSoNo,
            this.gridColumn6,
            this.colProducingArea,
            this.gridColumn3,
            this.colPortShipment,
            this.colPodName,
            this.colBlNo,
            this.colCustomNO,
            this.gridColumn4,
            this.colCustomAmount,
            this.colCustomCurrency,
            this.colInvoiceAmount,
            this.gridColumn5,
            this.colBuyUser,
            this.colBuyDate,
            this.colUseUser,
            this.colUseDate,
            this.colUseReason,
            this.colReceiveDate,
            this.colWoUser,
            this.gridColumn1,
            this.colDrawBackUser,
            this.colDrawbackDate,
            this.colSendbackUser,
            this.colSendbackDate,
            this.colForwarder,
            this.colSendDate});
            this.grvList.GridControl = this.grdList;
            this.grvList.Name = "grvList";
            this.grvList.OptionsLayout.LayoutVersion = "3";
            this.grvList.OptionsView.ColumnAutoWidth = false;
            this.grvList.OptionsView.RowAutoHeight = true;
            this.grvList.OptionsView.ShowGroupPanel = false;
            // 
            // colSelect
            // 
            this.colSelect.Caption = "选择";
            this.colSelect.FieldName = "Selected";
            this.colSelect.Name = "colSelect";
            this.colSelect.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSelect.OptionsFilter.AllowFilter = false;
            this.colSelect.Visible = true;
            this.colSelect.VisibleIndex = 0;
            // 
            // colWoNo
            // 
            this.colWoNo.Caption = "核销单号";
            this.colWoNo.FieldName = "allocation_no";
            this.colWoNo.Name = "colWoNo";
            this.colWoNo.OptionsColumn.ReadOnly = true;
            this.colWoNo.OptionsFilter.AllowFilter = false;
            this.colWoNo.Visible = true;
            this.colWoNo.VisibleIndex = 1;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "状态";
            this.colStatus.ColumnEdit = this.replueStatus;
            this.colStatus.FieldName = "allocation_status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colStatus.OptionsColumn.ReadOnly = true;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 2;
            // 
            // replueStatus
            // 
            this.replueStatus.AutoHeight = false;
            this.replueStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.replueStatus.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("code_cd", "code_cd", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value", "中文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value_en", "英文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.replueStatus.DisplayMember = "display_value";
            this.replueStatus.Name = "replueStatus";
            this.replueStatus.NullText = "";
            this.replueStatus.ValueMember = "code_cd";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "发票号码";
            this.gridColumn2.FieldName = "invoice_no";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            // 
            // colSoNo
            // 
            this.colSoNo.Caption = "销售订单号";
            this.colSoNo.FieldName = "so_no";
            this.colSoNo.Name = "colSoNo";
            this.colSoNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSoNo.OptionsColumn.ReadOnly = true;
            this.colSoNo.OptionsFilter.AllowFilter = false;
            this.colSoNo.Visible = true;
            this.colSoNo.VisibleIndex = 4;
            // 
            // colProducingArea
            // 
            this.colProducingArea.Caption = "货物产地";
            this.colProducingArea.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colProducingArea.FieldName = "producing_area";
            this.colProducingArea.Name = "colProducingArea";
            this.colProducingArea.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colProducingArea.OptionsColumn.ReadOnly = true;
            this.colProducingArea.Visible = true;
            this.colProducingArea.VisibleIndex = 6;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "备案口岸";
            this.gridColumn3.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.gridColumn3.FieldName = "use_of_port";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 7;
            // 
            // cRepositoryItemLookUpEdit1
            // 
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_use_of_port";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // colPortShipment
            // 
            this.colPortShipment.Caption = "起运港";
            this.colPortShipment.FieldName = "port_shipment";
            this.colPortShipment.Name = "colPortShipment";
            this.colPortShipment.OptionsColumn.ReadOnly = true;
            this.colPortShipment.Visible = true;
            this.colPortShipment.VisibleIndex = 7;
            // 
            // colPodName
            // 
            this.colPodName.Caption = "目的港";
            this.colPodName.FieldName = "pod_name";
            this.colPodName.Name = "colPodName";
            this.colPodName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPodName.OptionsColumn.ReadOnly = true;
            this.colPodName.Visible = true;
            this.colPodName.VisibleIndex = 8;
            // 
            // colBlNo
            // 
            this.colBlNo.Caption = "提单号";
            this.colBlNo.FieldName = "bl_no";
            this.colBlNo.Name = "colBlNo";
            this.colBlNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colBlNo.OptionsColumn.ReadOnly = true;
            this.colBlNo.Visible = true;
            this.colBlNo.VisibleIndex = 9;
            // 
            // colCustomNO
            // 
            this.colCustomNO.Caption = "关单号";
            this.colCustomNO.FieldName = "custom_no";
            this.colCustomNO.Name = "colCustomNO";
            this.colCustomNO.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCustomNO.OptionsColumn.ReadOnly = true;
            this.colCustomNO.Visible = true;
            this.colCustomNO.VisibleIndex = 10;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "报关单号";
            this.gridColumn4.FieldName = "customs_no";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 11;
            // 
            // colCustomAmount
            // 
            this.colCustomAmount.Caption = "报关金额";
            this.colCustomAmount.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colCustomAmount.FieldName = "custom_amount";
            this.colCustomAmount.Name = "colCustomAmount";
            this.colCustomAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCustomAmount.OptionsColumn.ReadOnly = true;
            this.colCustomAmount.Visible = true;
            this.colCustomAmount.VisibleIndex = 13;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "#.###";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.EditFormat.FormatString = "#.###";
            this.repositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // colCustomCurrency
            // 
            this.colCustomCurrency.Caption = "报关币别";
            this.colCustomCurrency.FieldName = "custom_currency";
            this.colCustomCurrency.Name = "colCustomCurrency";
            this.colCustomCurrency.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCustomCurrency.OptionsColumn.ReadOnly = true;
            this.colCustomCurrency.Visible = true;
            this.colCustomCurrency.VisibleIndex = 13;
            // 
            // colInvoiceAmount
            // 
            this.colInvoiceAmount.Caption = "发票金额";
            this.colInvoiceAmount.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colInvoiceAmount.FieldName = "invoice_amount";
            this.colInvoiceAmount.Name = "colInvoiceAmount";
            this.colInvoiceAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colInvoiceAmount.OptionsColumn.ReadOnly = true;
            this.colInvoiceAmount.Visible = true;
            this.colInvoiceAmount.VisibleIndex = 15;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "发票币别";
            this.gridColumn5.FieldName = "ship_currency";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 15;
            // 
            // colBuyUser
            // 
            this.colBuyUser.Caption = "申领人";
            this.colBuyUser.FieldName = "buy_user_code";
            this.colBuyUser.Name = "colBuyUser";
            this.colBuyUser.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colBuyUser.OptionsColumn.ReadOnly = true;
            this.colBuyUser.Visible = true;
            this.colBuyUser.VisibleIndex = 16;
            // 
            // colBuyDate
            // 
            this.colBuyDate.Caption = "申领日期";
            this.colBuyDate.FieldName = "buy_date";
            this.colBuyDate.Name = "colBuyDate";
            this.colBuyDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colBuyDate.OptionsColumn.ReadOnly = true;
            this.colBuyDate.OptionsFilter.AllowFilter = false;
            this.colBuyDate.Visible = true;
            this.colBuyDate.VisibleIndex = 17;
            // 
            // colUseUser
            // 
            this.colUseUser.Caption = "领用人";
            this.colUseUser.FieldName = "use_user_code";
            this.colUseUser.Name = "colUseUser";
            this.colUseUser.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colUseUser.OptionsColumn.ReadOnly = true;
            this.colUseUser.OptionsFilter.AllowFilter = false;
            this.colUseUser.Visible = true;
            this.colUseUser.VisibleIndex = 18;
            // 
            // colUseDate
            // 
            this.colUseDate.Caption = "领用时间";
            this.colUseDate.FieldName = "use_date";
            this.colUseDate.Name = "colUseDate";
            this.colUseDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colUseDate.OptionsColumn.ReadOnly = true;
            this.colUseDate.OptionsFilter.AllowFilter = false;
            this.colUseDate.Visible = true;
            this.colUseDate.VisibleIndex = 19;
            // 
            // colUseReason
            // 
            this.colUseReason.Caption = "领用理由";
            this.colUseReason.ColumnEdit = this.reptxtUseReason;
            this.colUseReason.FieldName = "use_reason";
            this.colUseReason.MinWidth = 100;
            this.colUseReason.Name = "colUseReason";
            this.colUseReason.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colUseReason.OptionsColumn.ReadOnly = true;
            this.colUseReason.OptionsFilter.AllowFilter = false;
            this.colUseReason.Visible = true;
            this.colUseReason.VisibleIndex = 21;
            this.colUseReason.Width = 100;
            // 
            // reptxtUseReason
            // 
            this.reptxtUseReason.AutoHeight = false;
            this.reptxtUseReason.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.reptxtUseReason.Name = "reptxtUseReason";
            this.reptxtUseReason.ShowIcon = false;
            // 
            // colReceiveDate
            // 
            this.colReceiveDate.Caption = "收回日期";
            this.colReceiveDate.FieldName = "recieve_back_date";
            this.colReceiveDate.Name = "colReceiveDate";
            this.colReceiveDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colReceiveDate.OptionsColumn.ReadOnly = true;
            this.colReceiveDate.OptionsFilter.AllowFilter = false;
            this.colReceiveDate.Visible = true;
            this.colReceiveDate.VisibleIndex = 21;
            // 
            // colWoUser
            // 
            this.colWoUser.Caption = "核销人";
            this.colWoUser.FieldName = "wo_user_code";
            this.colWoUser.Name = "colWoUser";
            this.colWoUser.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colWoUser.OptionsColumn.ReadOnly = true;
            this.colWoUser.OptionsFilter.AllowFilter = false;
            this.colWoUser.Visible = true;
            this.colWoUser.VisibleIndex = 22;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "核销日期";
            this.gridColumn1.FieldName = "wo_date";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 23;
            // 
            // colDrawBackUser
            // 
            this.colDrawBackUser.Caption = "退税人";
            this.colDrawBackUser.FieldName = "drawback_user_code";
            this.colDrawBackUser.Name = "colDrawBackUser";
            this.colDrawBackUser.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDrawBackUser.OptionsColumn.ReadOnly = true;
            this.colDrawBackUser.OptionsFilter.AllowFilter = false;
            this.colDrawBackUser.Visible = true;
            this.colDrawBackUser.VisibleIndex = 24;
            // 
            // colDrawbackDate
            // 
            this.colDrawbackDate.Caption = "退税日期";
            this.colDrawbackDate.FieldName = "drawback_date";
            this.colDrawbackDate.Name = "colDrawbackDate";
            this.colDrawbackDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDrawbackDate.OptionsColumn.ReadOnly = true;
            this.colDrawbackDate.OptionsFilter.AllowFilter = false;
            this.colDrawbackDate.Visible = true;
            this.colDrawbackDate.VisibleIndex = 25;
            // 
            // colSendbackUser
            // 
            this.colSendbackUser.Caption = "退还人";
            this.colSendbackUser.FieldName = "sendback_user_code";
            this.colSendbackUser.Name = "colSendbackUser";
            this.colSendbackUser.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSendbackUser.OptionsColumn.ReadOnly = true;
            this.colSendbackUser.OptionsFilter.AllowFilter = false;
            this.colSendbackUser.Visible = true;
            this.colSendbackUser.VisibleIndex = 26;
            // 
            // colSendbackDate
            // 
            this.colSendbackDate.Caption = "退还日期";
            this.colSendbackDate.FieldName = "sendback_date";
            this.colSendbackDate.Name = "colSendbackDate";
            this.colSendbackDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSendbackDate.OptionsColumn.ReadOnly = true;
            this.colSendbackDate.OptionsFilter.AllowFilter = false;
            this.colSendbackDate.Visible = true;
            this.colSendbackDate.VisibleIndex = 27;
            // 
            // colForwarder
            // 
            this.colForwarder.Caption = "货代";
            this.colForwarder.FieldName = "forwarder";
            this.colForwarder.Name = "colForwarder";
            this.colForwarder.OptionsColumn.ReadOnly = true;
            this.colForwarder.Visible = true;
            this.colForwarder.VisibleIndex = 28;
            // 
            // colSendDate
            // 
            this.colSendDate.Caption = "派送日期";
            this.colSendDate.FieldName = "send_date";
            this.colSendDate.Name = "colSendDate";
            this.colSendDate.OptionsColumn.ReadOnly = true;
            this.colSendDate.Visible = true;
            this.colSendDate.VisibleIndex = 29;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "出货日期";
            this.gridColumn6.FieldName = "ship_date";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // FrmWriteOffNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(803, 666);
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.pgcWriteOff);
            this.Controls.Add(this.tlsWriteOff);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmWriteOffNo";
            this.Tag = "FrmWriteOffNo";
            this.Text = "核销单号";
            this.tlsWriteOff.ResumeLayout(false);
            this.tlsWriteOff.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.replueStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reptxtUseReason)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private PrivoVik.Client.Controls.CToolStrip tlsWriteOff;
        private PrivoVik.Client.Controls.CPageController pgcWriteOff;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnBuy;
        private System.Windows.Forms.ToolStripButton btnUse;
        private System.Windows.Forms.ToolStripButton btnReceiveBack;
        private System.Windows.Forms.ToolStripButton btnWriteOff;
        private System.Windows.Forms.ToolStripButton btnDrawback;
        private System.Windows.Forms.ToolStripButton btnSendBack;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnBatchUpdate;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnSelectAll;
        private System.Windows.Forms.ToolStripButton btnUnselect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnClose;
        private DevExpress.XtraGrid.Columns.GridColumn colSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colWoNo;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colSoNo;
        private DevExpress.XtraGrid.Columns.GridColumn colBuyUser;
        private DevExpress.XtraGrid.Columns.GridColumn colBuyDate;
        private DevExpress.XtraGrid.Columns.GridColumn colUseUser;
        private DevExpress.XtraGrid.Columns.GridColumn colUseDate;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiveDate;
        private DevExpress.XtraGrid.Columns.GridColumn colWoUser;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colDrawBackUser;
        private DevExpress.XtraGrid.Columns.GridColumn colDrawbackDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSendbackUser;
        private DevExpress.XtraGrid.Columns.GridColumn colSendbackDate;
        private DevExpress.XtraGrid.Columns.GridColumn colUseReason;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit reptxtUseReason;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit replueStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colPodName;
        private DevExpress.XtraGrid.Columns.GridColumn colBlNo;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomNO;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colProducingArea;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colForwarder;
        private DevExpress.XtraGrid.Columns.GridColumn colPortShipment;
        private DevExpress.XtraGrid.Columns.GridColumn colSendDate;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnExport;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
    }
}
