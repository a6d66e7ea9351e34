namespace PrivoVik.SaleOrder.Client
{
    partial class FrmSoForecastList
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSoForecastList));
            this.grdSoForecast = new DevExpress.XtraGrid.GridControl();
            this.grvSoForecast = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldocno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colinvoice_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcustname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshipoperatorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpolname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colpodname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpayterm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpriceterm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_currency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshipamount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colconfirmed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpSaleOrder = new PrivoVik.Client.Controls.CToolStrip();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConfirm = new System.Windows.Forms.ToolStripButton();
            this.btnUnconfirm = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnUnselectAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.pgcSaleOrder = new PrivoVik.Client.Controls.CPageController();
            ((System.ComponentModel.ISupportInitialize)(this.grdSoForecast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSoForecast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.tlpSaleOrder.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdSoForecast
            // 
            this.grdSoForecast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSoForecast.EmbeddedNavigator.Name = "";
            this.grdSoForecast.FormsUseDefaultLookAndFeel = false;
            this.grdSoForecast.Location = new System.Drawing.Point(0, 68);
            this.grdSoForecast.MainView = this.grvSoForecast;
            this.grdSoForecast.Name = "grdSoForecast";
            this.grdSoForecast.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemSpinEdit1,
            this.cRepositoryItemLookUpEdit1,
            this.repositoryItemMemoExEdit1});
            this.grdSoForecast.Size = new System.Drawing.Size(850, 460);
            this.grdSoForecast.TabIndex = 2;
            this.grdSoForecast.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSoForecast,
            this.gridView1});
            // 
            // grvSoForecast
            // 
            this.grvSoForecast.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.coldocno,
            this.colinvoice_no,
            this.Col,
            this.colcustname,
            this.colshipoperatorname,
            this.colpolname,
            this.colpodname,
            this.colpayterm,
            this.colpriceterm,
            this.col_currency,
            this.colshipamount,
            this.colStatus,
            this.colconfirmed});
            this.grvSoForecast.GridControl = this.grdSoForecast;
            this.grvSoForecast.Name = "grvSoForecast";
            this.grvSoForecast.OptionsLayout.LayoutVersion = "2";
            this.grvSoForecast.OptionsView.ColumnAutoWidth = false;
            this.grvSoForecast.OptionsView.ShowGroupPanel = false;
            // 
            // colSelected
            // 
            this.colSelected.Caption = "选择";
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSelected.OptionsFilter.AllowFilter = false;
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            this.colSelected.Width = 48;
            // 
            // coldocno
            // 
            this.coldocno.Caption = "预测单编号";
            this.coldocno.FieldName = "forecast_no";
            this.coldocno.Name = "coldocno";
            this.coldocno.OptionsColumn.ReadOnly = true;
            this.coldocno.Visible = true;
            this.coldocno.VisibleIndex = 1;
            // 
            // colinvoice_no
            // 
            this.colinvoice_no.Caption = "预测日期";
            this.colinvoice_no.FieldName = "forecast_date";
            this.colinvoice_no.Name = "colinvoice_no";
            this.colinvoice_no.OptionsColumn.ReadOnly = true;
            this.colinvoice_no.Visible = true;
            this.colinvoice_no.VisibleIndex = 2;
            // 
            // Col
            // 
            this.Col.Caption = "销售订单号";
            this.Col.FieldName = "so_no";
            this.Col.Name = "Col";
            this.Col.OptionsColumn.ReadOnly = true;
            this.Col.Visible = true;
            this.Col.VisibleIndex = 3;
            // 
            // colcustname
            // 
            this.colcustname.Caption = "客户";
            this.colcustname.FieldName = "cust_name";
            this.colcustname.Name = "colcustname";
            this.colcustname.OptionsColumn.ReadOnly = true;
            this.colcustname.Visible = true;
            this.colcustname.VisibleIndex = 4;
            // 
            // colshipoperatorname
            // 
            this.colshipoperatorname.Caption = "经手人";
            this.colshipoperatorname.FieldName = "operate_user_name";
            this.colshipoperatorname.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colshipoperatorname.Name = "colshipoperatorname";
            this.colshipoperatorname.OptionsColumn.ReadOnly = true;
            this.colshipoperatorname.Visible = true;
            this.colshipoperatorname.VisibleIndex = 5;
            // 
            // colpolname
            // 
            this.colpolname.Caption = "合同金额";
            this.colpolname.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colpolname.FieldName = "so_amount";
            this.colpolname.Name = "colpolname";
            this.colpolname.OptionsColumn.ReadOnly = true;
            this.colpolname.Visible = true;
            this.colpolname.VisibleIndex = 6;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)1, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "#,##0.###";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.EditFormat.FormatString = "#,##0.###";
            this.repositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // colpodname
            // 
            this.colpodname.Caption = "币别";
            this.colpodname.FieldName = "currency";
            this.colpodname.Name = "colpodname";
            this.colpodname.OptionsColumn.ReadOnly = true;
            this.colpodname.Visible = true;
            this.colpodname.VisibleIndex = 7;
            // 
            // colpayterm
            // 
            this.colpayterm.Caption = "折人民币金额";
            this.colpayterm.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colpayterm.FieldName = "amount_rmb";
            this.colpayterm.Name = "colpayterm";
            this.colpayterm.OptionsColumn.ReadOnly = true;
            this.colpayterm.Visible = true;
            this.colpayterm.VisibleIndex = 8;
            // 
            // colpriceterm
            // 
            this.colpriceterm.Caption = "预计利润";
            this.colpriceterm.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colpriceterm.FieldName = "profit";
            this.colpriceterm.Name = "colpriceterm";
            this.colpriceterm.OptionsColumn.ReadOnly = true;
            this.colpriceterm.Visible = true;
            this.colpriceterm.VisibleIndex = 9;
            // 
            // col_currency
            // 
            this.col_currency.Caption = "实际利润";
            this.col_currency.ColumnEdit = this.repositoryItemSpinEdit1;
            this.col_currency.FieldName = "actual_profit_amount";
            this.col_currency.Name = "col_currency";
            this.col_currency.OptionsColumn.ReadOnly = true;
            this.col_currency.Visible = true;
            this.col_currency.VisibleIndex = 10;
            // 
            // colshipamount
            // 
            this.colshipamount.Caption = "进度";
            this.colshipamount.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.colshipamount.FieldName = "bill_state";
            this.colshipamount.Name = "colshipamount";
            this.colshipamount.OptionsColumn.ReadOnly = true;
            this.colshipamount.Visible = true;
            this.colshipamount.VisibleIndex = 11;
            // 
            // cRepositoryItemLookUpEdit1
            // 
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_codedict_bill_state";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // colStatus
            // 
            this.colStatus.Caption = "备注";
            this.colStatus.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colStatus.FieldName = "remark";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.ReadOnly = true;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 12;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // colconfirmed
            // 
            this.colconfirmed.Caption = "审核";
            this.colconfirmed.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colconfirmed.FieldName = "confirmed";
            this.colconfirmed.Name = "colconfirmed";
            this.colconfirmed.OptionsColumn.ReadOnly = true;
            this.colconfirmed.OptionsFilter.AllowFilter = false;
            this.colconfirmed.Visible = true;
            this.colconfirmed.VisibleIndex = 13;
            this.colconfirmed.Width = 51;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.repositoryItemCheckEdit1.ValueChecked = "T";
            this.repositoryItemCheckEdit1.ValueUnchecked = "F";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
            this.gridView1.GridControl = this.grdSoForecast;
            this.gridView1.Name = "gridView1";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "样品编码";
            this.gridColumn1.FieldName = "sku_code";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "样品英文名";
            this.gridColumn2.FieldName = "sku_name_en";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "型号";
            this.gridColumn3.FieldName = "sku_model";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "规格";
            this.gridColumn4.FieldName = "sku_spec";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "数量";
            this.gridColumn5.FieldName = "quantity";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "计量单位";
            this.gridColumn6.FieldName = "main_uom";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // tlpSaleOrder
            // 
            this.tlpSaleOrder.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpSaleOrder.IsStyleControl = true;
            this.tlpSaleOrder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSearch,
            this.toolStripSeparator1,
            this.btnRefresh,
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSeparator2,
            this.btnConfirm,
            this.btnUnconfirm,
            this.toolStripSeparator3,
            this.btnSelectAll,
            this.btnUnselectAll,
            this.toolStripSeparator4,
            this.btnClose});
            this.tlpSaleOrder.Location = new System.Drawing.Point(0, 0);
            this.tlpSaleOrder.Name = "tlpSaleOrder";
            this.tlpSaleOrder.Size = new System.Drawing.Size(850, 43);
            this.tlpSaleOrder.TabIndex = 0;
            this.tlpSaleOrder.Text = "cToolStrip1";
            // 
            // btnSearch
            // 
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(33, 40);
            this.btnSearch.Tag = "btnSearch";
            this.btnSearch.Text = "查找";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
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
            // btnAdd
            // 
            this.btnAdd.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.新增;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(33, 40);
            this.btnAdd.Tag = "btnAdd";
            this.btnAdd.Text = "新增";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.编辑;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(33, 40);
            this.btnEdit.Tag = "btnEdit";
            this.btnEdit.Text = "编辑";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.审核;
            this.btnConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(33, 40);
            this.btnConfirm.Tag = "btnConfirm";
            this.btnConfirm.Text = "审核";
            this.btnConfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnUnconfirm
            // 
            this.btnUnconfirm.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.撤消审核;
            this.btnUnconfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnconfirm.Name = "btnUnconfirm";
            this.btnUnconfirm.Size = new System.Drawing.Size(57, 40);
            this.btnUnconfirm.Tag = "btnUnconfirm";
            this.btnUnconfirm.Text = "撤销审核";
            this.btnUnconfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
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
            // btnUnselectAll
            // 
            this.btnUnselectAll.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.全不选;
            this.btnUnselectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(45, 40);
            this.btnUnselectAll.Text = "全不选";
            this.btnUnselectAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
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
            this.btnClose.Tag = "btnClose";
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // pgcSaleOrder
            // 
            this.pgcSaleOrder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcSaleOrder.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcSaleOrder.Location = new System.Drawing.Point(0, 43);
            this.pgcSaleOrder.Margin = new System.Windows.Forms.Padding(1);
            this.pgcSaleOrder.Name = "pgcSaleOrder";
            this.pgcSaleOrder.PageIndex = 0;
            this.pgcSaleOrder.PageSize = 30;
            this.pgcSaleOrder.ParamString = "";
            this.pgcSaleOrder.RecordCount = 0;
            this.pgcSaleOrder.SearchButtonVisible = false;
            this.pgcSaleOrder.SearchEditStyle = false;
            this.pgcSaleOrder.SearchEditVisiable = false;
            this.pgcSaleOrder.SearchVisible = false;
            this.pgcSaleOrder.Size = new System.Drawing.Size(850, 25);
            this.pgcSaleOrder.TabIndex = 1;
            // 
            // FrmSoForecastList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(850, 528);
            this.Controls.Add(this.grdSoForecast);
            this.Controls.Add(this.pgcSaleOrder);
            this.Controls.Add(this.tlpSaleOrder);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmSoForecastList";
            this.Tag = "FrmSoForecastList";
            this.Text = "盈亏预测列表";
            ((System.ComponentModel.ISupportInitialize)(this.grdSoForecast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSoForecast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tlpSaleOrder.ResumeLayout(false);
            this.tlpSaleOrder.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PrivoVik.Client.Controls.CToolStrip tlpSaleOrder;
        private PrivoVik.Client.Controls.CPageController pgcSaleOrder;
        private DevExpress.XtraGrid.GridControl grdSoForecast;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSoForecast;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnConfirm;
        private System.Windows.Forms.ToolStripButton btnUnconfirm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnClose;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private System.Windows.Forms.ToolStripButton btnSelectAll;
        private System.Windows.Forms.ToolStripButton btnUnselectAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private DevExpress.XtraGrid.Columns.GridColumn coldocno;
        private DevExpress.XtraGrid.Columns.GridColumn Col;
        private DevExpress.XtraGrid.Columns.GridColumn colcustname;
        private DevExpress.XtraGrid.Columns.GridColumn colshipoperatorname;
        private DevExpress.XtraGrid.Columns.GridColumn colpolname;
        private DevExpress.XtraGrid.Columns.GridColumn colpodname;
        private DevExpress.XtraGrid.Columns.GridColumn colpayterm;
        private DevExpress.XtraGrid.Columns.GridColumn colpriceterm;
        private DevExpress.XtraGrid.Columns.GridColumn col_currency;
        private DevExpress.XtraGrid.Columns.GridColumn colshipamount;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colconfirmed;
        private DevExpress.XtraGrid.Columns.GridColumn colinvoice_no;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
    }
}
