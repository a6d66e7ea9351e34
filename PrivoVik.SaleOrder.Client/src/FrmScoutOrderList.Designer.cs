namespace PrivoVik.SaleOrder.Client
{
    partial class FrmScoutOrderList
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
            this.grvSku = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSkuCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuNameEn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdScoutOrder = new DevExpress.XtraGrid.GridControl();
            this.grvScoutOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSoNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hypersono = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colQouteDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSigner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSignerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hyperpono = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hypershipmentno = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hypershipheaderno = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hyperqpno = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hyperdocno = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.hyperdoc2no = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.hyperqtno = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.tlpSaleOrder = new PrivoVik.Client.Controls.CToolStrip();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.pgcSaleOrder = new PrivoVik.Client.Controls.CPageController();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdScoutOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvScoutOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hypersono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperpono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hypershipmentno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hypershipheaderno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperqpno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperdocno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperdoc2no)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperqtno)).BeginInit();
            this.tlpSaleOrder.SuspendLayout();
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
            this.grvSku.GridControl = this.grdScoutOrder;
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
            // grdScoutOrder
            // 
            this.grdScoutOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdScoutOrder.EmbeddedNavigator.Name = "";
            this.grdScoutOrder.FormsUseDefaultLookAndFeel = false;
            this.grdScoutOrder.Location = new System.Drawing.Point(0, 68);
            this.grdScoutOrder.MainView = this.grvScoutOrder;
            this.grdScoutOrder.Name = "grdScoutOrder";
            this.grdScoutOrder.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.hypersono,
            this.hyperpono,
            this.hypershipmentno,
            this.hypershipheaderno,
            this.hyperdocno,
            this.hyperdoc2no,
            this.hyperqtno,
            this.hyperqpno});
            this.grdScoutOrder.Size = new System.Drawing.Size(1028, 460);
            this.grdScoutOrder.TabIndex = 2;
            this.grdScoutOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvScoutOrder,
            this.grvSku});
            // 
            // grvScoutOrder
            // 
            this.grvScoutOrder.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.colSoNO,
            this.colQouteDate,
            this.colSigner,
            this.colSignerId,
            this.gridColumn5,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn6,
            this.gridColumn3,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17});
            this.grvScoutOrder.GridControl = this.grdScoutOrder;
            this.grvScoutOrder.Name = "grvScoutOrder";
            this.grvScoutOrder.OptionsLayout.LayoutVersion = "4";
            this.grvScoutOrder.OptionsSelection.MultiSelect = true;
            this.grvScoutOrder.OptionsView.ColumnAutoWidth = false;
            this.grvScoutOrder.OptionsView.ShowFooter = true;
            this.grvScoutOrder.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "so_id";
            this.gridColumn4.FieldName = "so_id";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colSoNO
            // 
            this.colSoNO.Caption = "订单编号";
            this.colSoNO.ColumnEdit = this.hypersono;
            this.colSoNO.FieldName = "so_no";
            this.colSoNO.Name = "colSoNO";
            this.colSoNO.OptionsColumn.ReadOnly = true;
            this.colSoNO.OptionsFilter.AllowFilter = false;
            this.colSoNO.Visible = true;
            this.colSoNO.VisibleIndex = 0;
            // 
            // hypersono
            // 
            this.hypersono.AutoHeight = false;
            this.hypersono.Name = "hypersono";
            // 
            // colQouteDate
            // 
            this.colQouteDate.Caption = "签约日期";
            this.colQouteDate.FieldName = "sign_date";
            this.colQouteDate.Name = "colQouteDate";
            this.colQouteDate.OptionsColumn.ReadOnly = true;
            this.colQouteDate.OptionsFilter.AllowFilter = false;
            this.colQouteDate.Visible = true;
            this.colQouteDate.VisibleIndex = 1;
            // 
            // colSigner
            // 
            this.colSigner.Caption = "签约人";
            this.colSigner.FieldName = "signer_name";
            this.colSigner.Name = "colSigner";
            this.colSigner.OptionsColumn.ReadOnly = true;
            this.colSigner.OptionsFilter.AllowFilter = false;
            this.colSigner.Visible = true;
            this.colSigner.VisibleIndex = 2;
            // 
            // colSignerId
            // 
            this.colSignerId.Caption = "singer_id";
            this.colSignerId.FieldName = "singer_id";
            this.colSignerId.Name = "colSignerId";
            this.colSignerId.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "po_id";
            this.gridColumn5.FieldName = "po_id";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "采购单号";
            this.gridColumn1.ColumnEdit = this.hyperpono;
            this.gridColumn1.FieldName = "po_no";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            // 
            // hyperpono
            // 
            this.hyperpono.AutoHeight = false;
            this.hyperpono.Name = "hyperpono";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "采购员";
            this.gridColumn2.FieldName = "po_signer_name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "shipment_id";
            this.gridColumn6.FieldName = "shipment_id";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "跟单号";
            this.gridColumn3.ColumnEdit = this.hypershipmentno;
            this.gridColumn3.FieldName = "shipment_no";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 5;
            // 
            // hypershipmentno
            // 
            this.hypershipmentno.AutoHeight = false;
            this.hypershipmentno.Name = "hypershipmentno";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "invoice_id";
            this.gridColumn7.FieldName = "invoice_id";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "外销发票号";
            this.gridColumn8.FieldName = "invoice_no";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "ship_header_id";
            this.gridColumn9.FieldName = "ship_header_id";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "出货单号";
            this.gridColumn10.ColumnEdit = this.hypershipheaderno;
            this.gridColumn10.FieldName = "ship_header_no";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 7;
            // 
            // hypershipheaderno
            // 
            this.hypershipheaderno.AutoHeight = false;
            this.hypershipheaderno.Name = "hypershipheaderno";
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "报关单号";
            this.gridColumn11.FieldName = "doc_no";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 8;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "doc_id";
            this.gridColumn12.FieldName = "doc_id";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "结汇单号";
            this.gridColumn13.FieldName = "doc2_no";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 9;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "报价单号";
            this.gridColumn14.FieldName = "qt_no";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            this.gridColumn14.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "qt_id";
            this.gridColumn15.FieldName = "qt_id";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "询价单号";
            this.gridColumn16.ColumnEdit = this.hyperqpno;
            this.gridColumn16.FieldName = "qp_no";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.ReadOnly = true;
            this.gridColumn16.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // hyperqpno
            // 
            this.hyperqpno.AutoHeight = false;
            this.hyperqpno.Name = "hyperqpno";
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "qp_id";
            this.gridColumn17.FieldName = "qp_id";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // hyperdocno
            // 
            this.hyperdocno.AutoHeight = false;
            this.hyperdocno.Name = "hyperdocno";
            // 
            // hyperdoc2no
            // 
            this.hyperdoc2no.AutoHeight = false;
            this.hyperdoc2no.Name = "hyperdoc2no";
            // 
            // hyperqtno
            // 
            this.hyperqtno.AutoHeight = false;
            this.hyperqtno.Name = "hyperqtno";
            // 
            // tlpSaleOrder
            // 
            this.tlpSaleOrder.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpSaleOrder.IsStyleControl = true;
            this.tlpSaleOrder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSearch,
            this.toolStripSeparator1,
            this.btnRefresh,
            this.toolStripSeparator4,
            this.btnClose});
            this.tlpSaleOrder.Location = new System.Drawing.Point(0, 0);
            this.tlpSaleOrder.Name = "tlpSaleOrder";
            this.tlpSaleOrder.Size = new System.Drawing.Size(1028, 43);
            this.tlpSaleOrder.TabIndex = 0;
            this.tlpSaleOrder.Text = "cToolStrip1";
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.查找1;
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
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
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
            this.pgcSaleOrder.Size = new System.Drawing.Size(1028, 25);
            this.pgcSaleOrder.TabIndex = 1;
            // 
            // FrmScoutOrderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = false;
            this.ClientSize = new System.Drawing.Size(1028, 528);
            this.Controls.Add(this.grdScoutOrder);
            this.Controls.Add(this.pgcSaleOrder);
            this.Controls.Add(this.tlpSaleOrder);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmScoutOrderList";
            this.Tag = "FrmSaleOrderList";
            this.Text = "订单列表";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdScoutOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvScoutOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hypersono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperpono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hypershipmentno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hypershipheaderno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperqpno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperdocno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperdoc2no)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperqtno)).EndInit();
            this.tlpSaleOrder.ResumeLayout(false);
            this.tlpSaleOrder.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private PrivoVik.Client.Controls.CToolStrip tlpSaleOrder;
        private PrivoVik.Client.Controls.CPageController pgcSaleOrder;
        private DevExpress.XtraGrid.GridControl grdScoutOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView grvScoutOrder;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnClose;
        private DevExpress.XtraGrid.Columns.GridColumn colSoNO;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuNameEn;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuModel;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colMainUom;
        private DevExpress.XtraGrid.Columns.GridColumn colSigner;
        private DevExpress.XtraGrid.Columns.GridColumn colQouteDate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private DevExpress.XtraGrid.Columns.GridColumn colSignerId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hypersono;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hyperpono;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hypershipmentno;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hypershipheaderno;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hyperdocno;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hyperdoc2no;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hyperqtno;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hyperqpno;

  

    }
}
