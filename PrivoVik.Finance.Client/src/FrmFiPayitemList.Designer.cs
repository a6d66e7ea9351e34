namespace PrivoVik.Finance.Client
{
    partial class FrmFiPayitemList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFiPayitemList));
            this.grvSku = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSkuCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuNameEn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdFiPayList = new DevExpress.XtraGrid.GridControl();
            this.grvHeader = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.payitem_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cust_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.invoice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.local_amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spn_Local_Amount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.limit_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.op_user_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.check_user_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.payed_user_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.cToolStrip1 = new PrivoVik.Client.Controls.CToolStrip();
            this.btnFind = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConfirm = new System.Windows.Forms.ToolStripButton();
            this.btnCancelConfirm = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPayment = new System.Windows.Forms.ToolStripButton();
            this.btnCancelPayment = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.pgcFiPayList = new PrivoVik.Client.Controls.CPageController();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiPayList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spn_Local_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.cToolStrip1.SuspendLayout();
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
            this.grvSku.GridControl = this.grdFiPayList;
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
            // grdFiPayList
            // 
            this.grdFiPayList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFiPayList.EmbeddedNavigator.Name = "";
            this.grdFiPayList.FormsUseDefaultLookAndFeel = false;
            this.grdFiPayList.Location = new System.Drawing.Point(0, 68);
            this.grdFiPayList.MainView = this.grvHeader;
            this.grdFiPayList.Name = "grdFiPayList";
            this.grdFiPayList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.spn_Local_Amount});
            this.grdFiPayList.Size = new System.Drawing.Size(877, 564);
            this.grdFiPayList.TabIndex = 7;
            this.grdFiPayList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvHeader,
            this.grvSku});
            // 
            // grvHeader
            // 
            this.grvHeader.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.payitem_no,
            this.date,
            this.cust_name,
            this.invoice,
            this.local_amount,
            this.limit_date,
            this.op_user_name,
            this.check_user_name,
            this.payed_user_name});
            this.grvHeader.GridControl = this.grdFiPayList;
            this.grvHeader.Name = "grvHeader";
            this.grvHeader.OptionsLayout.LayoutVersion = "3";
            this.grvHeader.OptionsView.ColumnAutoWidth = false;
            this.grvHeader.OptionsView.ShowGroupPanel = false;
            // 
            // payitem_no
            // 
            this.payitem_no.Caption = "付款单号";
            this.payitem_no.FieldName = "payitem_no";
            this.payitem_no.Name = "payitem_no";
            this.payitem_no.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.payitem_no.OptionsColumn.ReadOnly = true;
            this.payitem_no.OptionsFilter.AllowFilter = false;
            this.payitem_no.Visible = true;
            this.payitem_no.VisibleIndex = 0;
            this.payitem_no.Width = 110;
            // 
            // date
            // 
            this.date.Caption = "申请日期";
            this.date.FieldName = "date";
            this.date.Name = "date";
            this.date.OptionsColumn.ReadOnly = true;
            this.date.OptionsFilter.AllowFilter = false;
            this.date.Visible = true;
            this.date.VisibleIndex = 1;
            this.date.Width = 100;
            // 
            // cust_name
            // 
            this.cust_name.Caption = "收款人";
            this.cust_name.FieldName = "cust_name";
            this.cust_name.Name = "cust_name";
            this.cust_name.OptionsColumn.ReadOnly = true;
            this.cust_name.OptionsFilter.AllowFilter = false;
            this.cust_name.Visible = true;
            this.cust_name.VisibleIndex = 2;
            this.cust_name.Width = 100;
            // 
            // invoice
            // 
            this.invoice.Caption = "发票号";
            this.invoice.FieldName = "invoice";
            this.invoice.Name = "invoice";
            this.invoice.OptionsColumn.ReadOnly = true;
            this.invoice.OptionsFilter.AllowFilter = false;
            this.invoice.Visible = true;
            this.invoice.VisibleIndex = 4;
            this.invoice.Width = 90;
            // 
            // local_amount
            // 
            this.local_amount.Caption = "折RMB金额";
            this.local_amount.ColumnEdit = this.spn_Local_Amount;
            this.local_amount.DisplayFormat.FormatString = "#,##0.###";
            this.local_amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.local_amount.FieldName = "local_amount";
            this.local_amount.Name = "local_amount";
            this.local_amount.OptionsColumn.ReadOnly = true;
            this.local_amount.OptionsFilter.AllowFilter = false;
            this.local_amount.Visible = true;
            this.local_amount.VisibleIndex = 5;
            this.local_amount.Width = 90;
            // 
            // spn_Local_Amount
            // 
            this.spn_Local_Amount.AutoHeight = false;
            this.spn_Local_Amount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spn_Local_Amount.Name = "spn_Local_Amount";
            // 
            // limit_date
            // 
            this.limit_date.Caption = "付款期限";
            this.limit_date.FieldName = "limit_date";
            this.limit_date.Name = "limit_date";
            this.limit_date.OptionsColumn.ReadOnly = true;
            this.limit_date.OptionsFilter.AllowFilter = false;
            this.limit_date.Visible = true;
            this.limit_date.VisibleIndex = 3;
            this.limit_date.Width = 90;
            // 
            // op_user_name
            // 
            this.op_user_name.Caption = "申请人";
            this.op_user_name.FieldName = "op_user_name";
            this.op_user_name.Name = "op_user_name";
            this.op_user_name.OptionsColumn.ReadOnly = true;
            this.op_user_name.OptionsFilter.AllowFilter = false;
            this.op_user_name.Visible = true;
            this.op_user_name.VisibleIndex = 6;
            this.op_user_name.Width = 90;
            // 
            // check_user_name
            // 
            this.check_user_name.Caption = "审核人";
            this.check_user_name.FieldName = "check_user_name";
            this.check_user_name.Name = "check_user_name";
            this.check_user_name.OptionsColumn.ReadOnly = true;
            this.check_user_name.OptionsFilter.AllowFilter = false;
            this.check_user_name.Visible = true;
            this.check_user_name.VisibleIndex = 7;
            this.check_user_name.Width = 90;
            // 
            // payed_user_name
            // 
            this.payed_user_name.Caption = "支付人";
            this.payed_user_name.FieldName = "payed_user_name";
            this.payed_user_name.Name = "payed_user_name";
            this.payed_user_name.OptionsColumn.ReadOnly = true;
            this.payed_user_name.OptionsFilter.AllowFilter = false;
            this.payed_user_name.Visible = true;
            this.payed_user_name.VisibleIndex = 8;
            this.payed_user_name.Width = 90;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "T";
            this.repositoryItemCheckEdit1.ValueUnchecked = "F";
            // 
            // cToolStrip1
            // 
            this.cToolStrip1.AllowDrop = true;
            this.cToolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cToolStrip1.IsStyleControl = true;
            this.cToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFind,
            this.toolStripSeparator6,
            this.btnNew,
            this.btnDelete,
            this.btnEdit,
            this.toolStripSeparator1,
            this.btnConfirm,
            this.btnCancelConfirm,
            this.toolStripSeparator2,
            this.btnPayment,
            this.btnCancelPayment,
            this.toolStripSeparator3,
            this.btnRefresh,
            this.toolStripSeparator5,
            this.btnPrint,
            this.toolStripSeparator4,
            this.btnClose});
            this.cToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.cToolStrip1.Name = "cToolStrip1";
            this.cToolStrip1.Size = new System.Drawing.Size(877, 43);
            this.cToolStrip1.TabIndex = 3;
            this.cToolStrip1.Text = "cToolStrip1";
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
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 43);
            // 
            // btnNew
            // 
            this.btnNew.Image = global::PrivoVik.Finance.Client.Properties.Resources.新增;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(33, 40);
            this.btnNew.Tag = "btnNew";
            this.btnNew.Text = "新增";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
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
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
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
            this.btnCancelConfirm.Click += new System.EventHandler(this.btnCancelConfirm_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // btnPayment
            // 
            this.btnPayment.Image = ((System.Drawing.Image)(resources.GetObject("btnPayment.Image")));
            this.btnPayment.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new System.Drawing.Size(33, 40);
            this.btnPayment.Tag = "btnPayment";
            this.btnPayment.Text = "付款";
            this.btnPayment.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPayment.Click += new System.EventHandler(this.btnPayment_Click);
            // 
            // btnCancelPayment
            // 
            this.btnCancelPayment.Image = global::PrivoVik.Finance.Client.Properties.Resources.取消;
            this.btnCancelPayment.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelPayment.Name = "btnCancelPayment";
            this.btnCancelPayment.Size = new System.Drawing.Size(57, 40);
            this.btnCancelPayment.Tag = "btnCancelPayment";
            this.btnCancelPayment.Text = "撤销付款";
            this.btnCancelPayment.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCancelPayment.Click += new System.EventHandler(this.btnCancelPayment_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 43);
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
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 43);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::PrivoVik.Finance.Client.Properties.Resources.打印;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(33, 40);
            this.btnPrint.Tag = "btnPrint";
            this.btnPrint.Text = "打印";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 43);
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
            // pgcFiPayList
            // 
            this.pgcFiPayList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcFiPayList.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcFiPayList.Location = new System.Drawing.Point(0, 43);
            this.pgcFiPayList.Margin = new System.Windows.Forms.Padding(1);
            this.pgcFiPayList.Name = "pgcFiPayList";
            this.pgcFiPayList.PageIndex = 0;
            this.pgcFiPayList.PageSize = 30;
            this.pgcFiPayList.RecordCount = 0;
            this.pgcFiPayList.SearchButtonVisible = false;
            this.pgcFiPayList.SearchEditVisiable = false;
            this.pgcFiPayList.SearchVisible = false;
            this.pgcFiPayList.Size = new System.Drawing.Size(877, 25);
            this.pgcFiPayList.TabIndex = 8;
            // 
            // FrmFiPayitemList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(877, 632);
            this.Controls.Add(this.grdFiPayList);
            this.Controls.Add(this.pgcFiPayList);
            this.Controls.Add(this.cToolStrip1);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmFiPayitemList";
            this.ShowIcon = false;
            this.Tag = "FrmFiPayitemList";
            this.Text = "付款单列表";
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiPayList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spn_Local_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.cToolStrip1.ResumeLayout(false);
            this.cToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PrivoVik.Client.Controls.CToolStrip cToolStrip1;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnConfirm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnClose;
        private DevExpress.XtraGrid.GridControl grdFiPayList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuNameEn;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuModel;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colMainUom;
        private DevExpress.XtraGrid.Views.Grid.GridView grvHeader;
        private DevExpress.XtraGrid.Columns.GridColumn payitem_no;
        private DevExpress.XtraGrid.Columns.GridColumn date;
        private DevExpress.XtraGrid.Columns.GridColumn cust_name;
        private DevExpress.XtraGrid.Columns.GridColumn limit_date;
        private DevExpress.XtraGrid.Columns.GridColumn invoice;
        private DevExpress.XtraGrid.Columns.GridColumn local_amount;
        private DevExpress.XtraGrid.Columns.GridColumn op_user_name;
        private DevExpress.XtraGrid.Columns.GridColumn check_user_name;
        private DevExpress.XtraGrid.Columns.GridColumn payed_user_name;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private PrivoVik.Client.Controls.CPageController pgcFiPayList;
        private System.Windows.Forms.ToolStripButton btnCancelConfirm;
        private System.Windows.Forms.ToolStripButton btnPayment;
        private System.Windows.Forms.ToolStripButton btnCancelPayment;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnFind;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spn_Local_Amount;
    }
}
