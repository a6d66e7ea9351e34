namespace PrivoVik.Finance.Client
{
    partial class FrmSoLcList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSoLcList));
            this.grvSku = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSkuCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuNameEn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdLcList = new DevExpress.XtraGrid.GridControl();
            this.grvHeader = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lcNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lcDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shippingDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.availabilityDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.priceArticle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.currency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spn_Amount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.issuing_Bank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfirmed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.tlpLcList = new PrivoVik.Client.Controls.CToolStrip();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConfirm = new System.Windows.Forms.ToolStripButton();
            this.btnUnconfirm = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnUnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.pgcLcList = new PrivoVik.Client.Controls.CPageController();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLcList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spn_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.tlpLcList.SuspendLayout();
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
            this.grvSku.GridControl = this.grdLcList;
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
            // grdLcList
            // 
            this.grdLcList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLcList.EmbeddedNavigator.Name = "";
            this.grdLcList.FormsUseDefaultLookAndFeel = false;
            this.grdLcList.Location = new System.Drawing.Point(0, 68);
            this.grdLcList.MainView = this.grvHeader;
            this.grdLcList.Name = "grdLcList";
            this.grdLcList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.spn_Amount});
            this.grdLcList.Size = new System.Drawing.Size(877, 564);
            this.grdLcList.TabIndex = 5;
            this.grdLcList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvHeader,
            this.grvSku});
            // 
            // grvHeader
            // 
            this.grvHeader.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.lcNO,
            this.lcDate,
            this.shippingDate,
            this.clientName,
            this.availabilityDate,
            this.priceArticle,
            this.currency,
            this.amount,
            this.issuing_Bank,
            this.colConfirmed});
            this.grvHeader.GridControl = this.grdLcList;
            this.grvHeader.Name = "grvHeader";
            this.grvHeader.OptionsLayout.LayoutVersion = "5";
            this.grvHeader.OptionsView.ColumnAutoWidth = false;
            this.grvHeader.OptionsView.ShowGroupPanel = false;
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
            this.colSelected.Width = 45;
            // 
            // lcNO
            // 
            this.lcNO.Caption = "信用证号";
            this.lcNO.FieldName = "lc_no";
            this.lcNO.Name = "lcNO";
            this.lcNO.OptionsColumn.ReadOnly = true;
            this.lcNO.OptionsFilter.AllowFilter = false;
            this.lcNO.Visible = true;
            this.lcNO.VisibleIndex = 1;
            this.lcNO.Width = 140;
            // 
            // lcDate
            // 
            this.lcDate.Caption = "来证日期";
            this.lcDate.FieldName = "issue_date";
            this.lcDate.Name = "lcDate";
            this.lcDate.OptionsColumn.ReadOnly = true;
            this.lcDate.OptionsFilter.AllowFilter = false;
            this.lcDate.Visible = true;
            this.lcDate.VisibleIndex = 2;
            this.lcDate.Width = 70;
            // 
            // shippingDate
            // 
            this.shippingDate.Caption = "装运日期";
            this.shippingDate.FieldName = "load_date";
            this.shippingDate.Name = "shippingDate";
            this.shippingDate.OptionsColumn.ReadOnly = true;
            this.shippingDate.OptionsFilter.AllowFilter = false;
            this.shippingDate.Visible = true;
            this.shippingDate.VisibleIndex = 3;
            this.shippingDate.Width = 70;
            // 
            // clientName
            // 
            this.clientName.Caption = "客户名称";
            this.clientName.FieldName = "cust_name";
            this.clientName.Name = "clientName";
            this.clientName.OptionsColumn.ReadOnly = true;
            this.clientName.OptionsFilter.AllowFilter = false;
            this.clientName.Visible = true;
            this.clientName.VisibleIndex = 4;
            this.clientName.Width = 130;
            // 
            // availabilityDate
            // 
            this.availabilityDate.Caption = "有效期";
            this.availabilityDate.FieldName = "valid_date";
            this.availabilityDate.Name = "availabilityDate";
            this.availabilityDate.OptionsColumn.ReadOnly = true;
            this.availabilityDate.OptionsFilter.AllowFilter = false;
            this.availabilityDate.Visible = true;
            this.availabilityDate.VisibleIndex = 5;
            this.availabilityDate.Width = 70;
            // 
            // priceArticle
            // 
            this.priceArticle.Caption = "价格条款";
            this.priceArticle.FieldName = "incoterm";
            this.priceArticle.Name = "priceArticle";
            this.priceArticle.OptionsColumn.ReadOnly = true;
            this.priceArticle.OptionsFilter.AllowFilter = false;
            this.priceArticle.Visible = true;
            this.priceArticle.VisibleIndex = 6;
            this.priceArticle.Width = 60;
            // 
            // currency
            // 
            this.currency.Caption = "币别";
            this.currency.FieldName = "currency";
            this.currency.Name = "currency";
            this.currency.OptionsColumn.ReadOnly = true;
            this.currency.OptionsFilter.AllowFilter = false;
            this.currency.Visible = true;
            this.currency.VisibleIndex = 7;
            this.currency.Width = 65;
            // 
            // amount
            // 
            this.amount.Caption = "金额";
            this.amount.ColumnEdit = this.spn_Amount;
            this.amount.DisplayFormat.FormatString = "#,##0.###";
            this.amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amount.FieldName = "amount";
            this.amount.Name = "amount";
            this.amount.OptionsColumn.ReadOnly = true;
            this.amount.OptionsFilter.AllowFilter = false;
            this.amount.Visible = true;
            this.amount.VisibleIndex = 8;
            this.amount.Width = 60;
            // 
            // spn_Amount
            // 
            this.spn_Amount.AutoHeight = false;
            this.spn_Amount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spn_Amount.Name = "spn_Amount";
            // 
            // issuing_Bank
            // 
            this.issuing_Bank.Caption = "开证行";
            this.issuing_Bank.FieldName = "issuing_bank";
            this.issuing_Bank.Name = "issuing_Bank";
            this.issuing_Bank.OptionsColumn.ReadOnly = true;
            this.issuing_Bank.OptionsFilter.AllowFilter = false;
            this.issuing_Bank.Visible = true;
            this.issuing_Bank.VisibleIndex = 9;
            this.issuing_Bank.Width = 100;
            // 
            // colConfirmed
            // 
            this.colConfirmed.Caption = "审核";
            this.colConfirmed.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colConfirmed.FieldName = "check_status";
            this.colConfirmed.Name = "colConfirmed";
            this.colConfirmed.Visible = true;
            this.colConfirmed.VisibleIndex = 10;
            this.colConfirmed.Width = 45;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ReadOnly = true;
            this.repositoryItemCheckEdit1.ValueChecked = "T";
            this.repositoryItemCheckEdit1.ValueUnchecked = "F";
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::PrivoVik.Finance.Client.Properties.Resources.编辑;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(33, 40);
            this.btnEdit.Tag = "btnEdit";
            this.btnEdit.Text = "编辑";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::PrivoVik.Finance.Client.Properties.Resources.删除;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Tag = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::PrivoVik.Finance.Client.Properties.Resources.新增;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(33, 40);
            this.btnAdd.Tag = "btnAdd";
            this.btnAdd.Text = "新增";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // tlpLcList
            // 
            this.tlpLcList.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpLcList.IsStyleControl = true;
            this.tlpLcList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSearch,
            this.toolStripSeparator1,
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.btnRefresh,
            this.toolStripSeparator2,
            this.btnConfirm,
            this.btnUnconfirm,
            this.toolStripSeparator4,
            this.btnSelectAll,
            this.btnUnSelectAll,
            this.toolStripSeparator3,
            this.btnClose});
            this.tlpLcList.Location = new System.Drawing.Point(0, 0);
            this.tlpLcList.Name = "tlpLcList";
            this.tlpLcList.Size = new System.Drawing.Size(877, 43);
            this.tlpLcList.TabIndex = 3;
            this.tlpLcList.Text = "cToolStrip1";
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
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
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
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Image = global::PrivoVik.Finance.Client.Properties.Resources.审核1;
            this.btnConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(33, 40);
            this.btnConfirm.Tag = "btnConfirm";
            this.btnConfirm.Text = "审核";
            this.btnConfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnUnconfirm
            // 
            this.btnUnconfirm.Image = global::PrivoVik.Finance.Client.Properties.Resources.撤消审核1;
            this.btnUnconfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnconfirm.Name = "btnUnconfirm";
            this.btnUnconfirm.Size = new System.Drawing.Size(57, 40);
            this.btnUnconfirm.Tag = "btnUnconfirm";
            this.btnUnconfirm.Text = "撤销审核";
            this.btnUnconfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUnconfirm.Click += new System.EventHandler(this.btnUnconfirm_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 43);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Image = global::PrivoVik.Finance.Client.Properties.Resources.全选;
            this.btnSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(33, 40);
            this.btnSelectAll.Tag = "btnSelectAll";
            this.btnSelectAll.Text = "全选";
            this.btnSelectAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnUnSelectAll
            // 
            this.btnUnSelectAll.Image = global::PrivoVik.Finance.Client.Properties.Resources.全不选;
            this.btnUnSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnSelectAll.Name = "btnUnSelectAll";
            this.btnUnSelectAll.Size = new System.Drawing.Size(45, 40);
            this.btnUnSelectAll.Tag = "btnUnSelectAll";
            this.btnUnSelectAll.Text = "全不选";
            this.btnUnSelectAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUnSelectAll.Click += new System.EventHandler(this.btnUnSelectAll_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 43);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.Finance.Client.Properties.Resources.关闭;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pgcLcList
            // 
            this.pgcLcList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcLcList.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcLcList.Location = new System.Drawing.Point(0, 43);
            this.pgcLcList.Margin = new System.Windows.Forms.Padding(1);
            this.pgcLcList.Name = "pgcLcList";
            this.pgcLcList.PageIndex = 0;
            this.pgcLcList.PageSize = 30;
            this.pgcLcList.RecordCount = 0;
            this.pgcLcList.SearchButtonVisible = false;
            this.pgcLcList.SearchEditVisiable = false;
            this.pgcLcList.SearchVisible = false;
            this.pgcLcList.Size = new System.Drawing.Size(877, 25);
            this.pgcLcList.TabIndex = 6;
            // 
            // FrmSoLcList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(877, 632);
            this.Controls.Add(this.grdLcList);
            this.Controls.Add(this.pgcLcList);
            this.Controls.Add(this.tlpLcList);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmSoLcList";
            this.ShowIcon = false;
            this.Tag = "FrmSoLcList";
            this.Text = "信用证列表";
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLcList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spn_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.tlpLcList.ResumeLayout(false);
            this.tlpLcList.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripButton btnEdit;
        private DevExpress.XtraGrid.GridControl grdLcList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuNameEn;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuModel;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colMainUom;
        private DevExpress.XtraGrid.Views.Grid.GridView grvHeader;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.Columns.GridColumn lcNO;
        private DevExpress.XtraGrid.Columns.GridColumn lcDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn shippingDate;
        private DevExpress.XtraGrid.Columns.GridColumn clientName;
        private DevExpress.XtraGrid.Columns.GridColumn priceArticle;
        private DevExpress.XtraGrid.Columns.GridColumn availabilityDate;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private PrivoVik.Client.Controls.CToolStrip tlpLcList;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnSelectAll;
        private System.Windows.Forms.ToolStripButton btnUnSelectAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnClose;
        private PrivoVik.Client.Controls.CPageController pgcLcList;
        private DevExpress.XtraGrid.Columns.GridColumn currency;
        private DevExpress.XtraGrid.Columns.GridColumn amount;
        private DevExpress.XtraGrid.Columns.GridColumn issuing_Bank;
        private System.Windows.Forms.ToolStripButton btnConfirm;
        private System.Windows.Forms.ToolStripButton btnUnconfirm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private DevExpress.XtraGrid.Columns.GridColumn colConfirmed;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spn_Amount;
    }
}
