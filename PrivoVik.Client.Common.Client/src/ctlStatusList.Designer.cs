namespace PrivoVik.Client.Common.Client
{
    partial class ctlStatusList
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tbcStatus = new DevExpress.XtraTab.XtraTabControl();
            this.tbpCurrent = new DevExpress.XtraTab.XtraTabPage();
            this.grdCurrent = new DevExpress.XtraGrid.GridControl();
            this.grvCurrent = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpelueStatusItem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSystemControl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemMemoryEdit1 = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemMemoryEdit2 = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpStatus = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAddStatus = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteStatus = new System.Windows.Forms.ToolStripButton();
            this.btnSaveStatus = new System.Windows.Forms.ToolStripButton();
            this.btnCancelStatus = new System.Windows.Forms.ToolStripButton();
            this.tbpHistory = new DevExpress.XtraTab.XtraTabPage();
            this.grdHistory = new DevExpress.XtraGrid.GridControl();
            this.grvHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.replueHistoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.replueHistoryValue = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit2 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemMemoryEdit3 = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemMemoryEdit4 = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.colHistoryRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tbcStatus.BeginInit();
            this.tbcStatus.SuspendLayout();
            this.tbpCurrent.SuspendLayout();
            this.grdCurrent.BeginInit();
            this.grvCurrent.BeginInit();
            this.rpelueStatusItem.BeginInit();
            this.repositoryItemCheckEdit1.BeginInit();
            this.cRepositoryItemLookUpEdit1.BeginInit();
            this.repositoryItemMemoExEdit1.BeginInit();
            this.cRepositoryItemMemoryEdit1.BeginInit();
            this.cRepositoryItemMemoryEdit2.BeginInit();
            this.tlpStatus.SuspendLayout();
            this.tbpHistory.SuspendLayout();
            this.grdHistory.BeginInit();
            this.grvHistory.BeginInit();
            this.replueHistoryItem.BeginInit();
            this.replueHistoryValue.BeginInit();
            this.cRepositoryItemLookUpEdit2.BeginInit();
            this.repositoryItemMemoExEdit2.BeginInit();
            this.cRepositoryItemMemoryEdit3.BeginInit();
            this.cRepositoryItemMemoryEdit4.BeginInit();
            this.SuspendLayout();
            // 
            // tbcStatus
            // 
            this.tbcStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcStatus.Location = new System.Drawing.Point(0, 0);
            this.tbcStatus.Name = "tbcStatus";
            this.tbcStatus.SelectedTabPage = this.tbpCurrent;
            this.tbcStatus.Size = new System.Drawing.Size(673, 572);
            this.tbcStatus.TabIndex = 0;
            this.tbcStatus.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpCurrent,
            this.tbpHistory});
            this.tbcStatus.Text = "xtraTabControl1";
            // 
            // tbpCurrent
            // 
            this.tbpCurrent.Controls.Add(this.grdCurrent);
            this.tbpCurrent.Controls.Add(this.tlpStatus);
            this.tbpCurrent.Name = "tbpCurrent";
            this.tbpCurrent.Size = new System.Drawing.Size(664, 540);
            this.tbpCurrent.Text = "当前状态";
            // 
            // grdCurrent
            // 
            this.grdCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCurrent.EmbeddedNavigator.Name = "";
            this.grdCurrent.FormsUseDefaultLookAndFeel = false;
            this.grdCurrent.Location = new System.Drawing.Point(0, 25);
            this.grdCurrent.MainView = this.grvCurrent;
            this.grdCurrent.Name = "grdCurrent";
            this.grdCurrent.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoExEdit1,
            this.repositoryItemCheckEdit1,
            this.rpelueStatusItem,
            this.cRepositoryItemLookUpEdit1,
            this.cRepositoryItemMemoryEdit1,
            this.cRepositoryItemMemoryEdit2});
            this.grdCurrent.Size = new System.Drawing.Size(664, 515);
            this.grdCurrent.TabIndex = 0;
            this.grdCurrent.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCurrent});
            // 
            // grvCurrent
            // 
            this.grvCurrent.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItem,
            this.colValue,
            this.colOperator,
            this.colOperateTime,
            this.colIsSystemControl,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.colRemark});
            this.grvCurrent.GridControl = this.grdCurrent;
            this.grvCurrent.Name = "grvCurrent";
            this.grvCurrent.OptionsLayout.LayoutVersion = "1";
            this.grvCurrent.OptionsNavigation.AutoFocusNewRow = true;
            this.grvCurrent.OptionsView.ColumnAutoWidth = false;
            this.grvCurrent.OptionsView.ShowGroupPanel = false;
            // 
            // colItem
            // 
            this.colItem.Caption = "状态";
            this.colItem.ColumnEdit = this.rpelueStatusItem;
            this.colItem.FieldName = "item_id";
            this.colItem.Name = "colItem";
            this.colItem.OptionsColumn.ReadOnly = true;
            this.colItem.OptionsFilter.AllowFilter = false;
            this.colItem.Visible = true;
            this.colItem.VisibleIndex = 0;
            // 
            // rpelueStatusItem
            // 
            this.rpelueStatusItem.AutoHeight = false;
            this.rpelueStatusItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpelueStatusItem.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("item_id", "item_id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("item_name", "中文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("item_name_en", "英文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.rpelueStatusItem.DisplayMember = "item_name";
            this.rpelueStatusItem.Name = "rpelueStatusItem";
            this.rpelueStatusItem.NullText = "";
            this.rpelueStatusItem.ValueMember = "item_id";
            // 
            // colValue
            // 
            this.colValue.Caption = "状态值";
            this.colValue.FieldName = "value_id";
            this.colValue.Name = "colValue";
            this.colValue.OptionsFilter.AllowAutoFilter = false;
            this.colValue.OptionsFilter.AllowFilter = false;
            this.colValue.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colValue.Visible = true;
            this.colValue.VisibleIndex = 1;
            // 
            // colOperator
            // 
            this.colOperator.Caption = "操作者";
            this.colOperator.FieldName = "operator_code";
            this.colOperator.Name = "colOperator";
            this.colOperator.OptionsColumn.ReadOnly = true;
            this.colOperator.OptionsFilter.AllowFilter = false;
            this.colOperator.Visible = true;
            this.colOperator.VisibleIndex = 2;
            // 
            // colOperateTime
            // 
            this.colOperateTime.Caption = "操作时间";
            this.colOperateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colOperateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOperateTime.FieldName = "operate_time";
            this.colOperateTime.Name = "colOperateTime";
            this.colOperateTime.OptionsColumn.ReadOnly = true;
            this.colOperateTime.OptionsFilter.AllowFilter = false;
            this.colOperateTime.Visible = true;
            this.colOperateTime.VisibleIndex = 3;
            // 
            // colIsSystemControl
            // 
            this.colIsSystemControl.Caption = "系统控制";
            this.colIsSystemControl.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colIsSystemControl.FieldName = "is_system_control";
            this.colIsSystemControl.Name = "colIsSystemControl";
            this.colIsSystemControl.OptionsColumn.ReadOnly = true;
            this.colIsSystemControl.OptionsFilter.AllowFilter = false;
            this.colIsSystemControl.Visible = true;
            this.colIsSystemControl.VisibleIndex = 4;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "T";
            this.repositoryItemCheckEdit1.ValueUnchecked = "F";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "异常情况";
            this.gridColumn5.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.gridColumn5.FieldName = "excep_type";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            // 
            // cRepositoryItemLookUpEdit1
            // 
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_codedict_exceptype";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "异常情况说明";
            this.gridColumn6.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.gridColumn6.FieldName = "excep_content";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            this.gridColumn6.Width = 150;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "上级指示";
            this.gridColumn7.ColumnEdit = this.cRepositoryItemMemoryEdit1;
            this.gridColumn7.FieldName = "lead_comment";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 7;
            this.gridColumn7.Width = 150;
            // 
            // cRepositoryItemMemoryEdit1
            // 
            this.cRepositoryItemMemoryEdit1.AutoHeight = false;
            this.cRepositoryItemMemoryEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemMemoryEdit1.MemoryType = "LeadComment";
            this.cRepositoryItemMemoryEdit1.Name = "cRepositoryItemMemoryEdit1";
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "落实情况";
            this.gridColumn8.ColumnEdit = this.cRepositoryItemMemoryEdit2;
            this.gridColumn8.FieldName = "Condition";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 8;
            this.gridColumn8.Width = 150;
            // 
            // cRepositoryItemMemoryEdit2
            // 
            this.cRepositoryItemMemoryEdit2.AutoHeight = false;
            this.cRepositoryItemMemoryEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemMemoryEdit2.MemoryType = "Condition";
            this.cRepositoryItemMemoryEdit2.Name = "cRepositoryItemMemoryEdit2";
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colRemark.FieldName = "remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsFilter.AllowFilter = false;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 9;
            // 
            // tlpStatus
            // 
            this.tlpStatus.IsStyleControl = false;
            this.tlpStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddStatus,
            this.btnDeleteStatus,
            this.btnSaveStatus,
            this.btnCancelStatus});
            this.tlpStatus.Location = new System.Drawing.Point(0, 0);
            this.tlpStatus.Name = "tlpStatus";
            this.tlpStatus.Size = new System.Drawing.Size(664, 25);
            this.tlpStatus.TabIndex = 1;
            this.tlpStatus.Text = "cToolStrip1";
            // 
            // btnAddStatus
            // 
            this.btnAddStatus.Image = global::PrivoVik.Client.Common.Client.Properties.Resources.新增;
            this.btnAddStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddStatus.Name = "btnAddStatus";
            this.btnAddStatus.Size = new System.Drawing.Size(85, 22);
            this.btnAddStatus.Text = "添加状态项";
            // 
            // btnDeleteStatus
            // 
            this.btnDeleteStatus.Image = global::PrivoVik.Client.Common.Client.Properties.Resources.删除;
            this.btnDeleteStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteStatus.Name = "btnDeleteStatus";
            this.btnDeleteStatus.Size = new System.Drawing.Size(85, 22);
            this.btnDeleteStatus.Text = "删除状态项";
            // 
            // btnSaveStatus
            // 
            this.btnSaveStatus.Image = global::PrivoVik.Client.Common.Client.Properties.Resources.保存;
            this.btnSaveStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveStatus.Name = "btnSaveStatus";
            this.btnSaveStatus.Size = new System.Drawing.Size(97, 22);
            this.btnSaveStatus.Text = "保存状态编辑";
            // 
            // btnCancelStatus
            // 
            this.btnCancelStatus.Image = global::PrivoVik.Client.Common.Client.Properties.Resources.取消;
            this.btnCancelStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelStatus.Name = "btnCancelStatus";
            this.btnCancelStatus.Size = new System.Drawing.Size(97, 22);
            this.btnCancelStatus.Text = "取消状态编辑";
            // 
            // tbpHistory
            // 
            this.tbpHistory.Controls.Add(this.grdHistory);
            this.tbpHistory.Name = "tbpHistory";
            this.tbpHistory.Size = new System.Drawing.Size(664, 540);
            this.tbpHistory.Text = "状态历史";
            // 
            // grdHistory
            // 
            this.grdHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdHistory.EmbeddedNavigator.Name = "";
            this.grdHistory.FormsUseDefaultLookAndFeel = false;
            this.grdHistory.Location = new System.Drawing.Point(0, 0);
            this.grdHistory.MainView = this.grvHistory;
            this.grdHistory.Name = "grdHistory";
            this.grdHistory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoExEdit2,
            this.replueHistoryItem,
            this.replueHistoryValue,
            this.cRepositoryItemLookUpEdit2,
            this.cRepositoryItemMemoryEdit3,
            this.cRepositoryItemMemoryEdit4});
            this.grdHistory.Size = new System.Drawing.Size(664, 540);
            this.grdHistory.TabIndex = 1;
            this.grdHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvHistory});
            // 
            // grvHistory
            // 
            this.grvHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.colHistoryRemark});
            this.grvHistory.GridControl = this.grdHistory;
            this.grvHistory.Name = "grvHistory";
            this.grvHistory.OptionsView.ColumnAutoWidth = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "状态";
            this.gridColumn1.ColumnEdit = this.replueHistoryItem;
            this.gridColumn1.FieldName = "item_id";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // replueHistoryItem
            // 
            this.replueHistoryItem.AutoHeight = false;
            this.replueHistoryItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.replueHistoryItem.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("item_id", "item_id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("item_name", "中文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("item_name_en", "英文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.replueHistoryItem.DisplayMember = "item_name";
            this.replueHistoryItem.Name = "replueHistoryItem";
            this.replueHistoryItem.NullText = "";
            this.replueHistoryItem.ValueMember = "item_id";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "状态值";
            this.gridColumn2.ColumnEdit = this.replueHistoryValue;
            this.gridColumn2.FieldName = "value_id";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // replueHistoryValue
            // 
            this.replueHistoryValue.AutoHeight = false;
            this.replueHistoryValue.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.replueHistoryValue.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value_id", "value_id", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value_name", "中文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value_name_en", "英文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.replueHistoryValue.DisplayMember = "value_name";
            this.replueHistoryValue.Name = "replueHistoryValue";
            this.replueHistoryValue.NullText = "";
            this.replueHistoryValue.ValueMember = "value_id";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "操作者";
            this.gridColumn3.FieldName = "operator_code";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.OptionsFilter.AllowFilter = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "操作时间";
            this.gridColumn4.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn4.FieldName = "operate_time";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.OptionsFilter.AllowFilter = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "异常情况";
            this.gridColumn9.ColumnEdit = this.cRepositoryItemLookUpEdit2;
            this.gridColumn9.FieldName = "excep_type";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 4;
            // 
            // cRepositoryItemLookUpEdit2
            // 
            this.cRepositoryItemLookUpEdit2.AutoHeight = false;
            this.cRepositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit2.CodeTableName = "bs_codedict_exceptype";
            this.cRepositoryItemLookUpEdit2.Name = "cRepositoryItemLookUpEdit2";
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "异常情况说明";
            this.gridColumn10.ColumnEdit = this.repositoryItemMemoExEdit2;
            this.gridColumn10.FieldName = "excep_content";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 5;
            // 
            // repositoryItemMemoExEdit2
            // 
            this.repositoryItemMemoExEdit2.AutoHeight = false;
            this.repositoryItemMemoExEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit2.Name = "repositoryItemMemoExEdit2";
            this.repositoryItemMemoExEdit2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.repositoryItemMemoExEdit2.ShowIcon = false;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "上级指示";
            this.gridColumn11.ColumnEdit = this.cRepositoryItemMemoryEdit3;
            this.gridColumn11.FieldName = "lead_comment";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 6;
            // 
            // cRepositoryItemMemoryEdit3
            // 
            this.cRepositoryItemMemoryEdit3.AutoHeight = false;
            this.cRepositoryItemMemoryEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemMemoryEdit3.MemoryType = "LeadComment";
            this.cRepositoryItemMemoryEdit3.Name = "cRepositoryItemMemoryEdit3";
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "落实情况";
            this.gridColumn12.ColumnEdit = this.cRepositoryItemMemoryEdit4;
            this.gridColumn12.FieldName = "Condition";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 7;
            // 
            // cRepositoryItemMemoryEdit4
            // 
            this.cRepositoryItemMemoryEdit4.AutoHeight = false;
            this.cRepositoryItemMemoryEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemMemoryEdit4.MemoryType = "Condition";
            this.cRepositoryItemMemoryEdit4.Name = "cRepositoryItemMemoryEdit4";
            // 
            // colHistoryRemark
            // 
            this.colHistoryRemark.Caption = "备注";
            this.colHistoryRemark.ColumnEdit = this.repositoryItemMemoExEdit2;
            this.colHistoryRemark.FieldName = "remark";
            this.colHistoryRemark.Name = "colHistoryRemark";
            this.colHistoryRemark.OptionsColumn.ReadOnly = true;
            this.colHistoryRemark.OptionsFilter.AllowFilter = false;
            this.colHistoryRemark.Visible = true;
            this.colHistoryRemark.VisibleIndex = 8;
            this.colHistoryRemark.Width = 300;
            // 
            // ctlStatusList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbcStatus);
            this.Name = "ctlStatusList";
            this.Size = new System.Drawing.Size(673, 572);
            this.tbcStatus.EndInit();
            this.tbcStatus.ResumeLayout(false);
            this.tbpCurrent.ResumeLayout(false);
            this.tbpCurrent.PerformLayout();
            this.grdCurrent.EndInit();
            this.grvCurrent.EndInit();
            this.rpelueStatusItem.EndInit();
            this.repositoryItemCheckEdit1.EndInit();
            this.cRepositoryItemLookUpEdit1.EndInit();
            this.repositoryItemMemoExEdit1.EndInit();
            this.cRepositoryItemMemoryEdit1.EndInit();
            this.cRepositoryItemMemoryEdit2.EndInit();
            this.tlpStatus.ResumeLayout(false);
            this.tlpStatus.PerformLayout();
            this.tbpHistory.ResumeLayout(false);
            this.grdHistory.EndInit();
            this.grvHistory.EndInit();
            this.replueHistoryItem.EndInit();
            this.replueHistoryValue.EndInit();
            this.cRepositoryItemLookUpEdit2.EndInit();
            this.repositoryItemMemoExEdit2.EndInit();
            this.cRepositoryItemMemoryEdit3.EndInit();
            this.cRepositoryItemMemoryEdit4.EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tbcStatus;
        private DevExpress.XtraTab.XtraTabPage tbpCurrent;
        private DevExpress.XtraTab.XtraTabPage tbpHistory;
        private DevExpress.XtraGrid.GridControl grdCurrent;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCurrent;
        private DevExpress.XtraGrid.Columns.GridColumn colItem;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraGrid.Columns.GridColumn colOperator;
        private DevExpress.XtraGrid.Columns.GridColumn colOperateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraGrid.GridControl grdHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView grvHistory;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colHistoryRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSystemControl;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private PrivoVik.Client.Controls.CToolStrip tlpStatus;
        private System.Windows.Forms.ToolStripButton btnAddStatus;
        private System.Windows.Forms.ToolStripButton btnDeleteStatus;
        private System.Windows.Forms.ToolStripButton btnSaveStatus;
        private System.Windows.Forms.ToolStripButton btnCancelStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpelueStatusItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit replueHistoryItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit replueHistoryValue;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit2;
        private CRepositoryItemMemoryEdit cRepositoryItemMemoryEdit1;
        private CRepositoryItemMemoryEdit cRepositoryItemMemoryEdit2;
        private CRepositoryItemMemoryEdit cRepositoryItemMemoryEdit3;
        private CRepositoryItemMemoryEdit cRepositoryItemMemoryEdit4;
    }
}
